/*
 * Pairs an element type with an optional size. The size is kept as a boxed Integer so it can be
 * null when unset, and the setters return this for chaining.
 */
using org.apache.commons.lang.builder;
using ralridor.mib;
using java.lang;

namespace ralridor.mib.attribute
{
	public class SetType : AttributeType
    {
        private AttributeType type;

        private Integer size;

        public virtual AttributeType getType()
		{
			return type;
		}

		public virtual SetType setType(AttributeType type)
		{
            this.type = type;
			return this;
		}

        public virtual Integer getSize()
		{
			return size;
		}

		public virtual SetType setSize(Integer size)
		{
            this.size = size;
			return this;
		}

		/// <summary>
		/// Hash and equality cover both the element type and the size, and the element type is
		/// compared with its own equals.
		/// </summary>
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
    }
}
