/*
 * Represents one entity by its number and reads the entity's data over its connection.
 * getNodeNumber and getName each build an Entity_Parameters query, send it through the
 * connection's waiting internal get, and take one value from the reply list with
 * ZaldatoObjectTool. The state-hour and week-state accessors send no query themselves. They ask
 * the connection for a fresh helper bound to the same entity number and delegate to it.
 * setConnection must have run before any of these methods, since all of them go through
 * getConnection; makeEntity does this.
 */
using ralridor.core;
using ralridor.impl;
using IKVM.Attributes;
namespace ralridor.impl
{
	[Implements(new string[] { "ralridor.Entity" })]
	public class EntityImpl : ralridor.impl.SimpleObjectImpl, ralridor.Entity
	{
		[LineNumberTable(14)]
		public EntityImpl()
		{
		}

		// Only stores the number. Later queries and helpers use whatever value is held when they
		// run.
		public virtual void setEntityNumber(int entityNumber)
		{
			this.entityNumber = entityNumber;
		}

		public virtual int getEntityNumber()
		{
			return this.entityNumber;
		}

		[LineNumberTable(new byte[] { 159, 171, 108, 223, 60, 141 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual int getNodeNumber()
		{
			// Builds the same query as getName: object class Entity_Parameters with two instance
			// keys, Network_Node_Number set to 1 and Entity_Number taken from this object.
			ralridor.core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
			((ralridor.core.ZaldatoObject)zaldatoObject.setObjectClass("Entity_Parameters").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue((java.lang.Object)java.lang.Integer.valueOf(1)))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue((java.lang.Object)java.lang.Integer.valueOf(this.getEntityNumber())));
			java.util.List list = this.getConnection().get(zaldatoObject);
			// The result comes from the reply's Network_Node_Number instance value, not from the 1
			// that was sent, so it is whatever the service reports.
			return ((ralridor.impl.ZaldatoObjectTool)this.getZaldatoObjectTool()).getIntInstanceValue(list, "Network_Node_Number");
		}

		[LineNumberTable(new byte[] { 159, 183, 108, 223, 60, 141 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual string getName()
		{
			ralridor.core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
			((ralridor.core.ZaldatoObject)zaldatoObject.setObjectClass("Entity_Parameters").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue((java.lang.Object)java.lang.Integer.valueOf(1)))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue((java.lang.Object)java.lang.Integer.valueOf(this.getEntityNumber())));
			java.util.List list = this.getConnection().get(zaldatoObject);
			// Here the value is read as the reply's Name attribute, not as an instance key.
			return ((ralridor.impl.ZaldatoObjectTool)this.getZaldatoObjectTool()).getStringAttributeValue(list, "Name");
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 2, 115 })]
		public virtual ralridor.StateHour[] getIncomingStateHours(ralridor.WeekDay day)
		{
			// A new helper bound to this entity number and day is made on each call, and nothing
			// is cached here. The three other state-hour methods do the same.
			ralridor.EntityStateHours entityStateHours = this.getConnection().makeEntityIncomingStateHours(this.entityNumber, day);
			return entityStateHours.getStateHours();
		}

		[LineNumberTable(new byte[] { 7, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setIncomingStateHours(ralridor.StateHour[] hours, ralridor.WeekDay day)
		{
			ralridor.EntityStateHours entityStateHours = this.getConnection().makeEntityIncomingStateHours(this.entityNumber, day);
			entityStateHours.setStateHours(hours);
		}

		[LineNumberTable(new byte[] { 12, 115 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual ralridor.StateHour[] getOutgoingStateHours(ralridor.WeekDay day)
		{
			ralridor.EntityStateHours entityStateHours = this.getConnection().makeEntityOutgoingStateHours(this.entityNumber, day);
			return entityStateHours.getStateHours();
		}

		[LineNumberTable(new byte[] { 17, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setOutgoingStateHours(ralridor.StateHour[] hours, ralridor.WeekDay day)
		{
			ralridor.EntityStateHours entityStateHours = this.getConnection().makeEntityOutgoingStateHours(this.entityNumber, day);
			entityStateHours.setStateHours(hours);
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 22, 114 })]
		public virtual ralridor.WeekState getIncomingWeekStateHours()
		{
			// The week-state getters and setters also make a fresh helper on each call. Incoming
			// and outgoing use one helper type and differ only in which of its methods is called.
			ralridor.EntityWeekState entityWeekState = this.getConnection().makeEntityWeekStateHours(this.entityNumber);
			return entityWeekState.getIncomingWeekState();
		}

		[LineNumberTable(new byte[] { 27, 114, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setIncomingWeekStateHours(ralridor.WeekState weekState)
		{
			ralridor.EntityWeekState entityWeekState = this.getConnection().makeEntityWeekStateHours(this.entityNumber);
			entityWeekState.setIncomingWeekState(weekState);
		}

		[LineNumberTable(new byte[] { 32, 114 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual ralridor.WeekState getOutgoingWeekStateHours()
		{
			ralridor.EntityWeekState entityWeekState = this.getConnection().makeEntityWeekStateHours(this.entityNumber);
			return entityWeekState.getOutgoingWeekState();
		}

		[LineNumberTable(new byte[] { 37, 114, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setOutgoingWeekStateHours(ralridor.WeekState weekState)
		{
			ralridor.EntityWeekState entityWeekState = this.getConnection().makeEntityWeekStateHours(this.entityNumber);
			entityWeekState.setOutgoingWeekState(weekState);
		}

		// The state-hour and week-state methods read this field directly, while the two queries
		// use getEntityNumber(). An override of that getter therefore changes only the queries.
		protected internal int entityNumber;
	}
}
