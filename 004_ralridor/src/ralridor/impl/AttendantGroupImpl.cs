/*
 * Represents an attendant group through a locally held id, name and directory number, and asks the
 * connection for anything else. Both queries build a core object keyed by node number 1, one
 * instance 1 and the group's directory number, send it with get, and read the answer through the
 * object tool. The setters only change local fields and send nothing.
 */
using System;
using System.Collections.Generic;
using ralridor;
using ralridor.core;
using IKVM.Attributes;

namespace ralridor.impl
{
	[Implements(new string[]
	{
		"ralridor.AttendantGroup"
	})]
	public class AttendantGroupImpl : SimpleObjectImpl, AttendantGroup
	{
		protected internal int groupId;

		// Used as the Physical_Directory_Number key of every query and read at call time, so it
		// must be set first.
		protected internal string directoryNumber;

		protected internal string name;

		public virtual string getDirectoryNumber()
		{
			return directoryNumber;
		}

		[LineNumberTable(13)]
		public AttendantGroupImpl()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 108, 255,
			92, 69, 141
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual int getNodeNumber()
		{
			// No attribute is requested; the node number is read from the instance part of the
			// returned objects.
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Attendant_Group").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()));
			var tempObject = this.getConnection().get(zaldatoObject);
			return this.getZaldatoObjectTool().getIntInstanceValue(tempObject , "Network_Node_Number");
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual int getGroupId()
		{
			return groupId;
		}

		public virtual void setGroupId(int groupId)
		{
			this.groupId = groupId;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual void setDirectoryNumber(string directoryNumber)
		{
			this.directoryNumber = directoryNumber;
		}

		[LineNumberTable(new byte[]
		{
			14, 108, 255, 118,
			70, 102, 109, 110,
			126, 110, 112, 115,
			243, 61, 8, 233,
			73
		})]
		[Throws(new string[]
		{
			"ralridor.ZaldatoProblemException"
		})]
		public virtual string[] getAttendantNumbers()
		{
			ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			// The List_Attendant attribute is added without a value, naming the field wanted in
			// the reply.
			zaldatoObject.setObjectClass("List_Attendants_Group").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Physical_Directory_Number").setValue(getDirectoryNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("List_Attendant"));
			global::java.util.List list = new global::java.util.ArrayList();
			global::java.util.List list2 = getConnection().get(zaldatoObject);
			int i = 0;
			// Each returned object carries its own attendant list; entries from all objects are
			// merged in the order they arrive.
			while (i < list2.size())
			{
				global::java.util.List listAttributeValue = getZaldatoObjectTool().getListAttributeValue((ralridor.core.ZaldatoObject) list2.get(i), "List_Attendant");
				int j = 0;
				while (j < listAttributeValue.size())
				{
					ralridor.Attribute attribute = (ralridor.Attribute)listAttributeValue.get(j);
					// Only entries whose id is Physical_Directory_Number are kept. The constant is
					// the receiver, so a null id simply fails to match.
					if (java.lang.String.instancehelper_equals("Physical_Directory_Number", attribute.getId()))
					{
						list.add((string)attribute.getValue());
					}
					j++;
				}
				i++;
			}
			// An empty reply gives an empty array rather than null.
			return (string[])list.toArray(new string[0]);
		}
	}
}
