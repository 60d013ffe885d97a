/*
 * Holds a set of AttributeValueAssertion entries. The set is created on the first
 * addAttributeValueAssertion call, or is installed whole by setAttributeValueAssertions. The
 * getter, getAttributesValueAssertions, returns the stored set itself. Equality, hash and text
 * form are computed by reflection over that set.
 */
namespace ralridor.acse.protocol
{
	public class RelativeDistinguishedName : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/acse/protocol/AttributeValueAssertion;>;")]
		private global::java.util.Set attributeValueAssertions;

		[global::IKVM.Attributes.Signature("()Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/acse/protocol/AttributeValueAssertion;>;")]
		public virtual global::java.util.Set getAttributesValueAssertions()
		{
			return attributeValueAssertions;
		}

		[global::IKVM.Attributes.LineNumberTable(10)]
		public RelativeDistinguishedName()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 163, 104, 139, 109
			})]
		public virtual RelativeDistinguishedName addAttributeValueAssertion(AttributeValueAssertion attributeValueAssertion)
		{
			// The set is created on first use. An instance that never gets an assertion keeps a
			// null field.
			if ((object)attributeValueAssertions == null)
			{
				attributeValueAssertions = new global::java.util.HashSet();
			}
			// Because assertions compare by value, adding two separate assertions that both have
			// type 3 and "x" leaves a single entry.
			attributeValueAssertions.add((object)attributeValueAssertion);
			return this;
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/acse/protocol/AttributeValueAssertion;>;)Lcom/tellazo/dalvaro/zaldato/acse/protocol/RelativeDistinguishedName;")]
		public virtual RelativeDistinguishedName setAttributeValueAssertions(global::java.util.Set attributeValueAssertions)
		{
			// Replaces the set, discarding anything added before. Passing null returns to the
			// state where the next add creates a new set.
			this.attributeValueAssertions = attributeValueAssertions;
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(30)]
		public override int hashCode()
		{
			// A Java set's hash is the sum of its elements' hashes, so equal collections of
			// assertions give equal hashes no matter what order they were added in.
			return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode((object)this);
		}

		[global::IKVM.Attributes.LineNumberTable(35)]
		public override bool equals(object @object)
		{
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object)this, @object);
		}

		[global::IKVM.Attributes.LineNumberTable(40)]
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object)this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
		}
	}
}
