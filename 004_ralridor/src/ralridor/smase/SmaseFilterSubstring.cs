/*
 * Represents one part of a substring test, holding an attribute in one of three positions:
 * initial, any or final. A SmaseFilterItem keeps an ordered list of these parts. getChoice tells
 * which position a part has, checking initial first, then any, then final, and chaining setters
 * return the same instance.
 */
using IKVM.Attributes;

namespace ralridor.smase
{
	public class SmaseFilterSubstring : java.lang.Object
	{
		/// <summary>
		/// Ordinals 0 to 2 match the order in which getChoice tests the fields.
		/// </summary>
		[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilterSubstring$Choice;>;")]
		public sealed class Choice : java.lang.Enum
		{
			internal static Choice initial;

			internal static Choice any;

			internal static Choice final;

			private static Choice[] all;

			static Choice()
			{
				initial = new Choice("Initial", 0);
				any = new Choice("Any", 1);
				final = new Choice("Final", 2);
				all = new Choice[] { initial, any, final };
			}

			private Choice(string name, int ordinal)
				: base(name, ordinal)
			{
			}

			/// <summary>
			/// Returns a copy so callers cannot alter the shared array.
			/// </summary>
			public static Choice[] values()
			{
				return (Choice[])all.Clone();
			}

			public static Choice valueOf(string name)
			{
				return (Choice)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<Choice>.Value, name);
			}

			public static Choice Initial
			{
				[HideFromJava]
				get
				{
					return initial;
				}
			}

			public static Choice Any
			{
				[HideFromJava]
				get
				{
					return any;
				}
			}

			public static Choice Final
			{
				[HideFromJava]
				get
				{
					return final;
				}
			}
		}

		private SmaseAttribute initial;

		private SmaseAttribute any;

		private SmaseAttribute mFinal;

		/// <summary>
		/// A part with both initial and mFinal set reports Initial, and the final value is not
		/// reported; a part with none set returns null.
		/// </summary>
		public virtual SmaseFilterSubstring.Choice getChoice()
		{
			Choice result;
			if (this.initial != null)
			{
				result = SmaseFilterSubstring.Choice.Initial;
			}
			else if (this.any != null)
			{
				result = SmaseFilterSubstring.Choice.Any;
			}
			else if (this.mFinal != null)
			{
				result = SmaseFilterSubstring.Choice.Final;
			}
			else
			{
				result = null;
			}
			return result;
		}

		public virtual SmaseAttribute getInitial()
		{
			return initial;
		}

		public virtual SmaseAttribute getAny()
		{
			return any;
		}

		public virtual SmaseAttribute getFinal()
		{
			return mFinal;
		}

		public SmaseFilterSubstring() : base()
		{
		}

		public virtual SmaseFilterSubstring setInitial(SmaseAttribute initial)
		{
			this.initial = initial;
			return this;
		}

		public virtual SmaseFilterSubstring setAny(SmaseAttribute any)
		{
			this.any = any;
			return this;
		}

		/// <summary>
		/// Stores into mFinal, the field that getChoice checks last.
		/// </summary>
		public virtual SmaseFilterSubstring setFinal(SmaseAttribute fin)
		{
			this.mFinal = fin;
			return this;
		}

		/// <summary>
		/// Reflection over the three fields gives hash, equality and text, so two parts are equal
		/// only when each position holds an equal attribute or both are null.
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
