/*
 * Holds one alias of a user as a mutable value object: an alias number, first and last names, two
 * pairs of phone-book names and a call-by-name flag. The static factory fromZaldaToObject reads
 * six named attributes from a ZaldatoObject through a ZaldatoObjectToolImpl and copies them in
 * through the setters. The plain phone-book names are not among those six and are filled only by
 * their own setters. equals, hashCode and toString all cover the same eight fields, so two aliases
 * that compare equal also hash alike. canEqual lets equals stay symmetric if a subclass narrows
 * what it will match.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Xml.Schema;
using System.Xml.Serialization;
using ralridor.core;
using IKVM.Attributes;
using java.lang;
using Object = java.lang.Object;

namespace ralridor.impl
{
    public class UserAlias : Object
    {
        
        private int aliasNumber;
        
        private string firstName;
        
        private string lastName;
        
        /// <summary>
        /// Filled only through setPhoneBookLastName; fromZaldaToObject leaves it null, unlike the
        /// UTF-8 phone-book name further down.
        /// </summary>
        private string phoneBookLastName;
        
        private string phoneBookFirstName;
        
        private string utf8phoneBookLastName;
        
        private string utf8phoneBookFirstName;
        
        /// <summary>
        /// Compared in equals and hashed as 79 or 97, so it counts toward identity like the name
        /// fields.
        /// </summary>
        private bool validForCallByName;
        
        [LineNumberTable(new byte[] {159, 170, 102, 102, 114, 114, 114, 114, 114, 114})]
        public static UserAlias fromZaldaToObject(ZaldatoObject alias)
        {
            // A fresh tool is built on every call and is used only to read the attributes below.
            ZaldatoObjectToolImpl zaldatoObjectToolImpl = new ZaldatoObjectToolImpl();
            UserAlias userAlias = new UserAlias();
            // Each attribute is read by its literal id with the typed getter that matches the
            // field: Alias_Number as an int, the names as strings and Valid_For_Call_By_Name as a
            // bool.
            userAlias.setAliasNumber(zaldatoObjectToolImpl.getIntAttributeValue(alias,"Alias_Number"));
            // Annu_First_Name and Annu_Name feed the plain first and last names; no attribute is
            // read for phoneBookFirstName or phoneBookLastName, so both stay null on the returned
            // object.
            userAlias.setFirstName(zaldatoObjectToolImpl.getStringAttributeValue(alias,"Annu_First_Name"));
            userAlias.setLastName(zaldatoObjectToolImpl.getStringAttributeValue(alias,"Annu_Name"));
            userAlias.setUtf8phoneBookFirstName(zaldatoObjectToolImpl.getStringAttributeValue(alias,"UTF8_Phone_Book_First_Name"));
            userAlias.setUtf8phoneBookLastName(zaldatoObjectToolImpl.getStringAttributeValue(alias,"UTF8_Phone_Book_Name"));
            userAlias.setValidForCallByName(zaldatoObjectToolImpl.getBoolAttributeValue(alias,"Valid_For_Call_By_Name"));
            return userAlias;
        }

        [LineNumberTable(7)]
        public UserAlias()
        {
        }
        
        public virtual void setAliasNumber(int aliasNumber)
        {
            this.aliasNumber = aliasNumber;
        }
        
        public virtual void setFirstName(string firstName)
        {
            this.firstName = firstName;
        }
        
        public virtual void setLastName(string lastName)
        {
            this.lastName = lastName;
        }
        
        public virtual void setUtf8phoneBookFirstName(string utf8phoneBookFirstName)
        {
            this.utf8phoneBookFirstName = utf8phoneBookFirstName;
        }
        
        public virtual void setUtf8phoneBookLastName(string utf8phoneBookLastName)
        {
            this.utf8phoneBookLastName = utf8phoneBookLastName;
        }
        
        public virtual void setValidForCallByName(bool validForCallByName)
        {
            // Passes the flag through 0 or 1 and back, so the stored value always equals the
            // argument.
            bool flag = validForCallByName;
            int num = flag ? 1 : 0;
            this.validForCallByName = num != 0;
        }

        [LineNumberTable(7)]
        protected internal virtual bool canEqual(object other)
        {
            // Any UserAlias, subclasses included, passes; equals calls this on the other object,
            // so a subclass that overrides it to reject base instances makes equality fail in both
            // directions.
            return other is UserAlias;
        }
        
        public virtual int getAliasNumber()
        {
            return this.aliasNumber;
        }
        
        public virtual string getFirstName()
        {
            return this.firstName;
        }
        
        public virtual string getLastName()
        {
            return this.lastName;
        }
        
        public virtual string getPhoneBookLastName()
        {
            return this.phoneBookLastName;
        }
        
        public virtual string getPhoneBookFirstName()
        {
            return this.phoneBookFirstName;
        }
        
        public virtual string getUtf8phoneBookLastName()
        {
            return this.utf8phoneBookLastName;
        }
        
        public virtual string getUtf8phoneBookFirstName()
        {
            return this.utf8phoneBookFirstName;
        }
        
        public virtual bool isValidForCallByName()
        {
            return this.validForCallByName;
        }
        
        public virtual void setPhoneBookLastName(string phoneBookLastName)
        {
            this.phoneBookLastName = phoneBookLastName;
        }
        
        public virtual void setPhoneBookFirstName(string phoneBookFirstName)
        {
            this.phoneBookFirstName = phoneBookFirstName;
        }

        [LineNumberTable(7)]
        public override bool equals(object o)
        {
            if (o == this)
            {
                return true;
            }
            if (!(o is UserAlias))
            {
                return false;
            }
            UserAlias userAlias = (UserAlias)o;
            // Asking the other object rather than this one keeps a.equals(b) and b.equals(a) in
            // agreement when one side is a subclass with a stricter canEqual.
            if (!userAlias.canEqual(this))
            {
                return false;
            }
            // The cheap int comparison comes first so that most mismatches return before any
            // string work.
            if (this.getAliasNumber() != userAlias.getAliasNumber())
            {
                return false;
            }
            string thisFirstName = this.getFirstName();
            string otherFirstName = userAlias.getFirstName();
            // Null-safe comparison: two nulls match, a null against a non-null fails, and
            // otherwise String equality decides; each name field below repeats this pattern.
            if (thisFirstName != null ? !Object.instancehelper_equals(thisFirstName, otherFirstName) : otherFirstName != null)
            {
                return false;
            }
            string thisLastName = this.getLastName();
            string otherLastName = userAlias.getLastName();
            if (thisLastName != null ? !Object.instancehelper_equals(thisLastName, otherLastName) : otherLastName != null)
            {
                return false;
            }
            string thisPhoneBookLastName = this.getPhoneBookLastName();
            string otherPhoneBookLastName = userAlias.getPhoneBookLastName();
            if (thisPhoneBookLastName != null ? !Object.instancehelper_equals(thisPhoneBookLastName, otherPhoneBookLastName) : otherPhoneBookLastName != null)
            {
                return false;
            }
            string thisPhoneBookFirstName = this.getPhoneBookFirstName();
            string otherPhoneBookFirstName = userAlias.getPhoneBookFirstName();
            if (thisPhoneBookFirstName != null ? !Object.instancehelper_equals(thisPhoneBookFirstName, otherPhoneBookFirstName) : otherPhoneBookFirstName != null)
            {
                return false;
            }
            string thisUtf8LastName = this.getUtf8phoneBookLastName();
            string otherUtf8LastName = userAlias.getUtf8phoneBookLastName();
            if (thisUtf8LastName != null ? !Object.instancehelper_equals(thisUtf8LastName, otherUtf8LastName) : otherUtf8LastName != null)
            {
                return false;
            }
            string thisUtf8FirstName = this.getUtf8phoneBookFirstName();
            string otherUtf8FirstName = userAlias.getUtf8phoneBookFirstName();
            if (thisUtf8FirstName != null ? !Object.instancehelper_equals(thisUtf8FirstName, otherUtf8FirstName) : otherUtf8FirstName != null)
            {
                return false;
            }
            // The flag is compared last; reaching the end means all eight fields matched.
            if (this.isValidForCallByName() != userAlias.isValidForCallByName())
            {
                return false;
            }
            return true;
        }

        [LineNumberTable(7)]
        public override int hashCode()
        {
            // Starts at 1 and folds in each field as result*59 plus that field's hash, in the same
            // order as equals compares them; a null string contributes 43, and the flag adds 79
            // for true or 97 for false.
            int result = 1;
            // For aliasNumber 5 the result becomes 1*59+5 = 64; a null first name then makes it
            // 64*59+43 = 3819.
            result = result * 59 + this.getAliasNumber();
            string aliasFirstName = this.getFirstName();
            result = result * 59 + (aliasFirstName != null ? Object.instancehelper_hashCode(aliasFirstName) : 43);
            string aliasLastName = this.getLastName();
            result = result * 59 + (aliasLastName != null ? Object.instancehelper_hashCode(aliasLastName) : 43);
            string aliasPhoneBookLastName = this.getPhoneBookLastName();
            result = result * 59 + (aliasPhoneBookLastName != null ? Object.instancehelper_hashCode(aliasPhoneBookLastName) : 43);
            string aliasPhoneBookFirstName = this.getPhoneBookFirstName();
            result = result * 59 + (aliasPhoneBookFirstName != null ? Object.instancehelper_hashCode(aliasPhoneBookFirstName) : 43);
            string aliasUtf8LastName = this.getUtf8phoneBookLastName();
            result = result * 59 + (aliasUtf8LastName != null ? Object.instancehelper_hashCode(aliasUtf8LastName) : 43);
            string aliasUtf8FirstName = this.getUtf8phoneBookFirstName();
            result = result * 59 + (aliasUtf8FirstName != null ? Object.instancehelper_hashCode(aliasUtf8FirstName) : 43);
            result = result * 59 + (this.isValidForCallByName() ? 79 : 97);
            return result;
        }

        [LineNumberTable(8)]
        public override string toString()
        {
            // Lists every field in a fixed order inside UserAlias(...); the Java StringBuilder
            // writes a null name as the text null.
            return new StringBuilder().append("UserAlias(aliasNumber=").append(this.getAliasNumber()).append(", firstName=").append(this.getFirstName()).append(", lastName=").append(this.getLastName()).append(", phoneBookLastName=").append(this.getPhoneBookLastName()).append(", phoneBookFirstName=").append(this.getPhoneBookFirstName()).append(", utf8phoneBookLastName=").append(this.getUtf8phoneBookLastName()).append(", utf8phoneBookFirstName=").append(this.getUtf8phoneBookFirstName()).append(", validForCallByName=").append(this.isValidForCallByName()).append(")").toString();
        }
    }
}
