/*
 * Keeps bookkeeping for associations in three separate hash maps, all keyed by the same name
 * string: a state, an association information object, and an events routing discriminator id.
 * create fills the first two maps. updateState and setEventsRoutingDiscriminatorId change entries
 * afterwards, and remove deletes the name from all three maps. Each getter returns null for a name
 * that was never stored or has been removed.
 */
using System;

namespace ralridor.acse
{
	public class Associations : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/acse/AcseState;>;")]
		private global::java.util.Map states;

		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/asn1/Asn1Object;>;")]
		private global::java.util.Map associationInformations;

		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private global::java.util.Map eventsRoutingDiscriminatorIds;
		
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 149, 139, 108, 109, 
				127
			})]
		public Associations()
		{
			states = new global::java.util.HashMap();
			associationInformations = new global::java.util.HashMap();
			eventsRoutingDiscriminatorIds = new global::java.util.HashMap();

		}

		[global::IKVM.Attributes.LineNumberTable(26)]
		public virtual AcseState getState(string name)
		{
			return (AcseState)states.get((object)name);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 156, 114, 144
			})]
		public virtual void create(string name, ralridor.asn1.Asn1Object associationInformation)
		{
			// Every created association starts in AcseState.Connecting. Calling create again for a name
			// resets its state and replaces its information but keeps any routing id already set.
			states.put((object)name, (object)AcseState.Connecting);
			associationInformations.put((object)name, (object)associationInformation);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 183, 112
			})]
		public virtual void setEventsRoutingDiscriminatorId(string name, string eventsRoutingDiscriminatorId)
		{
			// There is no check that create was called for this name. An id stored for an unknown
			// name is still returned by getEventsRoutingDiscriminatorId until remove is called.
			eventsRoutingDiscriminatorIds.put((object)name, (object)eventsRoutingDiscriminatorId);
		}

		[global::IKVM.Attributes.LineNumberTable(34)]
		public virtual ralridor.asn1.Asn1Object getAssociationInformation(string name)
		{
			return (ralridor.asn1.Asn1Object)associationInformations.get((object)name);
		}

		public virtual void updateState(string name, AcseState state)
		{
			// No existence check here either. Updating an unknown name adds a state entry with no
			// information object, so getAssociationInformation returns null for that name.
			states.put(name, state);
		}

		public virtual void remove(string name)
		{
			// All three maps are cleared, so a later create for the same name starts with no
			// routing id. Removing a name that is not present does nothing.
			states.remove((object)name);
			associationInformations.remove((object)name);
			eventsRoutingDiscriminatorIds.remove((object)name);
		}
		
		[global::IKVM.Attributes.LineNumberTable(38)]
		public virtual string getEventsRoutingDiscriminatorId(string name)
		{
			return (string)eventsRoutingDiscriminatorIds.get((object)name);
		}
	}
}
