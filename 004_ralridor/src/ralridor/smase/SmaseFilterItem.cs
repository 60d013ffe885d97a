/*
 * Describes one leaf test of a filter. The test is either a single SmaseAttribute under one of
 * seven comparisons (equality, greaterOrEqual, lessOrEqual, present, subsetOf, supersetOf,
 * nonNullSetIntersection) or an ordered list of SmaseFilterSubstring parts. Builders fill one
 * alternative through the chaining setters or addSubstring, each returning the same instance.
 * Readers call getChoice and then the matching getter. The setters leave the other fields
 * untouched, so when more than one is filled, getChoice's fixed order decides which one is
 * reported.
 */
using IKVM.Attributes;
using java.util;

namespace ralridor.smase
{
	public class SmaseFilterItem : java.lang.Object
	{
		/// <summary>
		/// Names the eight alternatives; ordinals 0 to 7 follow the order in which getChoice checks
		/// the fields.
		/// </summary>
		[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilterItem$Choice;>;")]
		public sealed class Choice : java.lang.Enum
		{
			internal static Choice equality;

			internal static Choice substrings;

			internal static Choice greaterOrEqual;

			internal static Choice lessOrEqual;

			internal static Choice present;

			internal static Choice subsetOf;

			internal static Choice supersetOf;

			internal static Choice nonNullSetIntersection;

			private static Choice[] all;

			/// <summary>
			/// All eight constants are created together, and all holds them by ordinal so that
			/// values() can copy it.
			/// </summary>
			static Choice()
			{
				equality = new Choice("Equality", 0);
				substrings = new Choice("Substrings", 1);
				greaterOrEqual = new Choice("GreaterOrEqual", 2);
				lessOrEqual = new Choice("LessOrEqual", 3);
				present = new Choice("Present", 4);
				subsetOf = new Choice("SubsetOf", 5);
				supersetOf = new Choice("SupersetOf", 6);
				nonNullSetIntersection = new Choice("NonNullSetIntersection", 7);
				all = new Choice[] { equality, substrings, greaterOrEqual, lessOrEqual, present, subsetOf, supersetOf, nonNullSetIntersection };
			}

			private Choice(string name, int ordinal)
				: base(name, ordinal)
			{
			}

			/// <summary>
			/// Hands out a copy, so changes to the returned array leave the shared table intact.
			/// </summary>
			public static Choice[] values()
			{
				return (Choice[])all.Clone();
			}

			/// <summary>
			/// Matches the exact constant name, for example "GreaterOrEqual"; a differently cased
			/// or unknown name throws IllegalArgumentException, as for any Java enum.
			/// </summary>
			public static Choice valueOf(string name)
			{
				return (Choice)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<Choice>.Value, name);
			}

			public static Choice Equality
			{
				[HideFromJava]
				get
				{
					return equality;
				}
			}

			public static Choice Substrings
			{
				[HideFromJava]
				get
				{
					return substrings;
				}
			}

			public static Choice GreaterOrEqual
			{
				[HideFromJava]
				get
				{
					return greaterOrEqual;
				}
			}

			public static Choice LessOrEqual
			{
				[HideFromJava]
				get
				{
					return lessOrEqual;
				}
			}

			public static Choice Present
			{
				[HideFromJava]
				get
				{
					return present;
				}
			}

			public static Choice SubsetOf
			{
				[HideFromJava]
				get
				{
					return subsetOf;
				}
			}

			public static Choice SupersetOf
			{
				[HideFromJava]
				get
				{
					return supersetOf;
				}
			}

			public static Choice NonNullSetIntersection
			{
				[HideFromJava]
				get
				{
					return nonNullSetIntersection;
				}
			}
		}

		/// <summary>
		/// Each alternative has its own field, and a null field means that alternative is unset.
		/// </summary>
		private SmaseAttribute equality;

		/// <summary>
		/// Ordered parts of a substring test, created lazily by addSubstring.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilterSubstring;>;")]
		private List substrings;

		private SmaseAttribute greaterOrEqual;

		private SmaseAttribute lessOrEqual;

		private SmaseAttribute present;

		private SmaseAttribute subsetOf;

		private SmaseAttribute supersetOf;

		private SmaseAttribute nonNullSetIntersection;

		/// <summary>
		/// Checks the fields from equality through nonNullSetIntersection and returns the first
		/// non-null one. For example, an item with both lessOrEqual and present set reports
		/// LessOrEqual. With no field set the result is null. A substrings list that exists but is
		/// empty still yields Substrings.
		/// </summary>
		public virtual SmaseFilterItem.Choice getChoice()
		{
			Choice result;
			if (this.equality != null)
			{
				result = SmaseFilterItem.Choice.Equality;
			}
			else if (this.substrings != null)
			{
				result = SmaseFilterItem.Choice.Substrings;
			}
			else if (this.greaterOrEqual != null)
			{
				result = SmaseFilterItem.Choice.GreaterOrEqual;
			}
			else if (this.lessOrEqual != null)
			{
				result = SmaseFilterItem.Choice.LessOrEqual;
			}
			else if (this.present != null)
			{
				result = SmaseFilterItem.Choice.Present;
			}
			else if (this.subsetOf != null)
			{
				result = SmaseFilterItem.Choice.SubsetOf;
			}
			else if (this.supersetOf != null)
			{
				result = SmaseFilterItem.Choice.SupersetOf;
			}
			else if (this.nonNullSetIntersection != null)
			{
				result = SmaseFilterItem.Choice.NonNullSetIntersection;
			}
			else
			{
				result = null;
			}
			return result;
		}

		public virtual SmaseAttribute getEquality()
		{
			return equality;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilterSubstring;>;")]
		public virtual List getSubstrings()
		{
			return substrings;
		}

		public virtual SmaseAttribute getGreaterOrEqual()
		{
			return greaterOrEqual;
		}

		public virtual SmaseAttribute getLessOrEqual()
		{
			return lessOrEqual;
		}

		public virtual SmaseAttribute getPresent()
		{
			return present;
		}

		public virtual SmaseAttribute getSubsetOf()
		{
			return subsetOf;
		}

		public virtual SmaseAttribute getSupersetOf()
		{
			return supersetOf;
		}

		public virtual SmaseAttribute getNonNullSetIntersection()
		{
			return nonNullSetIntersection;
		}

		public SmaseFilterItem() : base()
		{
		}

		public virtual SmaseFilterItem setEquality(SmaseAttribute equality)
		{
			this.equality = equality;
			return this;
		}

		public virtual SmaseFilterItem setGreaterOrEqual(SmaseAttribute greaterOrEqual)
		{
			this.greaterOrEqual = greaterOrEqual;
			return this;
		}

		public virtual SmaseFilterItem setLessOrEqual(SmaseAttribute lessOrEqual)
		{
			this.lessOrEqual = lessOrEqual;
			return this;
		}

		public virtual SmaseFilterItem setPresent(SmaseAttribute present)
		{
			this.present = present;
			return this;
		}

		/// <summary>
		/// Creates a LinkedList on the first call and appends in call order, so parts added as
		/// initial, any, final stay in that sequence. A null part is appended as given.
		/// </summary>
		public virtual SmaseFilterItem addSubstring(SmaseFilterSubstring substring)
		{
			if (this.substrings == null)
			{
				this.substrings = new LinkedList();
			}
			this.substrings.add(substring);
			return this;
		}

		/// <summary>
		/// Keeps the caller's list object rather than a copy, so later edits to it are visible
		/// here; null removes the substring alternative.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilterSubstring;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilterItem;")]
		public virtual SmaseFilterItem setSubstrings(List substrings)
		{
			this.substrings = substrings;
			return this;
		}

		public virtual SmaseFilterItem setSubsetOf(SmaseAttribute subsetOf)
		{
			this.subsetOf = subsetOf;
			return this;
		}

		public virtual SmaseFilterItem setSupersetOf(SmaseAttribute supersetOf)
		{
			this.supersetOf = supersetOf;
			return this;
		}

		public virtual SmaseFilterItem setNonNullSetIntersection(SmaseAttribute nonNullSetIntersection)
		{
			this.nonNullSetIntersection = nonNullSetIntersection;
			return this;
		}

		/// <summary>
		/// Hash code, equality and toString reflect over all seven attribute fields plus the
		/// substring list, so two items are equal only when they match field by field. Equality of
		/// the list depends on the order of its parts. Changing a field after storing the item in a
		/// hash-based collection changes its hash.
		/// </summary>
		public override int hashCode()
		{
			return org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode(this);
		}

		public override bool equals(object @object)
		{
			return org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals(this, @object);
		}

		public override string toString()
		{
			return org.apache.commons.lang.builder.ToStringBuilder.reflectionToString(this, org.apache.commons.lang.builder.ToStringStyle.DEFAULT_STYLE);
		}
	}
}
