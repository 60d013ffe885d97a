/*
 * Differs from its base EntityStateHoursImpl only in returning Entity_Incoming_State_Hours as its
 * root element name.
 */
using ralridor.impl;
using IKVM.Attributes;
using java = global::java;
namespace ralridor.impl
{
	public class EntityIncomingStateHoursImpl : ralridor.impl.EntityStateHoursImpl
	{
		[LineNumberTable(new byte[] { 159, 148, 104 })]
		public EntityIncomingStateHoursImpl()
		{
		}

		public override string getRootElementName()
		{
			return "Entity_Incoming_State_Hours";
		}
	}
}
