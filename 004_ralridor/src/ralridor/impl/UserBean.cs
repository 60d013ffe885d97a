/*
 * Holds the settings of one phone user as a mutable bean with a getter and setter for each field
 * and no validation. Its fields cover numbers, names, station and ACD types, group names, cost
 * center and category values. Numeric fields start at -1 and object fields at null, so a value
 * that was never set can be told apart from one set to zero. Both toString overloads print the
 * bean by reflection through Commons Lang's ToStringBuilder. The parameterless one uses multi-line
 * style; the other uses a style the caller passes.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Xml.Schema;
using System.Xml.Serialization;
using IKVM.Attributes;
using org.apache.commons.lang.builder;
using Object = java.lang.Object;

namespace ralridor.impl
{
    public class UserBean : Object
    {
        
        /// <summary>
        /// Stored as text, so leading zeros or symbols are kept exactly as given.
        /// </summary>
        private string directoryNumber;
        
        /// <summary>
        /// -1 until setNodeNumber is called; the setter accepts any int, including -1 itself.
        /// </summary>
        private int nodeNumber = -1;
        
        /// <summary>
        /// Null until set; StationType and ACDType are only stored and returned here, never
        /// inspected.
        /// </summary>
        private StationType stationType;
        
        /// <summary>
        /// Same -1 sentinel as the node number.
        /// </summary>
        private int entityNumber = -1;
        
        private string secretCode;
        
        /// <summary>
        /// Same -1 sentinel; no range is checked on set.
        /// </summary>
        private int networkCategory = -1;
        
        private string firstName;
        
        private string lastName;
        
        /// <summary>
        /// -1 until set.
        /// </summary>
        private int phoneFacilitycategory = -1;
        
        /// <summary>
        /// -1 until set; an id of 0 is therefore a real, assigned value.
        /// </summary>
        private int costCenterId = -1;
        
        private string multiline;
        
        private string voiceMailNumber;
        
        private string huntingGroupNumber;
        
        private string pickupGroupName;
        
        private ACDType proAcdType;
        
        private string miniMessage;
        
        private string callByName;

        /// <summary>
        /// The body is empty; the -1 defaults come from the field initializers, which run before
        /// it.
        /// </summary>
        [LineNumberTable(new byte[] {159, 154, 232, 70, 231, 72, 231, 72, 231, 76, 199})]
        public UserBean()
        {
        }

        /// <summary>
        /// No trimming or format check; null is stored as given.
        /// </summary>
        public virtual void setDirectoryNumber(string directoryNumber)
        {
            this.directoryNumber = directoryNumber;
        }

        public virtual void setEntityNumber(int entityNumber)
        {
            this.entityNumber = entityNumber;
        }

        public virtual void setSecretCode(string secretCode)
        {
            this.secretCode = secretCode;
        }

        public virtual void setNodeNumber(int nodeNumber)
        {
            this.nodeNumber = nodeNumber;
        }

        public virtual void setStationType(StationType stationType)
        {
            this.stationType = stationType;
        }

        public virtual void setNetworkCategory(int networkCategory)
        {
            this.networkCategory = networkCategory;
        }

        public virtual void setFirstName(string firstName)
        {
            this.firstName = firstName;
        }

        public virtual void setLastName(string lastName)
        {
            this.lastName = lastName;
        }

        public virtual void setPhoneFacilitycategory(int phoneFacilitycategory)
        {
            this.phoneFacilitycategory = phoneFacilitycategory;
        }

        public virtual void setCostCenterId(int costCenterId)
        {
            this.costCenterId = costCenterId;
        }

        public virtual void setMultiline(string multiline)
        {
            this.multiline = multiline;
        }

        public virtual void setVoiceMailNumber(string voiceMailNumber)
        {
            this.voiceMailNumber = voiceMailNumber;
        }

        public virtual void setPickupGroupName(string pickupGroupName)
        {
            this.pickupGroupName = pickupGroupName;
        }

        public virtual void setHuntingGroupNumber(string huntingGroupNumber)
        {
            this.huntingGroupNumber = huntingGroupNumber;
        }

        public virtual void setProAcdType(ACDType proAcdType)
        {
            this.proAcdType = proAcdType;
        }

        public virtual void setMiniMessage(string miniMessage)
        {
            this.miniMessage = miniMessage;
        }

        public virtual void setCallByName(string callByName)
        {
            this.callByName = callByName;
        }

        public virtual string getDirectoryNumber()
        {
            return this.directoryNumber;
        }

        public virtual int getEntityNumber()
        {
            return this.entityNumber;
        }

        public virtual int getNodeNumber()
        {
            return this.nodeNumber;
        }

        public virtual StationType getStationType()
        {
            return this.stationType;
        }

        public virtual string getSecretCode()
        {
            return this.secretCode;
        }

        public virtual int getNetworkCategory()
        {
            return this.networkCategory;
        }

        public virtual string getFirstName()
        {
            return this.firstName;
        }

        public virtual string getLastName()
        {
            return this.lastName;
        }

        public virtual int getPhoneFacilitycategory()
        {
            return this.phoneFacilitycategory;
        }

        public virtual int getCostCenterId()
        {
            return this.costCenterId;
        }

        public virtual string getMultiline()
        {
            return this.multiline;
        }

        public virtual string getVoiceMailNumber()
        {
            return this.voiceMailNumber;
        }

        public virtual string getPickupGroupName()
        {
            return this.pickupGroupName;
        }

        public virtual ACDType getProAcdType()
        {
            return this.proAcdType;
        }

        public virtual string getMiniMessage()
        {
            return this.miniMessage;
        }

        public virtual string getCallByName()
        {
            return this.callByName;
        }

        public virtual string getHuntingGroupNumber()
        {
            return this.huntingGroupNumber;
        }

        [LineNumberTable(84)]
        public override string toString()
        {
            // reflectionToString reads this object's fields by reflection, so a new field appears
            // in the output without changing this method. MULTI_LINE_STYLE puts each field on its
            // own line.
            return ToStringBuilder.reflectionToString(this,ToStringStyle.MULTI_LINE_STYLE);
        }

        [LineNumberTable(88)]
        public virtual string toString(ToStringStyle myStyle)
        {
            // Same reflective output in the caller's chosen format, for example
            // ToStringStyle.SHORT_PREFIX_STYLE for a one-line form.
            return ToStringBuilder.reflectionToString(this,myStyle);
        }
    }
}
