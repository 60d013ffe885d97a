/*
 * Holds an ordered collection of child Asn1Object values under one tag, as a container for nested
 * structures. Children are appended with add or replaced all at once with set, and are read back
 * through either get or getList, which return the same list. Every other typed getter returns
 * null. Equality, hashing and the text form are derived by reflection, so they include the child
 * list.
 */
using System;
using System.Collections.Generic;

using java.lang;

using org.apache.commons.lang.builder;
using ralridor.asn1;

namespace ralridor.asn1
{
    public class Asn1List : java.lang.Object, Asn1Object
    {
        private int tag;
        private java.util.List objects;

        /// <summary>
        /// The default 48 is 0x30, the whole identifier byte for a constructed SEQUENCE, whereas
        /// the other classes default to a bare tag number.
        /// </summary>
        public Asn1List() : base()
        {
            this.tag = 48;
        }

        /// <summary>
        /// Has the same effect as setObjectTag but returns Asn1List, so further add calls can be
        /// chained without a cast.
        /// </summary>
        public virtual Asn1List setTag(int tag)
        {
            this.tag = tag;
            return this;
        }

        public virtual Asn1List add(Asn1Object @object)
        {
            // The backing list is created on the first add. A list that never had anything added
            // therefore reads as null rather than empty from get and getList.
            if (this.objects == null)
            {
                this.objects = new java.util.LinkedList();
            }
            this.objects.add(@object);
            return this;
        }

        public virtual int getTag()
        {
            return this.tag;
        }

        public virtual java.util.List get()
        {
            return this.objects;
        }

        /// <summary>
        /// Stores the given list reference itself, so any later add appends to the caller's list.
        /// </summary>
        public virtual Asn1List set(java.util.List objects)
        {
            this.objects = objects;
            return this;
        }

        public Asn1List(int tag) : base()
        {
            this.tag = tag;
        }

        public virtual Asn1Object setObjectTag(int tag)
        {
            this.tag = tag;
            return this;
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
            return this.objects;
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
