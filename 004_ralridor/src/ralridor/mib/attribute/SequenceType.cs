/*
 * Describes a type made of attributes kept in insertion order in a linked list.
 */
using System.Collections.Generic;
using ralridor.mib;
using org.apache.commons.lang.builder;
using java.util;

namespace ralridor.mib.attribute
{
	public class SequenceType : AttributeType
	{
		internal List attributeList;

		/// <summary>
		/// Returns null until the first addAttribute call creates the list. The live list is
		/// returned, so changes made through it change this type.
		/// </summary>
		public virtual List getAttributes()
		{
			return attributeList;
		}

		public virtual SequenceType addAttribute(MibAttribute @e)
		{
			if (attributeList == null)
			{
				attributeList = new LinkedList();
			}
			attributeList.add(@e);
			return this;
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
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
