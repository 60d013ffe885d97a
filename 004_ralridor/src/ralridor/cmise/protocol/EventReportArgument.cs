namespace ralridor.cmise.protocol
{
	using java.lang;
	using java.util;

	/// <summary>
	/// Event reported by the peer on one object: its class and instance, the event time and
	/// type, and the attributes that came with it. Fields start null.
	/// </summary>
	public class EventReportArgument : java.lang.Object
	{
		private Integer objectClass;

		private DistinguishedName objectInstance;

		private string time;

		private Integer eventType;

		private List attributeList;

		public EventReportArgument()
		{
		}

		public virtual Integer getObjectClass()
		{
			return objectClass;
		}

		public virtual EventReportArgument setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		public virtual DistinguishedName getObjectInstance()
		{
			return objectInstance;
		}

		public virtual EventReportArgument setObjectInstance(DistinguishedName objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		public virtual string getTime()
		{
			return time;
		}

		public virtual EventReportArgument setTime(string time)
		{
			this.time = time;
			return this;
		}

		public virtual Integer getEventType()
		{
			return eventType;
		}

		public virtual EventReportArgument setEventType(Integer eventType)
		{
			this.eventType = eventType;
			return this;
		}

		public virtual EventReportArgument setAttributeList(List attributeList)
		{
			this.attributeList = attributeList;
			return this;
		}
	}
}
