/*
 * An empty message type. Its hashCode, equals and toString are all computed by Commons Lang
 * reflection over its fields, and since this class declares no fields, two plain Aare instances
 * compare equal.
 */
namespace ralridor.acse.protocol
{
	public class Aare : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTable(8)]
		public Aare()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(12)]
		public override int hashCode()
		{
			return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode((object)this);
		}

		[global::IKVM.Attributes.LineNumberTable(17)]
		public override bool equals(object @object)
		{
			// Reflection equality also checks the class of the other object, so an Aare never
			// equals an Aarq.
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object)this, @object);
		}

		[global::IKVM.Attributes.LineNumberTable(22)]
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object)this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
		}
	}
}
