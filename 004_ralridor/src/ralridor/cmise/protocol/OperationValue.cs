/*
 * Java-style enumeration of the eleven operation kinds: event report, linked reply, get, set,
 * action, create, delete and cancel-get, plus confirmed forms of event report, set and action. The
 * static constructor creates each constant with its name and an ordinal from 0 to 10, then fills
 * the values array in the same order. Each constant is reachable through an internal field and a
 * matching public property, and the nested __Enum repeats the ordinals for .NET code.
 */
namespace ralridor.cmise.protocol
{
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using ikvm.@internal;
	using IKVM.Attributes;



	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/OperationValue;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class OperationValue : java.lang.Enum
	{
		/// <summary>
		/// These fields are assigned in the static constructor; the public properties below return
		/// them.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue eventReport;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue eventReportConfirmed;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue linkedReply;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue get;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue set;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue setConfirmed;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue action;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue actionConfirmed;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue create;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue delete;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static OperationValue cancelGet;

		/// <summary>
		/// Holds all eleven constants in ordinal order, so values()[3] is Get and values()[10] is
		/// CancelGet.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static OperationValue[] valuesArray;

		/// <summary>
		/// Returns a fresh copy on each call, so callers may sort or overwrite it without affecting
		/// later calls.
		/// </summary>
		[LineNumberTable(3)]
		public static OperationValue[] values()
		{
			return (OperationValue[])valuesArray.Clone();
		}

		[Signature("()V")]
		[LineNumberTable(3)]
		private OperationValue(string a, int b)
			: base(a, b)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Matches the capitalised name given to the constructor. For example, "SetConfirmed"
		/// yields setConfirmed with ordinal 5, while the field spelling "get" matches nothing.
		/// </summary>
		[LineNumberTable(3)]
		public static OperationValue valueOf(string name)
		{
			return (OperationValue)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<OperationValue>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159, 147, 112, 112, 112, 112, 112, 112, 112, 112,
			112, 113, 241, 52
		})]
		static OperationValue()
		{
			// Ordinals run from 0 to 10 without gaps and must match the __Enum values. A new
			// constant needs an ordinal, a field, a property, an array entry and an __Enum member.
			eventReport = new OperationValue("EventReport", 0);
			eventReportConfirmed = new OperationValue("EventReportConfirmed", 1);
			linkedReply = new OperationValue("LinkedReply", 2);
			get = new OperationValue("Get", 3);
			set = new OperationValue("Set", 4);
			setConfirmed = new OperationValue("SetConfirmed", 5);
			action = new OperationValue("Action", 6);
			actionConfirmed = new OperationValue("ActionConfirmed", 7);
			create = new OperationValue("Create", 8);
			delete = new OperationValue("Delete", 9);
			cancelGet = new OperationValue("CancelGet", 10);
			// Built only after every constant exists so no slot is null; its size of 11 must equal
			// the number of constants.
			valuesArray = new OperationValue[11]
			{
				eventReport,
				eventReportConfirmed,
				linkedReply,
				get,
				set,
				setConfirmed,
				action,
				actionConfirmed,
				create,
				delete,
				cancelGet
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue EventReport
		{
			[HideFromJava]
			get
			{
				return eventReport;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue EventReportConfirmed
		{
			[HideFromJava]
			get
			{
				return eventReportConfirmed;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue LinkedReply
		{
			[HideFromJava]
			get
			{
				return linkedReply;
			}
		}

		/// <summary>
		/// Inside the accessor, get names the static field, because get is only a keyword where an
		/// accessor is declared.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue Get
		{
			[HideFromJava]
			get
			{
				return get;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue Set
		{
			[HideFromJava]
			get
			{
				return set;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue SetConfirmed
		{
			[HideFromJava]
			get
			{
				return setConfirmed;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue Action
		{
			[HideFromJava]
			get
			{
				return action;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue ActionConfirmed
		{
			[HideFromJava]
			get
			{
				return actionConfirmed;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue Create
		{
			[HideFromJava]
			get
			{
				return create;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue Delete
		{
			[HideFromJava]
			get
			{
				return delete;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static OperationValue CancelGet
		{
			[HideFromJava]
			get
			{
				return cancelGet;
			}
		}

		/// <summary>
		/// Gives .NET callers a switchable enum; each member's number equals the ordinal of the
		/// constant with the same name, for example CancelGet = 10.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			EventReport = 0,
			EventReportConfirmed = 1,
			LinkedReply = 2,
			Get = 3,
			Set = 4,
			SetConfirmed = 5,
			Action = 6,
			ActionConfirmed = 7,
			Create = 8,
			Delete = 9,
			CancelGet = 10
		}
	}
}
