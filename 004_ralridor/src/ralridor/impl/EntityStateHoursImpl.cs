/*
 * Reads and writes one entity's four timed state entries for a single weekday through the
 * connection inherited from SimpleObjectImpl. Every query and write is keyed on a fixed network
 * node number of 1, the entity number and, for the state entries, the day's string form, so
 * callers set the entity number and day first. Subclasses pick the object class by supplying
 * getRootElementName, which lets one implementation serve several record kinds. getStateHours and
 * setStateHours share the TIMES names, which fix the slot order in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor;
using ralridor.core;
using ralridor.smase;
using ikvm.@internal;
using java.lang;

namespace ralridor.impl
{
	public abstract class EntityStateHoursImpl : global::ralridor.impl.SimpleObjectImpl, global::ralridor.EntityStateHours
	{
		/// <summary>
		/// Attribute names of the four slots; index i of every StateHour array read or written here
		/// corresponds to TIMES[i].
		/// </summary>
		private static readonly string[] TIMES;

		protected internal int entityNumber;

		protected internal global::ralridor.WeekDay day;

		/// <summary>
		/// Object class addressed by getStateHours and setStateHours; getNodeNumber does not use it
		/// and always queries Entity_Parameters.
		/// </summary>
		public abstract string getRootElementName();

		public EntityStateHoursImpl()
		{
		}

		public virtual void setEntityNumber(int entityNumber)
		{
			this.entityNumber = entityNumber;
		}

		public virtual void setDay(global::ralridor.WeekDay day)
		{
			this.day = day;
		}

		public virtual int getEntityNumber()
		{
			return entityNumber;
		}

		public virtual global::ralridor.WeekDay getDay()
		{
			return day;
		}

		public virtual int getNodeNumber()
		{
			// Builds a lookup on Entity_Parameters keyed by node number 1 and this entity number,
			// then reads the Network_Node_Number integer back out of the records the connection
			// returns.
			global::ralridor.core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject.setObjectClass("Entity_Parameters").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue(global::java.lang.Integer.valueOf(getEntityNumber())));
			global::java.util.List list = getConnection().get(zaldatoObject);
			return this.getZaldatoObjectTool().getIntInstanceValue(list, "Network_Node_Number");
		}

		public virtual global::ralridor.StateHour[] getStateHours()
		{
			global::ralridor.core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
			// The Day key comes from getDay().toString(), so calling this before setDay fails on
			// the null day reference.
			zaldatoObject.setObjectClass(getRootElementName()).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue(global::java.lang.Integer.valueOf(getEntityNumber()))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Day").setValue(getDay().toString()));
			global::java.util.List list = getConnection().get(zaldatoObject);
			global::ralridor.StateHour[] stateHours = new global::ralridor.StateHour[4];
			int timeIndex = 0;
			global::ralridor.StateHour stateHour;
			while (true)
			{
				if (timeIndex >= 4)
				{
					break;
				}
				// Each slot is a list attribute whose Hour, Minute and State sub-attributes may
				// appear in any order.
				global::java.util.List listAttributeValue = this.getZaldatoObjectTool().getListAttributeValue(list, global::ralridor.impl.EntityStateHoursImpl.TIMES[timeIndex]);
				// Hour and minute stay -1 when the slot lacks them; for example a slot holding
				// only Hour=8 and a State gives a StateHour with hour 8 and minute -1.
				int hour = -1;
				int minute = -1;
				string state = null;
				for (int i = 0; i < listAttributeValue.size(); i++)
				{
					global::ralridor.Attribute attribute = (global::ralridor.Attribute)listAttributeValue.get(i);
					if ("Hour".Equals(attribute.getId()))
					{
						hour = ((global::java.lang.Integer)attribute.getValue()).intValue();
					}
					else
					{
						if ("Minute".Equals(attribute.getId()))
						{
							minute = ((global::java.lang.Integer)attribute.getValue()).intValue();
							continue;
						}
						if ("State".Equals(attribute.getId()))
						{
							state = (string)attribute.getValue();
							continue;
						}
					}
				}
				// The array always gets four entries, one per slot, even when a slot's list is
				// empty.
				stateHour = new global::ralridor.StateHour(hour, minute, global::ralridor.EntityStateHourType.valueOf(state));
				stateHours[timeIndex] = stateHour;
				timeIndex++;
			}
			return stateHours;
		}

		public virtual void setStateHours(global::ralridor.StateHour[] hours)
		{
			global::ralridor.core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
			// Uses the same three key attributes as getStateHours.
			zaldatoObject.setObjectClass(getRootElementName()).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue(global::java.lang.Integer.valueOf(getEntityNumber()))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Day").setValue(getDay().toString()));
			// hours should hold at most four entries, because entry i is written under TIMES[i]; a
			// shorter array writes only the first slots.
			for (int i = 0; i < hours.Length; i++)
			{
				global::java.util.LinkedList linkedList = new global::java.util.LinkedList();
				linkedList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Hour").setValue(global::java.lang.Integer.valueOf(hours[i].getHour())));
				linkedList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Minute").setValue(global::java.lang.Integer.valueOf(hours[i].getMinute())));
				linkedList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("State").setValue(hours[i].getState().toString()));
				zaldatoObject.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId(global::ralridor.impl.EntityStateHoursImpl.TIMES[i]).setValue(linkedList));
			}
			// All slots go out in one set call once the object is fully built.
			getConnection().set(zaldatoObject);
		}

		static EntityStateHoursImpl()
		{
			global::ralridor.impl.EntityStateHoursImpl.TIMES = new string[] { "State_Time1", "State_Time2", "State_Time3", "State_Time4" };
		}
	}
}
