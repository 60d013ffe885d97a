/*
 * Describes one managed object as a mutable bean: an object class, the attributes that make up its
 * instance, and its attribute values. Setters return the same instance for chaining. equals,
 * hashCode and toString all work by reflection over the three fields, so two instances of this
 * class with the same class number and equal lists compare equal.
 */
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.util;
using org.apache.commons.lang.builder;

namespace ralridor.cmise
{
	public class CmiseObject : Object
	{
		private Integer objectClass;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;")]
		private List objectInstance;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;")]
		private List objectAttributes;

		[LineNumberTable(9)]
		public CmiseObject()
		{
		}

		public virtual Integer getObjectClass()
		{
			return objectClass;
		}

		public virtual CmiseObject setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;")]
		public virtual List getObjectInstance()
		{
			return objectInstance;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/cmise/CmiseObject;")]
		public virtual CmiseObject setObjectInstance(List objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;")]
		public virtual List getObjectAttributes()
		{
			return objectAttributes;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/cmise/CmiseObject;")]
		public virtual CmiseObject setObjectAttributes(List objectAttributes)
		{
			this.objectAttributes = objectAttributes;
			return this;
		}

		[LineNumberTable(40)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(45)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(50)]
		public override string toString()
		{
			// SIMPLE_STYLE prints just the field values joined by commas, without the class name
			// or field names, so the field order decides how the output reads.
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
