/*
 * Holds the state of one named session: pending operations keyed by invoke id, one request limiter
 * per operation kind, the listener that receives outcomes, and a ZaldatoAvailabilityConnection
 * built around this context. addOperation stores an operation under a new invoke id and asks the
 * connection to check itself. The state methods named after ZaldatoState values either open the
 * link or send unsent operations through their limiters. result and error settle an operation by
 * invoke id: they report it to the listener, free its limiter slot and drop it from the map, then
 * check the connection again.
 */
using System;
namespace ralridor.core
{
	using SmaseEvent = ralridor.smase.SmaseEvent;
	using SmaseObject = ralridor.smase.SmaseObject;
	using SmaseService = ralridor.smase.SmaseService;
	using EventConverter = ralridor.impl.EventConverter;
	using Log = org.apache.commons.logging.Log;
	using LogFactory = org.apache.commons.logging.LogFactory;
	using Map = java.util.Map;
	using HashMap = java.util.HashMap;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	using Integer = java.lang.Integer;
	using StringBuilder = java.lang.StringBuilder;

	public class ZaldatoSessionContext : object
	{
		private Log log;
		private ZaldatoListener zaldatoListener;
		private Zaldato.ConnectionStatusListener connectionListener;
		private CoreParser parser;
		private ZaldatoObjectFactory factory;
		private Int32 connectionTimeout;
		/// <summary>
		/// Starts at 0 and rises by one on each addOperation, so every operation in this context
		/// gets its own key.
		/// </summary>
		private Int32 invokeIdCounter;
		/// <summary>
		/// Separate limiters let each operation kind have its own cap; operations are expected to
		/// carry one of these.
		/// </summary>
		private RequestLimiter getRequestLimiter;
		private RequestLimiter setRequestLimiter;
		private RequestLimiter createRequestLimiter;
		private RequestLimiter deleteRequestLimiter;
		private RequestLimiter actionRequestLimiter;
		private EventConverter eventConverter;
		private SmaseService smaseService;
		private String name;
		private Int32 port;
		/// <summary>
		/// Maps a boxed invoke id to its pending operation. It is null while nothing is pending:
		/// addOperation creates it, and sendErrorForEachOperation and connectedState reset it to
		/// null.
		/// </summary>
		private Map operations;
		/// <summary>
		/// Defaults to 4. A negative value makes idleState connect even with no pending work, and
		/// the context manager never reports the session as outdated.
		/// </summary>
		private Int32 tickTimeout;
		private ZaldatoAvailabilityConnection connection;

		public virtual Zaldato.ConnectionStatusListener getConnectionListener()
		{
			return connectionListener;
		}

		/// <summary>
		/// Fails every pending operation with the same problem: each one first frees its limiter
		/// slot and is then reported to the listener with an error built from the problem. The map
		/// is dropped only after the loop, so nothing is removed while it is being iterated.
		/// </summary>
		protected internal virtual void sendErrorForEachOperation(ZaldatoProblem problem)
		{
			Map operations = this.getOperations();
			if (operations != null)
			{
				Iterator iterator = operations.values().iterator();
				while (iterator.hasNext())
				{
					object next = iterator.next();
					ZaldatoOperation operation = (ZaldatoOperation)next;
					if (operation.getRequestLimiter() != null)
					{
						operation.getRequestLimiter().decrementCurrentOperations();
					}
					zaldatoListener.result(operation.getName(), operation.getContext(), factory.createCoreError(problem), null, null);
				}
			}
			this.setOperations(null);
		}

		/// <summary>
		/// Clears the sent flag on every pending operation but keeps them in the map, so the next
		/// connectedState sends them all again.
		/// </summary>
		internal virtual void resetSentOperation()
		{
			Map operations = this.getOperations();
			if (operations != null)
			{
				Iterator iterator = operations.values().iterator();
				while (iterator.hasNext())
				{
					object next = iterator.next();
					ZaldatoOperation operation = (ZaldatoOperation)next;
					operation.resetSent();
				}
			}
		}

		internal virtual void idleState()
		{
			Map operations = this.getOperations();
			// Connects only when work is waiting or tickTimeout is negative: with the default 4
			// and an empty map it stays idle.
			if ((operations != null && !operations.isEmpty()) || this.tickTimeout < 0)
			{
				String address = this.connection.getNextAvailableAddress();
				// A null address means no address is available, and the context stays idle until a
				// later call.
				if (address != null)
				{
					// Uses the configured port (default 2535) and connection timeout (default
					// 30000), then tells the connection object that it is now connecting.
					this.smaseService.connect(this.name, address, this.port, this.connectionTimeout);
					this.connection.connect();
				}
			}
		}

		/// <summary>
		/// Nothing to do while connecting; operations wait in the map.
		/// </summary>
		internal virtual void connectingState()
		{
		}

		/// <summary>
		/// Sends every operation not yet sent; operations already sent stay in the map until result
		/// or error removes them.
		/// </summary>
		internal virtual void connectedState()
		{
			Map operations = this.getOperations();
			if (operations != null && !operations.isEmpty())
			{
				log.debug(new StringBuilder().append("Waiting operations ").append(operations.size()).toString());
				Iterator iterator = operations.values().iterator();
				while (iterator.hasNext())
				{
					object next = iterator.next();
					ZaldatoOperation operation = (ZaldatoOperation)next;
					if (!operation.isSent())
					{
						// This call is not null-checked, so an unsent operation must carry a
						// limiter here. If the limiter is full the operation stays unsent and is
						// tried again on a later pass.
						operation.getRequestLimiter().checkOperations(operation);
					}
				}
			}
			else
			{
				// An empty map is turned into null, so later checks need only test for null.
				this.setOperations(null);
			}
		}

		internal virtual void disconnectingState()
		{
		}

		public virtual RequestLimiter getGetRequestLimiter()
		{
			return getRequestLimiter;
		}

		/// <summary>
		/// Builds the SmaseObject through the parser, then hands the operation its invoke id, name,
		/// service and context before storing it. Example: the first call in a context uses id 0
		/// and the next uses 1.
		/// </summary>
		public virtual void addOperation(ZaldatoOperation operation, String name, Object context, ZaldatoObject zaldatoObject)
		{
			Map @operator = this.getOperations();
			if (@operator == null)
			{
				@operator = new HashMap();
				this.setOperations(@operator);
			}
			SmaseObject smaseObject = this.parser.buildSmaseObject(zaldatoObject);
			int invokeId = this.invokeIdCounter++;
			operation.setSmaseObject(smaseObject);
			operation.setInvokeId(invokeId);
			operation.setName(name);
			operation.setSmaseService(smaseService);
			operation.setContext(context);
			@operator.put(Integer.valueOf(invokeId), operation);
			// Lets the connection react to the new work, for instance by leaving Idle.
			this.connection.checkConnection();
		}

		public virtual RequestLimiter getSetRequestLimiter()
		{
			return setRequestLimiter;
		}

		public virtual RequestLimiter getDeleteRequestLimiter()
		{
			return deleteRequestLimiter;
		}

		public virtual RequestLimiter getCreateRequestLimiter()
		{
			return createRequestLimiter;
		}

		public virtual RequestLimiter getActionRequestLimiter()
		{
			return actionRequestLimiter;
		}

		public virtual ZaldatoAvailabilityConnection getConnection()
		{
			return connection;
		}

		/// <summary>
		/// An invoke id with no pending operation is only logged. A known one is reported with the
		/// given error and no result lists, frees its limiter slot and is removed.
		/// </summary>
		public virtual void error(Integer invokeId, CoreError coreError)
		{
			log.debug(new StringBuilder().append("Session [").append(this.getName()).append("] (").append(invokeId).append(") -> Error:").append(coreError).toString());
			Map operations = this.getOperations();
			if (operations != null)
			{
				ZaldatoOperation operation = (ZaldatoOperation)operations.get(invokeId);
				if (operation != null)
				{
					zaldatoListener.result(operation.getName(), operation.getContext(), coreError, null, null);
					if (operation.getRequestLimiter() != null)
					{
						operation.getRequestLimiter().decrementCurrentOperations();
					}
					operations.remove(invokeId);
				}
			}
			// Runs even for unknown ids, so the connection is re-checked whenever an answer
			// arrives, including after the map has just become empty.
			this.connection.checkConnection();
		}

		/// <summary>
		/// Works like error, except that the returned objects are parsed and reported together with
		/// a NoError error.
		/// </summary>
		public virtual void result(Integer invokeId, List objects)
		{
			log.debug(new StringBuilder().append("Session [").append(this.getName()).append("] -> Result. received for ").append(invokeId).toString());
			Map operations = this.getOperations();
			if (operations != null)
			{
				ZaldatoOperation operation = (ZaldatoOperation)operations.get(invokeId);
				if (operation != null)
				{
					List coreObjectList = parser.parseSmaseObjectList(objects);
					zaldatoListener.result(operation.getName(), operation.getContext(), factory.createCoreError(ZaldatoProblem.NoError), coreObjectList, null);
					if (operation.getRequestLimiter() != null)
					{
						operation.getRequestLimiter().decrementCurrentOperations();
					}
					operations.remove(invokeId);
				}
			}
			this.connection.checkConnection();
		}

		/// <summary>
		/// Alarms are not tied to pending operations: the map is not read and the connection is not
		/// re-checked. The object and event are converted and forwarded under the session name.
		/// </summary>
		public virtual void alarm(Integer invokeId, SmaseObject @object, SmaseEvent @event, String time)
		{
			log.debug(new StringBuilder().append("Session [").append(this.getName()).append("] -> Alarm. ").append(invokeId).toString());
			ZaldatoObject zaldatoObject = parser.parseSmaseObject(@object);
			Event convertedEvent = eventConverter.convertEvent(@event);
			zaldatoListener.alarm(this.getName(), invokeId, zaldatoObject, convertedEvent, time);
		}

		public virtual void setZaldatoListener(ZaldatoListener zaldatoListener)
		{
			this.zaldatoListener = zaldatoListener;
		}

		public virtual void setSmaseService(SmaseService smaseService)
		{
			this.smaseService = smaseService;
		}

		public virtual void setConnectionListener(Zaldato.ConnectionStatusListener connectionListener)
		{
			this.connectionListener = connectionListener;
		}

		/// <summary>
		/// Unlike setTickTimeout, this also makes the connection re-check itself, so a new value
		/// takes effect at once.
		/// </summary>
		public virtual void setConnectionTickTimeout(Int32 tickTimeout)
		{
			log.debug(new StringBuilder().append("setConnectionTickTimeout").append(tickTimeout).toString());
			this.tickTimeout = tickTimeout;
			this.connection.checkConnection();
		}

		public virtual void setConnectionTimeout(Int32 connectionTimeout)
		{
			this.connectionTimeout = connectionTimeout;
		}

		public virtual Int32 getConnectionTickTimeout()
		{
			return tickTimeout;
		}

		/// <summary>
		/// Disconnects only when the state is neither Idle nor Disconnecting and no operation is
		/// pending; otherwise nothing happens, so pending operations keep the link open.
		/// </summary>
		protected internal virtual void disconnect()
		{
			Map operations = this.getOperations();
			ZaldatoState connectionState = this.connection.getState();
			if (connectionState != ZaldatoState.Idle && connectionState != ZaldatoState.Disconnecting)
			{
				if (operations == null || operations.isEmpty())
				{
					this.smaseService.disconnect(this.getName());
					this.connection.disconnect();
				}
			}
		}

		public virtual Map getOperations()
		{
			return operations;
		}

		public virtual void setOperations(Map operations)
		{
			this.operations = operations;
		}

		public virtual String getName()
		{
			return name;
		}

		/// <summary>
		/// Sets the defaults: a 30000 connection timeout, port 2535 and a tick timeout of 4. The
		/// connection is created last and receives this context.
		/// </summary>
		public ZaldatoSessionContext() : base()
		{
			this.log = LogFactory.getLog(ikvm.runtime.Util.getClassFromObject(this));
			this.parser = new CoreParser();
			this.factory = new ZaldatoObjectFactory();
			this.connectionTimeout = 30000;
			this.getRequestLimiter = new RequestLimiter();
			this.setRequestLimiter = new RequestLimiter();
			this.createRequestLimiter = new RequestLimiter();
			this.deleteRequestLimiter = new RequestLimiter();
			this.actionRequestLimiter = new RequestLimiter();
			this.eventConverter = new EventConverter();
			this.port = 2535;
			this.tickTimeout = 4;
			this.connection = new ZaldatoAvailabilityConnection(this);
		}

		internal virtual void setParser(CoreParser parser)
		{
			this.parser = parser;
		}

		internal virtual void setFactory(ZaldatoObjectFactory factory)
		{
			this.factory = factory;
		}

		public virtual void setEventConverter(EventConverter eventConverter)
		{
			this.eventConverter = eventConverter;
		}

		public virtual void setName(String name)
		{
			this.name = name;
		}

		public virtual Int32 getPort()
		{
			return port;
		}

		public virtual void setPort(Int32 port)
		{
			this.port = port;
		}

		/// <summary>
		/// Only stores the value; see setConnectionTickTimeout for the form that also re-checks the
		/// connection.
		/// </summary>
		public virtual void setTickTimeout(Int32 tickTimeout)
		{
			this.tickTimeout = tickTimeout;
		}

		protected internal virtual void setConnection(ZaldatoAvailabilityConnection connection)
		{
			this.connection = connection;
		}

		/// <summary>
		/// Asks the service to drop the connection registered under this session's name.
		/// </summary>
		public virtual void removeConnectionContext()
		{
			smaseService.removeConnection(name);
		}
	}
}
