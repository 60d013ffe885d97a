/*
 * Turns CMISE objects, attributes and errors into SMASE form by resolving their numeric ids and
 * raw ASN.1 values against a MIB model. parseCmiseObjects, parseCmiseObject and parseCmiseError
 * look up the MIB class of a message and pass its instance and attribute lists to the list
 * parsers. Those parsers resolve each entry to a MibAttribute and call parseCmiseAttribute, which
 * picks a typed value from the attribute's type and recurses for sequences and sets. Problem codes
 * go through the shared converter, which setConverter can replace. Null inputs are logged and give
 * null or empty results rather than exceptions.
 */
namespace ralridor.smase
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using ralridor.mib;
	using ralridor.cmise;
	using ralridor.mib.attribute;
	using ralridor.asn1;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using Object = java.lang.Object;
	
	
	/// <summary>
	/// Keeps no per-message state, so one instance can parse many messages in turn; its only fields
	/// are the logger and the problem converter.
	/// </summary>
	public class SmaseParser : Object
	{
		private global::org.apache.commons.logging.Log log;
		
		/// <summary>
		/// Used by parseCmiseError and parseCmiseProblem to map CMISE problems to SmaseProblem; it
		/// starts as a default Converter.
		/// </summary>
		private Converter converter;
		
		/// <summary>
		/// Resolves each instance entry against its own level of the class hierarchy, not against
		/// the target class alone. The hierarchy list is built top-down, from the class just below
		/// "Root" to managedObjectClass. The head class then resolves the first entry and is
		/// removed, the next class resolves the second, and so on. Returns null when the instance
		/// list is null.
		/// </summary>
		[LineNumberTable(new byte[] {26, 130, 102, 98, 104, 154, 109, 169, 102, 102, 127, 0, 109, 102, 111, 108, 100, 171, 159, 55, 130, 159, 21, 104, 167, 159, 21})]
		public virtual global::java.util.List parseCmiseObjectInstanceList(MibObject managedObjectClass, global::java.util.List cmiseObjectInstanceList)
		{
			java.util.ArrayList amibmangedObjectClassList = default(java.util.ArrayList);
			java.util.ArrayList list = new java.util.ArrayList();
			MibObject currentmanagedObjectClass = managedObjectClass;
			list.add(currentmanagedObjectClass);
			// Example: C has superior B, B has superior A, and A's superior is labelled "Root".
			// The list grows from [C] to [B, C] to [A, B, C], then stops, so "Root" itself is
			// never added.
			while (currentmanagedObjectClass.getSuperiorObjectClass() != null && !global::java.lang.String.instancehelper_equals(currentmanagedObjectClass.getSuperiorObjectClassLabel(), "Root"))
			{
				list.add(0, currentmanagedObjectClass.getSuperiorObjectClass());
				currentmanagedObjectClass = currentmanagedObjectClass.getSuperiorObjectClass();
			}
			if (cmiseObjectInstanceList != null)
			{
				amibmangedObjectClassList = new java.util.ArrayList();
				global::java.util.Iterator i = cmiseObjectInstanceList.iterator();
				while (i.hasNext())
				{
					CmiseAttribute acmiseObjectInstanceList = (CmiseAttribute) i.next();
					// Entries beyond the hierarchy depth find an empty list; they are logged and
					// skipped, not resolved against some other class.
					currentmanagedObjectClass = list.isEmpty() ? null : (MibObject) list.get(0);
					if (currentmanagedObjectClass != null)
					{
						MibAttribute attribute = currentmanagedObjectClass.getMibAttribute(acmiseObjectInstanceList.getId());
						// A null result means the class has no attribute with that id, or the
						// value was unusable; such entries are left out of the result.
						SmaseAttribute amibAttribute = parseCmiseAttribute(attribute, acmiseObjectInstanceList);
						if (amibAttribute != null)
						{
							amibmangedObjectClassList.add(amibAttribute);
						}
						else
						{
							log.debug(new global::java.lang.StringBuilder().append("parseCmiseObjectInstanceList, managedObjectClass=").append(managedObjectClass.getClassLabel()).append(", smaseAttribute=null, cmiseAttribute=").append(acmiseObjectInstanceList).append(", attribute=").append(attribute).append(".").toString());
						}
					}
					else
					{
						log.debug(new global::java.lang.StringBuilder().append("parseCmiseObjectInstanceList, managedObjectClass=").append(managedObjectClass.getClassLabel()).append(", managedObjectClassHierarchy is empty.").toString());
					}
					// The head is dropped after every entry, including skipped ones, so entry
					// positions stay aligned with hierarchy levels.
					if (!list.isEmpty())
					{
						list.remove(0);
					}
				}
			}
			else
			{
				log.debug(new global::java.lang.StringBuilder().append("parseCmiseObjectInstanceList, managedObjectClass=").append(managedObjectClass.getClassLabel()).append(", cmiseObjectInstanceList=null.").toString());
			}
			return amibmangedObjectClassList;
		}
		
		/// <param name="cmiseAttributeList">
		/// may be null if attributes are not needed
		/// </param>
		[LineNumberTable(new byte[] {64, 98, 102, 102, 126, 109, 106, 100, 171, 159, 53, 167, 159, 21})]
		public virtual global::java.util.List parseCmiseAttributeList(MibObject managedObjectClass, global::java.util.List cmiseAttributeList)
		{
			// Unlike the instance list, every attribute is looked up in the same
			// managedObjectClass. Entries whose id is unknown come back null and are dropped, so
			// the result can be shorter than the input. A null input list gives a null result.
			java.util.ArrayList amibmangedObjectClassList = default(java.util.ArrayList);
			if (cmiseAttributeList != null)
			{
				amibmangedObjectClassList = new java.util.ArrayList();
				global::java.util.Iterator i = cmiseAttributeList.iterator();
				while (i.hasNext())
				{
					CmiseAttribute acmiseAttributeList = (CmiseAttribute) i.next();
					MibAttribute attribute = managedObjectClass.getMibAttribute(acmiseAttributeList.getId());
					SmaseAttribute amibAttribute = parseCmiseAttribute(attribute, acmiseAttributeList);
					if (amibAttribute != null)
					{
						amibmangedObjectClassList.add(amibAttribute);
					}
					else
					{
						log.debug(new global::java.lang.StringBuilder().append("parseCmiseAttributeList, managedObjectClass=").append(managedObjectClass.getClassLabel()).append(", smaseAttribute=null, cmiseAttribute=").append(acmiseAttributeList).append(", attribute=").append(attribute).append(".").toString());
					}
				}
			}
			else
			{
				log.debug(new global::java.lang.StringBuilder().append("parseCmiseAttributeList, managedObjectClass=").append(managedObjectClass.getClassLabel()).append(", cmiseAttributeList=null.").toString());
			}
			return amibmangedObjectClassList;
		}
		
		/// <param name="cmiseAttribute">
		/// Attribute, Attribute Value
		/// </param>
		[LineNumberTable(135)]
		public virtual SmaseAttribute parseCmiseAttribute(MibAttribute attribute, CmiseAttribute cmiseAttribute)
		{
			// Unwraps the CMISE attribute to its ASN.1 value. The attribute object itself must not
			// be null, because getValue is called on it directly.
			return parseCmiseAttribute(attribute, cmiseAttribute.getValue());
		}
		
		/// <summary>
		/// Returns null only when attribute is null. With a null value it returns an attribute
		/// carrying only the label as id. Otherwise the type checks run in order and the first
		/// match decides how the value is read, so a type object matching several checks is handled
		/// by the earliest one. Types not matched fall back to reading the value as a string.
		/// </summary>
		[LineNumberTable(new byte[] {89, 98, 102, 102, 109, 102, 103, 104, 146, 104, 146, 104, 146, 203, 134, 127, 12, 109, 127, 16, 98, 136, 101, 104, 104, 104, 107, 100, 171, 137, 101, 107, 103, 104, 105, 104, 115, 127, 44, 191, 26, 99, 127, 1, 127, 5, 130, 105, 101, 107, 103, 104, 103, 110, 111, 104, 100, 127, 1, 114, 130, 105, 162, 141, 130, 223, 18, 144})]
		public virtual SmaseAttribute parseCmiseAttribute(MibAttribute attribute, Asn1Object asn1ObjectValue)
		{
			SmaseAttribute amibAttribute = null;
			if (attribute != null)
			{
				amibAttribute = new SmaseAttribute();
				amibAttribute.setId(attribute.getLabel());
				if (asn1ObjectValue != null)
				{
					AttributeType attributeType = attribute.getAttributeType();
					if (attributeType is BooleanType)
					{
						amibAttribute.setValue(asn1ObjectValue.getBoolean());
					}
					else
					{
						if (attributeType is IntegerType)
						{
							amibAttribute.setValue(asn1ObjectValue.getInteger());
						}
						else
						{
							if (attributeType is OctetStringType)
							{
								amibAttribute.setValue(asn1ObjectValue.getString());
							}
							else
							{
								if (attributeType is ByteStringType)
								{
									// Builds a map from each enum name to the single character
									// found at that name's index in the value string. Example:
									// enums {a→0, b→2} with value "101" give {a:"1", b:"1"}. Each
									// index must lie within the string's length.
									java.util.HashMap value = new java.util.HashMap();
									global::java.util.Iterator a = ((ByteStringType) attributeType).getEnums().entrySet().iterator();
									while (a.hasNext())
									{
										global::java.util.Map.Entry aenumValue = (global::java.util.Map.Entry) a.next();
										value.put(aenumValue.getKey(), (global::java.lang.String.valueOf(global::java.lang.String.instancehelper_charAt(asn1ObjectValue.getString(), (int) ((global::java.lang.Integer) aenumValue.getValue()).intValue()))));
									}
									amibAttribute.setValue((global::java.util.Map) value);
								}
								else
								{
									if (attributeType is EnumeratedType)
									{
										global::java.lang.Integer enumValue = asn1ObjectValue.getInteger();
										EnumeratedType aenumeratedType = (EnumeratedType) attributeType;
										// If the integer has no label in the enumeration, the raw
										// Integer is stored instead, so callers may get either a
										// String or an Integer here.
										string valueLabel = aenumeratedType.getEnumLabel(enumValue);
										if (valueLabel != null)
										{
											amibAttribute.setValue(valueLabel);
										}
										else
										{
											amibAttribute.setValue(enumValue);
										}
									}
									else
									{
										if (attributeType is SequenceType)
										{
											java.util.ArrayList list = new java.util.ArrayList();
											SequenceType sequenceType = (SequenceType) attributeType;
											java.util.List attrList = sequenceType.getAttributes();
											java.util.List asn1ObjectList = asn1ObjectValue.getList();
											// Members are paired with values by position, so the
											// counts must match. On a mismatch both lists are
											// logged and the attribute gets an empty list rather
											// than a partial one.
											if (attrList.size() != asn1ObjectList.size())
											{
												log.error(new global::java.lang.StringBuilder().append("parseCmiseAttribute, attrList.size()=").append(attrList.size()).append(" != Asn1ObjectList.size()").append(asn1ObjectList.size()).append(" !!! ").toString());
												log.error(new global::java.lang.StringBuilder().append("parseCmiseAttribute, attrList=").append(attrList).append(", Asn1ObjectList").append(asn1ObjectList).toString());
											}
											else
											{
												int index = 0;
												global::java.util.Iterator iterator = asn1ObjectList.iterator();
												while (iterator.hasNext())
												{
													Asn1Object asn1Object = (Asn1Object) iterator.next();
													// A member whose MibAttribute is null parses to
													// null, which is still added, so the list keeps one
													// slot per value.
													list.add((global::java.lang.Object) parseCmiseAttribute((MibAttribute) attrList.get(index), asn1Object));
													index++;
												}
											}
											amibAttribute.setValue((global::java.util.List) list);
										}
										else
										{
											if (attributeType is SetType)
											{
												java.util.ArrayList list2 = new java.util.ArrayList();
												SetType setType = (SetType) attributeType;
												// Set elements carry no MibAttribute of their own,
												// so a temporary one is built with the set's label
												// and element type, and every element is parsed
												// recursively with it.
												MibAttribute attribute2 = new MibAttribute();
												attribute2.setLabel(attribute.getLabel());
												attribute2.setAttributeType(setType.getType());
												java.util.List asn1ObjectList = asn1ObjectValue.getList();
												// A null element list gives an empty list instead of
												// a null value.
												if (asn1ObjectList != null)
												{
													global::java.util.Iterator iterator = asn1ObjectList.iterator();
													while (iterator.hasNext())
													{
														Asn1Object asn1Object = (Asn1Object) iterator.next();
														list2.add((global::java.lang.Object) parseCmiseAttribute(attribute2, asn1Object));
													}
												}
												amibAttribute.setValue((global::java.util.List) list2);
											}
											else
											{
												amibAttribute.setValue(asn1ObjectValue.getString());
											}
										}
									}
								}
							}
						}
					}
				}
				else
				{
					log.debug(new global::java.lang.StringBuilder().append("parseCmiseAttribute, attribute=").append(attribute).append(", asn1ObjectValue=null.").toString());
				}
			}
			else
			{
				log.debug("parseCmiseAttribute, attribute=null.");
			}
			return amibAttribute;
		}
		
		/// <summary>
		/// Returns null only for a null error entry. The id becomes the attribute label only when
		/// the numeric id is present, non-zero and known to managedObjectClass; otherwise it stays
		/// null. The value is read as an integer, or left null when the entry has no value.
		/// </summary>
		[LineNumberTable(new byte[] {160, 111, 98, 102, 102, 98, 117, 110, 178, 104, 98, 104, 140, 104, 130, 159, 21})]
		public virtual SmaseAttribute parseCmiseAttributeError(MibObject managedObjectClass, CmiseAttribute cmiseAttributeError)
		{
			SmaseAttribute amibAttribute = null;
			if (cmiseAttributeError != null)
			{
				amibAttribute = new SmaseAttribute();
				string attributeLabel = null;
				if (cmiseAttributeError.getId() != null && cmiseAttributeError.getId().intValue() != 0 && managedObjectClass.getMibAttribute(cmiseAttributeError.getId()) != null)
				{
					attributeLabel = managedObjectClass.getMibAttribute(cmiseAttributeError.getId()).getLabel();
				}
				amibAttribute.setId(attributeLabel);
				global::java.lang.Integer value = null;
				if (cmiseAttributeError.getValue() != null)
				{
					value = cmiseAttributeError.getValue().getInteger();
				}
				amibAttribute.setValue(value);
			}
			else
			{
				log.debug(new global::java.lang.StringBuilder().append("parseCmiseAttributeError, managedObjectClass=").append(managedObjectClass.getClassLabel()).append(", cmiseAttributeError=null.").toString());
			}
			return amibAttribute;
		}
		
		/// <summary>
		/// Runs parseCmiseAttributeError over each entry and drops the nulls, which come only from
		/// null entries. A null input list gives a null result.
		/// </summary>
		[LineNumberTable(new byte[] {160, 134, 98, 99, 102, 123, 105, 99, 136, 130, 127, 21})]
		public virtual global::java.util.List parseCmiseAttributeListError(MibObject managedObjectClass, global::java.util.List cmiseAttributeListError)
		{
			java.util.ArrayList list = default(java.util.ArrayList);
			if (cmiseAttributeListError != null)
			{
				list = new java.util.ArrayList();
				global::java.util.Iterator iterator = cmiseAttributeListError.iterator();
				while (iterator.hasNext())
				{
					CmiseAttribute cmiseAttribute = (CmiseAttribute) iterator.next();
					SmaseAttribute attribute = parseCmiseAttributeError(managedObjectClass, cmiseAttribute);
					if (attribute != null)
					{
						list.add(attribute);
					}
				}
			}
			else
			{
				log.debug(new global::java.lang.StringBuilder().append("parseCmiseAttributeListError, managedObjectClass=").append(managedObjectClass.getClassLabel()).append(", cmiseAttributeListError=null.").toString());
			}
			return list;
		}
		
		/// <summary>
		/// The logger is keyed by the runtime class, so subclasses log under their own name.
		/// </summary>
		[LineNumberTable(new byte[] {159, 162, 136, 113})]
		public SmaseParser()
		{
			
			log = global::org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass((java.lang.Object) (Object) this));
			converter = new Converter();
		}
		
		/// <summary>
		/// Replaces the converter used for all later problem conversions; it is not null-checked
		/// here.
		/// </summary>
		public virtual void setConverter(Converter converter)
		{
			this.converter = converter;
		}
		
		/// <param name="cmiseObjects">
		/// CMISE messages to parse
		/// </param>
		/// <returns>
		/// SMASE messages parsed
		/// </returns>
		[LineNumberTable(new byte[] {159, 172, 98, 108, 102, 126, 102, 110, 100, 142, 112, 137, 112, 137, 136, 167, 159, 6})]
		public virtual global::java.util.List parseCmiseObjects(MibBase mibObjects, global::java.util.List cmiseObjects)
		{
			// Returns null when either argument is null. Objects whose class is not in the MIB are
			// skipped without a log entry, so the result can be shorter than the input. Each
			// object kept gets its class label, its instance resolved level by level, and its
			// attributes resolved against its own class.
			java.util.ArrayList list = default(java.util.ArrayList);
			if (mibObjects != null && cmiseObjects != null)
			{
				list = new java.util.ArrayList();
				global::java.util.Iterator iterator = cmiseObjects.iterator();
				while (iterator.hasNext())
				{
					CmiseObject cmiseObject = (CmiseObject) iterator.next();
					SmaseObject smaseObject = new SmaseObject();
					MibObject mibObject = mibObjects.getObject(cmiseObject.getObjectClass());
					if (mibObject != null)
					{
						smaseObject.setObjectClass(mibObject.getClassLabel());
						java.util.List objectInstance = parseCmiseObjectInstanceList(mibObject, cmiseObject.getObjectInstance());
						smaseObject.setObjectInstance(objectInstance);
						java.util.List attributes = parseCmiseAttributeList(mibObject, cmiseObject.getObjectAttributes());
						smaseObject.setAttributes(attributes);
						list.add(smaseObject);
					}
				}
			}
			else
			{
				log.error(new global::java.lang.StringBuilder().append("parseCmiseObjects cmiseObjects").append(cmiseObjects).toString());
			}
			return list;
		}
		
		[LineNumberTable(new byte[] {6, 102, 102, 109, 99, 141, 110, 136, 110, 136, 130, 159, 6})]
		public virtual SmaseObject parseCmiseObject(MibBase mibObjects, CmiseObject cmiseObject)
		{
			// The result is never null. When an argument is null or the class is unknown, an empty
			// SmaseObject comes back.
			SmaseObject smaseObject = new SmaseObject();
			if (mibObjects != null && cmiseObject != null)
			{
				MibObject mibObject = mibObjects.getObject(cmiseObject.getObjectClass());
				if (mibObject != null)
				{
					smaseObject.setObjectClass(mibObject.getClassLabel());
					java.util.List objectInstance = parseCmiseObjectInstanceList(mibObject, cmiseObject.getObjectInstance());
					smaseObject.setObjectInstance(objectInstance);
					java.util.List attributes = parseCmiseAttributeList(mibObject, cmiseObject.getObjectAttributes());
					smaseObject.setAttributes(attributes);
				}
			}
			else
			{
				log.error(new global::java.lang.StringBuilder().append("parseCmiseObject cmiseObject").append(cmiseObject).toString());
			}
			return smaseObject;
		}
		
		/// <summary>
		/// The objectClass argument, not the error's own class, chooses the MIB class used to
		/// resolve the attribute, attribute list and instance. The error's own class only supplies
		/// the reported label. Returns null for a null cmiseError; mibObjects is used without a
		/// null check.
		/// </summary>
		[LineNumberTable(new byte[] {160, 149, 98, 102, 104, 102, 109, 120, 109, 104, 186, 136, 102, 104, 114, 110, 104, 130, 136, 104, 182, 136, 104, 182, 168, 130, 159, 16})]
		public virtual SmaseError parseCmiseError(MibBase mibObjects, string objectClass, CmiseError cmiseError)
		{
			SmaseError smaseError = null;
			if (cmiseError != null)
			{
				MibObject mibObject = mibObjects.getObject(objectClass);
				smaseError = new SmaseError();
				smaseError.setInvokeId(cmiseError.getInvokeId());
				smaseError.setProblem(converter.convertProblem(cmiseError.getProblem()));
				smaseError.setMessage(cmiseError.getMessage());
				// The label is set only when the error names a class that the MIB knows; otherwise
				// it is set to null explicitly.
				if (cmiseError.getObjectClass() != null && mibObjects.getObject(cmiseError.getObjectClass()) != null)
				{
					smaseError.setObjectClass(mibObjects.getObject(cmiseError.getObjectClass()).getClassLabel());
				}
				else
				{
					smaseError.setObjectClass(null);
				}
				// When objectClass is not in the MIB, attribute, attribute list and instance are
				// left unset rather than set to null.
				if (mibObject != null)
				{
					if (cmiseError.getAttribute() != null)
					{
						MibAttribute attribute = mibObject.getMibAttribute(cmiseError.getAttribute().getId());
						SmaseAttribute smaseAttribute = parseCmiseAttribute(attribute, cmiseError.getAttribute());
						smaseError.setAttribute(smaseAttribute);
					}
					else
					{
						smaseError.setAttribute(null);
					}
					if (cmiseError.getAttributeList() != null)
					{
						// Error attribute lists hold integer error values, so they go through the
						// error parser rather than parseCmiseAttributeList.
						smaseError.setAttributeList(parseCmiseAttributeListError(mibObject, cmiseError.getAttributeList()));
					}
					else
					{
						smaseError.setAttributeList(null);
					}
					if (cmiseError.getObjectInstance() != null)
					{
						smaseError.setObjectInstance(parseCmiseObjectInstanceList(mibObject, cmiseError.getObjectInstance()));
					}
					else
					{
						smaseError.setObjectInstance(null);
					}
				}
			}
			else
			{
				log.debug(new global::java.lang.StringBuilder().append("parseCmiseError, objectClass=").append(objectClass).append(", cmiseError=null.").toString());
			}
			return smaseError;
		}
		
		/// <param name="cmiseProblem">
		/// CMISE problem
		/// </param>
		/// <returns>
		/// SmaseProblem
		/// </returns>
		[LineNumberTable(306)]
		public virtual SmaseProblem parseCmiseProblem(CmiseProblem cmiseProblem)
		{
			// Delegates to the converter, so the result depends on the one last given to
			// setConverter.
			return converter.convertProblem(cmiseProblem);
		}
	}
}
