/*
 * Java-style enumeration with a single constant, OperationResult, naming the alternative of a
 * linked reply; the static constructor creates it with ordinal 0.
 */
namespace ralridor.cmise.protocol
{
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using ikvm.@internal;
	using IKVM.Attributes;



	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/LinkedReplyChoice;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class LinkedReplyChoice : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static LinkedReplyChoice operationResult;

		/// <summary>
		/// Holds every constant in ordinal order; values() returns a clone so callers cannot change
		/// this array.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static LinkedReplyChoice[] valuesArray;

		[LineNumberTable(3)]
		public static LinkedReplyChoice[] values()
		{
			return (LinkedReplyChoice[])valuesArray.Clone();
		}

		[Signature("()V")]
		[LineNumberTable(3)]
		private LinkedReplyChoice(string a, int b)
			: base(a, b)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Matches the exact declared name, so only "OperationResult" succeeds;
		/// java.lang.Enum.valueOf throws for any other name.
		/// </summary>
		[LineNumberTable(3)]
		public static LinkedReplyChoice valueOf(string name)
		{
			return (LinkedReplyChoice)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<LinkedReplyChoice>.Value, name);
		}

		[LineNumberTable(new byte[] { 159, 147, 16 })]
		static LinkedReplyChoice()
		{
			operationResult = new LinkedReplyChoice("OperationResult", 0);
			// Filled after the constant is created so that its only slot is not null.
			valuesArray = new LinkedReplyChoice[1]
			{
				operationResult
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static LinkedReplyChoice OperationResult
		{
			[HideFromJava]
			get
			{
				return operationResult;
			}
		}

		/// <summary>
		/// Repeats the ordinals as a .NET enum; each value must equal the ordinal passed to the
		/// constructor.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			OperationResult = 0
		}
	}
}
