/*
 * Reads and writes properties of one attendant, known locally only by its directory number,
 * through the connection. Every request is a core object keyed by node number 1, one instance 1
 * and that directory number. Most reads add the wanted attribute without a value, call get and
 * pick the value out of the returned list with the object tool. Writes give that attribute a value
 * and call set. Console properties use class Attendant_Console, while the Ethernet address uses
 * Tsc_IP_Attendant, which repeats the directory number under a second key, Directory_Number.
 * setDirectoryNumber is the only method that changes local state, and it sends nothing.
 */
using ralridor;
using ralridor.core;
using IKVM.Attributes;

namespace ralridor.impl
{
	[Implements(new string[]
	{
		"ralridor.Attendant"
	})]
	public class AttendantImpl : SimpleObjectImpl, Attendant
	{
		// This is the key of every request below. Each method reads it when called, so it must be
		// set before any of them runs.
		protected internal string directoryNumber;

		public virtual string getDirectoryNumber()
		{
			return directoryNumber;
		}

		[LineNumberTable(9)]
		public AttendantImpl()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 162, 108, 255,
			92, 69, 141
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual int getNodeNumber()
		{
			// Unlike the other reads, nothing is added as an attribute: the node number comes back
			// in the instance part of the result and is read with getIntInstanceValue.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			// Node number 1 and one instance 1 are fixed in every request here, so only the
			// directory number varies between attendants.
			zaldatoObject.setObjectClass("Attendant_Console").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()));
			java.util.List list = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getIntInstanceValue(list, "Network_Node_Number");
		}

		[LineNumberTable(new byte[]
		{
			159, 176, 108, 255,
			160, 65, 70, 110
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual void setAttendantGroupId(int attendantGroupId)
		{
			// The given id is written as Attendant_Group_Network_Id, the same attribute
			// getAttendantGroupId asks for.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			// Built like the reads, except that the Attendant_Group_Network_Id attribute carries
			// the boxed id instead of being empty.
			zaldatoObject.setObjectClass("Attendant_Console").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Attendant_Group_Network_Id").setValue(java.lang.Integer.valueOf(attendantGroupId)));
			// Any failure on the switch surfaces as the ZaldatoProblemException declared above.
			getConnection().set(zaldatoObject);
		}

		[LineNumberTable(new byte[]
		{
			159, 188, 108, 255,
			118, 70, 109
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual int getAttendantGroupId()
		{
			// The valueless Attendant_Group_Network_Id attribute names the field wanted;
			// getIntAttributeValue then takes it from the returned list as an int.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Attendant_Console").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Attendant_Group_Network_Id"));
			java.util.List list = getConnection().get(zaldatoObject);
			// The int comes from the returned list, not from the request, whose attribute carried
			// no value.
			return getZaldatoObjectTool().getIntAttributeValue(list, "Attendant_Group_Network_Id");
		}

		[LineNumberTable(new byte[]
		{
			9, 108, 255, 118,
			70, 109
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual int getEntityNumber()
		{
			// Same pattern as getAttendantGroupId, asking for Entity_Number instead.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Attendant_Console").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number"));
			java.util.List list = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getIntAttributeValue(list, "Entity_Number");
		}

		public virtual void setDirectoryNumber(string directoryNumber)
		{
			this.directoryNumber = directoryNumber;
		}

		[LineNumberTable(new byte[]
		{
			26, 108, 255, 118,
			70, 109
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual string getAssociatedSetMCDU()
		{
			// Reads Associated_Set_MCDU as a string; setAssociatedSetMCDU writes the same
			// attribute on the same Attendant_Console key.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Attendant_Console").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Associated_Set_MCDU"));
			java.util.List list = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getStringAttributeValue(list, "Associated_Set_MCDU");
		}

		[LineNumberTable(new byte[]
		{
			39, 108, 255, 124,
			70, 110
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual void setAssociatedSetMCDU(string mcdu)
		{
			// The value is sent as given, with no format check here.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Attendant_Console").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Associated_Set_MCDU").setValue(mcdu));
			getConnection().set(zaldatoObject);
		}

		[LineNumberTable(new byte[]
		{
			51, 108, 255, 160,
			91, 71, 109
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual string getEthernetAddress()
		{
			// Tsc_IP_Attendant is keyed by the directory number twice, once as
			// Physical_Directory_Number and once as Directory_Number. Both take the same value
			// from getDirectoryNumber.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Tsc_IP_Attendant").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Ethernet_Address"));
			java.util.List list = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getStringAttributeValue(list, "Ethernet_Address");
		}

		[LineNumberTable(new byte[]
		{
			66, 108, 255, 160,
			97, 71, 110
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual void setEthernetAddress(string macAddress)
		{
			// Uses the same double key as getEthernetAddress, so both build the same key;
			// macAddress is written unchanged.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Tsc_IP_Attendant").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Ethernet_Address").setValue(macAddress));
			// This writes through set rather than get, so no reply list is read.
			getConnection().set(zaldatoObject);
		}
	}
}
