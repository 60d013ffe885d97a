/*
 * Tracks a session's connection state and rotates through server addresses when connecting fails.
 * getNextAvailableAddress moves addresses from the available list to the tested list, and
 * resetAddresses moves them back. The connect, connected, disconnected and disconnect calls drive
 * updateState, which tells the session's listener when the link goes up or down. checkConnection
 * then calls the context handler for the resulting state, so this object and the context call into
 * each other.
 */
using System;
using System.Text;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using org.apache.commons.logging;


namespace ralridor.core
{
	
	public class ZaldatoAvailabilityConnection : java.lang.Object
	{
		private Log log;

		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List availableAddresses;

		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List testedAddresses;

		private ZaldatoSessionContext context;

		private ZaldatoState state;

		private string eventsRoutingDiscriminatorId;

		private int tick;

		[LineNumberTable(new byte[]
		{
			159, 131, 66, 104, 108, 131, 156, 34,
			193
		})]
		internal virtual void notifyConnectionStatus(bool status)
		{
			if (context != null)
			{
				Zaldato.ConnectionStatusListener listener = context.getConnectionListener();
				if (listener != null)
				{
					// Listener exceptions derived from java.lang.Exception are swallowed so that a
					// failing listener cannot abort a state change. Anything else is rethrown.
					try
					{
						listener.connectionStatus(status);
					}
					catch (System.Exception ex)
					{
						if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
						{
							throw;
						}
					}
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			90, 127, 1, 109, 98, 109
		})]
		public virtual void resetAddresses()
		{
			// Appends the tested addresses to the available list in order. For example, available
			// [C] and tested [A, B] become available [C, A, B] and tested [].
			java.util.Iterator iterator = testedAddresses.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				string text = (string)iterator.next();
				availableAddresses.add(text);
			}
			testedAddresses.clear();
		}

		[LineNumberTable(new byte[]
		{
			159, 167, 105, 103, 103, 159, 3, 104,
			201, 103, 226, 69
		})]
		public virtual void updateState(ZaldatoState newState)
		{
			if (state == newState)
			{
				return;
			}
			ZaldatoState zaldatoState = state;
			state = newState;
			switch (StateSwitch.indexes[state.ordinal()])
			{
				case 1:
					// Only a drop from CONNECTED to IDLE reports false. Entering IDLE from
					// CONNECTING or DISCONNECTING notifies no one.
					if (zaldatoState == ZaldatoState.STATE_CONNECTED)
					{
						notifyConnectionStatus(false);
					}
					break;
				case 2:
					notifyConnectionStatus(true);
					break;
			}
		}

		public virtual ZaldatoState getState()
		{
			return state;
		}

		[LineNumberTable(new byte[]
		{
			160, 88, 127, 11, 159, 11, 107, 130,
			107, 130, 107, 130, 173
		})]
		protected internal virtual void checkConnection()
		{
			log.debug(new java.lang.StringBuilder().append("checkConnection state=").append(getState()).toString());
			// Calls the context handler for the current state. A state with no StateSwitch entry
			// maps to 0 and does nothing.
			switch (StateSwitch.indexes[getState().ordinal()])
			{
				case 1:
					context.idleState();
					return;
				case 3:
					context.connectingState();
					return;
				case 2:
					context.connectedState();
					return;
				case 4:
					context.disconnectingState();
					return;
				default:
					return;
			}
		}

		[LineNumberTable(136)]
		public virtual bool isAvailableAddress()
		{
			return !availableAddresses.isEmpty();
		}

		[LineNumberTable(new byte[]
		{
			42, 102, 109, 126, 109, 109, 98, 146
		})]
		public virtual void setMainAddress()
		{
			resetAddresses();
			if (!availableAddresses.isEmpty())
			{
				// After the reset, the last available entry is the address used most recently, and
				// moving it to the front makes it the next one tried. For example, available [A]
				// and tested [B, C] become [A, B, C], and then [C, A, B].
				string text = (string)availableAddresses.get(availableAddresses.size() - 1);
				availableAddresses.remove(text);
				availableAddresses.add(0, text);
			}
			else
			{
				log.warn("setMainAddress, no available addresses.");
			}
		}

		public virtual void setState(ZaldatoState state)
		{
			this.state = state;
		}

		public virtual int getTick()
		{
			return tick;
		}

		[LineNumberTable(new byte[]
		{
			13, 232, 13, 145, 107, 107, 135, 235,
			110, 103
		})]
		public ZaldatoAvailabilityConnection(ZaldatoSessionContext context) : base()
		{
			log = LogFactory.getLog(java.lang.Object.instancehelper_getClass(this));
			availableAddresses = new ArrayList();
			testedAddresses = new ArrayList();
			this.context = null;
			// A new connection starts IDLE with both lists empty. Listener notifications need a
			// non-null context.
			state = ZaldatoState.STATE_IDLE;
			this.context = context;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		protected internal virtual List getAvailableAddresses()
		{
			return availableAddresses;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		protected internal virtual List getTestedAddresses()
		{
			return testedAddresses;
		}

		protected internal virtual ZaldatoSessionContext getContext()
		{
			return context;
		}

		public virtual string getEventsRoutingDiscriminatorId()
		{
			return eventsRoutingDiscriminatorId;
		}

		public virtual void setEventsRoutingDiscriminatorId(string eventsRoutingDiscriminatorId)
		{
			this.eventsRoutingDiscriminatorId = eventsRoutingDiscriminatorId;
		}

		[LineNumberTable(new byte[]
		{
			53, 109, 146
		})]
		public virtual string getMainAddress()
		{
			// Needs at least one address in either list. With tested [A, B] this returns B, the
			// address in use; with nothing tested it returns the head of the available list.
			if (testedAddresses.isEmpty())
			{
				return (string)availableAddresses.get(0);
			}
			return (string)testedAddresses.get(testedAddresses.size() - 1);
		}

		[LineNumberTable(new byte[]
		{
			61, 99, 114, 161, 110, 143
		})]
		public virtual void addAddress(string address)
		{
			if (address != null)
			{
				// Duplicates are checked against the available list only.
				if (!availableAddresses.contains(address))
				{
					availableAddresses.add(address);
				}
			}
			else
			{
				log.warn("addAddress, address=null.");
			}
		}

		[LineNumberTable(new byte[]
		{
			72, 109, 112, 162, 146, 109, 141
		})]
		public virtual string getNextAvailableAddress()
		{
			if (availableAddresses.isEmpty())
			{
				log.warn("getNextAvailableAddress, availableAddresses is empty.");
				return null;
			}
			// Takes the head and records it as tested, so repeated calls walk the list once per
			// round until resetAddresses refills it.
			string text = (string)availableAddresses.get(0);
			availableAddresses.remove(text);
			testedAddresses.add(text);
			return text;
		}

		[LineNumberTable(new byte[]
		{
			98, 109
		})]
		protected internal virtual void connect()
		{
			updateState(ZaldatoState.STATE_CONNECTING);
		}

		[LineNumberTable(new byte[]
		{
			102, 141, 107, 102, 136
		})]
		protected internal virtual void @connected()
		{
			// A connected report that arrives while IDLE is ignored. Otherwise every tested
			// address becomes available again, so the next failure starts a fresh round.
			if (getState() != ZaldatoState.STATE_IDLE)
			{
				updateState(ZaldatoState.STATE_CONNECTED);
				resetAddresses();
				checkConnection();
			}
		}

		[LineNumberTable(new byte[]
		{
			111, 159, 14, 103, 99, 142, 171, 107,
			102, 99, 232, 69, 103, 99, 172, 107,
			102, 99, 232, 70, 107, 102, 102, 194
		})]
		protected internal virtual void disconnected(ZaldatoProblem problem)
		{
			switch (StateSwitch.indexes[getState().ordinal()])
			{
				case 2:
				{
					// If addresses are left, operations are marked unsent so they can be sent
					// again after another address connects. If none are left, each operation
					// receives the problem as an error.
					bool flag = isAvailableAddress();
					if (!flag)
					{
						context.sendErrorForEachOperation(problem);
					}
					else
					{
						context.resetSentOperation();
					}
					updateState(ZaldatoState.STATE_IDLE);
					checkConnection();
					// The lists are refilled only after the context's idle handler has run, so
					// that handler still sees an empty available list.
					if (!flag)
					{
						resetAddresses();
					}
					break;
				}
				case 3:
				{
					bool flag = isAvailableAddress();
					if (!flag)
					{
						context.sendErrorForEachOperation(problem);
					}
					updateState(ZaldatoState.STATE_IDLE);
					checkConnection();
					if (!flag)
					{
						resetAddresses();
					}
					break;
				}
				case 4:
					// A requested disconnect ends IDLE, with the address last in use moved to the
					// front.
					updateState(ZaldatoState.STATE_IDLE);
					setMainAddress();
					checkConnection();
					break;
				case 1:
					break;
			}
		
		}

		public virtual void setTick(int tick)
		{
			this.tick = tick;
		}

		[LineNumberTable(new byte[]
		{
			160, 111, 141
		})]
		public virtual void disconnect()
		{
			updateState(ZaldatoState.STATE_DISCONNECTING);
		}


		internal class StateSwitch : java.lang.Object
		{
			/// <summary>
			/// Maps each ZaldatoState ordinal to the case numbers the switches use: IDLE 1,
			/// CONNECTED 2, CONNECTING 3, DISCONNECTING 4.
			/// </summary>
			internal static int[] indexes;

			[LineNumberTable(28)]
			static StateSwitch()
			{
				indexes = new int[ZaldatoState.values().Length];
				try
				{
					indexes[ZaldatoState.STATE_IDLE.ordinal()] = 1;
				}
				catch (System.Exception ex)
				{
					// A NoSuchFieldError for a missing constant is tolerated, which leaves that
					// entry 0.
					if (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
				try
				{
					indexes[ZaldatoState.STATE_CONNECTED.ordinal()] = 2;
				}
				catch (System.Exception ex2)
				{
					if (ByteCodeHelper.MapException<NoSuchFieldError>(ex2, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
				try
				{
					indexes[ZaldatoState.STATE_CONNECTING.ordinal()] = 3;
				}
				catch (System.Exception ex3)
				{
					if (ByteCodeHelper.MapException<NoSuchFieldError>(ex3, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
				try
				{
					indexes[ZaldatoState.STATE_DISCONNECTING.ordinal()] = 4;
				}
				catch (System.Exception ex4)
				{
					if (ByteCodeHelper.MapException<NoSuchFieldError>(ex4, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
			}

			private StateSwitch() : base()
			{
			}
		}
	}
}
