/*
 * Holds a bit string as a bool array next to its tag, and answers the shared Asn1Object getters
 * with that array from getBitString and null from every other typed getter. Setters change the
 * object in place and return it so calls can be chained. Equality, hashing and the text form come
 * from reflection over both fields.
 */
using System;
using System.Collections.Generic;

using java.lang;

using org.apache.commons.lang.builder;
using ralridor.asn1;

namespace ralridor.asn1
{
    public class Asn1BitString : java.lang.Object, Asn1Object
    {
        private int tag;
        private bool[] value;

        /// <summary>
        /// The default tag is 3, the ASN.1 universal tag number for BIT STRING; the value stays
        /// null until setValue or the two-argument constructor supplies it.
        /// </summary>
        public Asn1BitString() : base()
        {
            this.tag = 3;
        }

        public Asn1BitString(int tag, bool[] value) : base()
        {
            this.tag = tag;
            this.value = value;
        }

        public virtual Asn1Object setValue(bool[] value)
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

        /// <summary>
        /// Returns the stored array itself, so a caller that changes its elements also changes this
        /// object.
        /// </summary>
        public virtual bool[] getBitString()
        {
            return this.value;
        }

        public virtual java.lang.Boolean getBoolean()
        {
            return null;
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
