/*
 * Lists the handshake states a named connection moves through in Dhs3Readers. Dhs3ServiceImpl sets
 * CONNECTING when connect creates the entry and CONNECTED once the transport is up and the
 * handshake frame is sent. It then sets READY or one of the two DISCONNECTING states, depending on
 * the peer's reply. A connection with no entry has a null state rather than IDLE, and the entry is
 * removed on disconnect. The nested __Enum mirrors the ordinals as integers for .NET code.
 */
using System;

namespace ralridor.dhs3
{
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/dhs3/Dhs3State;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class Dhs3State : global::java.lang.Enum
	{
		/// <summary>
		/// Not assigned by Dhs3Readers or Dhs3ServiceImpl; unknown names are detected by a null
		/// state instead.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3State IDLE;
		
		/// <summary>
		/// Set by Dhs3Readers.create; the transport connected callback acts only in this state, so
		/// a repeated callback is just logged.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3State CONNECTING;
		
		/// <summary>
		/// Waiting for the peer's reply, where received messages are checked for PRIMARY, SLAVE or
		/// UNKNOWN; stateSwitch maps this state to case 1.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3State CONNECTED;
		
		/// <summary>
		/// The only state in which send encodes and writes data and in which DATA messages are
		/// delivered; stateSwitch maps it to case 2.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3State READY;
		
		/// <summary>
		/// Marks a disconnect the service started after a SLAVE reply; a later clean close is
		/// reported as SLAVE_CONNECTION.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3State DISCONNECTING_AS_SLAVE;
		
		/// <summary>
		/// Like DISCONNECTING_AS_SLAVE, but entered after an UNKNOWN reply, giving
		/// UNKNOWN_CONNECTION on a clean close; messages arriving in either of these states are
		/// only logged.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3State DISCONNECTING_AS_UNKNOWN;
		
		/// <summary>
		/// Constants in ordinal order, cloned by values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static ralridor.dhs3.Dhs3State[] allValues;
		
		/// <summary>
		/// Returns a new copy; SwitchMap sizes stateSwitch by its length, 6, so each ordinal has a
		/// slot.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public static global::ralridor.dhs3.Dhs3State[] values()
		{
			return (global::ralridor.dhs3.Dhs3State[])(ralridor.dhs3.Dhs3State[])allValues.Clone();
		}
		
		[global::IKVM.Attributes.SignatureAttribute("()V")]
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		private Dhs3State(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Expects the mixed-case name: valueOf("Ready") returns READY, while valueOf("READY")
		/// throws IllegalArgumentException.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public static global::ralridor.dhs3.Dhs3State valueOf(string name)
		{
			return (ralridor.dhs3.Dhs3State) (object) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.dhs3.Dhs3State>.Value, name);
		}
		
		/// <summary>
		/// Creates the constants with ordinals 0 to 5 in the order listed; those ordinals index
		/// SwitchMap.stateSwitch and must equal the __Enum numbers.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 147, 112, 112, 112, 112, 112,
			240, 57 })]
		static Dhs3State()
		{
			IDLE = new ralridor.dhs3.Dhs3State("Idle", 0);
			CONNECTING = new ralridor.dhs3.Dhs3State("Connecting", 1);
			CONNECTED = new ralridor.dhs3.Dhs3State("Connected", 2);
			READY = new ralridor.dhs3.Dhs3State("Ready", 3);
			DISCONNECTING_AS_SLAVE = new ralridor.dhs3.Dhs3State("DisconnectingAsSlave", 4);
			DISCONNECTING_AS_UNKNOWN = new ralridor.dhs3.Dhs3State("DisconnectingAsUnknown", 5);
			allValues = new ralridor.dhs3.Dhs3State[] {
				ralridor.dhs3.Dhs3State.IDLE,
				ralridor.dhs3.Dhs3State.CONNECTING,
				ralridor.dhs3.Dhs3State.CONNECTED,
				ralridor.dhs3.Dhs3State.READY,
				ralridor.dhs3.Dhs3State.DISCONNECTING_AS_SLAVE,
				ralridor.dhs3.Dhs3State.DISCONNECTING_AS_UNKNOWN
			};
		}
		
		/// <summary>
		/// Properties returning the same instances as the fields, for .NET callers.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3State Idle {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3State.IDLE;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3State Connecting {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3State.CONNECTING;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3State Connected {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3State.CONNECTED;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3State Ready {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3State.READY;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3State DisconnectingAsSlave {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3State.DISCONNECTING_AS_SLAVE;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3State DisconnectingAsUnknown {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3State.DISCONNECTING_AS_UNKNOWN;
			}
		}

        /// <summary>
        /// Integer mirror of the ordinals; keep it matching the static constructor when states
        /// change.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava()]
        public enum __Enum
        {
            Idle = 0,
            Connecting = 1,
            Connected = 2,
            Ready = 3,
            DisconnectingAsSlave = 4,
            DisconnectingAsUnknown = 5,
        }
	}
}
