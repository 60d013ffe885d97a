/*
 * Translates SMASE requests into CMISE structures, checking each value against MIB metadata and
 * encoding it as ASN.1 objects. buildCmiseObject is the main entry point. It stores the MibBase in
 * the @base field, resolves the managed object class through getManagedObjectClass, then builds
 * the object instance list and the attribute list. Both lists send every value through
 * buildCmiseAttribute(MibAttribute, object), which picks an encoding from the attribute's MIB
 * type, recurses for sequence and set types, and hands SmaseFilter values to FilterBuilder through
 * buildFilter. Class-type values are resolved against @base, so setBase or buildCmiseObject must
 * run before such a value is converted. addDefaultValue can be run beforehand to fill missing
 * attributes from MIB defaults; most failures are logged and raised as SmaseException.
 */
using System;
using System.Collections;
using IKVM.Runtime;
using ralridor.asn1;
using ralridor.cmise;
using ralridor.mib;
using ralridor.mib.attribute;
namespace ralridor.smase
{
	
	/// <summary>
	/// Besides the logger, the only state is the MIB base, so a reused instance keeps whichever
	/// base was set last.
	/// </summary>
	public class SmaseBuilder : global::java.lang.Object
	{
		private org.apache.commons.logging.Log log;
		/// <summary>
		/// The MIB consulted when a ClassType value names an object class. buildCmiseObject
		/// overwrites it on every call, and setBase sets it directly.
		/// </summary>
		private ralridor.mib.MibBase @base;
		/// <summary>
		/// Converts one SMASE attribute of the given class, or returns null when the class has no
		/// matching attribute. Lookup is by id first. Failing that, the class's own attribute from
		/// getAttribute() is used when the id equals its label or is the empty string. Any
		/// conversion failure that maps to a java.lang.Exception is swallowed and also yields null,
		/// so callers cannot tell an unknown attribute from a bad value.
		/// </summary>
		public virtual ralridor.cmise.CmiseAttribute buildCmiseAttribute(ralridor.mib.MibObject managedObjectClass, SmaseAttribute smaseAttribute)
		{
			string smaseName = smaseAttribute.getId();
			ralridor.mib.MibAttribute mibAttribute = managedObjectClass.getMibAttribute(smaseName);
			if (mibAttribute == null && managedObjectClass.getAttribute() != null)
			{
				if (global::java.lang.String.instancehelper_equals(smaseName, managedObjectClass.getAttribute().getLabel()) || global::java.lang.String.instancehelper_equals(smaseName, ""))
				{
					mibAttribute = managedObjectClass.getAttribute();
				}
			}
			if (mibAttribute != null)
			{
				try
				{
					return buildCmiseAttribute(mibAttribute, smaseAttribute.getValue());
				}
				catch (global::System.Exception exception)
				{
					// Only throwables that do not map to a Java exception are rethrown, keeping
					// their original stack.
					if (ByteCodeHelper.MapException<global::java.lang.Exception>(exception, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Resolves the class named by smaseObject.getObjectClass() in the given MIB. Returns null
		/// and logs an error when the MIB, the SMASE object or its class name is null, or when the
		/// MIB has no such class; each caller decides whether null is fatal.
		/// </summary>
		public virtual ralridor.mib.MibObject getManagedObjectClass(ralridor.mib.MibBase mibObject, SmaseObject smaseObject)
		{
			ralridor.mib.MibObject result = null;
			if (mibObject != null)
			{
				if (smaseObject != null)
				{
					if (smaseObject.getObjectClass() != null)
					{
						result = mibObject.getObject(smaseObject.getObjectClass());
						if (result == null)
						{
							log.error(new global::java.lang.StringBuilder().append("getManagedObjectClass :: ManagedObjectClass ").append(smaseObject.getObjectClass()).append(" does not exist in mibManagedObjects").toString());
						}
					}
					else
					{
						log.error("getManagedObjectClass :: smaseObject.getObjectClass()=null");
					}
				}
				else
				{
					log.error("getManagedObjectClass :: smaseObject=null");
				}
			}
			else
			{
				log.error("getManagedObjectClass :: mibObject=null");
			}
			return result;
		}
		
		
		/// <summary>
		/// Converts the object instance attributes positionally against the class containment
		/// chain, so entry i of the instance list is looked up only in chain class i. A null list,
		/// an empty list, an oversized list or an unknown attribute name each raise SmaseException.
		/// </summary>
		public virtual global::java.util.List buildCmiseObjectInstanceList(ralridor.mib.MibObject managedObjectClass, global::java.util.List smaseObjectInstance)
		{
			global::java.util.ArrayList result;
			if (smaseObjectInstance != null)
			{
				if (!smaseObjectInstance.isEmpty())
				{
					ralridor.mib.MibObject mibClass = managedObjectClass;
					// The chain is built by walking getSuperiorObjectClass() upward and inserting
					// each class at index 0. It stops before a superior whose label is null or
					// "Root", so the list runs from the topmost class down to managedObjectClass.
					global::java.util.ArrayList mocHierarchy = new global::java.util.ArrayList();
					mocHierarchy.add(0, mibClass);
					// Example: class C has superior B, B has superior A, and A's superior is
					// labelled "Root". mocHierarchy becomes [A, B, C], and an instance list of two
					// attributes is matched against A and B, leaving C unused.
					while (mibClass.getSuperiorObjectClass() != null && mibClass.getSuperiorObjectClass().getClassLabel() != null && !global::java.lang.String.instancehelper_equals(mibClass.getSuperiorObjectClass().getClassLabel(), "Root"))
					{
						mibClass = mibClass.getSuperiorObjectClass();
						mocHierarchy.add(0, mibClass);
					}
					result = new global::java.util.ArrayList();
					int index = 0;
					// More instance attributes than chain classes is an error, but fewer is
					// accepted, so a list covering only the upper levels passes.
					if (smaseObjectInstance.size() <= mocHierarchy.size())
					{
						global::java.util.Iterator objectInstance_iterator = smaseObjectInstance.iterator();
						while (objectInstance_iterator.hasNext())
						{
							SmaseAttribute instanceAttribute = (SmaseAttribute)objectInstance_iterator.next();
							// The index advances once per instance attribute and is never reset,
							// which is what ties entry i to chain class i.
							ralridor.mib.MibObject acceptedMibClass = (ralridor.mib.MibObject)mocHierarchy.get(index++);
							if (acceptedMibClass != null)
							{
								string instanceAttributeName = instanceAttribute.getId();
								// Only the chain class's own attributes are searched, without the
								// getAttribute() fallback used for ordinary attributes. An unknown
								// name aborts the whole list.
								ralridor.mib.MibAttribute instanceAttributeClass = acceptedMibClass.getMibAttribute(instanceAttributeName);
								if (instanceAttributeClass != null)
								{
									// Conversion errors from buildCmiseAttribute are not caught
									// here and propagate to the caller.
									CmiseAttribute cmiseAttribute = buildCmiseAttribute(instanceAttributeClass, instanceAttribute.getValue());
									result.add(cmiseAttribute);
								}
								else
								{
									log.error(new global::java.lang.StringBuilder().append("buildCmiseAttributeList :: cannot find attribute from ").append(instanceAttributeName).append(" in object ").append(acceptedMibClass.getClassLabel()).toString());
									log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_OBJECT_INSTANCE_LIST_ERROR.");
									throw new SmaseException("buildCmiseObjectInstanceList");
								}
							}
						}
					}
					else
					{
						log.error(new global::java.lang.StringBuilder().append("buildCmiseAttributeList :: smaseObjectInstance.size()=").append(smaseObjectInstance.size()).append(" while mocHierarchy.size()=").append(mocHierarchy.size()).toString());
						log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_OBJECT_INSTANCE_LIST_ERROR.");
						throw new SmaseException("buildCmiseObjectInstanceList");
					}
				}
				else
				{
					// An empty instance list is rejected like a null one, so buildCmiseObject
					// never yields an object without instance attributes.
					log.warn("buildCmiseObjectInstanceList :: smaseObjectInstance is empty.");
					log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_OBJECT_INSTANCE_LIST_ERROR.");
					throw new SmaseException("buildCmiseObjectInstanceList");
				}
			}
			else
			{
				log.error("buildCmiseObjectInstanceList :: smaseObjectInstance=null");
				log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_OBJECT_INSTANCE_LIST_ERROR.");
				throw new SmaseException("buildCmiseObjectInstanceList");
			}
			return result;
		}
		
		
		/// <summary>
		/// Converts a SMASE attribute list for the class, keeping input order. A null or empty
		/// input returns null rather than an empty list and is only logged at debug level, so
		/// objects without attributes are allowed. Names resolve as in the single-attribute
		/// overload: by id, then by the class attribute's label or an empty id. Here, however, an
		/// unresolved name and any conversion error are thrown instead of becoming null.
		/// </summary>
		public virtual global::java.util.List buildCmiseAttributeList(ralridor.mib.MibObject managedObjectClass, global::java.util.List smaseObjectAttributes)
		{
			global::java.util.ArrayList vect = null;
			if (smaseObjectAttributes != null)
			{
				if (!smaseObjectAttributes.isEmpty())
				{
					vect = new global::java.util.ArrayList();
					global::java.util.Iterator attribs_iterator = smaseObjectAttributes.iterator();
					while (attribs_iterator.hasNext())
					{
						SmaseAttribute smaseAttribute = (SmaseAttribute)attribs_iterator.next();
						string smaseName = smaseAttribute.getId();
						ralridor.mib.MibAttribute mibAttribute = managedObjectClass.getMibAttribute(smaseName);
						if (mibAttribute == null && managedObjectClass.getAttribute() != null)
						{
							if (global::java.lang.String.instancehelper_equals(smaseName, managedObjectClass.getAttribute().getLabel()) || global::java.lang.String.instancehelper_equals(smaseName, ""))
							{
								mibAttribute = managedObjectClass.getAttribute();
							}
						}
						if (mibAttribute != null)
						{
							CmiseAttribute cmiseAttribute = buildCmiseAttribute(mibAttribute, smaseAttribute.getValue());
							vect.add(cmiseAttribute);
						}
						else
						{
							log.error(new global::java.lang.StringBuilder().append("buildCmiseAttributeList :: cannot find attribute from ").append(smaseName).toString());
							throw new SmaseException("buildCmiseAttributeList");
						}
					}
				}
				else
				{
					log.debug("buildCmiseAttributeList :: smaseObjectAttributes is empty.");
				}
			}
			else
			{
				log.debug("buildCmiseAttributeList :: smaseObjectAttributes=null");
			}
			return vect;
		}
		
		
		/// <summary>
		/// Encodes one value as an ASN.1 object according to the MIB attribute type. Boolean,
		/// Integer, string and List values go through the type dispatch below and either return an
		/// encoded attribute or throw SmaseException. A SmaseFilter is built into a filter, any
		/// other non-null value throws, and null returns the attribute with only its id.
		/// </summary>
		public virtual CmiseAttribute buildCmiseAttribute(MibAttribute attribute, object value)
		{
			CmiseAttribute result = new CmiseAttribute();
			// The CMISE id is the attribute's registeredAs number; it is set before any check, so
			// it is present even when value is null.
			result.setId(global::java.lang.Integer.valueOf(attribute.getRegisteredAs()));
			if (value != null)
			{
				if (value is global::java.lang.Boolean || value is global::java.lang.Integer || value is string || value is global::java.util.List)
				{
					object valTmp;
					// Integers map to true when non-zero (0 gives false, 5 gives true). Strings go
					// through Boolean.valueOf, which yields true only for "true" in any letter
					// case, so "yes" becomes false rather than an error. A List leaves valTmp2
					// null and throws.
					if (attribute.getAttributeType() is BooleanType)
					{
						global::java.lang.Boolean valTmp2 = null;
						if (value is global::java.lang.Boolean)
						{
							valTmp2 = (global::java.lang.Boolean)value;
						}
						else if (value is global::java.lang.Integer)
						{
							valTmp2 = global::java.lang.Boolean.valueOf(((global::java.lang.Integer)value).intValue() != 0);
						}
						else if (value is string)
						{
							valTmp2 = global::java.lang.Boolean.valueOf((string)value);
						}
						if (valTmp2 != null)
						{
							valTmp = new Asn1Boolean(Asn1Type.BOOLEAN, valTmp2);
						}
						else
						{
							log.warn(new global::java.lang.StringBuilder().append("buildCmiseAttribute : cannot translate to boolean value - ").append(value).toString());
							log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
							throw new SmaseException("BuildCmiseAttributeError");
						}
					}
					else if (attribute.getAttributeType() is ByteStringType)
					{
						// Integers become their decimal text (12 gives "12") and strings pass
						// through unchanged, both encoded as OCTET_STRING. A Boolean or List
						// leaves valTmp3 null and throws.
						string valTmp3 = null;
						if (value is global::java.lang.Integer)
						{
							valTmp3 = global::java.lang.String.valueOf(value);
						}
						else if (value is string)
						{
							valTmp3 = (string)value;
						}
						else if (value is global::java.util.Map)
						{
							global::java.lang.StringBuilder bs = new global::java.lang.StringBuilder();
							global::java.util.Map map = (global::java.util.Map)value;
							global::java.util.Map labelValMap = ((ByteStringType)attribute.getAttributeType()).getEnums();
							string[] arr = new string[labelValMap.size()];
							global::java.util.Iterator localIter = map.entrySet().iterator();
							global::java.util.Map.Entry entry;
							while (localIter.hasNext())
							{
								entry = (global::java.util.Map.Entry)localIter.next();
								arr[((global::java.lang.Integer)labelValMap.get(entry.getKey())).intValue()] = (string)entry.getValue();
							}
							for (int i = 0; i < map.size(); i++)
							{
								bs.append(arr[i]);
							}
							valTmp3 = bs.toString();
						}
						if (valTmp3 != null)
						{
							valTmp = new Asn1OctetString(Asn1Type.OCTET_STRING, valTmp3);
						}
						else
						{
							log.warn(new global::java.lang.StringBuilder().append("buildCmiseAttribute : cannot translate to ByteStringValue - ").append(value).toString());
							log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
							throw new SmaseException("BuildCmiseAttributeError");
						}
					}
					else if (attribute.getAttributeType() is EnumeratedType)
					{
						// An Integer is used as is, without checking it against the enum's values.
						// A string is taken as a label and translated with getEnumValue; if that
						// yields null, SmaseException follows.
						global::java.lang.Integer valTmp4 = null;
						if (value is global::java.lang.Integer)
						{
							valTmp4 = (global::java.lang.Integer)value;
						}
						else if (value is string)
						{
							EnumeratedType attType = (EnumeratedType)attribute.getAttributeType();
							valTmp4 = attType.getEnumValue((string)value);
						}
						if (valTmp4 != null)
						{
							valTmp = new Asn1Integer(Asn1Type.ENUMERATED, valTmp4);
						}
						else
						{
							log.warn(new global::java.lang.StringBuilder().append("buildCmiseAttribute : cannot translate to enumerated value - ").append(value).toString());
							log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
							throw new SmaseException("BuildCmiseAttributeError");
						}
					}
					else if (attribute.getAttributeType() is IntegerType)
					{
						// Strings are parsed as signed decimal with Integer.parseInt. "42" gives
						// 42, while "4x", "" or a number beyond the int range throws
						// NumberFormatException, which is logged and rethrown as SmaseException.
						global::java.lang.Integer valTmp5 = null;
						if (value is global::java.lang.Integer)
						{
							valTmp5 = (global::java.lang.Integer)value;
						}
						else if (value is string)
						{
							try
							{
								valTmp5 = global::java.lang.Integer.valueOf(global::java.lang.Integer.parseInt((string)value));
							}
							catch (global::java.lang.NumberFormatException e)
							{
								log.error(new global::java.lang.StringBuilder().append("buildCmiseAttribute :: ").append(global::java.lang.Throwable.instancehelper_toString(e)).toString());
								log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
								throw new SmaseException("BuildCmiseAttributeError");
							}
						}
						if (valTmp5 != null)
						{
							valTmp = new Asn1Integer(Asn1Type.INTEGER, valTmp5);
						}
						else
						{
							log.warn(new global::java.lang.StringBuilder().append("buildCmiseAttribute : cannot translate to integerValue - ").append(value).toString());
							log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
							throw new SmaseException("BuildCmiseAttributeError");
						}
					}
					else if (attribute.getAttributeType() is OctetStringType)
					{
						// Booleans and Integers are turned into text ("true", "7"), so every
						// scalar is accepted for this type and only a List is refused.
						string valTmp6 = null;
						if (value is global::java.lang.Boolean)
						{
							valTmp6 = global::java.lang.String.valueOf(value);
						}
						else if (value is global::java.lang.Integer)
						{
							valTmp6 = global::java.lang.String.valueOf(value);
						}
						else if (value is string)
						{
							valTmp6 = (string)value;
						}
						if (valTmp6 != null)
						{
							valTmp = new Asn1OctetString(Asn1Type.OCTET_STRING, valTmp6);
						}
						else
						{
							log.warn(new global::java.lang.StringBuilder().append("buildCmiseAttribute : cannot translate to StringValue - ").append(value).toString());
							log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
							throw new SmaseException("BuildCmiseAttributeError");
						}
					}
					else if (attribute.getAttributeType() is SequenceType)
					{
						// A sequence value must be a List of SmaseAttribute with exactly as many
						// entries as the type declares. Entry i is encoded recursively with
						// declared member i, so order matters and the entries' own ids are never
						// consulted.
						if (value is global::java.util.List)
						{
							global::java.util.List smaseAttributes = (global::java.util.List)value;
							SequenceType attType = (SequenceType)attribute.getAttributeType();
							global::java.util.List attrList = attType.getAttributes();
							if (attrList.size() != smaseAttributes.size())
							{
								log.error(new global::java.lang.StringBuilder().append("buildCmiseAttribute, attrList.size()=").append(attrList.size()).append(" != smaseAttributes.size()").append(smaseAttributes.size()).append(" !!! ").toString());
								log.error(new global::java.lang.StringBuilder().append("buildCmiseAttribute, attrList=").append(attrList).append(", smaseAttributes").append(smaseAttributes).toString());
								log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
								throw new SmaseException("BuildCmiseAttributeError");
							}
							// Only the ASN.1 value of each recursive result is added, in input
							// order; the per-member CmiseAttribute ids are dropped.
							Asn1List instancelist_1 = new Asn1List(48);
							int index = 0;
							global::java.util.Iterator localIter = smaseAttributes.iterator();
							while (localIter.hasNext())
							{
								SmaseAttribute smaseAttribute = (SmaseAttribute)localIter.next();
								instancelist_1.add(buildCmiseAttribute((MibAttribute)attrList.@get(index++), smaseAttribute.getValue()).getValue());
							}
							valTmp = instancelist_1;
						}
						else
						{
							log.error(new global::java.lang.StringBuilder().append("buildCmiseAttribute :: attributeType instanceof SequenceType, value=").append(value).toString());
							log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
							throw new SmaseException("BuildCmiseAttributeError");
						}
					}
					else if (attribute.getAttributeType() is SetType)
					{
						// A set takes a List of any length, including empty, and encodes every
						// element with the set's single element type.
						if (value is global::java.util.List)
						{
							global::java.util.List smaseAttributes = (global::java.util.List)value;
							SetType attType = (SetType)attribute.getAttributeType();
							AttributeType baseAttType = attType.getType();
							// buildCmiseAttribute needs a MibAttribute, so a throwaway one
							// carrying just the element type drives the recursion. Only the value
							// of each result is kept.
							MibAttribute mibAttr = new MibAttribute();
							mibAttr.setAttributeType(baseAttType);
							Asn1List instancelist_2 = new Asn1List(49);
							if (smaseAttributes != null)
							{
								global::java.util.Iterator localIter2 = smaseAttributes.iterator();
								while (localIter2.hasNext())
								{
									SmaseAttribute smaseAttribute = (SmaseAttribute)localIter2.next();
									instancelist_2.add(buildCmiseAttribute(mibAttr, smaseAttribute.getValue()).getValue());
								}
							}
							valTmp = instancelist_2;
						}
						else
						{
							log.error(new global::java.lang.StringBuilder().append("buildCmiseAttribute :: attributeType instanceof SequenceType, value=").append(value).toString());
							log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
							throw new SmaseException("BuildCmiseAttributeError");
						}
					}
					else if (attribute.getAttributeType() is ClassType)
					{
						// A class value must be a class-name string, resolved through the @base
						// field to its object identifier. An Integer value is refused because
						// valTmp7 stays null.
						global::java.lang.Integer valTmp7 = null;
						if (value is string)
						{
							try
							{
								// If @base is unset or getObject gives null, this chained call
								// fails. Any failure that maps to a Java exception is logged and
								// turned into SmaseException.
								valTmp7 = global::java.lang.Integer.valueOf(@base.getObject((string)value).getObjectIdentifier());
							}
							catch (global::System.Exception exception)
							{
								global::java.lang.Exception e = ByteCodeHelper.MapException<global::java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
								if (e == null)
								{
									throw;
								}
								log.error(new global::java.lang.StringBuilder().append("buildCmiseAttribute :: ").append(global::java.lang.Throwable.instancehelper_toString(e)).toString());
								log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
								throw new SmaseException("BuildCmiseAttributeError");
							}
						}
						if (valTmp7 != null)
						{
							valTmp = new Asn1Integer(129, valTmp7);
						}
						else
						{
							log.warn(new global::java.lang.StringBuilder().append("buildCmiseAttribute : cannot translate to object class - ").append(value).toString());
							log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
							throw new SmaseException("BuildCmiseAttributeError");
						}
					}
					else
					{
						log.error(new global::java.lang.StringBuilder().append("buildCmiseAttribute :: undefined object, attributeType=").append(attribute.getAttributeType()).toString());
						log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
						throw new SmaseException("BuildCmiseAttributeError");
					}
					result.setValue((Asn1Object)valTmp);
					return result;
				}
			}
			// A SmaseFilter is built against a fixed scope object defined inline rather than one
			// taken from the MIB. It offers objectClass (registeredAs 60, class type) and
			// eventType (registeredAs 14), an enumeration of fifteen labels numbered 1 to 15, so
			// for example "ObjectCreation" maps to 6.
			if (value != null && value is SmaseFilter)
			{
				MibObject cmmObjScope = new MibObject().addMibAttribute(new MibAttribute().setLabel("objectClass").setRegisteredAs(60).setAttributeType(new ClassType())).addMibAttribute(new MibAttribute().setLabel("eventType").setRegisteredAs(14).setAttributeType(new EnumeratedType().addEnum("AttributeValueChange", global::java.lang.Integer.valueOf(1)).addEnum("TransmissionAlarm", global::java.lang.Integer.valueOf(2)).addEnum("EnvironmentalAlarm", global::java.lang.Integer.valueOf(3)).addEnum("EquipmentAlarm", global::java.lang.Integer.valueOf(4)).addEnum("IntegrityViolation", global::java.lang.Integer.valueOf(5)).addEnum("ObjectCreation", global::java.lang.Integer.valueOf(6)).addEnum("ObjectDeletion", global::java.lang.Integer.valueOf(7)).addEnum("OperationalViolation", global::java.lang.Integer.valueOf(8)).addEnum("PhysicalViolation", global::java.lang.Integer.valueOf(9)).addEnum("ProcessingAlarm", global::java.lang.Integer.valueOf(10)).addEnum("ServiceAlarm", global::java.lang.Integer.valueOf(11)).addEnum("RelationshipChange", global::java.lang.Integer.valueOf(12)).addEnum("SecurityViolation", global::java.lang.Integer.valueOf(13)).addEnum("StateChange", global::java.lang.Integer.valueOf(14)).addEnum("TimeViolation", global::java.lang.Integer.valueOf(15))));
				Asn1Object filter = buildFilter(cmmObjScope, (SmaseFilter)value);
				// A null result from buildFilter is reported as a conversion error.
				if (filter == null)
				{
					log.warn(new global::java.lang.StringBuilder().append("buildCmiseAttribute : cannot translate to StringValue - ").append(value).toString());
					log.warn("buildCmiseAttribute throws an exception SmaseException.BUILD_CMISE_ATTRIBUTE_ERROR.");
					throw new SmaseException("BuildCmiseAttributeError");
				}
				result.setValue(filter);
			}
			else if (value != null)
			{
				log.error("buildCmiseAttribute :: value=null");
				throw new SmaseException("BuildCmiseAttributeError");
			}
			// A null value ends here, returning the attribute with only its id set.
			return result;
		}
		
		/// <summary>
		/// Builds an ASN.1 filter against an explicit MibObject, returning null for a null filter.
		/// A new FilterBuilder is created per call and given this builder along with the MIB
		/// object.
		/// </summary>
		public virtual Asn1Object buildFilter(MibObject mibObject, SmaseFilter smaseFilter)
		{
			if (smaseFilter != null)
			{
				FilterBuilder builderObject = new FilterBuilder().setMibObject(mibObject).setSmaseBuilder(this);
				return builderObject.build(smaseFilter);
			}
			return null;
		}
		
		public SmaseBuilder()
		{
			// The logger is named after the runtime class, so subclasses log under their own name.
			this.log = org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
		}
		
		
		/// <summary>
		/// Sets the MIB used to resolve class-name values. Only buildCmiseObject sets it itself, so
		/// call this first before converting class-type values through the other public methods.
		/// </summary>
		public virtual void setBase(ralridor.mib.MibBase @base)
		{
			this.@base = @base;
		}
		
		
		/// <summary>
		/// Builds the full CMISE object for a SMASE object. The object class is the resolved
		/// class's object identifier. The instance list must be non-empty and fit the containment
		/// chain, while the attribute list may come back null when there are no attributes. An
		/// unresolved class raises SmaseException, and errors from the list builders propagate
		/// unchanged.
		/// </summary>
		public virtual ralridor.cmise.CmiseObject buildCmiseObject(ralridor.mib.MibBase mibObject, SmaseObject smaseObject)
		{
			// @base is replaced first, so class-type values met while converting both lists
			// resolve against this same MIB.
			this.@base = mibObject;
			MibObject managedObjectClass = getManagedObjectClass(mibObject, smaseObject);
			CmiseObject cmiseObject;
			if (managedObjectClass != null)
			{
				cmiseObject = new CmiseObject();
				cmiseObject.setObjectClass(global::java.lang.Integer.valueOf(managedObjectClass.getObjectIdentifier()));
				global::java.util.List cmiseObjectInstanceList = buildCmiseObjectInstanceList(managedObjectClass, smaseObject.getObjectInstance());
				cmiseObject.setObjectInstance(cmiseObjectInstanceList);
				global::java.util.List cmiseObjectAttributeList = buildCmiseAttributeList(managedObjectClass, smaseObject.getAttributes());
				cmiseObject.setObjectAttributes(cmiseObjectAttributeList);
			}
			else
			{
				log.warn("buildCmiseObject throws an exception SmaseException.BUILD_CMISE_OBJECT_ERROR. Cannot find managedObjectClass from smaseObject.");
				throw new SmaseException("buildCmiseObject");
			}
			return cmiseObject;
		}
		
		
		/// <summary>
		/// Fills in a SMASE object's attributes before conversion, changing the object itself.
		/// First, each instance attribute whose id equals the label of the class's getAttribute()
		/// is copied into the attribute list. Then every MIB attribute of the class that is still
		/// absent, is not isUsedWhen and has a non-null default is appended with that default.
		/// Throws SmaseException when the class cannot be resolved.
		/// </summary>
		public virtual void addDefaultValue(ralridor.mib.MibBase mibObject, SmaseObject smaseObject)
		{
			MibObject managedObjectClass = getManagedObjectClass(mibObject, smaseObject);
			if (managedObjectClass != null)
			{
				global::java.util.List objAttributes = smaseObject.getAttributes();
				// A null attribute list is replaced by a new one; the setAttributes call at the
				// end stores the list back, which matters when it was created here.
				if (objAttributes == null)
				{
					objAttributes = new global::java.util.ArrayList();
				}
				global::java.util.ArrayList newAttribsIds = new global::java.util.ArrayList();
				global::java.util.Iterator obj_iterator = smaseObject.getObjectInstance().iterator();
				SmaseAttribute smaseObjAttribute;
				while (obj_iterator.hasNext())
				{
					smaseObjAttribute = (SmaseAttribute)obj_iterator.next();
					if (smaseObjAttribute.getId() != null && global::java.lang.String.instancehelper_equals(smaseObjAttribute.getId(), managedObjectClass.getAttribute().getLabel()))
					{
						// The copy takes the id and, when it is a Boolean, string, Integer or
						// List, the value; a value of any other type is not copied.
						SmaseAttribute newAttribute = new SmaseAttribute();
						newAttribute.setId(smaseObjAttribute.getId());
						if (smaseObjAttribute.getValue() is global::java.lang.Boolean)
						{
							newAttribute.setValue((global::java.lang.Boolean)smaseObjAttribute.getValue());
						}
						else if (smaseObjAttribute.getValue() is string)
						{
							newAttribute.setValue((string)smaseObjAttribute.getValue());
						}
						else if (smaseObjAttribute.getValue() is global::java.lang.Integer)
						{
							newAttribute.setValue((global::java.lang.Integer)smaseObjAttribute.getValue());
						}
						else if (smaseObjAttribute.getValue() is global::java.util.List)
						{
							newAttribute.setValue((global::java.util.List)smaseObjAttribute.getValue());
						}
						objAttributes.add(newAttribute);
					}
				}
				// Ids are gathered after the copy step, so the copied naming attribute also counts
				// as present and is never given a default.
				obj_iterator = objAttributes.iterator();
				while (obj_iterator.hasNext())
				{
					smaseObjAttribute = (SmaseAttribute)obj_iterator.next();
					newAttribsIds.add(smaseObjAttribute.getId());
				}
				obj_iterator = managedObjectClass.getMibAttributes().entrySet().iterator();
				while (obj_iterator.hasNext())
				{
					global::java.util.Map.Entry mibAttr = (global::java.util.Map.Entry)obj_iterator.next();
					// The map keys are attribute names compared with the SMASE ids. Example:
					// attributes [speed] on a class whose MIB lists speed, mode with default "2"
					// and note without a default give [speed, mode="2"]. note is skipped for lack
					// of a default, and an attribute flagged isUsedWhen would be skipped even with
					// one.
					if (!newAttribsIds.contains(mibAttr.getKey()) && !((MibAttribute)mibAttr.getValue()).isUsedWhen())
					{
						string defaultValue = ((MibAttribute)mibAttr.getValue()).getDefaultValue();
						if (defaultValue != null)
						{
							// Defaults are stored as strings and converted later by type: an
							// IntegerType default is parsed, while an EnumeratedType default is
							// looked up as a label, not a number.
							objAttributes.add(new SmaseAttribute().setId((string)mibAttr.getKey()).setValue(defaultValue));
						}
					}
				}
				smaseObject.setAttributes(objAttributes);
			}
			else
			{
				log.warn("addDefaultValue throws an exception SmaseException.BUILD_CMISE_OBJECT_ERROR. Cannot fing managedObjectClass from smaseObject.");
				throw new SmaseException("buildCmiseObject");
			}
		}
		
		internal virtual global::java.lang.Integer buildActionId(ralridor.mib.MibBase @base, string action, SmaseObject smaseObject)
		{
			MibObject objClass = getManagedObjectClass(@base, smaseObject);
			global::java.lang.Integer result;
			if (objClass != null)
			{
				result = objClass.getActionId(action);
				if (result == null)
				{
					log.warn(new global::java.lang.StringBuilder().append("buildActionId throws an exception SmaseException.ACTION_NOT_SUPPORTED. Action ").append(action).append(" is not supported.").toString());
					throw new SmaseException("actionNotSupported");
				}
			}
			else
			{
				log.warn("buildActionId throws an exception SmaseException.BUILD_CMISE_OBJECT_ERROR. Cannot fing managedObjectClass from smaseObject.");
				throw new SmaseException("buildCmiseObject");
			}
			return result;
		}
		
		/// <summary>
		/// Builds a filter against the class resolved from smaseObject; a null filter returns null
		/// before any lookup. Unlike the other callers of getManagedObjectClass, this one does not
		/// check the result, so an unresolved class reaches FilterBuilder as null after the error
		/// has been logged.
		/// </summary>
		public virtual Asn1Object buildFilter(ralridor.mib.MibBase mibObjects, SmaseObject smaseObject, SmaseFilter smaseFilter)
		{
			if (smaseFilter != null)
			{
				MibObject managedObjectClass = getManagedObjectClass(mibObjects, smaseObject);
				FilterBuilder builderObject = new FilterBuilder().setMibObject(managedObjectClass).setSmaseBuilder(this);
				return builderObject.build(smaseFilter);
			}
			return null;
		}
	}
}
