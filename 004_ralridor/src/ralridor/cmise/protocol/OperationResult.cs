/*
 * Carries the outcome of an operation on one managed object: its class number, its instance name
 * and a list of Attribute values. The list can be replaced whole with setAttributeList or grown
 * one entry at a time with addAttribute, which creates a LinkedList on first use. Setters return
 * this for chaining, and equality, hash code and string form come from reflection over all fields.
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



	public class OperationResult : java.lang.Object
	{
		private Integer objectClass;

		private DistinguishedName objectInstance;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/Attribute;>;")]
		private List attributeList;

		[LineNumberTable(10)]
		public OperationResult()
		{
		}

		public virtual OperationResult setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		public virtual OperationResult setObjectInstance(DistinguishedName objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/protocol/Attribute;>;)Lcom/tellazo/dalvaro/zaldato/cmise/protocol/OperationResult;")]
		public virtual OperationResult setAttributeList(List attributeList)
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
		/// Appends to whatever list is current, including one passed to setAttributeList, which the
		/// caller therefore sees grow. Entries keep call order, and duplicates are added again.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 181, 104, 139, 109 })]
		public virtual OperationResult addAttribute(Attribute attribute)
		{
			if (attributeList == null)
			{
				attributeList = new LinkedList();
			}
			attributeList.add(attribute);
			return this;
		}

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
