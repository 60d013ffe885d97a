/*
 * Maps both ways between CmiseAttribute lists and the protocol's names, attributes, modifications
 * and id lists. It copies id and value into new objects and keeps no state of its own. Lists come
 * back as new ArrayLists in the order given.
 */
namespace ralridor.cmise
{
	using ralridor.cmise.protocol;
	using ralridor.rose;
	using java.lang;
	using java.util;

	/// <summary>
	/// Converts between the CmiseAttribute lists of a CmiseObject and the protocol structures. An
	/// object instance holds one CmiseAttribute per level of its name, each a relative name of one
	/// assertion. Every method gives null for null.
	/// </summary>
	public class Converter : java.lang.Object
	{
		public Converter()
		{
		}

		public virtual DistinguishedName convertDistinguishedName(List instance)
		{
			if (instance == null)
			{
				return null;
			}
			DistinguishedName name = new DistinguishedName();
			Iterator iterator = instance.iterator();
			while (iterator.hasNext())
			{
				CmiseAttribute attribute = (CmiseAttribute)iterator.next();
				// Each attribute becomes its own level, so [a, b] gives a two-level name with one
				// assertion per level, in list order.
				name.addPath(new RelativeDistinguishedName().addAssertion(new AttributeValueAssertion().setType(attribute.getId()).setAssertion(attribute.getValue())));
			}
			return name;
		}

		public virtual List convertDistinguishedName(DistinguishedName name)
		{
			if (name == null || name.getPath() == null)
			{
				return null;
			}
			ArrayList instance = new ArrayList();
			Iterator path = name.getPath().iterator();
			while (path.hasNext())
			{
				List assertions = ((RelativeDistinguishedName)path.next()).getAssertions();
				// A level with several assertions gives one attribute per assertion, so converting
				// back puts each assertion on its own level. A level whose assertions are null
				// adds nothing.
				Iterator iterator = (assertions == null) ? new ArrayList().iterator() : assertions.iterator();
				while (iterator.hasNext())
				{
					AttributeValueAssertion assertion = (AttributeValueAssertion)iterator.next();
					instance.add(new CmiseAttribute().setId(assertion.getType()).setValue(assertion.getAssertion()));
				}
			}
			return instance;
		}

		public virtual CmiseAttribute convertAttribute(Attribute attribute)
		{
			return (attribute == null) ? null : new CmiseAttribute().setId(attribute.getAttributeId()).setValue(attribute.getAttributeValue());
		}

		public virtual List convertAttributeList(List attributes)
		{
			if (attributes == null)
			{
				return null;
			}
			ArrayList list = new ArrayList();
			Iterator iterator = attributes.iterator();
			while (iterator.hasNext())
			{
				// A null element becomes a null entry, since convertAttribute gives null for null.
				list.add(convertAttribute((Attribute)iterator.next()));
			}
			return list;
		}

		public virtual CmiseAttribute convertAttributeId(Integer attributeId)
		{
			return (attributeId == null) ? null : new CmiseAttribute().setId(attributeId);
		}

		public virtual List convertAttributeIdList(List attributeIds)
		{
			if (attributeIds == null)
			{
				return null;
			}
			ArrayList list = new ArrayList();
			Iterator iterator = attributeIds.iterator();
			while (iterator.hasNext())
			{
				// A null id becomes a null entry in the same way.
				list.add(convertAttributeId((Integer)iterator.next()));
			}
			return list;
		}

		/// <summary>
		/// The ids of the attributes, as a get asks for them.
		/// </summary>
		public virtual List convertCmiseAttributeIdList(List attributes)
		{
			if (attributes == null)
			{
				return null;
			}
			ArrayList list = new ArrayList();
			Iterator iterator = attributes.iterator();
			while (iterator.hasNext())
			{
				// Only the ids are kept, and the values are dropped.
				list.add(((CmiseAttribute)iterator.next()).getId());
			}
			return list;
		}

		public virtual List convertModificationList(List attributes)
		{
			if (attributes == null)
			{
				return null;
			}
			ArrayList list = new ArrayList();
			Iterator iterator = attributes.iterator();
			while (iterator.hasNext())
			{
				CmiseAttribute attribute = (CmiseAttribute)iterator.next();
				// Each attribute yields one Modification carrying the same id and value.
				list.add(new Modification().setAttributeId(attribute.getId()).setAttributeValue(attribute.getValue()));
			}
			return list;
		}

		public virtual List convertCmiseAttributeList(List attributes)
		{
			if (attributes == null)
			{
				return null;
			}
			ArrayList list = new ArrayList();
			Iterator iterator = attributes.iterator();
			while (iterator.hasNext())
			{
				CmiseAttribute attribute = (CmiseAttribute)iterator.next();
				list.add(new Attribute().setAttributeId(attribute.getId()).setAttributeValue(attribute.getValue()));
			}
			return list;
		}

		/// <summary>
		/// Connection problems map to the CmiseProblem of the same name; any other RoseProblem is a
		/// roseProblem.
		/// </summary>
		public virtual CmiseProblem convertProblem(RoseProblem problem)
		{
			if (problem == null) return null;
			if (problem == RoseProblem.none) return CmiseProblem.none;
			if (problem == RoseProblem.unknownHost) return CmiseProblem.unknownHost;
			if (problem == RoseProblem.connectionFailed) return CmiseProblem.connectionFailed;
			if (problem == RoseProblem.connectionClosed) return CmiseProblem.connectionClosed;
			if (problem == RoseProblem.slaveConnection) return CmiseProblem.slaveConnection;
			if (problem == RoseProblem.unknownConnection) return CmiseProblem.unknownConnection;
			// Any RoseProblem not tested above lands here, so a new one maps to roseProblem unless
			// a line is added for it.
			return CmiseProblem.roseProblem;
		}
	}
}
