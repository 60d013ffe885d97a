/*
 * Holds one identifier and one value. Every setter stores into these two fields and returns the
 * same instance, so calls can be chained. Equality, hash code and text form are all computed by
 * reflection over the fields, so two attributes are equal when both id and value are equal.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using org.apache.commons.lang.builder;


namespace ralridor.core
{
	public class ZaldatoAttribute : java.lang.Object
	{
		private string id;

		/// <summary>
		/// Typed as object so every setValue overload can share it. Callers must cast the result of
		/// getValue back to the type they stored.
		/// </summary>
		private object value;

		public virtual object getValue()
		{
			return value;
		}

		[LineNumberTable(10)]
		public ZaldatoAttribute() : base()
		{
		}

		public virtual ZaldatoAttribute setId(string id)
		{
			this.id = id;
			return this;
		}

		/// <summary>
		/// The overloads differ only in declared parameter type. Each one overwrites the previously
		/// stored value, whatever its type was.
		/// </summary>
		public virtual ZaldatoAttribute setValue(Integer value)
		{
			this.value = value;
			return this;
		}

		public virtual ZaldatoAttribute setValue(object value)
		{
			this.value = value;
			return this;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual ZaldatoAttribute setValue(string value)
		{
			this.value = value;
			return this;
		}

		public virtual ZaldatoAttribute setValue(java.lang.Boolean value)
		{
			this.value = value;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;)Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;")]
		public virtual ZaldatoAttribute setValue(List value)
		{
			this.value = value;
			return this;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;")]
		public virtual ZaldatoAttribute setValue(Map value)
		{
			this.value = value;
			return this;
		}

		[LineNumberTable(55)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(60)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(65)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.MULTI_LINE_STYLE);
		}
	}
}
