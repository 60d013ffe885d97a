/*
 * Enumerates the reasons reported to the Dhs3Listener when a connection ends.
 * Dhs3ServiceImpl.convertProblem picks one from the transport's ConnectionProblem. disconnected()
 * then replaces NONE with SLAVE_CONNECTION or UNKNOWN_CONNECTION when the clean close followed a
 * SLAVE or UNKNOWN handshake reply. The listener can also receive null instead of any constant,
 * when the ConnectionProblem is null or has no mapping. The nested __Enum mirrors the ordinals as
 * integers for .NET code.
 */
using System;

namespace ralridor.dhs3
{
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/dhs3/Dhs3Problem;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class Dhs3Problem : global::java.lang.Enum
	{
		/// <summary>
		/// Result of mapping ConnectionProblem.NONE when no handshake-driven disconnect was under
		/// way.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Problem NONE;
		
		/// <summary>
		/// Mapped from ConnectionProblem.UNKNOWN_HOST.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Problem UNKNOWN_HOST;
		
		/// <summary>
		/// Mapped from ConnectionProblem.CONNECTION_FAILED.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Problem CONNECTION_FAILED;
		
		/// <summary>
		/// Mapped from ConnectionProblem.CONNECTION_CLOSED.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Problem CONNECTION_CLOSED;
		
		/// <summary>
		/// Chosen only in disconnected(), when the transport reports ConnectionProblem.NONE while
		/// the state is DISCONNECTING_AS_SLAVE, that is after the peer answered the handshake with
		/// SLAVE; convertProblem never returns it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Problem SLAVE_CONNECTION;
		
		/// <summary>
		/// Same as SLAVE_CONNECTION but for the DISCONNECTING_AS_UNKNOWN state, reached after an
		/// UNKNOWN reply; if that close arrives instead with a real problem such as
		/// CONNECTION_CLOSED, the mapped problem is reported and this value is not used.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Problem UNKNOWN_CONNECTION;
		
		/// <summary>
		/// Constants in ordinal order, kept private so that only clones leave the class.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static ralridor.dhs3.Dhs3Problem[] allValues;
		
		/// <summary>
		/// Returns a new copy on each call; with six constants the result has length 6.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public static global::ralridor.dhs3.Dhs3Problem[] values()
		{
			return (global::ralridor.dhs3.Dhs3Problem[])(ralridor.dhs3.Dhs3Problem[])allValues.Clone();
		}
		
		/// <summary>
		/// Private, so the six constants created in the static constructor are the only instances,
		/// which makes reference comparison between problems reliable.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("()V")]
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		private Dhs3Problem(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Matches the mixed-case names given in the static constructor: valueOf("SlaveConnection")
		/// returns SLAVE_CONNECTION, whereas valueOf("SLAVE_CONNECTION") throws
		/// IllegalArgumentException.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public static global::ralridor.dhs3.Dhs3Problem valueOf(string name)
		{
			return (ralridor.dhs3.Dhs3Problem) (object) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.dhs3.Dhs3Problem>.Value, name);
		}
		
		/// <summary>
		/// Builds the constants with ordinals 0 to 5, then builds allValues in the same order, so
		/// the ordinal of each constant is its index in values().
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 147, 112, 112, 112, 112, 112,
			240, 57 })]
		static Dhs3Problem()
		{
			NONE = new ralridor.dhs3.Dhs3Problem("None", 0);
			UNKNOWN_HOST = new ralridor.dhs3.Dhs3Problem("UnknownHost", 1);
			CONNECTION_FAILED = new ralridor.dhs3.Dhs3Problem("ConnectionFailed", 2);
			CONNECTION_CLOSED = new ralridor.dhs3.Dhs3Problem("ConnectionClosed", 3);
			SLAVE_CONNECTION = new ralridor.dhs3.Dhs3Problem("SlaveConnection", 4);
			UNKNOWN_CONNECTION = new ralridor.dhs3.Dhs3Problem("UnknownConnection", 5);
			allValues = new ralridor.dhs3.Dhs3Problem[] {
				ralridor.dhs3.Dhs3Problem.NONE,
				ralridor.dhs3.Dhs3Problem.UNKNOWN_HOST,
				ralridor.dhs3.Dhs3Problem.CONNECTION_FAILED,
				ralridor.dhs3.Dhs3Problem.CONNECTION_CLOSED,
				ralridor.dhs3.Dhs3Problem.SLAVE_CONNECTION,
				ralridor.dhs3.Dhs3Problem.UNKNOWN_CONNECTION
			};
		}
		
		/// <summary>
		/// Properties giving .NET callers the same instances as the static fields.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Problem None {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Problem.NONE;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Problem UnknownHost {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Problem.UNKNOWN_HOST;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Problem ConnectionFailed {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Problem.CONNECTION_FAILED;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Problem ConnectionClosed {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Problem.CONNECTION_CLOSED;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Problem SlaveConnection {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Problem.SLAVE_CONNECTION;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Problem UnknownConnection {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Problem.UNKNOWN_CONNECTION;
			}
		}

        /// <summary>
        /// Integer view for .NET code whose numbers equal the ordinals set in the static
        /// constructor; keep both in step when adding a problem.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava()]
        public enum __Enum
        {
            None = 0,
            UnknownHost = 1,
            ConnectionFailed = 2,
            ConnectionClosed = 3,
            SlaveConnection = 4,
            UnknownConnection = 5,
        }
	}
}
