/*
 * Pairs an integer type with a string assertion value, both set through chained setters. type is 0
 * and assertion is null until they are set. Equality and hash are computed by reflection over both
 * fields.
 */
namespace ralridor.acse.protocol
{
	public class AttributeValueAssertion : global::java.lang.Object
	{
		private int type;

		private string assertion;

		public virtual int getType()
		{
			return type;
		}

		public virtual string getAssertion()
		{
			return assertion;
		}

		[global::IKVM.Attributes.LineNumberTable(8)]
		public AttributeValueAssertion()
		{
		}

		public virtual AttributeValueAssertion setType(int type)
		{
			// Changing type or assertion changes hashCode. Doing this while the instance sits in a
			// RelativeDistinguishedName's HashSet can leave the set unable to find it.
			this.type = type;
			return this;
		}

		public virtual AttributeValueAssertion setAssertion(string assertion)
		{
			this.assertion = assertion;
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(30)]
		public override int hashCode()
		{
			return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode((object)this);
		}

		[global::IKVM.Attributes.LineNumberTable(35)]
		public override bool equals(object @object)
		{
			// Two assertions are equal when both the type and the assertion string match, for
			// example type 3 with "x" in both.
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object)this, @object);
		}

		[global::IKVM.Attributes.LineNumberTable(40)]
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object)this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
		}
	}
}
