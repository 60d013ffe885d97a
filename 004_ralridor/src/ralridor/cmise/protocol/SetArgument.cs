/*
 * Holds a set request: the object class number, the target instance name, a list of Modification
 * entries with new attribute values, and an ASN.1 filter. Each setter stores its argument as given
 * and returns this, so requests are built by chaining. The list passed in is held by reference,
 * not copied. Equality, hash code and string form come from reflection over all four fields.
 */
namespace ralridor.cmise.protocol
{
	using ralridor.asn1;
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using java.util;
	using IKVM.Attributes;
	using org.apache.commons.lang.builder;



	public class SetArgument : java.lang.Object
	{
		private Integer objectClass;

		private DistinguishedName objectInstance;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/Modification;>;")]
		private List modificationList;

		/// <summary>
		/// Kept as a raw ASN.1 object that this class neither builds nor inspects.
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

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/Modification;>;")]
		public virtual List getModificationList()
		{
			return modificationList;
		}

		[LineNumberTable(10)]
		public SetArgument()
		{
		}

		public virtual SetArgument setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		public virtual SetArgument setObjectInstance(DistinguishedName objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/Modification;>;)Lcom/tellazo/dalvaro/zaldato/cmise/protocol/SetArgument;")]
		public virtual SetArgument setModificationList(List modificationList)
		{
			this.modificationList = modificationList;
			return this;
		}

		public virtual SetArgument setFilter(Asn1Object filter)
		{
			this.filter = filter;
			return this;
		}

		/// <summary>
		/// Includes the modification list, so changing that list after the request is placed in a
		/// hash set changes its hash.
		/// </summary>
		[LineNumberTable(50)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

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
