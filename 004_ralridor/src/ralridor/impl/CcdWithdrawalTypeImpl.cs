/*
 * Holds one withdrawal type, a number and a label, filled from a single attribute whose id starts
 * with PG_StrWithd. setAttr takes the number from the id suffix and the label from the trimmed
 * value text. Any other id, a null attribute or a null value leaves the object unchanged. Two
 * types are equal when both number and label match, and the hash uses the label alone, so equal
 * types always share a hash.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor.core;
using ralridor.impl;
using ralridor;
namespace ralridor.impl
{
	[Implements(new string[]{"ralridor.CcdWithdrawalType", "ralridor.impl.ZaldatoAttributeSetter"})]
	public class CcdWithdrawalTypeImpl : global::java.lang.Object, CcdWithdrawalType, ZaldatoAttributeSetter
	{
		private int number;
		
		private string label;
		
		// For example, id PG_StrWithd3 with value "  Break " gives number 3 and label "Break".
		// replace removes every occurrence of the prefix, not only the leading one.
		[LineNumberTable(new byte[] {159, 188, 131, 133, 103, 103,
			131, 133, 109, 127, 35, 255, 9, 69, 226, 61,
			193})]
		public virtual void setAttr(core.ZaldatoAttribute attr)
		{
            try
            {
                if (attr != null)
                {
                    object value = attr.getValue();
                    string id = attr.getId();
                    if (value != null)
                    {
                        if (global::java.lang.String.instancehelper_startsWith(id, "PG_StrWithd"))
                        {
                            this.setNumber(global::java.lang.Integer.valueOf(global::java.lang.String.instancehelper_replace(id, global::java.lang.CharSequence.Cast("PG_StrWithd"), global::java.lang.CharSequence.Cast(""))).intValue());
                            this.setLabel(global::java.lang.String.instancehelper_trim(global::java.lang.Object.instancehelper_toString(value)));
                        }
                    }
                }
            }
            catch (global::System.Exception ex)
            {
                // A suffix that is not an integer throws NumberFormatException before setNumber
                // runs. It maps to java.lang.Exception and is swallowed, so neither field changes;
                // exceptions that do not map are rethrown.
                if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
                {
                    throw;
                }
            }
        }
		
		public virtual void setNumber(int number)
		{
			this.number = number;
		}
		
		public virtual void setLabel(string label)
		{
			this.label = label;
		}
		
		[LineNumberTable(6)]
		public CcdWithdrawalTypeImpl() : base()
		{
		}
		
		[LineNumberTable(new byte[] {159, 155, 100, 162, 104, 162, 115, 194,
			117, 162, 120, 162})]
		public override bool equals(object @object)
		{
			if (this == @object)
			{
				return true;
			}
			if (!(@object is CcdWithdrawalType))
			{
				return false;
			}
			// The numbers are compared first, so types with different numbers are unequal even
			// when their labels match.
			if (((CcdWithdrawalType)@object).getNumber() != this.number)
			{
				return false;
			}
			// A null label on the other side matches only a null label here.
			if (((CcdWithdrawalType)@object).getLabel() == null)
			{
				return this.label == null;
			}
			return global::java.lang.String.instancehelper_equals(((CcdWithdrawalType)@object).getLabel(), this.label);
		}
		
		[LineNumberTable(39)]
		public override int hashCode()
		{
			return (this.label != null) ? global::java.lang.String.instancehelper_hashCode(this.label) : 0;
		}
		
		public virtual int getNumber()
		{
			return this.number;
		}
		
		public virtual string getLabel()
		{
			return this.label;
		}
	}
}
