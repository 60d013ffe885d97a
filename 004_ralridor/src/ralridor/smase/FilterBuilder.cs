/*
 * Turns a SmaseFilter tree into tagged ASN.1 lists by recursion. build dispatches on the filter's
 * choice, buildSet and wrap recurse into sub-filters, and buildItem turns each leaf into an
 * attribute assertion. Every attribute goes through buildCmiseAttribute, which uses both the
 * MibObject and the SmaseBuilder set beforehand; with no MibObject, every item fails. A null from
 * any leaf propagates up, so one bad attribute makes the whole filter null.
 */
using ralridor.asn1;
using ralridor.cmise;
using ralridor.mib;

namespace ralridor.smase
{
	/// <summary>
	/// Encodes a SmaseFilter as a CMIS filter on the attributes of one MIB class: item [8], and [9],
	/// or [10], not [11], the item's attributes in their local form [1]. An expression is parsed
	/// into a SmaseFilter first. build returns null for an expression that does not parse and for
	/// an attribute the class does not have.
	/// </summary>
	public class FilterBuilder : global::java.lang.Object
	{
		private global::org.apache.commons.logging.Log log;

		private MibObject mibObject;

		private SmaseBuilder smaseBuilder;

		public FilterBuilder()
		{
			this.log = global::org.apache.commons.logging.LogFactory.getLog(this.getClass());
		}

		public virtual FilterBuilder setMibObject(MibObject mibObject)
		{
			this.mibObject = mibObject;
			return this;
		}

		public virtual FilterBuilder setSmaseBuilder(SmaseBuilder smaseBuilder)
		{
			this.smaseBuilder = smaseBuilder;
			return this;
		}

		/// <summary>
		/// A null or unrecognised choice gives null. A parsed expression goes through the same
		/// recursion as any other filter.
		/// </summary>
		public virtual Asn1Object build(SmaseFilter smaseFilter)
		{
			SmaseFilter.Choice choice = smaseFilter.getChoice();
			if (choice == SmaseFilter.Choice.Item)
			{
				// The item's own tag sits inside [8]; an equality, for example, becomes [8] { [0]
				// { [1] id, value } }.
				return this.wrap(168, this.buildItem(smaseFilter.getItem()));
			}
			if (choice == SmaseFilter.Choice.Ands)
			{
				return this.buildSet(169, smaseFilter.getAnds());
			}
			if (choice == SmaseFilter.Choice.Ors)
			{
				return this.buildSet(170, smaseFilter.getOrs());
			}
			if (choice == SmaseFilter.Choice.Not)
			{
				return this.wrap(171, this.build(smaseFilter.getNot()));
			}
			if (choice == SmaseFilter.Choice.Expr)
			{
				SmaseFilter parsed = this.parse(smaseFilter.getExpr());
				return (parsed == null) ? null : this.build(parsed);
			}
			return null;
		}

		private SmaseFilter parse(string expr)
		{
			FilterLexer filterLexer = new FilterLexer(new global::org.antlr.runtime.ANTLRStringStream(expr));
			global::org.antlr.runtime.CommonTokenStream tokenStream = new global::org.antlr.runtime.CommonTokenStream();
			tokenStream.setTokenSource(filterLexer);
			FilterParser filterParser = new FilterParser(tokenStream);
			SmaseFilter result = filterParser.parseStream();
			// An error in either the lexer or the parser discards the result, even when
			// parseStream returned a tree.
			if (filterLexer.getNumberOfSyntaxErrors() > 0 || filterParser.getNumberOfSyntaxErrors() > 0)
			{
				this.log.warn("build : cannot parse filter " + expr);
				return null;
			}
			return result;
		}

		private Asn1Object buildSet(int tag, global::java.util.List filters)
		{
			// An empty list gives an empty [9] or [10] list, not null, while a single failed
			// sub-filter makes the whole set null.
			Asn1List result = new Asn1List(tag);
			global::java.util.Iterator iterator = filters.iterator();
			while (iterator.hasNext())
			{
				Asn1Object filter = this.build((SmaseFilter)iterator.next());
				if (filter == null)
				{
					return null;
				}
				result.add(filter);
			}
			return result;
		}

		private Asn1Object buildItem(SmaseFilterItem item)
		{
			SmaseFilterItem.Choice choice = item.getChoice();
			if (choice == SmaseFilterItem.Choice.Equality)
			{
				return this.buildAttribute(160, item.getEquality());
			}
			if (choice == SmaseFilterItem.Choice.Substrings)
			{
				// One entry is added per part: initial [0], any [1] and final [2]. Any part that
				// is not Initial or Any is treated as final.
				Asn1List result = new Asn1List(161);
				global::java.util.Iterator iterator = item.getSubstrings().iterator();
				while (iterator.hasNext())
				{
					SmaseFilterSubstring substring = (SmaseFilterSubstring)iterator.next();
					SmaseFilterSubstring.Choice part = substring.getChoice();
					Asn1Object value = (part == SmaseFilterSubstring.Choice.Initial) ? this.buildAttribute(160, substring.getInitial()) : ((part == SmaseFilterSubstring.Choice.Any) ? this.buildAttribute(161, substring.getAny()) : this.buildAttribute(162, substring.getFinal()));
					if (value == null)
					{
						return null;
					}
					result.add(value);
				}
				return result;
			}
			// Item tags are 160 plus the item number: greater or equal [2], less or equal [3],
			// present [4], subset [5], superset [6], non-null intersection [7].
			if (choice == SmaseFilterItem.Choice.GreaterOrEqual)
			{
				return this.buildAttribute(162, item.getGreaterOrEqual());
			}
			if (choice == SmaseFilterItem.Choice.LessOrEqual)
			{
				return this.buildAttribute(163, item.getLessOrEqual());
			}
			if (choice == SmaseFilterItem.Choice.Present)
			{
				CmiseAttribute cmiseAttribute = this.buildCmiseAttribute(item.getPresent());
				// Present carries only the id, as [4] { [1] id }, so an attribute without a value
				// passes here but would fail buildAttribute.
				return (cmiseAttribute == null) ? null : new Asn1List(164).add(new Asn1Integer(129, cmiseAttribute.getId()));
			}
			if (choice == SmaseFilterItem.Choice.SubsetOf)
			{
				return this.buildAttribute(165, item.getSubsetOf());
			}
			if (choice == SmaseFilterItem.Choice.SupersetOf)
			{
				return this.buildAttribute(166, item.getSupersetOf());
			}
			if (choice == SmaseFilterItem.Choice.NonNullSetIntersection)
			{
				return this.buildAttribute(167, item.getNonNullSetIntersection());
			}
			return null;
		}

		/// <summary>
		/// The attribute as [tag] { [1] id, value }, or null when it has no value.
		/// </summary>
		private Asn1Object buildAttribute(int tag, SmaseAttribute smaseAttribute)
		{
			CmiseAttribute cmiseAttribute = this.buildCmiseAttribute(smaseAttribute);
			// An assertion with no value is refused, and null goes back to the caller.
			if (cmiseAttribute == null || cmiseAttribute.getValue() == null)
			{
				return null;
			}
			return new Asn1List(tag).add(new Asn1Integer(129, cmiseAttribute.getId())).add(cmiseAttribute.getValue());
		}

		private CmiseAttribute buildCmiseAttribute(SmaseAttribute smaseAttribute)
		{
			// With no MibObject set, every attribute fails here and logs a warning naming its id.
			CmiseAttribute result = (this.mibObject == null) ? null : this.smaseBuilder.buildCmiseAttribute(this.mibObject, smaseAttribute);
			if (result == null)
			{
				this.log.warn("build : cannot translate filter attribute " + smaseAttribute.getId());
			}
			return result;
		}

		private Asn1Object wrap(int tag, Asn1Object @object)
		{
			// A null child passes straight through, so a failure anywhere below makes the
			// enclosing filter null.
			return (@object == null) ? null : new Asn1List(tag).add(@object);
		}
	}
}
