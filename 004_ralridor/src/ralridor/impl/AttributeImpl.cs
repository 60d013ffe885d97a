/*
 * Exposes a core attribute through the public Attribute interface. Ids and scalar values are
 * handed straight to the wrapped core attribute. Two paths go through the object tool: getValue
 * converts the stored core value on the way out, and the list form of setValue converts public
 * attributes into core ones before storing them.
 */
using System;
using ralridor;
using ralridor.core;
using IKVM.Attributes;
using System.Collections.Generic;

namespace ralridor.impl
{
	/// <summary>
	/// Wraps a core ZaldatoAttribute. Setters return this so calls can be chained, as in the attendant
	/// requests.
	/// </summary>
	public class AttributeImpl : java.lang.Object, ralridor.Attribute
	{
		/// <summary>
		/// Defaults to a fresh tool per instance; setZaldatoObjectTool replaces the one that
		/// getValue and the list setValue use.
		/// </summary>
		private ZaldatoObjectToolImpl zaldatoObjectTool = new ZaldatoObjectToolImpl();

		private ralridor.core.ZaldatoObjectFactory zaldatoObjectFactory = new ralridor.core.ZaldatoObjectFactory();

		/// <summary>
		/// Every getter and setter delegates here, so replacing it through setZaldatoAttribute
		/// changes what all of them read and write.
		/// </summary>
		private ralridor.core.ZaldatoAttribute zaldatoAttribute;

		[LineNumberTable(new byte[]
		{
			159, 151, 104, 107,
			107
		})]
		public AttributeImpl()
		{
			// Each instance starts with its own attribute from its own factory. setZaldatoAttribute
			// replaces it.
			zaldatoAttribute = zaldatoObjectFactory.createZaldatoAttribute();
		}

		internal virtual ralridor.core.ZaldatoAttribute getZaldatoAttribute()
		{
			return zaldatoAttribute;
		}

		internal virtual void setZaldatoAttribute(ralridor.core.ZaldatoAttribute zaldatoAttribute)
		{
			this.zaldatoAttribute = zaldatoAttribute;
		}

		internal virtual void setZaldatoObjectTool(ZaldatoObjectToolImpl zaldatoObjectTool)
		{
			this.zaldatoObjectTool = zaldatoObjectTool;
		}

		[LineNumberTable(27)]
		public virtual string getId()
		{
			return zaldatoAttribute.getId();
		}

		[LineNumberTable(new byte[]
		{
			159, 173, 109
		})]
		public virtual ralridor.Attribute setId(string id)
		{
			zaldatoAttribute.setId(id);
			return this;
		}

		[LineNumberTable(37)]
		public virtual object getValue()
		{
			// Returns transformObject's conversion of the stored value rather than the raw core
			// value.
			return zaldatoObjectTool.transformObject(zaldatoAttribute.getValue());
		}

		[LineNumberTable(new byte[]
		{
			159, 183, 109
		})]
		public virtual ralridor.Attribute setValue(string value)
		{
			zaldatoAttribute.setValue(value);
			return this;
		}

		[LineNumberTable(new byte[]
		{
			159, 188, 109
		})]
		public virtual ralridor.Attribute setValue(java.lang.Integer value)
		{
			zaldatoAttribute.setValue(value);
			return this;
		}

		[LineNumberTable(new byte[]
		{
			1, 109
		})]
		public virtual ralridor.Attribute setValue(java.lang.Boolean value)
		{
			zaldatoAttribute.setValue(value);
			return this;
		}

		[LineNumberTable(new byte[]
		{
			6, 120
		})]
		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;)Lcom/tellazo/dalvaro/zaldato/Attribute;")]
		public virtual ralridor.Attribute setValue(java.util.List value)
		{
			// Only the list form converts; the string, Integer and Boolean forms pass their value
			// straight to the core attribute.
			zaldatoAttribute.setValue(zaldatoObjectTool.convertAttributeListToZaldatoAttributeList(value));
			return this;
		}
	}
}
