/*
 * Describes a processing failure on one managed object through its class number, its instance name
 * and a list of Attribute values. Values are set by chained setters that return this. The list may
 * be supplied whole or built with addAttribute, which creates a LinkedList the first time.
 * Equality, hash code and string form use reflection over all three fields.
 */
namespace ralridor.cmise.protocol
{
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using java.util;
	using ikvm.@internal;
	using IKVM.Attributes;
	using org.apache.commons.lang.builder;



	public class ProcessingFailure : java.lang.Object
	{
		private Integer objectClass;

		private DistinguishedName objectInstance;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/Attribute;>;")]
		private List attributeList;

		[LineNumberTable(10)]
		public ProcessingFailure()
		{
		}

		public virtual ProcessingFailure setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		public virtual ProcessingFailure setObjectInstance(DistinguishedName objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/Attribute;>;)Lcom/tellazo/dalvaro/zaldato/cmise/protocol/ProcessingFailure;")]
		public virtual ProcessingFailure setAttributeList(List attributeList)
		{
			this.attributeList = attributeList;
			return this;
		}

		public virtual Integer getObjectClass()
		{
			return objectClass;
		}

		public virtual DistinguishedName getObjectInstance()
		{
			return objectInstance;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/Attribute;>;")]
		public virtual List getAttributeList()
		{
			return attributeList;
		}

		/// <summary>
		/// Adds to the list currently held, which may be the caller's own list from
		/// setAttributeList. Entries are appended in call order, and duplicates are kept.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 181, 104, 139, 109 })]
		public virtual ProcessingFailure addAttribute(Attribute attribute)
		{
			if (attributeList == null)
			{
				attributeList = new LinkedList();
			}
			attributeList.add(attribute);
			return this;
		}

		/// <summary>
		/// Depends on the list contents, so adding an attribute changes the hash code of an
		/// instance already stored in a hash set.
		/// </summary>
		[LineNumberTable(48)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(53)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(58)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
