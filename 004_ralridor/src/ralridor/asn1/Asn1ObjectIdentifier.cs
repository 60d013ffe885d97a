/*
 * Holds an object identifier as an int array of arc values together with its tag.
 * getObjectIdentifier returns that array and every other typed getter returns null. Setters return
 * the object for chaining, and equals, hashCode and toString use reflection over the tag and value
 * fields.
 */
using System;
using System.Collections.Generic;

using java.lang;

using org.apache.commons.lang.builder;
using ralridor.asn1;

namespace ralridor.asn1
{
    public class Asn1ObjectIdentifier : java.lang.Object, Asn1Object
    {
        private int tag;
        private int[] value;

        public Asn1ObjectIdentifier(int tag, int[] value) : base()
        {
            this.tag = tag;
            this.value = value;
        }

        /// <summary>
        /// The default tag is 6, the ASN.1 universal tag number for OBJECT IDENTIFIER. The arc
        /// array stays null until setValue is called.
        /// </summary>
        public Asn1ObjectIdentifier() : base()
        {
            this.tag = 6;
        }

        public virtual Asn1Object setValue(int[] value)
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
            return null;
        }

        public virtual java.util.List getList()
        {
            return null;
        }

        /// <summary>
        /// Returns the stored array itself, without a copy. Asn1ObjectBer returns null here, so
        /// only this class yields arcs.
        /// </summary>
        public virtual int[] getObjectIdentifier()
        {
            return this.value;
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
