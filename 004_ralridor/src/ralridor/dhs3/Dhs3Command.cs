/*
 * Defines the fixed set of commands a decoded message can carry, as a Java-style enum where each
 * constant has a name and an ordinal. Dhs3ServiceImpl compares a message's command by reference
 * against these constants to drive its per-connection handshake. UNKNOWN, PRIMARY and SLAVE are
 * acted on while a connection is CONNECTED, and DATA while it is READY. The nested __Enum gives
 * .NET code an integer view whose values mirror the ordinals.
 */
using System;

namespace ralridor.dhs3
{
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/dhs3/Dhs3Command;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class Dhs3Command : global::java.lang.Enum
	{
		/// <summary>
		/// Reply that makes Dhs3ServiceImpl move a CONNECTED connection to DISCONNECTING_AS_UNKNOWN
		/// and disconnect it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Command UNKNOWN;
		
		/// <summary>
		/// Not tested anywhere in Dhs3ServiceImpl, so a message with this command is only logged as
		/// unexpected, whatever the state.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Command CLIENT;
		
		/// <summary>
		/// In the CONNECTED state this moves the connection to READY and reports it to the listener
		/// as connected.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Command PRIMARY;
		
		/// <summary>
		/// Only accepted in the READY state, where its data is BER-decoded and passed to the
		/// listener.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Command DATA;
		
		/// <summary>
		/// In the CONNECTED state this moves the connection to DISCONNECTING_AS_SLAVE and
		/// disconnects it, which later turns a clean close into SLAVE_CONNECTION.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ralridor.dhs3.Dhs3Command SLAVE;
		
		/// <summary>
		/// Holds the constants in ordinal order; values() hands out copies, so callers cannot
		/// change this shared array.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static ralridor.dhs3.Dhs3Command[] allValues;
		
		[global::IKVM.Attributes.SignatureAttribute("()V")]
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		private Dhs3Command(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Returns a fresh clone on each call, so modifying the result does not affect later calls.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public static global::ralridor.dhs3.Dhs3Command[] values()
		{
			return (global::ralridor.dhs3.Dhs3Command[])(ralridor.dhs3.Dhs3Command[])allValues.Clone();
		}
		
		/// <summary>
		/// Looks up by the name passed to the constructor, which is the mixed-case form:
		/// valueOf("Primary") returns PRIMARY, while valueOf("PRIMARY") has no match and
		/// java.lang.Enum.valueOf throws IllegalArgumentException.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public static global::ralridor.dhs3.Dhs3Command valueOf(string name)
		{
			return (ralridor.dhs3.Dhs3Command) (object) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.dhs3.Dhs3Command>.Value, name);
		}
		
		/// <summary>
		/// Creates the constants with ordinals 0 to 4 in declaration order, then fills allValues in
		/// the same order so that allValues[i].ordinal() equals i.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 147, 112, 112, 112, 112, 240,
			58 })]
		static Dhs3Command()
		{
			UNKNOWN = new ralridor.dhs3.Dhs3Command("Unknown", 0);
			CLIENT = new ralridor.dhs3.Dhs3Command("Client", 1);
			PRIMARY = new ralridor.dhs3.Dhs3Command("Primary", 2);
			DATA = new ralridor.dhs3.Dhs3Command("Data", 3);
			SLAVE = new ralridor.dhs3.Dhs3Command("Slave", 4);
			allValues = new ralridor.dhs3.Dhs3Command[] {
				ralridor.dhs3.Dhs3Command.UNKNOWN,
				ralridor.dhs3.Dhs3Command.CLIENT,
				ralridor.dhs3.Dhs3Command.PRIMARY,
				ralridor.dhs3.Dhs3Command.DATA,
				ralridor.dhs3.Dhs3Command.SLAVE
			};
		}
		
		/// <summary>
		/// Static properties for .NET callers; each returns the same instance as the matching
		/// field, so reference comparison with the field still holds.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Command Unknown {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Command.UNKNOWN;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Command Client {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Command.CLIENT;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Command Primary {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Command.PRIMARY;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Command Data {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Command.DATA;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.dhs3.Dhs3Command Slave {
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.dhs3.Dhs3Command.SLAVE;
			}
		}

        /// <summary>
        /// Integer mirror of the ordinals for .NET code; if constants are added or reordered, these
        /// numbers must be changed to match, or the two views will disagree.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava()]
        public enum __Enum
        {
            Unknown = 0,
            Client = 1,
            Primary = 2,
            Data = 3,
            Slave = 4,
        }
	}
}
