/*
 * Describes an object by a class name, a list of instance attributes, a list of ordinary
 * attributes and a filter string. Both lists start null and are created on the first add call. The
 * set methods replace them with the caller's own list. Equality, hash code and text form are
 * derived by reflection over all four fields.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using org.apache.commons.lang.builder;


namespace ralridor.core
{
	public class ZaldatoObject : java.lang.Object
	{
		private string objectClass;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
		private List objectInstance;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
		private List attributes;

		private string filter;

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
		public virtual List getAttributes()
		{
			return attributes;
		}

		[LineNumberTable(new byte[]
		{
			159, 154, 168, 103
		})]
		public ZaldatoObject() : base()
		{
			// Callers of getAttributes and getObjectInstance must expect null until an add or set
			// call has run.
			objectInstance = null;
			attributes = null;
		}

		public virtual ZaldatoObject setObjectClass(string objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		[LineNumberTable(new byte[]
		{
			159, 180, 104, 139, 109
		})]
		public virtual ZaldatoObject addObjectInstance(ZaldatoAttribute zaldatoAttribute)
		{
			// Because the list is created lazily, an object never given instance attributes keeps
			// a null field. That null takes part in equals and hashCode, and it does not compare
			// equal to an empty list.
			if (objectInstance == null)
			{
				objectInstance = new ArrayList();
			}
			objectInstance.add(zaldatoAttribute);
			return this;
		}

		[LineNumberTable(new byte[]
		{
			5, 104, 139, 109
		})]
		public virtual ZaldatoObject addAttribute(ZaldatoAttribute zaldatoAttribute)
		{
			if (attributes == null)
			{
				attributes = new ArrayList();
			}
			attributes.add(zaldatoAttribute);
			return this;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
		public virtual List getObjectInstance()
		{
			return objectInstance;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;)Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;")]
		public virtual ZaldatoObject setObjectInstance(List objectInstance)
		{
			// Stores the given list itself, so later adds through this object also change the
			// caller's list.
			this.objectInstance = objectInstance;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;)Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;")]
		public virtual ZaldatoObject setAttributes(List attributes)
		{
			this.attributes = attributes;
			return this;
		}

		public virtual string getObjectClass()
		{
			return objectClass;
		}

		[LineNumberTable(64)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(69)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(74)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.MULTI_LINE_STYLE);
		}

		/// <summary>
		/// Unlike the other setters this one returns nothing, so it cannot be part of a chain.
		/// </summary>
		public virtual void setFilter(string filter)
		{
			this.filter = filter;
		}

		public virtual string getFilter()
		{
			return filter;
		}
	}
}
