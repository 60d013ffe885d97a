/*
 * Carries an associated set number and two overflow flags for a user as an implementation of
 * UserAssociate, with a plain getter and setter for each field. The flags are java.lang.Boolean
 * objects rather than bool, so each can hold true, false or null. The constructor sets all three
 * fields to null, and they stay that way until a setter is called.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Xml.Schema;
using System.Xml.Serialization;
using IKVM.Attributes;
using java.lang;
using Object = java.lang.Object;
using Boolean = java.lang.Boolean;

namespace ralridor.impl
{
    public class UserAssociateImpl : Object, UserAssociate
    {
        
        private string associatedSetNo;
        
        /// <summary>
        /// Nullable: a null here is distinct from an explicit false.
        /// </summary>
        private Boolean overflowAssociated;
        
        private Boolean overflowBusyAssociated;

        [LineNumberTable(new byte[] {159, 147, 136, 103, 103})]
        public UserAssociateImpl()
        {
            this.associatedSetNo = null;
            this.overflowAssociated = null;
            this.overflowBusyAssociated = null;
        }

        public virtual Boolean getOverflowAssociated()
        {
            return this.overflowAssociated;
        }

        /// <summary>
        /// Accepts null, which puts the flag back in its initial empty state.
        /// </summary>
        public virtual void setOverflowAssociated(Boolean overflowAssociated)
        {
            this.overflowAssociated = overflowAssociated;
        }

        public virtual Boolean getOverflowBusyAssociated()
        {
            return this.overflowBusyAssociated;
        }

        public virtual void setOverflowBusyAssociated(Boolean overflowBusyAssociated)
        {
            this.overflowBusyAssociated = overflowBusyAssociated;
        }

        public virtual string getAssociatedSetNo()
        {
            return this.associatedSetNo;
        }

        public virtual void setAssociatedSetNo(string associatedSetNo)
        {
            this.associatedSetNo = associatedSetNo;
        }
    }
}
