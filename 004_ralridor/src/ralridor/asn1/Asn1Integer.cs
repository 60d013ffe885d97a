/*
 * Holds an integer as a boxed java.lang.Integer together with its tag. getInteger returns that
 * value and every other typed getter returns null, which lets callers treat all Asn1Object kinds
 * through one interface. Setters return the object for chaining, and equality, hashing and the
 * text form are derived by reflection over both fields.
 */
using System;
using System.Collections.Generic;

using java.lang;

using org.apache.commons.lang.builder;
using ralridor.asn1;

namespace ralridor.asn1
{
    public class Asn1Integer : java.lang.Object, Asn1Object
    {
        private int tag;
        private java.lang.Integer value;

        public Asn1Integer(int tag, java.lang.Integer value) : base()
        {
            this.tag = tag;
            this.value = value;
        }

        /// <summary>
        /// The default tag is 2, the ASN.1 universal tag number for INTEGER. The value starts as
        /// null and stays that way until setValue is called.
        /// </summary>
        public Asn1Integer() : base()
        {
            this.tag = 2;
        }

        public virtual Asn1Integer setValue(java.lang.Integer value)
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
            return null;
        }

        public virtual java.lang.Integer getInteger()
        {
            return this.value;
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
