/*
 * Defines the seven weekdays as a Java-style enum on java.lang.Enum, each carrying an int code
 * from 0 for Monday to 6 for Sunday. toInt returns that code, and fromInt finds the day for a code
 * by scanning a copy of all constants, returning null when nothing matches. WeekState uses the
 * code as the slot index for each day's hours, so the codes must stay within 0 to 6 and unique.
 * valueOf, values and the nested __Enum work as in any Java-style enum, all in the same
 * Monday-first order.
 */
using global::java.lang;
using System;
using System.Runtime.CompilerServices;

namespace ralridor
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/WeekDay;>;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class WeekDay : global::java.lang.Enum
	{
		/// <summary>
		/// Backing field for Monday. It and the six fields below are set once in the static
		/// constructor and exposed through the matching properties.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.WeekDay monday;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.WeekDay tuesday;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.WeekDay wednesday;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.WeekDay thursday;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.WeekDay friday;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.WeekDay saturday;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.WeekDay sunday;

		/// <summary>
		/// Numeric code returned by toInt and matched by fromInt. The static constructor sets it
		/// equal to the ordinal for every day, so Wednesday is 2.
		/// </summary>
		private int value;

		/// <summary>
		/// Constants in Monday-to-Sunday order. values() clones this array instead of exposing it.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::ralridor.WeekDay[] valuesArray;

		/// <summary>
		/// Returns the shared Monday instance; each of the day properties below does the same for
		/// its day, so reference equality identifies a day.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.WeekDay Monday
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WeekDay.monday;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.WeekDay Tuesday
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WeekDay.tuesday;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.WeekDay Wednesday
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WeekDay.wednesday;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.WeekDay Thursday
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WeekDay.thursday;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.WeekDay Friday
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WeekDay.friday;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.WeekDay Saturday
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WeekDay.saturday;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.WeekDay Sunday
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WeekDay.sunday;
			}
		}

		/// <summary>
		/// Plain .NET mirror of the days. Its order matches the ordinals, so (int)__Enum.Friday and
		/// Friday's code are both 4.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			Monday,
			Tuesday,
			Wednesday,
			Thursday,
			Friday,
			Saturday,
			Sunday
		}

		/// <summary>
		/// Empty body. Calling it only guarantees that the static constructor has already filled in
		/// the day fields.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void clinitThen()
		{
		}

		/// <summary>
		/// Looks a day up by its exact English name. For example, "Monday" returns Monday, while
		/// "monday" or an unknown name makes java.lang.Enum.valueOf throw.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(3)]
		public static global::ralridor.WeekDay valueOf(string name)
		{
			return (global::ralridor.WeekDay)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.WeekDay>.Value, name);
		}

		/// <summary>
		/// Each call allocates a new copy of the seven references. fromInt calls it once per
		/// lookup.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(3)]
		public static global::ralridor.WeekDay[] values()
		{
			return (WeekDay[])WeekDay.valuesArray.Clone();
		}

		/// <summary>
		/// Returns the stored code, not the ordinal, although the two are equal for every day here.
		/// WeekState uses this result directly as an array index.
		/// </summary>
		public int toInt()
		{
			return this.value;
		}

		/// <summary>
		/// The extra value argument becomes the day's code. Changing it for any day changes what
		/// fromInt returns and which WeekState slot that day reads and writes.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("(I)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 157, 106, 103 })]
		private WeekDay(string name, int ordinal, int value)
			: base(name, ordinal)
		{
			this.value = value;
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Linear search over all days that returns the first one whose code equals value. For
		/// example, 4 returns Friday, while 7 or -1 matches no day.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 115, 105, 2, 230, 69 })]
		public static global::ralridor.WeekDay fromInt(int value)
		{
			global::ralridor.WeekDay[] array = global::ralridor.WeekDay.values();
			int i = 0;
			int length = array.Length;
			while (i < length)
			{
				global::ralridor.WeekDay weekDay = array[i];
				if (weekDay.toInt() == value)
				{
					return weekDay;
				}
				i++;
			}
			// Reached only when no day has the requested code, so callers must handle a null
			// result.
			return null;
		}

		/// <summary>
		/// Runs once and creates the days with codes equal to their ordinals, 0 through 6. It
		/// builds the lookup array only after all seven exist.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 147, 113, 113, 113, 113, 113, 113, 241, 56 })]
		static WeekDay()
		{
			WeekDay.monday = new WeekDay("Monday", 0, 0);
			WeekDay.tuesday = new WeekDay("Tuesday", 1, 1);
			WeekDay.wednesday = new WeekDay("Wednesday", 2, 2);
			WeekDay.thursday = new WeekDay("Thursday", 3, 3);
			WeekDay.friday = new WeekDay("Friday", 4, 4);
			WeekDay.saturday = new WeekDay("Saturday", 5, 5);
			WeekDay.sunday = new WeekDay("Sunday", 6, 6);
			WeekDay.valuesArray = new WeekDay[]
			{
				WeekDay.monday,
				WeekDay.tuesday,
				WeekDay.wednesday,
				WeekDay.thursday,
				WeekDay.friday,
				WeekDay.saturday,
				WeekDay.sunday
			};
		}
	}
}
