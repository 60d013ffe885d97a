/*
 * Java-style enum of the four connection states a session moves through, Idle, Connecting,
 * Connected and Disconnecting, with ordinals 0 to 3. Each state is one shared instance, so code
 * such as the session context compares states with == and !=. The STATE_ properties are second
 * names for the same four instances, so either name yields the identical object.
 */
using System;
namespace ralridor.core
{
	[Serializable]
	public sealed class ZaldatoState : java.lang.Enum
	{
		private static readonly ZaldatoState idle = new ZaldatoState("Idle", 0);
		private static readonly ZaldatoState connecting = new ZaldatoState("Connecting", 1);
		private static readonly ZaldatoState connected = new ZaldatoState("Connected", 2);
		private static readonly ZaldatoState disconnecting = new ZaldatoState("Disconnecting", 3);
		private static readonly ZaldatoState[] VALUES = new ZaldatoState[] { idle, connecting, connected, disconnecting };

		private ZaldatoState(String name, Int32 ordinal) : base(name, ordinal)
		{
		}

		public static ZaldatoState Idle
		{
			get { return idle; }
		}

		public static ZaldatoState Connecting
		{
			get { return connecting; }
		}

		public static ZaldatoState Connected
		{
			get { return connected; }
		}

		public static ZaldatoState Disconnecting
		{
			get { return disconnecting; }
		}

		// The names ZaldatoAvailabilityConnection reads.
		public static ZaldatoState STATE_IDLE { get { return idle; } }

		public static ZaldatoState STATE_CONNECTING { get { return connecting; } }

		public static ZaldatoState STATE_CONNECTED { get { return connected; } }

		public static ZaldatoState STATE_DISCONNECTING { get { return disconnecting; } }

		public static new ZaldatoState[] values()
		{
			// A copy is returned so the shared VALUES array stays unchanged.
			return (ZaldatoState[])ZaldatoState.VALUES.Clone();
		}

		public new static ZaldatoState valueOf(String name)
		{
			return (ZaldatoState)java.lang.Enum.valueOf(ikvm.runtime.Util.getClassFromTypeHandle(typeof(ZaldatoState).TypeHandle), name);
		}
	}
}
