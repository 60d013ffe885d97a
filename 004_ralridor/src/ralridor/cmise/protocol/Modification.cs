/*
 * Pairs an attribute identifier with a new ASN.1 value, the shape of one entry in a set request's
 * modification list. The setters return this for chaining and store values unchecked, while
 * equals, hashCode and toString use reflection over both fields.
 */
namespace ralridor.cmise.protocol
{
	using ralridor.asn1;
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using ikvm.@internal;
	using IKVM.Attributes;
	using org.apache.commons.lang.builder;



	public class Modification : java.lang.Object
	{
		private Integer attributeId;

		private Asn1Object attributeValue;

		public virtual Integer getAttributeId()
		{
			return attributeId;
		}

		public virtual Asn1Object getAttributeValue()
		{
			return attributeValue;
		}

		[LineNumberTable(9)]
		public Modification()
		{
		}

		public virtual Modification setAttributeId(Integer attributeId)
		{
			this.attributeId = attributeId;
			return this;
		}

		public virtual Modification setAttributeValue(Asn1Object attributeValue)
		{
			this.attributeValue = attributeValue;
			return this;
		}

		/// <summary>
		/// Both fields feed the hash, so a Modification used as a hash key must not be changed
		/// after it is inserted.
		/// </summary>
		[LineNumberTable(31)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(36)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(41)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
