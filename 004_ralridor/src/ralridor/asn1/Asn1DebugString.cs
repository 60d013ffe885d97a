/*
 * Renders an Asn1Object tree as indented text for logging, one node per line. Each line shows the
 * indent and the tag in hex in brackets. For integer, enumerated, boolean and octet-string tags it
 * then shows the value. Constructed nodes recurse into their children with four more spaces of
 * indent.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

#pragma warning disable 1690, 0169, 0219, 0626, 0628, 0108, 0162

namespace ralridor.asn1
{
	public class Asn1DebugString : global::java.lang.Object
	{
		public Asn1DebugString()
		{
		}

		public virtual string toString(ralridor.asn1.Asn1Object obj)
		{
			return this.toString(obj, "");
		}

		public virtual string toString(ralridor.asn1.Asn1Object obj, string tab)
		{
			if (obj == null)
			{
				return null;
			}
			int num = obj.getTag();
			// The tag prints in lowercase hex, so tag 161 starts the line as "[a1] ".
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder(new global::java.lang.StringBuilder().append(tab).append("[").append(global::java.lang.Integer.toHexString(num)).append("] ").toString());
			if (num == Asn1Type.INTEGER || num == Asn1Type.ENUMERATED)
			{
				stringBuilder.append((object)obj.getInteger());
			}
			else
			{
				if (num == Asn1Type.BOOLEAN)
				{
					stringBuilder.append((object)obj.getBoolean());
				}
				else
				{
					if (num == Asn1Type.OCTET_STRING)
					{
						stringBuilder.append(obj.getString());
					}
					else
					{
						// Tags that match none of the value cases and lack the constructed bit, or
						// constructed nodes with a null list, print only the bracketed tag.
						if ((num & Asn1Form.CONSTRUCTED) != 0 && obj.getList() != null)
						{
							global::java.util.Iterator iterator = obj.getList().iterator();
							while (iterator.hasNext())
							{
								ralridor.asn1.Asn1Object obj2 = (ralridor.asn1.Asn1Object)iterator.next();
								stringBuilder.append("\n").append(this.toString(obj2, new global::java.lang.StringBuilder().append(tab).append("    ").toString()));
							}
						}
					}
				}
			}
			return stringBuilder.toString();
		}
	}
}
