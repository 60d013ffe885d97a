/*
 * Turns one ZaldatoObject into a TscIPUser. It walks the object's instance values followed by its
 * attributes and copies the four recognised ids into the matching setters; other ids are ignored.
 */
using ralridor.core;
using java.lang;
using java.util;
using IKVM.Attributes;
using org.apache.commons.lang;
using java.@lang;

namespace ralridor.impl
{
	public class TscIPUserFactory : Object
	{
		[LineNumberTable(17)]
		public TscIPUserFactory()
		{
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 159, 163, 134, 135, 141, 126, 114, 118, 114, 123, 146, 109, 105, 178, 116, 155, 165 })]
		public virtual TscIPUser buildTscIpUser(ZaldatoObject zaldatoObject)
		{
			TscIPUser tscIPUser = new TscIPUser();
			List objectInstance = zaldatoObject.getObjectInstance();
			// Attributes are appended after the instance values. An id present in both is read
			// twice, and the later attribute value wins.
			objectInstance.addAll((Collection)zaldatoObject.getAttributes());
			Iterator iterator = objectInstance.iterator();
			while (iterator.hasNext())
			{
				ZaldatoAttribute zaldatoAttribute = (ZaldatoAttribute)iterator.next();
				if (String.instancehelper_equals(zaldatoAttribute.getId(), "Directory_Number"))
				{
					tscIPUser.setDirectoryNumber(String.valueOf(zaldatoAttribute.getValue()));
				}
				else
				{
					if (String.instancehelper_equals(zaldatoAttribute.getId(), "IP_Softphone_Emul"))
					{
						// BooleanUtils.toBooleanObject gives null for text it does not recognise
						// as true or false, leaving the flag in its third state.
						tscIPUser.setEmulationSoftPhone(BooleanUtils.toBooleanObject(String.valueOf(zaldatoAttribute.getValue())));
					}
					else
					{
						if (String.instancehelper_equals(zaldatoAttribute.getId(), "Ethernet_Address"))
						{
							string text = String.valueOf(zaldatoAttribute.getValue());
							// Blank or whitespace-only text is not parsed, so macAddress stays
							// null.
							if (StringUtils.isNotBlank(text))
							{
								tscIPUser.setMacAddress(new MacAddressImpl().parse(text));
							}
						}
						else
						{
							if (String.instancehelper_equals(zaldatoAttribute.getId(), "Network_Node_Number"))
							{
								// The value must be numeric text; anything else makes
								// Integer.valueOf throw.
								tscIPUser.setNodeNumber(Integer.valueOf(Object.instancehelper_toString(zaldatoAttribute.getValue())).intValue());
							}
						}
					}
				}
			}
			return tscIPUser;
		}
	}
}
