/*
 * Routes named-session requests to per-session contexts and routes callbacks from the lower SMASE
 * layer back to those same contexts, with the session name as the only key. Each request (get,
 * set, delete, create, action) looks up its session and queues an operation bound to that
 * session's limiter for the request type; an unknown name is answered at once with
 * zaldatoSessionNotFound. Callbacks from SMASE look up the session the same way, but an unknown
 * name is only logged and never reaches zaldatoListener. A timer drives a tick counter that
 * sessions are stamped with on connect and on each result, and keep-alive times are stored as tick
 * counts derived from coreTickInterval. The constructor creates its own helpers, but
 * zaldatoListener and smaseService stay null until their setters run.
 */
using ralridor.api;
using ralridor.smase;
using ralridor.timer;
using org.apache.commons.logging;
using java.util;
using System;

namespace ralridor.core
{
	/// <summary>
	/// Every request ends in exactly one zaldatoListener.result call. Success and failure both travel
	/// as a core error object, with zaldatoSuccessful for success. zaldatoListener must be set before any
	/// request or callback arrives.
	/// </summary>
	public class ZaldatoServiceImpl : java.lang.Object, ZaldatoComponent, ZaldatoService, SmaseListener, TimerListener
	{
		private Log log;

		private CoreProblemConverter problemConverter;

		private CoreParser parser;

		/// <summary>
		/// Advanced by one on every timeout call and never reset; connected and result copy it onto
		/// a session's connection, and getOutdatedContextList is given it to pick the sessions to
		/// disconnect.
		/// </summary>
		private int ticks;

		private ZaldatoObjectFactory factory;

		/// <summary>
		/// addConnection hands this reference to each new session context, so changing it later
		/// does not affect sessions that already exist.
		/// </summary>
		private ZaldatoListener zaldatoListener;

		/// <summary>
		/// Handed to new session contexts in addConnection; attachMib also calls it directly, so it
		/// must be set before either is used.
		/// </summary>
		private SmaseService smaseService;

		/// <summary>
		/// Registry of session contexts keyed by name, consulted by every request and every
		/// callback.
		/// </summary>
		private ZaldatoSessionContextManager sessionContextManager;

		/// <summary>
		/// Length of one tick, in the same unit as keep-alive timeouts: setConnectionKeepAlive
		/// divides by it and getConnectionKeepAlive multiplies by it. A value of -1 is handled as a
		/// special case in setConnectionKeepAlive.
		/// </summary>
		private int coreTickInterval;

		/// <summary>
		/// The parser, factory and session manager built here can be replaced through the internal
		/// setters below; the listener and SMASE service have no default.
		/// </summary>
		public ZaldatoServiceImpl()
		{
			
			this.log = LogFactory.getLog(base.getClass());
			problemConverter = new CoreProblemConverter();
			parser = new CoreParser();
			ticks = 0;
			factory = new ZaldatoObjectFactory();
			sessionContextManager = new ZaldatoSessionContextManager();
			coreTickInterval = 1000;
		}

		/// <summary>
		/// Replacing a collaborator affects only later calls; session contexts already created keep
		/// whatever they were given.
		/// </summary>
		internal virtual void setParser(CoreParser parser)
		{
			this.parser = parser;
		}

		internal virtual void setFactory(ZaldatoObjectFactory factory)
		{
			this.factory = factory;
		}

		public virtual void setZaldatoListener(ZaldatoListener zaldatoListener)
		{
			this.zaldatoListener = zaldatoListener;
		}

		public virtual void setSmaseService(SmaseService smaseService)
		{
			this.smaseService = smaseService;
		}

		internal virtual void setSessionContextManager(ZaldatoSessionContextManager sessionContextManager)
		{
			this.sessionContextManager = sessionContextManager;
		}

		/// <summary>
		/// The session is looked up first, so zaldatoObject is read only when the session exists,
		/// and it must be non-null then. The operation takes the session's get limiter, picks up a
		/// filter expression when the object has one, and is handed to the session together with
		/// the name and context.
		/// </summary>
		public virtual void get(String name, Object context, ZaldatoObject zaldatoObject)
		{
			log.trace("--> get ");
			log.debug(new java.lang.StringBuilder().append("Get, name=").append(name).append(", context=").append(context).append(".").toString());
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 == null)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
			else
			{
				ZaldatoOperation zaldatoOperation = factory.createGetOperation().setRequestLimiter(context2.getGetRequestLimiter());
				if (zaldatoObject.getFilter() != null)
				{
					zaldatoOperation.setSmaseFilter(new SmaseFilter().setExpr(zaldatoObject.getFilter()));
				}
				context2.addOperation(zaldatoOperation, name, context, zaldatoObject);
			}
		}

		/// <summary>
		/// Same path as get, except that the operation is built for set and bound to the session's
		/// set limiter.
		/// </summary>
		public virtual void set(String name, Object context, ZaldatoObject zaldatoObject)
		{
			log.trace("--> set. ");
			log.debug(new java.lang.StringBuilder().append("Set, name=").append(name).append(", context=").append(context).append(".").toString());
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 == null)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
			else
			{
				ZaldatoOperation zaldatoOperation = factory.createSetOperation().setRequestLimiter(context2.getSetRequestLimiter());
				if (zaldatoObject.getFilter() != null)
				{
					zaldatoOperation.setSmaseFilter(new SmaseFilter().setExpr(zaldatoObject.getFilter()));
				}
				context2.addOperation(zaldatoOperation, name, context, zaldatoObject);
			}
		}

		/// <summary>
		/// Same path as get, with a delete operation bound to the session's delete limiter.
		/// </summary>
		public virtual void delete(String name, Object context, ZaldatoObject zaldatoObject)
		{
			log.trace("--> delete ");
			log.debug(new java.lang.StringBuilder().append("Delete, name=").append(name).append(", context=").append(context).append(".").toString());
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 == null)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
			else
			{
				ZaldatoOperation zaldatoOperation = factory.createDeleteOperation().setRequestLimiter(context2.getDeleteRequestLimiter());
				if (zaldatoObject.getFilter() != null)
				{
					zaldatoOperation.setSmaseFilter(new SmaseFilter().setExpr(zaldatoObject.getFilter()));
				}
				context2.addOperation(zaldatoOperation, name, context, zaldatoObject);
			}
		}

		/// <summary>
		/// Unlike the other request methods, create never copies the object's filter onto the
		/// operation, so a filter set on zaldatoObject is ignored here.
		/// </summary>
		public virtual void create(String name, Object context, ZaldatoObject zaldatoObject)
		{
			log.trace("--> create ");
			log.debug(new java.lang.StringBuilder().append("Create, name=").append(name).append(", context=").append(context).append(".").toString());
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 == null)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
			else
			{
				ZaldatoOperation zaldatoOperation = factory.createCreateOperation().setRequestLimiter(context2.getCreateRequestLimiter());
				context2.addOperation(zaldatoOperation, name, context, zaldatoObject);
			}
		}

		/// <summary>
		/// As in get, but the action type is attached to the operation just before it is queued,
		/// and the action limiter is used.
		/// </summary>
		public virtual void action(String name, Object context, String actionType, ZaldatoObject zaldatoObject)
		{
			log.trace("--> action ");
			log.debug(new java.lang.StringBuilder().append("Action, name=").append(name).append(", context=").append(context).append(", action=").append(actionType).append(".").toString());
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 == null)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
			else
			{
				ZaldatoOperation zaldatoOperation = factory.createActionOperation().setRequestLimiter(context2.getActionRequestLimiter());
				if (zaldatoObject.getFilter() != null)
				{
					zaldatoOperation.setSmaseFilter(new SmaseFilter().setExpr(zaldatoObject.getFilter()));
				}
				context2.addOperation(zaldatoOperation.setActionType(actionType), name, context, zaldatoObject);
			}
		}

		/// <summary>
		/// Marks the connection up, stores the discriminator id and stamps it with the current tick
		/// count, then passes the id to zaldatoListener. An unknown name gets only a log entry.
		/// </summary>
		public virtual void connected(String name, String eventsRoutingDiscriminatorId)
		{
			ZaldatoSessionContext sessionContext = sessionContextManager.getSessionContext(name);
			if (sessionContext != null)
			{
				ZaldatoAvailabilityConnection connection = sessionContext.getConnection();
				connection.connected();
				connection.setEventsRoutingDiscriminatorId(eventsRoutingDiscriminatorId);
				connection.setTick(ticks);
				zaldatoListener.onEventsRoutingDiscriminatorIdReceveived(name, eventsRoutingDiscriminatorId);
			}
			else
			{
				log.error(new java.lang.StringBuilder().append("The session [").append(name).append("] is connected but doesn't exist").toString());
			}
		}

		/// <summary>
		/// The raw SmaseProblem is wrapped in a SmaseError so that problemConverter can turn it
		/// into the core form that the connection's disconnected method takes.
		/// </summary>
		public virtual void disconnected(String name, SmaseProblem problem)
		{
			ZaldatoSessionContext sessionContext = sessionContextManager.getSessionContext(name);
			if (sessionContext != null)
			{
				sessionContext.getConnection().disconnected(problemConverter.convertProblem(new SmaseError().setProblem(problem)));
			}
			else
			{
				log.error(new java.lang.StringBuilder().append("The session [").append(name).append("] is disconnected but doesn't exist").toString());
			}
		}

		/// <summary>
		/// The SMASE error is parsed into core form before it goes to the session. Unlike result,
		/// this path does not refresh the connection's tick stamp.
		/// </summary>
		public virtual void error(String name, java.lang.Integer invokeId, SmaseError error)
		{
			log.trace("--> error ");
			ZaldatoSessionContext sessionContext = sessionContextManager.getSessionContext(name);
			if (sessionContext != null)
			{
				sessionContext.error(invokeId, parser.parseSmaseError(error));
			}
			else
			{
				log.error(new java.lang.StringBuilder().append("An error occured on unknown session [").append(name).append("]").toString());
			}
		}

		/// <summary>
		/// The tick stamp is refreshed before the results are handed on, so a session that keeps
		/// returning results is stamped with the latest tick.
		/// </summary>
		public virtual void result(String name, java.lang.Integer invokeId, List objects)
		{
			log.trace("--> result ");
			ZaldatoSessionContext sessionContext = sessionContextManager.getSessionContext(name);
			if (sessionContext != null)
			{
				sessionContext.getConnection().setTick(ticks);
				sessionContext.result(invokeId, objects);
			}
			else
			{
				log.error(new java.lang.StringBuilder().append("A result occured on unknown session [").append(name).append("]").toString());
			}
		}

		/// <summary>
		/// Passed on unchanged and without refreshing the tick stamp.
		/// </summary>
		public virtual void alarm(String name, java.lang.Integer invokeId, SmaseObject @object, SmaseEvent @event, String time)
		{
			log.trace("--> alarm ");
			ZaldatoSessionContext sessionContext = sessionContextManager.getSessionContext(name);
			if (sessionContext != null)
			{
				sessionContext.alarm(invokeId, @object, @event, time);
			}
			else
			{
				log.error(new java.lang.StringBuilder().append("An alarm occured on unknown session [").append(name).append("]").toString());
			}
		}

		/// <summary>
		/// Checks run in a fixed order: at least one address, then name uniqueness, then creation.
		/// With both addresses null the reply is zaldatoParameterNeeded even if the name already
		/// exists. With ip1 null and ip2 set, only ip2 is added.
		/// </summary>
		public virtual void addConnection(String name, Object context, String ip1, String ip2)
		{
			log.debug(new java.lang.StringBuilder().append("addConnection, name=").append(name).append(", context=").append(context).append(", ip1=").append(ip1).append(", ip2=").append(ip2).append(".").toString());
			if (ip1 == null && ip2 == null)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoParameterNeeded), null, null);
				return;
			}
			var context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionAlreadyExists), null, null);
				return;
			}
			context2 = sessionContextManager.createSessionContext(name);
			if (ip1 != null)
			{
				context2.getConnection().addAddress(ip1);
			}
			if (ip2 != null)
			{
				context2.getConnection().addAddress(ip2);
			}

			// Listener and SMASE service are copied onto the new session here; sessions read their
			// own copies afterwards.
			context2.setZaldatoListener(zaldatoListener);
			context2.setSmaseService(smaseService);
			// Only a context of this API type supplies a connection listener; any other context
			// object is just echoed back in the reply.
			if (context != null && context is ralridor.api.ApiImpl.CreateConnectionContext)
			{
				ralridor.api.ApiImpl.CreateConnectionContext createConnectionContext = (ralridor.api.ApiImpl.CreateConnectionContext)context;
				context2.setConnectionListener(createConnectionContext.connectionListener);
			}
			zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, null);
		}

		/// <summary>
		/// Removal takes the context out of the manager only; nothing here disconnects it first.
		/// </summary>
		public virtual void removeConnection(String name, Object context)
		{
			log.debug(new java.lang.StringBuilder().append("removeConnection, name=").append(name).append(", context=").append(context).append(".").toString());
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				sessionContextManager.removeSessionContext(name);
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, null);
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		/// <summary>
		/// Converts the timeout into a whole number of ticks, rounding up, and reports success; any
		/// negative timeout is stored as -1 ticks.
		/// </summary>
		public virtual void setConnectionKeepAlive(String name, Object context, long timeout)
		{
			log.debug(new java.lang.StringBuilder().append("setConnectionKeepAlive, name=").append(name).append(", context=").append(context).append(", timeout=").append(timeout).append(".").toString());
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				int num;
				// Example with coreTickInterval 1000: timeout 2500 gives 2500 / 1000 = 2, and
				// since 2 * 1000 = 2000 < 2500 it becomes 3 ticks. Timeout 2000 gives exactly 2
				// ticks with no rounding.
				if (timeout >= 0)
				{
					num = (int)timeout;
					int num2 = coreTickInterval;
					int num3;
					// With an interval of -1 the quotient is the negated timeout; the round-up
					// test below then compares equal values and adds nothing.
					if (num2 == -1)
					{
						num3 = -num;
					}
					else
					{
						num3 = num / num2;
					}
					num = num3;
					if (num * coreTickInterval < timeout)
					{
						num++;
					}
				}
				else
				{
					// A negative tick timeout makes timeout() call checkConnection for this
					// session on every tick.
					num = -1;
				}
				context2.setConnectionTickTimeout(num);
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, null);
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		/// <summary>
		/// Unlike the keep-alive, this value is stored as given, without tick conversion, and is
		/// echoed back as the last argument of the reply.
		/// </summary>
		public virtual void setConnectionTimeout(String name, Object context, int timeout)
		{
			log.debug(new java.lang.StringBuilder().append("setConnectionTimeout, name=").append(name).append(", context=").append(context).append(", timeout=").append(timeout).append(".").toString());
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				context2.setConnectionTimeout(timeout);
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, java.lang.Integer.valueOf(timeout));
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		/// <summary>
		/// Converts ticks back by multiplying in long, which avoids int overflow. Because of the
		/// rounding on set, a keep-alive of 2500 reads back as 3000 with a 1000 interval, and a
		/// disabled keep-alive reads as -1 * coreTickInterval.
		/// </summary>
		public virtual void getConnectionKeepAlive(String name, Object context)
		{
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, java.lang.Long.valueOf((long)context2.getConnectionTickTimeout() * (long)coreTickInterval));
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		public virtual void setMaxGetOperations(String name, Object context, int maxOperation)
		{
			log.debug(new java.lang.StringBuilder().append("setMaxGetRequest, name=").append(name).append(", context=").append(context).append(", maxRequest=").append(maxOperation).append(".").toString());
			// Negative limits are refused before the session is looked up, so they report
			// zaldatoParameterNeeded even for an unknown name. Zero is accepted.
			if (maxOperation < 0)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoParameterNeeded), null, null);
				return;
			}
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				context2.getGetRequestLimiter().setMaxOperations(maxOperation);
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, null);
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		/// <summary>
		/// Same checks and order as setMaxGetOperations, but only the set limiter changes; later
		/// set calls bind their operations to it.
		/// </summary>
		public virtual void setMaxSetOperations(String name, Object context, int maxOperation)
		{
			log.debug(new java.lang.StringBuilder().append("setMaxSetOperations, name=").append(name).append(", context=").append(context).append(", maxRequest=").append(maxOperation).append(".").toString());
			if (maxOperation < 0)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoParameterNeeded), null, null);
				return;
			}
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				context2.getSetRequestLimiter().setMaxOperations(maxOperation);
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, null);
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		/// <summary>
		/// Same pattern, applied to the create limiter.
		/// </summary>
		public virtual void setMaxCreateOperations(String name, Object context, int maxOperation)
		{
			log.debug(new java.lang.StringBuilder().append("setMaxCreateOperations, name=").append(name).append(", context=").append(context).append(", maxRequest=").append(maxOperation).append(".").toString());
			if (maxOperation < 0)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoParameterNeeded), null, null);
				return;
			}
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				context2.getCreateRequestLimiter().setMaxOperations(maxOperation);
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, null);
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		/// <summary>
		/// Same pattern, applied to the delete limiter.
		/// </summary>
		public virtual void setMaxDeleteOperations(String name, Object context, int maxOperation)
		{
			log.debug(new java.lang.StringBuilder().append("setMaxDeleteOperations, name=").append(name).append(", context=").append(context).append(", maxRequest=").append(maxOperation).append(".").toString());
			if (maxOperation < 0)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoParameterNeeded), null, null);
				return;
			}
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				context2.getDeleteRequestLimiter().setMaxOperations(maxOperation);
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, null);
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		/// <summary>
		/// Same pattern, applied to the action limiter.
		/// </summary>
		public virtual void setMaxActionOperations(String name, Object context, int maxOperation)
		{
			log.debug(new java.lang.StringBuilder().append("setMaxActionOperations, name=").append(name).append(", context=").append(context).append(", maxRequest=").append(maxOperation).append(".").toString());
			if (maxOperation < 0)
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoParameterNeeded), null, null);
				return;
			}
			ZaldatoSessionContext context2 = sessionContextManager.getSessionContext(name);
			if (context2 != null)
			{
				context2.getActionRequestLimiter().setMaxOperations(maxOperation);
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSuccessful), null, null);
			}
			else
			{
				zaldatoListener.result(name, context, factory.createCoreError(ZaldatoProblem.zaldatoSessionNotFound), null, null);
			}
		}

		/// <summary>
		/// No session lookup happens here, so the name goes to smaseService whether or not a
		/// session by that name exists.
		/// </summary>
		public virtual void attachMib(String connectionName, Object context, String mibName)
		{
			// The reply arrives through mibAttached or mibError, and both pass it straight on to
			// zaldatoListener.
			smaseService.attachMib(connectionName, context, mibName);
		}

		/// <summary>
		/// Only logs; sessions, their connections and the tick counter are left as they are.
		/// </summary>
		public virtual void shutdown()
		{
			log.debug("shutdown.");
		}

		public virtual void mibAttached(String connectionName, Object context, String mibName)
		{
			zaldatoListener.mibAttached(connectionName, context, mibName);
		}

		public virtual void mibError(String connectionName, Object context, String mibName, String error)
		{
			zaldatoListener.mibError(connectionName, context, mibName, error);
		}

		/// <summary>
		/// Replies only when the session exists and its connection has already received an id from
		/// connected; otherwise zaldatoListener gets no callback at all.
		/// </summary>
		public virtual void getEventsRoutingDiscriminatorId(String name)
		{
			ZaldatoSessionContext context = sessionContextManager.getSessionContext(name);
			if (context != null)
			{
				String eventsRoutingDiscriminatorId = context.getConnection().getEventsRoutingDiscriminatorId();
				if (eventsRoutingDiscriminatorId != null)
				{
					zaldatoListener.onEventsRoutingDiscriminatorIdReceveived(name, eventsRoutingDiscriminatorId);
				}
			}
		}

		/// <summary>
		/// Timer callback; the name and context arguments are not used. The tick count is advanced
		/// before the outdated check, so sessions are measured against the new count.
		/// </summary>
		public virtual void timeout(String name, Object context)
		{
			ticks++;
			List outdatedContextList = sessionContextManager.getOutdatedContextList(ticks);
			Iterator iterator = outdatedContextList.iterator();
			while (iterator.hasNext())
			{
				ZaldatoSessionContext zaldatoSessionContext = (ZaldatoSessionContext)iterator.next();
				zaldatoSessionContext.disconnect();
			}
			// This second pass covers every registered session, including any just disconnected
			// above, and runs checkConnection only where the keep-alive was set negative.
			iterator = sessionContextManager.getSessionContexts().iterator();
			while (iterator.hasNext())
			{
				ZaldatoSessionContext zaldatoSessionContext = (ZaldatoSessionContext)iterator.next();
				if (zaldatoSessionContext.getConnectionTickTimeout() < 0)
				{
					zaldatoSessionContext.getConnection().checkConnection();
				}
			}
		}

		/// <summary>
		/// Only later conversions use the new interval; stored tick counts are not rescaled. A
		/// keep-alive stored as 3 ticks reads back as 3000 at interval 1000 but as 1500 after
		/// switching to 500.
		/// </summary>
		public virtual void setTickInterval(int coreTickInterval)
		{
			this.coreTickInterval = coreTickInterval;
		}
	}

}
