/*
 * Java-style enumeration of two socket failure kinds, UnknownHost (ordinal 0) and ConnectionFailed
 * (ordinal 1), each created once in the static constructor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;


namespace ralridor.socket
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/socket/SocketProblem;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class SocketProblem : global::java.lang.Enum
	{
		/// <summary>
		/// Lists the same two constants in ordinal order.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			UnknownHost,
			ConnectionFailed
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SocketProblem unknownHost;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SocketProblem connectionFailed;

		/// <summary>
		/// Holds the constants in ordinal order for values(). It is never returned directly.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static SocketProblem[] problems;

		// The names SocketServiceImpl reads.
		internal static SocketProblem HOST_UNKNOWN { get { return unknownHost; } }
		internal static SocketProblem CONNECT_ERROR { get { return connectionFailed; } }

		/// <summary>
		/// Creates each constant with the exact name that valueOf matches and its ordinal.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 147, 112, 240, 61 })]
		static SocketProblem()
		{
			SocketProblem.unknownHost = new SocketProblem("UnknownHost", 0);
			SocketProblem.connectionFailed = new SocketProblem("ConnectionFailed", 1);
			SocketProblem.problems = new SocketProblem[]
			{
				SocketProblem.unknownHost,
				SocketProblem.connectionFailed
			};
		}

		[LineNumberTable(3)]
		[Signature("()V")]
		private SocketProblem(string name, int ordinal) : base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SocketProblem UnknownHost
		{
			[HideFromJava]
			get
			{
				return SocketProblem.unknownHost;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SocketProblem ConnectionFailed
		{
			[HideFromJava]
			get
			{
				return SocketProblem.connectionFailed;
			}
		}

		/// <summary>
		/// Returns a clone, so a caller that changes the array does not affect later values()
		/// results.
		/// </summary>
		[LineNumberTable(3)]
		public static SocketProblem[] values()
		{
			return (SocketProblem[])SocketProblem.problems.Clone();
		}

		/// <summary>
		/// The match is exact and case-sensitive. "UnknownHost" works, but "HOST_UNKNOWN" does not,
		/// because the alias properties are not constants. An unknown name makes Enum.valueOf throw
		/// IllegalArgumentException.
		/// </summary>
		[LineNumberTable(3)]
		public static SocketProblem valueOf(string name)
		{
			return (SocketProblem)global::java.lang.Enum.valueOf(ClassLiteral<SocketProblem>.Value, name);
		}
	}
}
