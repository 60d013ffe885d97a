/*
 * Holds the fields of a get request: an object class number, the target instance name, the list of
 * attribute identifiers to read and an ASN.1 filter. Each setter stores its argument as given and
 * returns the same instance, so a request can be built in one chained expression. Nothing is
 * checked or copied. Equality, hash code and string form are computed by reflection over all four
 * fields, so two requests are equal only when every field is equal.
 */
namespace ralridor.cmise.protocol
{
	using ralridor.asn1;
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using java.util;
	using ikvm.@internal;
	using IKVM.Attributes;
	using org.apache.commons.lang.builder;



	public class GetArgument : java.lang.Object
	{
		private Integer objectClass;

		private DistinguishedName objectInstance;

		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		private List attributeIdList;

		/// <summary>
		/// Kept as a raw ASN.1 object; this class neither builds nor inspects it.
		/// </summary>
		private Asn1Object filter;

		public virtual Integer getObjectClass()
		{
			return objectClass;
		}

		public virtual DistinguishedName getObjectInstance()
		{
			return objectInstance;
		}

		public virtual Asn1Object getFilter()
		{
			return filter;
		}

		[Signature("()Ljava/util/List<Ljava/lang/Integer;>;")]
		public virtual List getAttributeIdList()
		{
			return attributeIdList;
		}

		[LineNumberTable(10)]
		public GetArgument()
		{
		}

		public virtual GetArgument setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		public virtual GetArgument setObjectInstance(DistinguishedName objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		[Signature("(Ljava/util/List<Ljava/lang/Integer;>;)Lcom/tellazo/dalvaro/zaldato/cmise/protocol/GetArgument;")]
		public virtual GetArgument setAttributeIdList(List objectAttributes)
		{
			attributeIdList = objectAttributes;
			return this;
		}

		public virtual GetArgument setFilter(Asn1Object filter)
		{
			this.filter = filter;
			return this;
		}

		[LineNumberTable(50)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		/// <summary>
		/// Compares field by field, so a request with a null filter differs from one with any
		/// filter set.
		/// </summary>
		[LineNumberTable(55)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(60)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
