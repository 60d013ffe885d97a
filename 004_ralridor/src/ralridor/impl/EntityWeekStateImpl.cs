/*
 * Loads and stores a whole week of timed state entries for one entity, separately for the incoming
 * and outgoing directions. The getters send one query keyed on node number 1 and the entity number
 * with no day, treat each returned object as one day, and parse its four TIMES slots into a
 * StateHour array stored in a WeekState under that day. The setters go the other way: they walk
 * every WeekDay value and hand each day's write to an EntityStateHours object that the connection
 * makes for this entity and day. setEntityNumber must come first, because every query and write
 * uses the entity number.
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
	public class EntityWeekStateImpl : global::ralridor.impl.SimpleObjectImpl, global::ralridor.EntityWeekState
	{
		/// <summary>
		/// Same four slot names as EntityStateHoursImpl, so the slot order read here matches what
		/// the per-day setters write.
		/// </summary>
		private static readonly string[] TIMES;

		protected internal int entityNumber;

		public virtual void setEntityNumber(int entityNumber)
		{
			this.entityNumber = entityNumber;
		}

		public virtual int getEntityNumber()
		{
			return entityNumber;
		}

		public virtual global::ralridor.WeekState getIncomingWeekState()
		{
			global::ralridor.WeekState weekState = new global::ralridor.WeekState();
			global::ralridor.core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
			// No Day attribute is added, so the connection can return records for several days at
			// once.
			zaldatoObject.setObjectClass("Entity_Incoming_State_Hours").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue(global::java.lang.Integer.valueOf(getEntityNumber())));
			global::java.util.List list = getConnection().get(zaldatoObject);
			// Every element of the returned list must be a ZaldatoObject for this array cast to
			// succeed.
			global::ralridor.core.ZaldatoObject[] dayObjects = (global::ralridor.core.ZaldatoObject[])list.toArray(new global::ralridor.core.ZaldatoObject[0]);
			int dayCount = dayObjects.Length;
			for (int i = 0; i < dayCount; i++)
			{
				global::ralridor.core.ZaldatoObject dayObject = dayObjects[i];
				// Each record's Day string is turned back into a WeekDay with valueOf; a day with
				// no record is never set in the result.
				global::ralridor.WeekDay key = global::ralridor.WeekDay.valueOf(getZaldatoObjectTool().getStringAttributeValue(dayObject, "Day"));
				global::ralridor.StateHour[] stateHours = new global::ralridor.StateHour[4];
				for (int j = 0; j < global::ralridor.impl.EntityWeekStateImpl.TIMES.Length; j++)
				{
					global::java.util.List listAttributeValue = this.getZaldatoObjectTool().getListAttributeValue(dayObject, global::ralridor.impl.EntityWeekStateImpl.TIMES[j]);
					// A missing Hour or Minute leaves -1; for example Hour=7, Minute=45 and a
					// State give StateHour(7, 45, that state's type).
					int hour = -1;
					int minute = -1;
					string state = null;
					for (int k = 0; k < listAttributeValue.size(); k++)
					{
						global::ralridor.Attribute attribute = (global::ralridor.Attribute)listAttributeValue.get(k);
						if ("Hour".Equals(attribute.getId()))
						{
							hour = ((global::java.lang.Integer)attribute.getValue()).intValue();
						}
						else if ("Minute".Equals(attribute.getId()))
						{
							minute = ((global::java.lang.Integer)attribute.getValue()).intValue();
						}
						else if ("State".Equals(attribute.getId()))
						{
							state = (string)attribute.getValue();
						}
					}
					global::ralridor.StateHour stateHour = new global::ralridor.StateHour(hour, minute, global::ralridor.EntityStateHourType.valueOf(state));
					stateHours[j] = stateHour;
				}
				weekState.set(stateHours, key);
			}
			return weekState;
		}

		public virtual void setIncomingWeekState(global::ralridor.WeekState weekState)
		{
			// Every WeekDay value is written, so weekState should hold an array for each day;
			// whatever it returns for a missing day is passed to setStateHours unchanged.
			global::ralridor.WeekDay[] weekDays = global::ralridor.WeekDay.values();
			int dayCount = weekDays.Length;
			for (int i = 0; i < dayCount; i++)
			{
				global::ralridor.WeekDay weekDay = weekDays[i];
				// Each day is a separate write through its own EntityStateHours object, so a
				// failure partway through leaves the earlier days already sent.
				global::ralridor.EntityStateHours entityStateHours = getConnection().makeEntityIncomingStateHours(entityNumber, weekDay);
				global::ralridor.StateHour[] stateHours = weekState.get(weekDay);
				entityStateHours.setStateHours(stateHours);
			}
		}

		public virtual global::ralridor.WeekState getOutgoingWeekState()
		{
			global::ralridor.WeekState weekState = new global::ralridor.WeekState();
			global::ralridor.core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
			// Mirrors getIncomingWeekState and differs only in the Entity_Outgoing_State_Hours
			// object class.
			zaldatoObject.setObjectClass("Entity_Outgoing_State_Hours").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue(global::java.lang.Integer.valueOf(getEntityNumber())));
			global::java.util.List list = getConnection().get(zaldatoObject);
			global::ralridor.core.ZaldatoObject[] dayObjects = (global::ralridor.core.ZaldatoObject[])list.toArray(new global::ralridor.core.ZaldatoObject[0]);
			int dayCount = dayObjects.Length;
			for (int i = 0; i < dayCount; i++)
			{
				global::ralridor.core.ZaldatoObject dayObject = dayObjects[i];
				global::ralridor.WeekDay key = global::ralridor.WeekDay.valueOf(getZaldatoObjectTool().getStringAttributeValue(dayObject, "Day"));
				global::ralridor.StateHour[] stateHours = new global::ralridor.StateHour[4];
				for (int j = 0; j < global::ralridor.impl.EntityWeekStateImpl.TIMES.Length; j++)
				{
					global::java.util.List listAttributeValue = this.getZaldatoObjectTool().getListAttributeValue(dayObject, global::ralridor.impl.EntityWeekStateImpl.TIMES[j]);
					int hour = -1;
					int minute = -1;
					string state = null;
					for (int k = 0; k < listAttributeValue.size(); k++)
					{
						global::ralridor.Attribute attribute = (global::ralridor.Attribute)listAttributeValue.get(k);
						if ("Hour".Equals(attribute.getId()))
						{
							hour = ((global::java.lang.Integer)attribute.getValue()).intValue();
						}
						else if ("Minute".Equals(attribute.getId()))
						{
							minute = ((global::java.lang.Integer)attribute.getValue()).intValue();
						}
						else if ("State".Equals(attribute.getId()))
						{
							state = (string)attribute.getValue();
						}
					}
					global::ralridor.StateHour stateHour = new global::ralridor.StateHour(hour, minute, global::ralridor.EntityStateHourType.valueOf(state));
					stateHours[j] = stateHour;
				}
				weekState.set(stateHours, key);
			}
			return weekState;
		}

		public virtual void setOutgoingWeekState(global::ralridor.WeekState weekState)
		{
			global::ralridor.WeekDay[] weekDays = global::ralridor.WeekDay.values();
			int dayCount = weekDays.Length;
			for (int i = 0; i < dayCount; i++)
			{
				global::ralridor.WeekDay weekDay = weekDays[i];
				// Mirrors setIncomingWeekState but writes through the outgoing per-day object.
				global::ralridor.EntityStateHours entityStateHours = getConnection().makeEntityOutgoingStateHours(entityNumber, weekDay);
				global::ralridor.StateHour[] stateHours = weekState.get(weekDay);
				entityStateHours.setStateHours(stateHours);
			}
		}

		static EntityWeekStateImpl()
		{
			global::ralridor.impl.EntityWeekStateImpl.TIMES = new string[] { "State_Time1", "State_Time2", "State_Time3", "State_Time4" };
		}
	}
}
