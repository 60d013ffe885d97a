/*
 * Holds a boolean as a boxed java.lang.Boolean together with its tag. getBoolean returns the
 * stored value and every other typed getter returns null, so callers pick the getter that matches
 * the kind they expect. Setters return the object for chaining, and equals, hashCode and toString
 * work by reflection over the tag and value fields.
 */
using System;
using System.Collections.Generic;

using java.lang;

using org.apache.commons.lang.builder;
using ralridor.asn1;

namespace ralridor.asn1
{
    public class Asn1Boolean : java.lang.Object, Asn1Object
    {
        private int tag;
        private java.lang.Boolean value;

        /// <summary>
        /// The default tag is 1, the ASN.1 universal tag number for BOOLEAN. The value stays null,
        /// so getBoolean can report "no value" as well as true or false.
        /// </summary>
        public Asn1Boolean() : base()
        {
            this.tag = 1;
        }

        public Asn1Boolean(int tag, java.lang.Boolean value) : base()
        {
            this.tag = tag;
            this.value = value;
        }

        public virtual Asn1Boolean setValue(java.lang.Boolean value)
        {
            this.value = value;
            return this;
        }

        public virtual Asn1Object setObjectTag(int tag)
        {
            this.tag = tag;
            return this;
        }

        public virtual int getTag()
        {
            return this.tag;
        }

        public virtual bool[] getBitString()
        {
            return null;
        }

        public virtual java.lang.Boolean getBoolean()
        {
            return this.value;
        }

        public virtual java.lang.Integer getInteger()
        {
            return null;
        }

        public virtual java.util.List getList()
        {
            return null;
        }

        public virtual int[] getObjectIdentifier()
        {
            return null;
        }

        public virtual string getString()
        {
            return null;
        }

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
            return ToStringBuilder.reflectionToString(this, ToStringStyle.SHORT_PREFIX_STYLE);
        }
    }
}
