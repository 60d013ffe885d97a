/*
 * Reads and changes one Station_Group record through the inherited connection, keyed by
 * Network_Node_Number 1, One_Instance 1 and the directoryNumber field. The record holds the
 * attached stations as one Attached_Stations attribute whose value is a list of attributes. Each
 * of those is also named Attached_Stations and carries one station string. addStation and
 * removeStation read that whole list with getStations, edit it locally and write it all back
 * through the private set. The name field lives only in this object and is never sent to the
 * connection. setDirectoryNumber and setConnection must be called before the data methods.
 */
using ralridor.core;
using java.lang;
using java.util;
using IKVM.Attributes;
using java.@lang;

namespace ralridor.impl
{
	[Implements(new string[] { "ralridor.StationGroup" })]
	public class StationGroupImpl : SimpleObjectImpl, StationGroup
	{
		[LineNumberTable(new byte[] { 159, 158, 200 })]
		public StationGroupImpl()
		{
			// name starts as an empty string rather than null. directoryNumber has no such default
			// and stays null until setDirectoryNumber runs.
			name = "";
		}

		protected internal virtual void setDirectoryNumber(string directoryNumber)
		{
			this.directoryNumber = directoryNumber;
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 159, 177, 108, 255, 118, 70, 141, 134, 114, 127, 0, 115, 130 })]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getStations()
		{
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Station_Group")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Attached_Stations"));
			// Each element of the Attached_Stations list is cast to Attribute and its value turned
			// into a string. The caller gets a new plain list of station strings, which addStation
			// and removeStation edit freely.
			List attributes = getConnection().get(zaldatoObject);
			ArrayList arrayList = new ArrayList();
			List listAttributeValue = getZaldatoObjectTool().getListAttributeValue(attributes, "Attached_Stations");
			Iterator iterator = listAttributeValue.iterator();
			while (iterator.hasNext())
			{
				Attribute attribute = (Attribute)iterator.next();
				arrayList.add((object)Object.instancehelper_toString(attribute.getValue()));
			}
			return (List)arrayList;
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 61, 102, 123, 127, 3, 130, 108, 255, 124, 70, 110 })]
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		private void set(List stations)
		{
			// Rebuilds the nested form that getStations unpacks: one Attached_Stations attribute
			// per station string, in list order, all placed as the value of a single
			// Attached_Stations attribute. Every element of stations must be a string, or the cast
			// fails.
			ArrayList arrayList = new ArrayList();
			Iterator iterator = stations.iterator();
			while (iterator.hasNext())
			{
				string station = (string)iterator.next();
				((List)arrayList).add((object)getZaldatoObjectFactory().createZaldatoAttribute().setId("Attached_Stations").setValue(station));
			}
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Station_Group")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Attached_Stations").setValue((List)arrayList));
			// The full list goes out in one set call, so an empty stations list sends an
			// Attached_Stations attribute whose value is an empty list.
			getConnection().set(zaldatoObject);
		}

		public virtual string getDirectoryNumber()
		{
			return directoryNumber;
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 7, 108, 255, 118, 69, 109, 114 })]
		public virtual CyclicSearchMode getCyclicSearchMode()
		{
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Station_Group")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Cyclic_Search_Mode"));
			List attributes = getConnection().get(zaldatoObject);
			string stringAttributeValue = getZaldatoObjectTool().getStringAttributeValue(attributes, "Cyclic_Search_Mode");
			// The stored text is handed to CyclicSearchMode.valueOf, while setCyclicSearchMode
			// writes mode.toString(). A mode therefore round-trips only where valueOf accepts what
			// toString produces.
			return CyclicSearchMode.valueOf(stringAttributeValue);
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 21, 108, 255, 160, 65, 71, 110 })]
		public virtual void setCyclicSearchMode(CyclicSearchMode mode)
		{
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Station_Group")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Cyclic_Search_Mode").setValue(mode.toString()));
			getConnection().set(zaldatoObject);
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 34, 135, 105, 104, 137 })]
		public virtual void addStation(string station)
		{
			// Read, modify, write. A station already attached is skipped, so no write happens.
			// Otherwise two separate connection calls are made, and nothing ties the read to the
			// write.
			List stations = getStations();
			if (!stations.contains((object)station))
			{
				stations.add((object)station);
				set(stations);
			}
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 45, 102, 123, 127, 3, 130, 108, 255, 124, 70, 110 })]
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void create(List stationsDns)
		{
			// Builds the same nested Attached_Stations value as set, but sends it with create. An
			// empty stationsDns list sends an empty list value.
			ArrayList arrayList = new ArrayList();
			Iterator iterator = stationsDns.iterator();
			while (iterator.hasNext())
			{
				string stationDn = (string)iterator.next();
				((List)arrayList).add((object)getZaldatoObjectFactory().createZaldatoAttribute().setId("Attached_Stations").setValue(stationDn));
			}
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("Station_Group")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Attached_Stations").setValue((List)arrayList));
			getConnection().create(zaldatoObject);
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 78, 135, 105, 104, 137 })]
		public virtual void removeStation(string station)
		{
			// Writes only when the station is present. List.remove(Object) drops its first
			// occurrence, and the rest of the list goes back through set in its existing order.
			List stations = getStations();
			if (stations.contains((object)station))
			{
				stations.remove((object)station);
				set(stations);
			}
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		private string directoryNumber;

		private string name;
	}
}
