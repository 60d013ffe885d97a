/*
 * Reads and writes one Routing_Number record through the inherited connection, identified by
 * routingTableId. Every data method builds a fresh request object from the inherited object
 * factory, and its instance values form the key: Network_Node_Number and One_Instance fixed at 1,
 * plus Routing_Number_Id taken from routingTableId. The methods then differ only in which
 * attribute they attach and which connection call they make: get, set, create or delete. setId and
 * setConnection must be called first, because the id starts at 0 and the inherited connection
 * starts as null.
 */
using ralridor.core;
using java.lang;
using java.util;
using IKVM.Attributes;
using java.@lang;

namespace ralridor.impl
{
	[Implements(new string[] { "ralridor.RoutingTable" })]
	public class RoutingTableImpl : SimpleObjectImpl, RoutingTable
	{
		[LineNumberTable(9)]
		public RoutingTableImpl()
		{
		}

		// Only derived or same-assembly code can assign the id. Until it does, routingTableId is 0
		// and every request targets Routing_Number_Id 0.
		protected internal virtual void setId(int routingTableId)
		{
			this.routingTableId = routingTableId;
		}

		public virtual int getId()
		{
			return routingTableId;
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 159, 166, 108, 255, 123, 70, 109 })]
		public virtual string getCallNumber()
		{
			// Call_Number is added with no value, naming the field the get request asks for. The
			// connection's answer is an attribute list, and the inherited tool searches it by name
			// for Call_Number as a string.
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Routing_Number")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Routing_Number_Id").setValue(Integer.valueOf(routingTableId)))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Call_Number"));
			List attributes = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getStringAttributeValue(attributes, "Call_Number");
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 159, 179, 108, 255, 160, 65, 70, 110 })]
		public virtual void setCallNumber(string callNumber)
		{
			// Same key as getCallNumber, but Call_Number now carries the new value and the object
			// goes to the connection's set call instead of get.
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Routing_Number")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Routing_Number_Id").setValue(Integer.valueOf(routingTableId)))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Call_Number").setValue(callNumber));
			getConnection().set(zaldatoObject);
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 159, 191, 108, 255, 160, 65, 70, 110 })]
		public virtual void create(string callNumber)
		{
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Routing_Number")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Routing_Number_Id").setValue(Integer.valueOf(routingTableId)))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Call_Number").setValue(callNumber));
			// Identical request to setCallNumber; only the connection call differs, create instead
			// of set.
			getConnection().create(zaldatoObject);
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 11, 108, 255, 97, 69, 110 })]
		public virtual void delete()
		{
			// Only the three key instance values are sent, with no attribute at all.
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Routing_Number")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Routing_Number_Id").setValue(Integer.valueOf(routingTableId)));
			getConnection().delete(zaldatoObject);
		}

		private int routingTableId;
	}
}
