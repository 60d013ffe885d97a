/*
 * Stores a call-forward setting, made of a ForwardType and a forward number, and fills it from
 * Zaldato attributes through ZaldatoAttributeSetter. setAttr picks the field by attribute id. A
 * Forward value is turned into a ForwardType with the instance's own ForwardTypeConverter, and a
 * Number_Forward value is taken as text. equals accepts any UserForward and compares both fields
 * through its getters. hashCode adds the two field hashes, so forwards with equal fields also hash
 * alike.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Xml.Schema;
using System.Xml.Serialization;
using ralridor.core;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using Object = java.lang.Object;

namespace ralridor.impl
{
    [Implements(new string[]
	{
		"ralridor.UserForward",
		"ralridor.impl.ZaldatoAttributeSetter"
	})]
    public class UserForwardImpl : Object, UserForward, ZaldatoAttributeSetter
    {
        
        // Created once per instance in the constructor and used only by setAttr.
        private ForwardTypeConverter converter;
        
        private ForwardType forwardType;
        
        private string forwardNumber;

        public virtual void setForwardType(ForwardType forwardType)
        {
            this.forwardType = forwardType;
        }
        
        public virtual void setForwardNumber(string forwardNumber)
        {
            this.forwardNumber = forwardNumber;
        }

        [LineNumberTable(new byte[] {159, 149, 136})]
        public UserForwardImpl()
        {
            this.converter = new ForwardTypeConverter();
        }
        
        public virtual ForwardType getForwardType()
        {
            return this.forwardType;
        }
        
        public virtual string getForwardNumber()
        {
            return this.forwardNumber;
        }

        [LineNumberTable(new byte[] {159, 178, 100, 162, 104, 162, 117, 162, 120, 162, 117, 162, 120, 162})]
        public override bool equals(object @object)
        {
            if (this == @object)
            {
                return true;
            }
            // Any UserForward implementation can be equal to this one, not just UserForwardImpl,
            // since the other side is read only through the interface getters.
            if (!(@object is UserForward))
            {
                return false;
            }
            bool result;
            // Type check: if the other side is null and this one is set, the result is false; if
            // the other side is set, its equals against this value decides; if both are null, the
            // check passes. The number below follows the same pattern with String equality.
            if (((UserForward)@object).getForwardType() == null && this.forwardType != null)
            {
                result = false;
            }
            else if (((UserForward)@object).getForwardType() != null && !((UserForward)@object).getForwardType().equals(this.forwardType))
            {
                result = false;
            }
            else if (((UserForward)@object).getForwardNumber() == null && this.forwardNumber != null)
            {
                result = false;
            }
            else
            {
                // The other number is compared with String equality against this one; a null
                // number on this side with a non-null number on the other gives false.
                if (((UserForward)@object).getForwardNumber() != null && !java.lang.String.instancehelper_equals(((UserForward)@object).getForwardNumber(), this.forwardNumber))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        [LineNumberTable(66)]
        public override int hashCode()
        {
            int result;
            // Sums the hashes of whichever fields are set, with an absent field counting 0. Both
            // null gives 0, and only a number gives that string's hash.
            if (this.forwardType != null)
            {
                int typeHash = this.forwardType.hashCode();
                if (this.forwardNumber != null)
                {
                    int numberHash = java.lang.String.instancehelper_hashCode(this.forwardNumber);
                    result = typeHash + numberHash;
                }
                else
                {
                    result = typeHash;
                }
            }
            else
            {
                if (this.forwardNumber != null)
                {
                    int numberHash = java.lang.String.instancehelper_hashCode(this.forwardNumber);
                    result = numberHash;
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }
        
        [LineNumberTable(new byte[]
		{
			26,
			131,
			133,
			136,
			133,
			146,
			119,
			131,
			135,
			148,
			255,
			9,
			69,
			226,
			61,
			193
		})]
        public virtual void setAttr(ZaldatoAttribute attr)
        {
			try
			{	
				// A null attribute or a null value is ignored and leaves both fields as they were.
				if (attr == null)
				{
					return;
				}
				if (attr.getValue() == null)
				{
					return;
				}
				// Ids match case-insensitively, so forward or FORWARD also selects the type; ids
				// other than these two are ignored.
				if (java.lang.String.instancehelper_equalsIgnoreCase(attr.getId(), "Forward"))
				{
					ForwardType forwardType = this.converter.mibValueToForwardType(java.lang.String.valueOf(attr.getValue()));
					// When the converter yields null, the previous forward type is kept rather
					// than cleared.
					if (forwardType != null)
					{
						this.setForwardType(forwardType);
					}
				}
				else if (java.lang.String.instancehelper_equalsIgnoreCase(attr.getId(), "Number_Forward"))
				{
					// The value is stored as its string form, whatever its type.
					this.setForwardNumber(java.lang.String.valueOf(attr.getValue()));
				}
			}
			catch (System.Exception ex)
			{
				// MapException returns null when the caught exception does not map to
				// java.lang.Exception, and those exceptions are rethrown. Any java.lang.Exception
				// is swallowed, and the fields keep whatever was set before it was thrown.
				if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
		}
    }
}
