using IKVM.Attributes;

namespace ralridor
{
	/// <summary>
	/// The state of a CCD agent, named as the PBX's Operator_state attribute names it: logged off,
	/// free, busy on a call, in wrap-up after one, or withdrawn.
	/// </summary>
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/CcdAgentStatus;>;")]
	public sealed class CcdAgentStatus : global::java.lang.Enum
	{
		public static readonly CcdAgentStatus LOGGED_OFF = new CcdAgentStatus("LOGGED_OFF", 0);

		public static readonly CcdAgentStatus FREE = new CcdAgentStatus("FREE", 1);

		public static readonly CcdAgentStatus BUSY = new CcdAgentStatus("BUSY", 2);

		public static readonly CcdAgentStatus WRAP_UP = new CcdAgentStatus("WRAP_UP", 3);

		public static readonly CcdAgentStatus WITHDRAWN = new CcdAgentStatus("WITHDRAWN", 4);

		private CcdAgentStatus(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static CcdAgentStatus[] values()
		{
			return new CcdAgentStatus[] { LOGGED_OFF, FREE, BUSY, WRAP_UP, WITHDRAWN };
		}

		public static CcdAgentStatus valueOf(string name)
		{
			return (CcdAgentStatus)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<CcdAgentStatus>.Value, name);
		}
	}
}
