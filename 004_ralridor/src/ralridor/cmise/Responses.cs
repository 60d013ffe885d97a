namespace ralridor.cmise
{
	using java.lang;
	using java.util;

	/// <summary>
	/// The requests waiting for their final result, by connection name and invoke id: the tick
	/// each was sent, or last heard of, and the objects its replies have brought so far.
	/// </summary>
	public class Responses : java.lang.Object
	{
		// name -> (invokeId -> Pending)
		private Map connections;

		public Responses()
		{
			connections = new HashMap();
		}

		public virtual void createResponses(string name, Integer invokeId, Integer tick)
		{
			Map pending = (Map)connections.get(name);
			if (pending == null)
			{
				pending = new HashMap();
				connections.put(name, pending);
			}
			pending.put(invokeId, new Pending(tick));
		}

		/// <summary>
		/// A reply to a request that is not waiting, because it timed out or was never sent, is
		/// dropped.
		/// </summary>
		public virtual void storeResponse(string name, Integer invokeId, CmiseObject response)
		{
			Pending pending = get(name, invokeId);
			if (pending != null)
			{
				pending.objects.add(response);
			}
		}

		public virtual void updateResponses(string name, Integer invokeId, Integer tick)
		{
			Pending pending = get(name, invokeId);
			if (pending != null)
			{
				pending.tick = tick;
			}
		}

		/// <summary>
		/// Ends the request and hands back what its replies brought, or null when it was not
		/// waiting.
		/// </summary>
		public virtual List removeResponses(string name, Integer invokeId)
		{
			Map pending = (Map)connections.get(name);
			Pending removed = (pending == null) ? null : (Pending)pending.remove(invokeId);
			return (removed == null) ? null : removed.objects;
		}

		public virtual void clearResponses(string name)
		{
			connections.remove(name);
		}

		/// <summary>
		/// The invoke ids, by name, of the requests stamped tickTimeout or more ticks before ticks.
		/// The map is a new one, so the caller may remove requests while walking it.
		/// </summary>
		public virtual Map getOutdatedResponses(Integer ticks, Integer tickTimeout)
		{
			HashMap outdated = new HashMap();
			Iterator names = connections.entrySet().iterator();
			while (names.hasNext())
			{
				Map.Entry name = (Map.Entry)names.next();
				Iterator requests = ((Map)name.getValue()).entrySet().iterator();
				while (requests.hasNext())
				{
					Map.Entry request = (Map.Entry)requests.next();
					if (ticks.intValue() - ((Pending)request.getValue()).tick.intValue() >= tickTimeout.intValue())
					{
						List invokeIds = (List)outdated.get(name.getKey());
						if (invokeIds == null)
						{
							invokeIds = new ArrayList();
							outdated.put(name.getKey(), invokeIds);
						}
						invokeIds.add(request.getKey());
					}
				}
			}
			return outdated;
		}

		private Pending get(string name, Integer invokeId)
		{
			Map pending = (Map)connections.get(name);
			return (pending == null) ? null : (Pending)pending.get(invokeId);
		}

		internal class Pending : java.lang.Object
		{
			internal Integer tick;

			internal List objects;

			internal Pending(Integer tick)
			{
				this.tick = tick;
				objects = new ArrayList();
			}
		}
	}
}
