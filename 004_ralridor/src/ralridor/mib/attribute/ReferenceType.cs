/*
 * Attribute type that names a referenced entity; setName returns this for chaining.
 * Reflection-based equals and hashCode depend only on the name, so two references with the same
 * name, or both unnamed, are equal.
 */
namespace ralridor.mib.attribute
{
	using System.Runtime.CompilerServices;
	
	public class ReferenceType:AttributeType
	{
		public ReferenceType()
		{
		}
		virtual public string getName()
		{
			return name;
		}
		virtual public ReferenceType setName(string name)
		{
			this.name = name;
			return this;
		}
		
		public override int hashCode()
		{
			return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode(this);
		}
		
		public override bool equals(object @object)
		{
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals(this, @object);
		}
		
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString(this, global::org.apache.commons.lang.builder.ToStringStyle.MULTI_LINE_STYLE);
		}
		
		private string name;
	}
}
