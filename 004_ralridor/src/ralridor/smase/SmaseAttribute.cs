/*
 * Pairs an id with a value that may be a string, Integer, Boolean, list, map or SmaseFilter;
 * setters return the same instance for chaining.
 */
using IKVM.Attributes;
using org.apache.commons.lang.builder;
namespace ralridor.smase
{
	public class SmaseAttribute : java.lang.Object
	{
		private string id;
		/// <summary>
		/// Typed as object so each setValue overload can store its argument unchanged; a later call
		/// replaces the earlier value whatever its type.
		/// </summary>
		private object value;
		public virtual string getId()
		{
			return this.id;
		}
		public virtual object getValue()
		{
			return this.value;
		}
		public SmaseAttribute()
		{
		}
		public virtual SmaseAttribute setId(string id)
		{
			this.id = id;
			return this;
		}
		public virtual SmaseAttribute setValue(string value)
		{
			this.value = value;
			return this;
		}
		public virtual SmaseAttribute setValue(java.lang.Integer value)
		{
			this.value = value;
			return this;
		}
		public virtual SmaseAttribute setValue(java.lang.Boolean value)
		{
			this.value = value;
			return this;
		}
		/// <summary>
		/// The Signature attribute keeps the Java generic parameter type, which the plain List
		/// parameter cannot carry.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;")]
		public virtual SmaseAttribute setValue(java.util.List value)
		{
			this.value = value;
			return this;
		}
		public virtual SmaseAttribute setValue(SmaseFilter value)
		{
			this.value = value;
			return this;
		}
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;")]
		public virtual SmaseAttribute setValue(java.util.Map value)
		{
			this.value = value;
			return this;
		}
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}
		/// <summary>
		/// Compares both fields by reflection, matching hashCode, which hashes the same fields.
		/// </summary>
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.MULTI_LINE_STYLE);
		}
	}
}
