/*
 * Reads and writes the Domain_Max_Voice_Connection value of one IP_Domain object through the
 * connection, factory and tool from SimpleObjectImpl. Both calls build a key with
 * Network_Node_Number 1, One_Instance 1 and IP_Domain_Number taken from this instance.
 */
namespace ralridor.impl
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using ralridor;
	using ralridor.core;
	using ralridor.impl;
	using java.lang;
	using java.util;
	using org.apache.commons.lang.builder;

	[Implements(new string[] { "ralridor.IPDomain" })]
	public class IPDomainImpl : SimpleObjectImpl, IPDomain
	{
		// Defaults to 0 until setIPDomainNumber is called, and every key built below uses it.
		private int IPDomainNumber;

		[LineNumberTable(10)]
		public IPDomainImpl()
		{
		}

		protected internal virtual void setIPDomainNumber(int IPDomainNumber)
		{
			this.IPDomainNumber = IPDomainNumber;
		}

		public virtual int getIPDomainNumber()
		{
			return IPDomainNumber;
		}

		[LineNumberTable(new byte[]
		{
			159, 167, 108, 255, 160, 70, 70, 142
		})]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setCAC(int cacValue)
		{
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			// The new value travels as the single attribute of a set request, replacing whatever
			// the domain held.
			zaldatoObject.setObjectClass("IP_Domain").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("IP_Domain_Number").setValue(Integer.valueOf(this.IPDomainNumber))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Domain_Max_Voice_Connection").setValue(Integer.valueOf(cacValue)));
			getConnection().set(zaldatoObject);
		}

		[LineNumberTable(new byte[]
		{
			159, 180, 108, 255, 123, 70, 141
		})]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual int getCAC()
		{
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			// The attribute is added with no value, which marks it as the field to read back.
			zaldatoObject.setObjectClass("IP_Domain").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("IP_Domain_Number").setValue(Integer.valueOf(this.IPDomainNumber))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Domain_Max_Voice_Connection"));
			List list = getConnection().get(zaldatoObject);
			// Conversion of the returned value to int is left to getZaldatoObjectTool.
			return getZaldatoObjectTool().getIntAttributeValue(list, "Domain_Max_Voice_Connection");
		}
	}
}
