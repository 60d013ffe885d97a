/*
 * Boolean attribute type with reflection-based equality, hashing and a multi-line string form;
 * having no fields of its own, any two instances of this class compare equal and share a hash
 * code.
 */
namespace ralridor.mib.attribute
{
	using System.Runtime.CompilerServices;
	
	public class BooleanType:AttributeType
	{
		public BooleanType()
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
