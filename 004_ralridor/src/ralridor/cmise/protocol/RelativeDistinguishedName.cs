/*
 * Collects the attribute value assertions that together make up one relative distinguished name.
 * They are added one at a time or replaced as a whole list, and equality, hash code and string
 * form use reflection over that list.
 */
namespace ralridor.cmise.protocol
{
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using java.util;
	using IKVM.Attributes;
	using org.apache.commons.lang.builder;



	public class RelativeDistinguishedName : java.lang.Object
	{
		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/AttributeValueAssertion;>;")]
		private List assertions;

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/AttributeValueAssertion;>;")]
		public virtual List getAssertions()
		{
			return assertions;
		}

		[LineNumberTable(10)]
		public RelativeDistinguishedName()
		{
		}

		/// <summary>
		/// Creates a LinkedList on the first call and then appends, so assertions keep the order
		/// they were added in; returns this for chaining.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 162, 104, 139, 109 })]
		public virtual RelativeDistinguishedName addAssertion(AttributeValueAssertion assertion)
		{
			if (assertions == null)
			{
				assertions = new LinkedList();
			}
			assertions.add(assertion);
			return this;
		}

		/// <summary>
		/// Unlike addAssertion this returns nothing and cannot be chained. Passing null clears the
		/// list, and the next addAssertion then starts a new one.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/AttributeValueAssertion;>;)V")]
		public virtual void setAssertions(List assertions)
		{
			this.assertions = assertions;
		}

		[LineNumberTable(29)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		/// <summary>
		/// Lists are compared element by element in order, so the same assertions added in a
		/// different order do not make equal names.
		/// </summary>
		[LineNumberTable(34)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(39)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
