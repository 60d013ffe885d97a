/*
 * Holds an hour and minute paired with an EntityStateHourType. It has getters, setters and value
 * equality over all three fields.
 */
using Object = java.lang.Object;

namespace ralridor
{
	public class StateHour : Object
	{
		protected internal int hour;

		protected internal int minute;

		protected internal EntityStateHourType state;

		public virtual int getHour()
		{
			return this.hour;
		}

		public virtual int getMinute()
		{
			return this.minute;
		}

		public virtual EntityStateHourType getState()
		{
			return this.state;
		}

		public virtual void
			setHour(int hour)
		{
			this.hour = hour;
		}

		public virtual void
			setMinute(int minute)
		{
			this.minute = minute;
		}

		public virtual void
			setState(EntityStateHourType state)
		{
			this.state = state;
		}

		public StateHour(int hour, int minute, EntityStateHourType state)
		{
			this.hour = hour;
			this.minute = minute;
			this.state = state;
		}

		public override bool equals(object o)
		{
			if (o is StateHour)
			{
				StateHour other = (StateHour) o;
				// State is compared by reference, not by its own equals, which matches hashCode
				// using identityHashCode for it.
				return hour == other.hour && minute == other.minute && (object) state == (object) other.state;
			}
			return false;
		}

		public override int hashCode()
		{
			int result = hour;
			// For hour 2 and minute 30 the running value is 31*2+30 = 92, and the next step gives
			// 31*92 plus the state's identity hash.
			result = 31 * result + minute;
			result = 31 * result + java.lang.System.identityHashCode(state);
			return result;
		}
	}
}
