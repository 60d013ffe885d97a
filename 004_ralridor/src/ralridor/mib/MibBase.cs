/*
 * Keeps a registry of named attribute types with optional default values, and of objects indexed
 * both by class label and by object identifier. The maps are created lazily on the first add. The
 * getters therefore return null both before anything is added and when a key is absent. A separate
 * flag records whether parsing failed.
 */
using java.util;
using org.apache.commons.lang.builder;
using ralridor.mib;
using ralridor.mib.attribute;
using java.lang;


namespace ralridor.mib
{
	public class MibBase : Object
	{
		private HashMap types;

		private Map defaultValues;

		private Map objectsByName;

        private Map objectsById;

		private bool parsingFailed;

		public virtual MibObject getObject(string name)
		{
			return objectsByName == null ? null : (MibObject)objectsByName.get(name);
		}

		public virtual AttributeType getType(string name)
		{
			return types == null ? null : (AttributeType)types.get(name);
		}

		public virtual string getDefaultValue(string name)
		{
			return defaultValues == null ? null : (string)defaultValues.get(name);
		}

		/// <summary>
		/// A null default leaves any earlier default for the same name in place, while the type
		/// itself is replaced.
		/// </summary>
		public virtual MibBase addType(string name, AttributeType type, string defaultValue)
		{
			if (types == null)
			{
				types = new HashMap();
			}
			if (defaultValues == null)
			{
				defaultValues = new HashMap();
			}
			types.put(name, type);
			if (defaultValue != null)
			{
				defaultValues.put(name, defaultValue);
			}
			return this;
		}

		public virtual MibObject getObject(Integer id)
		{
			return objectsById == null ? null : (MibObject)objectsById.get(id);
		}

		public virtual MibBase addObject(MibObject @object)
		{
			if (objectsByName == null)
			{
				objectsByName = new HashMap();
			}
			if (objectsById == null)
			{
				objectsById = new HashMap();
			}
			// An object whose label or identifier repeats an earlier one replaces it in that map
			// only. The two indexes can then point to different objects.
			objectsByName.put(@object.getClassLabel(), @object);
            objectsById.put(Integer.valueOf(@object.getObjectIdentifier()), @object);
			return this;
		}

		public virtual MibBase setParsingFailed(bool parsingFailed)
		{
            this.parsingFailed = parsingFailed ? true : false;
			return this;
		}

		public virtual bool hasParsingFailed()
		{
			return parsingFailed;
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
