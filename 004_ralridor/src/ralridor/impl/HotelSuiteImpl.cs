/*
 * Stores the list of affected rooms for one main room as a Hotel_Suite object, using the
 * connection, object factory and object tool inherited from SimpleObjectImpl. Every operation
 * builds a fresh ZaldatoObject key with Network_Node_Number 1, One_Instance 1 and main_room set to
 * directoryNumber. Reads request the affected_room attribute, and writes carry it as a list of
 * single affected_room attributes. addAffectedRoom and removeAffectedRoom first read the current
 * list and then choose create, set or delete. Adding to an empty list creates the object, and
 * removing the last room deletes it.
 */
namespace ralridor.impl
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using ralridor;
	using ralridor.core;
	using ralridor.impl;
	using java.lang;
	using java.util;
	using org.apache.commons.lang.builder;

	[Implements(new string[] { "ralridor.HotelSuite" })]
	public class HotelSuiteImpl : SimpleObjectImpl, HotelSuite
	{
		// The main_room key of every request; it must be set through setDirectoryNumber before any
		// other method is called.
		private string directoryNumber;

		[LineNumberTable(14)]
		public HotelSuiteImpl()
		{
		}

		protected internal virtual void setDirectoryNumber(string directoryNumber)
		{
			this.directoryNumber = directoryNumber;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(new byte[]
		{
			29, 102, 108, 255, 160, 91, 72, 109, 102, 114, 99, 
			127, 0, 115, 147, 244, 72, 226, 60, 98, 115, 168
		})]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual List getAffectedRooms()
		{
			// A LinkedList is returned, so callers such as addAffectedRoom and removeAffectedRoom
			// can add to or remove from the result directly.
			LinkedList result = new LinkedList();
			ZaldatoObject condition = getZaldatoObjectFactory().createZaldatoObject();
			// Only affected_room is requested as an attribute; the other entries identify which
			// Hotel_Suite instance is read.
			condition.setObjectClass("Hotel_Suite").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("main_room").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("affected_room"));
			try
			{
				List savedInfo = getConnection().get(condition);
				if (savedInfo != null)
				{
					// The tool pulls the affected_room value out of the returned objects; a null
					// from it leaves the result empty.
					List affectedRooms = getZaldatoObjectTool().getListAttributeValue(savedInfo, "affected_room");
					if (affectedRooms != null)
					{
						Iterator enumerator = affectedRooms.iterator();
						while (enumerator.hasNext())
						{
							Attribute attribute = (Attribute)enumerator.next();
							// Entries are filtered by id again, and each value is cast to string,
							// so a non-string value would throw here.
							if ("affected_room".Equals(attribute.getId()))
							{
								result.add((string)attribute.getValue());
							}
						}
					}
				}
			}
			catch (ZaldatoProblemException mpe)
			{
				// A ZaldatoProblemException with Problem.NoSuchObjectInstance is taken as "no rooms" and yields an
				// empty list. Any other problem propagates.
				if (!mpe.getProblem().equals(Problem.NoSuchObjectInstance))
				{
					throw;
				}
			}
			// An empty list covers both a missing object and one with no rooms; callers cannot
			// tell the two apart.
			return result;
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 173, 102, 123, 127, 3, 130, 108, 255, 160, 97, 
			71, 110
		})]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void create(List affectedRooms)
		{
			// Each room becomes its own affected_room attribute, so ["101","102"] becomes two
			// attributes inside the single affected_room list value.
			ArrayList formatedList = new ArrayList();
			Iterator enumerator = affectedRooms.iterator();
			while (enumerator.hasNext())
			{
				string affectedRoom = (string)enumerator.next();
				formatedList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("affected_room").setValue(affectedRoom));
			}
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Hotel_Suite").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("main_room").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("affected_room").setValue((List)formatedList));
			// Used only when no stored list exists; addAffectedRoom calls it when getAffectedRooms
			// returned empty.
			getConnection().create(zaldatoObject);
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 190, 102, 123, 127, 3, 130, 108, 255, 160, 97, 
			71, 110
		})]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		private void set(List affectedRooms)
		{
			// Builds the same shape as create and differs only in calling set, which replaces the
			// stored list with exactly the rooms passed in.
			ArrayList formatedList = new ArrayList();
			Iterator enumerator = affectedRooms.iterator();
			while (enumerator.hasNext())
			{
				string affectedRoom = (string)enumerator.next();
				formatedList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("affected_room").setValue(affectedRoom));
			}
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Hotel_Suite").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("main_room").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("affected_room").setValue((List)formatedList));
			getConnection().set(zaldatoObject);
		}

		[LineNumberTable(new byte[]
		{
			17, 108, 255, 160, 65, 70, 110
		})]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void delete()
		{
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			// The key carries no affected_room attribute, so the whole Hotel_Suite instance for
			// this main room is addressed.
			zaldatoObject.setObjectClass("Hotel_Suite").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("main_room").setValue(directoryNumber));
			getConnection().delete(zaldatoObject);
		}

		public virtual string getDirectoryNumber()
		{
			return directoryNumber;
		}

		[LineNumberTable(new byte[]
		{
			61, 135, 104, 102, 104, 137, 105, 104, 137
		})]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void addAffectedRoom(string affectedRoom)
		{
			List affectedRooms = getAffectedRooms();
			// An empty read means there is no stored list to update, so a new object holding only
			// this room is created.
			if (affectedRooms.isEmpty())
			{
				LinkedList @newList = new LinkedList();
				@newList.add(affectedRoom);
				create(@newList);
			}
			else if (!affectedRooms.contains(affectedRoom))
			{
				// A room already present is ignored, so duplicates never reach the stored list.
				affectedRooms.add(affectedRoom);
				set(affectedRooms);
			}
		}

		[LineNumberTable(new byte[]
		{
			76, 135, 105, 136, 104, 168, 169
		})]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void removeAffectedRoom(string affectedRoom)
		{
			List affectedRooms = getAffectedRooms();
			// Removing a room that is not listed does nothing and makes no call to the connection.
			if (affectedRooms.contains(affectedRoom))
			{
				affectedRooms.remove(affectedRoom);
				// When the last room goes, the object is deleted rather than stored with an empty
				// list; a later add then takes the create path again.
				if (affectedRooms.isEmpty())
				{
					delete();
				}
				else
				{
					set(affectedRooms);
				}
			}
		}
	}
}
