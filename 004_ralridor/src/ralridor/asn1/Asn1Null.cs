/*
 * Represents a value-less element that carries only a tag. Every typed getter returns null.
 * Because reflection-based equals and hashCode see only the tag field, two instances are equal
 * exactly when their tags match.
 */
using System;
using System.Collections.Generic;

using java.lang;

using org.apache.commons.lang.builder;
using ralridor.asn1;

namespace ralridor.asn1
{
    public class Asn1Null : java.lang.Object, Asn1Object
    {
        private int tag;

        /// <summary>
        /// The default tag is 5, the ASN.1 universal tag number for NULL.
        /// </summary>
        public Asn1Null() : base()
        {
            this.tag = 5;
        }

        public Asn1Null(int tag) : base()
        {
            this.tag = tag;
        }

        /// <summary>
        /// Returns the same instance after the change so that calls can be chained.
        /// </summary>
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
