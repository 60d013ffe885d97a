/*
 * Seven programmable key kinds as a Java-style enum object, each created once with its name and
 * ordinal, from UNASSIGNED 0 to HEADSET 6.
 */
using IKVM.Attributes;

namespace ralridor
{
	/// <summary>
	/// What a programmable key of a set does. The name is what the key's Type attribute holds.
	/// </summary>
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/ProgrammableKeyType;>;")]
	public sealed class ProgrammableKeyType : global::java.lang.Enum
	{
		/// <summary>
		/// Ordinals follow declaration order, so inserting a key renumbers every later one.
		/// </summary>
		public static readonly ProgrammableKeyType UNASSIGNED = new ProgrammableKeyType("UNASSIGNED", 0);

		public static readonly ProgrammableKeyType PROGRAMMED = new ProgrammableKeyType("PROGRAMMED", 1);

		public static readonly ProgrammableKeyType MULTI_DIRECTORY_NUMBER = new ProgrammableKeyType("MULTI_DIRECTORY_NUMBER", 2);

		public static readonly ProgrammableKeyType STATION_SUPERVISION = new ProgrammableKeyType("STATION_SUPERVISION", 3);

		public static readonly ProgrammableKeyType SECRETARY_CALL = new ProgrammableKeyType("SECRETARY_CALL", 4);

		public static readonly ProgrammableKeyType EXECUTIVE_CALL = new ProgrammableKeyType("EXECUTIVE_CALL", 5);

		public static readonly ProgrammableKeyType HEADSET = new ProgrammableKeyType("HEADSET", 6);

		private ProgrammableKeyType(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static ProgrammableKeyType[] values()
		{
			// Builds a new array on every call, in ordinal order, so callers may change it freely.
			return new ProgrammableKeyType[] { UNASSIGNED, PROGRAMMED, MULTI_DIRECTORY_NUMBER, STATION_SUPERVISION, SECRETARY_CALL, EXECUTIVE_CALL, HEADSET };
		}

		public static ProgrammableKeyType valueOf(string name)
		{
			// Looks up the exact name passed to the constructor, and an unknown name throws.
			return (ProgrammableKeyType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<ProgrammableKeyType>.Value, name);
		}
	}
}
