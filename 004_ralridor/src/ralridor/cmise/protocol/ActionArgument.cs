namespace ralridor.cmise.protocol
{
	using ralridor.asn1;
	using java.lang;

	/// <summary>
	/// Request to run an action on one object. Every field starts null, and each setter returns
	/// this so a request can be built in one chain.
	/// </summary>
	public class ActionArgument : java.lang.Object
	{
		private Integer objectClass;

		private DistinguishedName objectInstance;

		private Asn1Object filter;

		private Integer actionType;

		public ActionArgument()
		{
		}

		public virtual Integer getObjectClass()
		{
			return objectClass;
		}

		public virtual ActionArgument setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		public virtual DistinguishedName getObjectInstance()
		{
			return objectInstance;
		}

		public virtual ActionArgument setObjectInstance(DistinguishedName objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		public virtual Asn1Object getFilter()
		{
			return filter;
		}

		public virtual ActionArgument setFilter(Asn1Object filter)
		{
			this.filter = filter;
			return this;
		}

		public virtual Integer getActionType()
		{
			return actionType;
		}

		public virtual ActionArgument setActionType(Integer actionType)
		{
			this.actionType = actionType;
			return this;
		}
	}
}
