/*
 * Abstract base for operations. It carries a name, an invoke id, a target service and object, a
 * filter, an action type, a request limiter and an opaque context, and subclasses supply execute.
 * The sent flag starts false; this class only ever clears it, through resetSent, and subclasses
 * can set it because it is protected.
 */
using System;
using ralridor.smase;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.apache.commons.logging;


namespace ralridor.core
{
	public abstract class ZaldatoOperation : java.lang.Object
	{
		protected internal bool sent;

		/// <summary>
		/// Stays 0 until setInvokeId is called.
		/// </summary>
		protected internal int invokeId;

		protected internal string name;

		protected internal SmaseObject smaseObject;

		protected internal SmaseService smaseService;

		protected internal string actionType;

		/// <summary>
		/// Stored and returned unchanged; this class never reads it.
		/// </summary>
		private object context;

		private RequestLimiter requestLimiter;

		protected internal SmaseFilter smaseFilter;

		[LineNumberTable(new byte[]
		{
			159, 149, 136, 231, 69, 167
		})]
		public ZaldatoOperation() : base()
		{
			// Fields not assigned here keep their defaults until a setter runs: invokeId is 0 and
			// the other references are null.
			sent = false;
			actionType = null;
			smaseFilter = null;
		}

		public virtual void setContext(object context)
		{
			this.context = context;
		}

		public virtual object getContext()
		{
			return context;
		}

		public virtual void setInvokeId(int invokeId)
		{
			this.invokeId = invokeId;
		}

		public virtual int getInvokeId()
		{
			return invokeId;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setSmaseService(SmaseService smaseService)
		{
			this.smaseService = smaseService;
		}

		public virtual void setSmaseObject(SmaseObject smaseObject)
		{
			this.smaseObject = smaseObject;
		}

		public virtual string getActionType()
		{
			return actionType;
		}

		/// <summary>
		/// Chaining setters return ZaldatoOperation, so a chain loses the subclass type.
		/// </summary>
		public virtual ZaldatoOperation setActionType(string actionType)
		{
			this.actionType = actionType;
			return this;
		}

		public virtual ZaldatoOperation setSmaseFilter(SmaseFilter smaseFilter)
		{
			this.smaseFilter = smaseFilter;
			return this;
		}

		public virtual bool isSent()
		{
			return sent;
		}

		public virtual void resetSent()
		{
			sent = false;
		}

		public virtual RequestLimiter getRequestLimiter()
		{
			return requestLimiter;
		}

		public virtual ZaldatoOperation setRequestLimiter(RequestLimiter requestLimiter)
		{
			this.requestLimiter = requestLimiter;
			return this;
		}

		public abstract void execute();
	}
}
