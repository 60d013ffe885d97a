/*
 * Byte-string attribute type that can carry an enumeration as two hash maps kept in step, label to
 * value and value to label. addEnum creates both maps on first use and returns this for chaining;
 * until then every lookup, and getEnums, returns null. Reflection-based equals compares the maps,
 * so two types built with the same entries are equal.
 */
namespace ralridor.mib.attribute
{
	using System.Runtime.CompilerServices;
	
	public class ByteStringType:AttributeType
	{
		virtual public string getEnumLabel(global::java.lang.Integer value)
		{
			return this.enumValue != null?(string) this.enumValue.get(value):null;
		}
		virtual public global::java.util.Map getEnums()
		{
			return this.enumLabel;
		}
		public ByteStringType()
		{
		}
		virtual public global::java.lang.Integer getEnumValue(string label)
		{
			return this.enumLabel != null?(global::java.lang.Integer) this.enumLabel.get(label):null;
		}
		
		public virtual ByteStringType addEnum(string label, global::java.lang.Integer value)
		{
			if (this.enumLabel == null)
			{
				this.enumLabel = new global::java.util.HashMap();
			}
			if (this.enumValue == null)
			{
				this.enumValue = new global::java.util.HashMap();
			}
			// Re-adding a label with a new value leaves the old value mapped back to it: after
			// addEnum("a",1) and addEnum("a",2), getEnumLabel(1) still gives "a".
			this.enumLabel.put(label, value);
			this.enumValue.put(value, label);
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
		
		internal global::java.util.Map enumLabel;
		internal global::java.util.Map enumValue;
	}
}
