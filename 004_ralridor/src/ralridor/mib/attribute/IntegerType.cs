/*
 * Integer attribute type; reflection supplies equals, hashCode and a multi-line toString, and with
 * no fields, all instances behave as the same key in a map.
 */
namespace ralridor.mib.attribute
{
	using System.Runtime.CompilerServices;
	
	public class IntegerType:AttributeType
	{
		public IntegerType()
		{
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
	}
}
