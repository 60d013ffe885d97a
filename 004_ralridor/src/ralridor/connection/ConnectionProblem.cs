using System;

namespace ralridor.connection
{
	/// <summary>
	/// Why a connection ended, as told to ConnectionListener.disconnected. None is a disconnect
	/// asked for on this side; the others come from the socket layer.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class ConnectionProblem : global::java.lang.Enum
	{
		public static readonly ConnectionProblem NONE = new ConnectionProblem("None", 0);
		
		public static readonly ConnectionProblem UNKNOWN_HOST = new ConnectionProblem("UnknownHost", 1);
		
		public static readonly ConnectionProblem CONNECTION_FAILED = new ConnectionProblem("ConnectionFailed", 2);
		
		public static readonly ConnectionProblem CONNECTION_CLOSED = new ConnectionProblem("ConnectionClosed", 3);
		
		private static readonly ConnectionProblem[] allValues = { NONE, UNKNOWN_HOST, CONNECTION_FAILED, CONNECTION_CLOSED };
		
		
		
		private ConnectionProblem(string name, int ordinal)
			: base(name, ordinal)
		{
		}
		
		public static ConnectionProblem[] values()
		{
			return (ConnectionProblem[])allValues.Clone();
		}
	}
}
