/*
 * Differs from its base EntityStateHoursImpl only in returning Entity_Outgoing_State_Hours as its
 * root element name.
 */
using ralridor.impl;
using IKVM.Attributes;
using java = global::java;
namespace ralridor.impl
{
	public class EntityOutgoingStateHoursImpl : ralridor.impl.EntityStateHoursImpl
	{
		[LineNumberTable(new byte[] { 159, 148, 104 })]
		public EntityOutgoingStateHoursImpl()
		{
		}

		public override string getRootElementName()
		{
			return "Entity_Outgoing_State_Hours";
		}
	}
}
