/*
 * Models a boolean filter expression as a tree. Each SmaseFilter node holds one alternative: a
 * leaf SmaseFilterItem, a list of child filters joined by and, a list joined by or, a single
 * negated child, or a string expression. Callers build a node with the chaining set and add
 * methods, each of which returns the same instance. Readers call getChoice to learn which
 * alternative to read through the matching getter. Nothing stops several alternatives from being
 * set at once; getChoice then reports only the first non-null one in the order item, ands, ors,
 * not, expr.
 */
using IKVM.Attributes;
using java.util;

namespace ralridor.smase
{
	public class SmaseFilter : java.lang.Object
	{
		/// <summary>
		/// Tags which alternative a node holds; ordinals 0 to 4 follow the same order in which
		/// getChoice tests the fields.
		/// </summary>
		[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter$Choice;>;")]
		public sealed class Choice : java.lang.Enum
		{
			internal static Choice item;

			internal static Choice ands;

			internal static Choice ors;

			internal static Choice not;

			internal static Choice expr;

			private static Choice[] all;

			static Choice()
			{
				item = new Choice("Item", 0);
				ands = new Choice("Ands", 1);
				ors = new Choice("Ors", 2);
				not = new Choice("Not", 3);
				expr = new Choice("Expr", 4);
				all = new Choice[] { item, ands, ors, not, expr };
			}

			private Choice(string name, int ordinal)
				: base(name, ordinal)
			{
			}

			/// <summary>
			/// Returns a copy, so a caller that writes into the array cannot change the shared
			/// constant table.
			/// </summary>
			public static Choice[] values()
			{
				return (Choice[])all.Clone();
			}

			/// <summary>
			/// Looks the constant up by its exact name, such as "Ands"; as with any Java enum, an
			/// unknown name throws IllegalArgumentException.
			/// </summary>
			public static Choice valueOf(string name)
			{
				return (Choice)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<Choice>.Value, name);
			}

			public static Choice Item
			{
				[HideFromJava]
				get
				{
					return item;
				}
			}

			public static Choice Ands
			{
				[HideFromJava]
				get
				{
					return ands;
				}
			}

			public static Choice Ors
			{
				[HideFromJava]
				get
				{
					return ors;
				}
			}

			public static Choice Not
			{
				[HideFromJava]
				get
				{
					return not;
				}
			}

			public static Choice Expr
			{
				[HideFromJava]
				get
				{
					return expr;
				}
			}
		}

		private SmaseFilterItem item;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter;>;")]
		private List ands;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter;>;")]
		private List ors;

		private SmaseFilter not;

		private string expr;

		public SmaseFilter() : base()
		{
		}

		public virtual SmaseFilter setExpr(string expr)
		{
			this.expr = expr;
			return this;
		}

		/// <summary>
		/// Tests the fields in a fixed order and returns on the first non-null one, so a node with
		/// both item and ors set reports Item. A node with no field set yields null rather than a
		/// constant, while an empty but non-null ands list still counts as Ands.
		/// </summary>
		public virtual SmaseFilter.Choice getChoice()
		{
			Choice result;
			if (item != null)
			{
				result = SmaseFilter.Choice.Item;
			}
			else if (this.ands != null)
			{
				result = SmaseFilter.Choice.Ands;
			}
			else if (this.ors != null)
			{
				result = SmaseFilter.Choice.Ors;
			}
			else if (this.not != null)
			{
				result = SmaseFilter.Choice.Not;
			}
			else if (this.expr != null)
			{
				result = SmaseFilter.Choice.Expr;
			}
			else
			{
				result = null;
			}
			return result;
		}

		public virtual SmaseFilterItem getItem()
		{
			return item;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter;>;")]
		public virtual List getAnds()
		{
			return ands;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter;>;")]
		public virtual List getOrs()
		{
			return ors;
		}

		public virtual SmaseFilter getNot()
		{
			return not;
		}

		public virtual string getExpr()
		{
			return expr;
		}

		/// <summary>
		/// Creates the ors list on first use, so after one call getOrs returns a one-element list;
		/// later calls append in call order.
		/// </summary>
		public virtual SmaseFilter addOrs(SmaseFilter filter)
		{
			if (this.ors == null)
			{
				this.ors = new LinkedList();
			}
			this.ors.add(filter);
			return this;
		}

		public virtual SmaseFilter addAnds(SmaseFilter filter)
		{
			if (this.ands == null)
			{
				this.ands = new LinkedList();
			}
			this.ands.add(filter);
			return this;
		}

		public virtual SmaseFilter setNot(SmaseFilter not)
		{
			this.not = not;
			return this;
		}

		public virtual SmaseFilter setItem(SmaseFilterItem item)
		{
			this.item = item;
			return this;
		}

		/// <summary>
		/// Stores the caller's list itself rather than a copy, so later changes to that list show
		/// in this node; passing null clears the alternative.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter;")]
		public virtual SmaseFilter setAnds(List ands)
		{
			this.ands = ands;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseFilter;")]
		public virtual SmaseFilter setOrs(List ors)
		{
			this.ors = ors;
			return this;
		}

		/// <summary>
		/// Hash, equality and text all come from reflection over every field. Two nodes are equal
		/// only when each field is equal, and comparing nested lists recurses into their child
		/// filters. Changing a node after putting it in a hash-based collection changes its hash.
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
