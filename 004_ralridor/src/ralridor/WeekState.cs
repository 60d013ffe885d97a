/*
 * Keeps one StateHour array for each weekday in a seven-slot array indexed by WeekDay.toInt(). The
 * generic set and get do the storing and reading, and each named day accessor just forwards to
 * them with a fixed WeekDay. Arrays are kept by reference, and a day that was never set reads back
 * as null.
 */
using System;

namespace ralridor
{
	public class WeekState : global::java.lang.Object
	{
		/// <summary>
		/// Slot 0 holds Monday and slot 6 holds Sunday, following the WeekDay codes. Only the outer
		/// array is created here; the inner arrays come from callers.
		/// </summary>
		private global::ralridor.StateHour[][] dayHours;

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 145, 136 })]
		public WeekState()
			: base()
		{
			// Seven slots cover exactly the codes 0 to 6 that WeekDay assigns. Any other code
			// would make set or get throw IndexOutOfRangeException.
			this.dayHours = new global::ralridor.StateHour[7][];
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 5, 110 })]
		public virtual void set(global::ralridor.StateHour[] hours, global::ralridor.WeekDay day)
		{
			this.dayHours[day.toInt()] = hours;
		}

		[global::IKVM.Attributes.LineNumberTable(51)]
		public virtual global::ralridor.StateHour[] get(global::ralridor.WeekDay day)
		{
			return this.dayHours[day.toInt()];
		}

		/// <summary>
		/// The named getters and setters from here on each delegate to get or set with a fixed day,
		/// so they share the same storage and the same null rules.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(8)]
		public virtual global::ralridor.StateHour[] getMondayHours()
		{
			return get(global::ralridor.WeekDay.Monday);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 153, 110 })]
		public virtual void setMondayHours(global::ralridor.StateHour[] hours)
		{
			set(hours, global::ralridor.WeekDay.Monday);
		}

		[global::IKVM.Attributes.LineNumberTable(14)]
		public virtual global::ralridor.StateHour[] getTuesdayHours()
		{
			return get(global::ralridor.WeekDay.Tuesday);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 159, 110 })]
		public virtual void setTuesdayHours(global::ralridor.StateHour[] hours)
		{
			set(hours, global::ralridor.WeekDay.Tuesday);
		}

		[global::IKVM.Attributes.LineNumberTable(20)]
		public virtual global::ralridor.StateHour[] getWednesdayHours()
		{
			return get(global::ralridor.WeekDay.Wednesday);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 165, 110 })]
		public virtual void setWednesdayHours(global::ralridor.StateHour[] hours)
		{
			set(hours, global::ralridor.WeekDay.Wednesday);
		}

		[global::IKVM.Attributes.LineNumberTable(26)]
		public virtual global::ralridor.StateHour[] getThursdayHours()
		{
			return get(global::ralridor.WeekDay.Thursday);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 171, 110 })]
		public virtual void setThursdayHours(global::ralridor.StateHour[] hours)
		{
			set(hours, global::ralridor.WeekDay.Thursday);
		}

		[global::IKVM.Attributes.LineNumberTable(32)]
		public virtual global::ralridor.StateHour[] getFridayHours()
		{
			return get(global::ralridor.WeekDay.Friday);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 177, 110 })]
		public virtual void setFridayHours(global::ralridor.StateHour[] hours)
		{
			set(hours, global::ralridor.WeekDay.Friday);
		}

		[global::IKVM.Attributes.LineNumberTable(38)]
		public virtual global::ralridor.StateHour[] getSaturdayHours()
		{
			return get(global::ralridor.WeekDay.Saturday);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 183, 110 })]
		public virtual void setSaturdayHours(global::ralridor.StateHour[] hours)
		{
			set(hours, global::ralridor.WeekDay.Saturday);
		}

		[global::IKVM.Attributes.LineNumberTable(44)]
		public virtual global::ralridor.StateHour[] getSundayHours()
		{
			return get(global::ralridor.WeekDay.Sunday);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 189, 110 })]
		public virtual void setSundayHours(global::ralridor.StateHour[] sundayHours)
		{
			set(sundayHours, global::ralridor.WeekDay.Sunday);
		}
	}
}
