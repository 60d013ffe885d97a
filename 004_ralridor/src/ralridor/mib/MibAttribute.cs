/*
 * Holds the description of one attribute: label, type, default value, registration number and
 * several flags. Each setter returns the same instance, so calls can be chained while building it.
 * Equality, hashing and the text form are all computed by reflection over its fields.
 */
using java.lang;
using ralridor.mib;
using ralridor.mib.attribute;
using org.apache.commons.lang.builder;

namespace ralridor.mib
{
	public class MibAttribute : Object
	{
        private string defaultValue;
        private string label;
        private AttributeType attributeType;
        private bool filtering;
        private bool optional;
        /// <summary>
        /// Stays 0 until setRegisteredAs is called.
        /// </summary>
        private int registeredAs;
        /// <summary>
        /// Echo starts true, unlike filtering, optional and usedWhen, which start false until set.
        /// </summary>
        private bool echo = true;
        private bool usedWhen = false;

        public virtual AttributeType getAttributeType()
		{
			return attributeType;
		}

        public virtual string getLabel()
		{
			return label;
		}

		public virtual int getRegisteredAs()
		{
			return registeredAs;
		}

        public virtual string getDefaultValue()
		{
			return defaultValue;
		}

		public virtual bool isFiltering()
		{
			return filtering;
		}

		public virtual bool isOptional()
		{
			return optional;
		}

        public virtual bool isUsedWhen()
        {
            return usedWhen;
        }

		public virtual MibAttribute setDefaultValue(string defaultValue)
		{
            this.defaultValue = defaultValue;
			return this;
		}

		public virtual MibAttribute setLabel(string label)
		{
            this.label = label;
			return this;
		}

		public virtual MibAttribute setAttributeType(AttributeType attributeType)
		{
            this.attributeType = attributeType;
			return this;
		}

        public virtual MibAttribute setFiltering(bool filtering)
        {
            this.filtering = filtering ? true : false;
            return this;
        }

		public virtual MibAttribute setOptional(bool optional)
		{
            this.optional = optional ? true : false;
			return this;
		}

		public virtual MibAttribute setRegisteredAs(int registeredAs)
		{
            this.registeredAs = registeredAs;
			return this;
		}

		public virtual bool isEcho()
		{
			return echo;
		}

		public virtual MibAttribute setEcho(bool echo)
		{
            this.echo = echo;
			return this;
		}

		public virtual MibAttribute setUsedWhen(bool usedWhen)
		{
            this.usedWhen = usedWhen ? true : false;
			return this;
		}

		public override int hashCode()
		{
			// Reflection hashing covers every field. Changing any value after the object is placed
			// in a hash-based collection therefore changes its hash and can make it unfindable
			// there.
			return HashCodeBuilder.reflectionHashCode(this);
		}

		public override bool equals(object @object)
		{
			// Two attributes are equal only when all fields match, including every flag and the
			// default value.
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
