/*
 * Holds an octet string as a Java string together with its tag. getString returns that string and
 * every other typed getter returns null. Setters return the object for chaining, and equality,
 * hashing and the text form are derived by reflection over both fields.
 */
using System;
using System.Collections.Generic;

using java.lang;

using org.apache.commons.lang.builder;
using ralridor.asn1;

namespace ralridor.asn1
{
    public class Asn1OctetString : java.lang.Object, Asn1Object
    {
        private int tag;
        private string value;

        public Asn1OctetString(int tag, string value) : base()
        {
            this.tag = tag;
            this.value = value;
        }

        /// <summary>
        /// The default tag is 4, the ASN.1 universal tag number for OCTET STRING. The value stays
        /// null until it is set.
        /// </summary>
        public Asn1OctetString() : base()
        {
            this.tag = 4;
        }

        public virtual Asn1Object setValue(string value)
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

        public virtual int[] getObjectIdentifier()
        {
            return null;
        }

        /// <summary>
        /// Asn1ObjectBer builds its string from raw bytes read as ISO-8859-1, so a value compared
        /// against one of those holds one char per byte.
        /// </summary>
        public virtual string getString()
        {
            return this.value;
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
