/*
 * Reads typed values out of ZaldatoObject records, each of which carries two ZaldatoAttribute
 * lists, one from getObjectInstance and one from getAttributes. getValue is the only place that
 * matches an id. The single-object getters pick one of the two lists and call it, and the list
 * getters walk the objects and keep the first non-null hit. The typed getters (string, int,
 * Integer, bool, List) then accept a value only if its runtime type matches. The convert methods
 * wrap ZaldatoObject and ZaldatoAttribute elements as SingleAnswerImpl and AttributeImpl, or
 * unwrap AttributeImpl back to ZaldatoAttribute. The two setResultAttributes overloads push
 * attributes to a caller's setter.
 */
namespace ralridor.impl
{
	using java.lang;
	using java.util;
	using ralridor.api;
	using ralridor.core;
	using HashCodeBuilder = org.apache.commons.lang.builder.HashCodeBuilder;
	using EqualsBuilder = org.apache.commons.lang.builder.EqualsBuilder;
	using ToStringBuilder = org.apache.commons.lang.builder.ToStringBuilder;
	using ToStringStyle = org.apache.commons.lang.builder.ToStringStyle;


	/// <summary>
	/// Read helpers over lists of ZaldatoObject and ZaldatoAttribute. Lookups return the first match in
	/// list order. A missing value or one of the wrong type gives the caller's default, or null or
	/// false, and never an exception.
	/// </summary>
	public class ZaldatoObjectToolImpl : java.lang.Object, ZaldatoObjectTool
	{

		/// <summary>
		/// A null input gives an empty list, never null. Every element must be a ZaldatoObject or the
		/// cast throws.
		/// </summary>
		public virtual List convertZaldatoObjectListToSingleAnswerList(List objects)
		{
			ArrayList _list = new ArrayList();
			if (objects != null)
			{
				Iterator iterator = objects.iterator();
				while (iterator.hasNext())
				{
					ZaldatoObject instance = (ZaldatoObject) iterator.next();
					SingleAnswerImpl answer = new SingleAnswerImpl();
					answer.setZaldatoObject(instance);
					_list.add(answer);
				}
			}
			return _list;
		}

		/// <summary>
		/// "Instance" getters search the list from getObjectInstance, while "Attribute" getters
		/// search getAttributes, so the same id can give different values on one object.
		/// </summary>
		public virtual object getObjectInstanceValue(ZaldatoObject obj, string id)
		{
			if (obj != null)
			{
				return getValue(obj.getObjectInstance(), id);
			}
			return null;
		}

		public virtual object getObjectAttributeValue(ZaldatoObject obj, string id)
		{
			if (obj != null)
			{
				return getValue(obj.getAttributes(), id);
			}
			return null;
		}

		/// <summary>
		/// A null input gives an empty list, and every element must be a ZaldatoAttribute or the
		/// cast throws; convertAttributeListToZaldatoAttributeList reverses this wrapping.
		/// </summary>
		public virtual List convertZaldatoAttributeListToAttributeList(List attributes)
		{
			ArrayList _list = new ArrayList();
			if (attributes != null)
			{
				Iterator iterator = attributes.iterator();
				while (iterator.hasNext())
				{
					ZaldatoAttribute zaldatoAttribute = (ZaldatoAttribute) iterator.next();
					AttributeImpl attribute = new AttributeImpl();
					attribute.setZaldatoAttribute(zaldatoAttribute);
					_list.add(attribute);
				}
			}
			return _list;
		}

		public virtual int getIntInstanceValue(List list, string id)
		{
			// The -1 default means a missing id, a non-Integer value and a stored -1 all return
			// the same result; use the overload with a default to tell them apart.
			return this.getIntInstanceValue(list, id, - 1);
		}

		/// <summary>
		/// A List found here has already passed through transformObject, so its elements are
		/// AttributeImpl wrappers rather than ZaldatoAttribute.
		/// </summary>
		public virtual List getListAttributeValue(ZaldatoObject obj, string id)
		{
			return getListValue(getObjectAttributeValue(obj, id));
		}

		public virtual int getIntAttributeValue(List list, string id)
		{
			return this.getIntAttributeValue(list, id, - 1);
		}

		public virtual string getStringAttributeValue(List list, string id)
		{
			return this.getStringValue(getObjectAttributeValue(list, id));
		}

		/// <summary>
		/// Any List value is assumed to hold ZaldatoAttribute elements. It comes back wrapped as
		/// AttributeImpl, so list getters never return raw ZaldatoAttribute.
		/// </summary>
		internal virtual object transformObject(object o)
		{
			if (o is List)
			{
				return convertZaldatoAttributeListToAttributeList((List) o);
			}
			return o;
		}

		public virtual List convertAttributeListToZaldatoAttributeList(List attributes)
		{
			ArrayList _list = new ArrayList();
			if (attributes != null)
			{
				Iterator iterator = attributes.iterator();
				while (iterator.hasNext())
				{
					Attribute attribute = (Attribute) iterator.next();
					// Only Attribute instances built by convertZaldatoAttributeListToAttributeList
					// pass this cast. Any other implementation throws.
					_list.add(((AttributeImpl) attribute).getZaldatoAttribute());
				}
			}
			return _list;
		}

		/// <summary>
		/// Calls setter.setAttr once for each attribute of each object, in list order; a null
		/// setter or list returns at once, and an object whose attribute list is null is skipped.
		/// </summary>
		public virtual void setResultAttributes(List result, ZaldatoAttributeSetter setter)
		{
			if (setter == null)
			{
				return;
			}
			if (result == null)
			{
				return;
			}
			Iterator iterator = result.iterator();
			while (iterator.hasNext())
			{
				ZaldatoObject instance = (ZaldatoObject) iterator.next();
				if (instance.getAttributes() != null)
				{
					Iterator iterator2 = instance.getAttributes().iterator();
					while (iterator2.hasNext())
					{
						ZaldatoAttribute attribute = (ZaldatoAttribute) iterator2.next();
						setter.setAttr(attribute);
					}
				}
			}
		}

		public virtual bool getBoolAttributeValue(List list, string id)
		{
			return getBooleanValue(getObjectAttributeValue(list, id));
		}

		public virtual void setResultAttributes(ZaldatoObject zaldatoObject, ZaldatoAttributeSetter setter)
		{
			if (setter == null)
			{
				return;
			}
			if (zaldatoObject == null)
			{
				return;
			}
			if (zaldatoObject.getAttributes() != null)
			{
				Iterator iterator = zaldatoObject.getAttributes().iterator();
				while (iterator.hasNext())
				{
					ZaldatoAttribute attribute = (ZaldatoAttribute) iterator.next();
					setter.setAttr(attribute);
				}
			}
		}

		public virtual List getListAttributeValue(List list, string id)
		{
			return getListValue(getObjectAttributeValue(list, id));
		}

		public virtual Integer getIntegerAttributeValue(List list, string id)
		{
			return getIntegerAttributeValue(list, id, null);
		}

		public virtual string getStringAttributeValue(ZaldatoObject obj, string id)
		{
			return this.getStringValue(getObjectAttributeValue(obj, id));
		}

		/// <summary>
		/// Objects are tried in list order, and an object whose lookup yields null, because it
		/// lacks the id or stores null, is passed over. For example, with objects A (no "x") and B
		/// ("x" = 5), the result is 5. A null id returns null without scanning.
		/// </summary>
		public virtual object getObjectAttributeValue(List list, string id)
		{
			if (list != null && id != null)
			{
				Iterator iterator = list.iterator();
				while (iterator.hasNext())
				{
					ZaldatoObject instance = (ZaldatoObject) iterator.next();
					object value = getObjectAttributeValue(instance, id);
					if (value != null)
					{
						return value;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// There is no conversion: an Integer 5 gives null, not "5".
		/// </summary>
		public virtual string getStringValue(object @object)
		{
			if (@object is string)
			{
				return (string) @object;
			}
			return null;
		}

		public virtual object getValue(List attrList, string id)
		{
			if (attrList != null)
			{
				Iterator iterator = attrList.iterator();
				while (iterator.hasNext())
				{
					ZaldatoAttribute attribute = (ZaldatoAttribute) iterator.next();
					// Ids match ordinally, ignoring case, so "Name" finds "NAME". Null attributes
					// and null ids are skipped, and the first match is returned even when its
					// value is null, so a later attribute with the same id is never read.
					if (attribute != null && attribute.getId() != null && attribute.getId().Equals(id, global::System.StringComparison.OrdinalIgnoreCase))
					{
						return transformObject(attribute.getValue());
					}
				}
			}
			return null;
		}

		public virtual object getObjectInstanceValue(List list, string id)
		{
			if (list != null && id != null)
			{
				Iterator iterator = list.iterator();
				while (iterator.hasNext())
				{
					ZaldatoObject object2 = (ZaldatoObject) iterator.next();
					object value = getObjectInstanceValue(object2, id);
					if (value != null)
					{
						return value;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Only a java.lang.Integer counts, so other numeric types or a string "5" give
		/// defaultValue.
		/// </summary>
		public virtual int getIntValue(object @object, int defaultValue)
		{
			if (@object != null && @object is Integer)
			{
				return ((Integer) @object).intValue();
			}
			return defaultValue;
		}

		public virtual Integer getIntegerAttributeValue(List list, string id, Integer defaultValue)
		{
			return getIntegerValue(getObjectAttributeValue(list, id), defaultValue);
		}

		/// <summary>
		/// The stored Integer is returned as is, and defaultValue may be null, as in the
		/// two-argument getIntegerAttributeValue.
		/// </summary>
		public virtual Integer getIntegerValue(object @object, Integer defaultValue)
		{
			if (@object != null && @object is Integer)
			{
				return (Integer) @object;
			}
			return defaultValue;
		}

		public virtual int getIntAttributeValue(List list, string id, int defaultValue)
		{
			return getIntValue(getObjectAttributeValue(list, id), defaultValue);
		}

		public virtual int getIntAttributeValue(ZaldatoObject obj, string id, int defaultValue)
		{
			return getIntValue(getObjectAttributeValue(obj, id), defaultValue);
		}

		public virtual int getIntInstanceValue(List list, string id, int defaultValue)
		{
			return getIntValue(getObjectInstanceValue(list, id), defaultValue);
		}

		public virtual int getIntInstanceValue(ZaldatoObject obj, string id, int defaultValue)
		{
			return getIntValue(getObjectInstanceValue(obj, id), defaultValue);
		}

		public virtual bool getBooleanValue(object @object)
		{
			// This returns false for a missing value, a non-Boolean value or a stored false alike.
			return (@object != null && @object is Boolean && ((Boolean) @object).booleanValue());
		}

		/// <summary>
		/// The list is returned as the same reference, not a copy, so changes to it reach the
		/// stored attribute value.
		/// </summary>
		public virtual List getListValue(object @object)
		{
			if (@object != null && @object is List)
			{
				return (List) @object;
			}
			return null;
		}

		public virtual string getStringInstanceValue(List list, string id)
		{
			return this.getStringValue(getObjectInstanceValue(list, id));
		}

		public virtual string getStringInstanceValue(ZaldatoObject obj, string id)
		{
			return this.getStringValue(getObjectInstanceValue(obj, id));
		}

		public virtual int getIntValue(object @object)
		{
			return this.getIntValue(@object, - 1);
		}

		public virtual int getIntAttributeValue(ZaldatoObject obj, string id)
		{
			return this.getIntAttributeValue(obj, id, - 1);
		}

		public virtual int getIntInstanceValue(ZaldatoObject obj, string id)
		{
			return this.getIntInstanceValue(obj, id, - 1);
		}

		public virtual bool getBoolAttributeValue(ZaldatoObject obj, string id)
		{
			return getBooleanValue(getObjectAttributeValue(obj, id));
		}

		public virtual bool getBoolInstanceValue(List list, string id)
		{
			return getBooleanValue(getObjectInstanceValue(list, id));
		}

		public virtual bool getBoolInstanceValue(ZaldatoObject obj, string id)
		{
			return getBooleanValue(getObjectInstanceValue(obj, id));
		}

		public virtual List getListInstanceValue(List list, string id)
		{
			return getListValue(getObjectInstanceValue(list, id));
		}

		public virtual List getListInstanceValue(ZaldatoObject obj, string id)
		{
			return getListValue(getObjectInstanceValue(obj, id));
		}

		public override int hashCode()
		{
			// hashCode, equals and toString are built by reflection over the instance's fields, so
			// any field added to the class changes equality and output.
			return HashCodeBuilder.reflectionHashCode(this);
		}

		public override bool equals(object obj)
		{
			return EqualsBuilder.reflectionEquals(this, obj);
		}

		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.MULTI_LINE_STYLE);
		}

		public ZaldatoObjectToolImpl()
		{
		}
	}
}
