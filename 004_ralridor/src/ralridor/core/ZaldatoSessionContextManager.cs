/*
 * Registry of session contexts keyed by name. A null name makes each lookup, create and remove
 * return null. Creating a context under a name already in use replaces the stored one.
 * getOutdatedContextList picks the sessions whose connection tick has fallen too far behind a
 * given tick and moves their tick forward.
 */
using System;
namespace ralridor.core
{
	using Map = java.util.Map;
	using HashMap = java.util.HashMap;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	using ArrayList = java.util.ArrayList;

	public class ZaldatoSessionContextManager : object
	{
		private Map contexts;

		public ZaldatoSessionContextManager() : base()
		{
			this.contexts = new HashMap();
		}

		public virtual ZaldatoSessionContext getSessionContext(String name)
		{
			if (name == null)
			{
				return null;
			}
			return (ZaldatoSessionContext)contexts.get(name);
		}

		public virtual ZaldatoSessionContext createSessionContext(String name)
		{
			if (name == null)
			{
				return null;
			}
			ZaldatoSessionContext context = new ZaldatoSessionContext();
			context.setName(name);
			// HashMap put replaces any context already stored under this name.
			contexts.put(name, context);
			return context;
		}

		public virtual ZaldatoSessionContext removeSessionContext(String name)
		{
			if (name == null)
			{
				return null;
			}
			// Removal runs in order: the context tries to disconnect, which only happens when it
			// has no pending operations; its connection is dropped from the service; and it leaves
			// the map. The context is returned, or null if the name was unknown.
			ZaldatoSessionContext context = (ZaldatoSessionContext)contexts.get(name);
			if (context != null)
			{
				context.disconnect();
				context.removeConnectionContext();
				contexts.remove(name);
			}
			return context;
		}

		public virtual List getOutdatedContextList(Int32 currentTick)
		{
			ArrayList outdatedContexts = new ArrayList();
			Iterator iterator = contexts.values().iterator();
			while (iterator.hasNext())
			{
				object next = iterator.next();
				ZaldatoSessionContext context = (ZaldatoSessionContext)next;
				Int32 tick = context.getConnection().getTick();
				// Outdated means a non-negative timeout and currentTick - tick > timeout. With
				// timeout 4 and tick 10, tick 15 gives 5 and is outdated, while tick 14 gives 4
				// and is not. A negative timeout is never outdated.
				if (context.getConnectionTickTimeout() >= 0 && currentTick - tick > context.getConnectionTickTimeout())
				{
					outdatedContexts.add(context);
					// Moving the tick up to currentTick keeps the same context from being reported
					// again until another full timeout passes.
					context.getConnection().setTick(currentTick);
				}
			}
			return outdatedContexts;
		}

		public virtual List getSessionContexts()
		{
			// Returns a new list, so callers can change it without touching the registry.
			ArrayList list = new ArrayList();
			list.addAll(contexts.values());
			return list;
		}
	}
}
