/*
 * Converts attributes, objects and errors between the Smase types and the Zaldato model. Parse
 * methods go from Smase to Zaldato, and build methods go the other way. The list methods walk
 * their input and hand each element to the single-item method. The single-attribute methods call
 * back into the list methods when a value is itself a list, so nested lists are converted at every
 * depth. The object methods pass both the object-instance list and the attributes list through the
 * list converter. The only shared state is the logger, factory and problem converter set in the
 * constructor, so no call order is needed after construction.
 */
using System;
using org.apache.commons.logging;

using ralridor.smase;

namespace ralridor.core
{
    /// <summary>
    /// Converts between the service-side Smase types and the internal Zaldato model in both
    /// directions. A null input generally gives a null result, and most methods log a warning when
    /// that happens.
    /// </summary>
    public class CoreParser : global::java.lang.Object
    {
        public CoreParser()
        {
            // The logger takes the runtime class, so a subclass logs under its own name rather
            // than under CoreParser.
            m_log = global::org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass((object)this));
            // Only the parse paths use this factory to make Zaldato instances; the build paths
            // create Smase types directly with new.
            m_objectFactory = new ZaldatoObjectFactory();
            m_problemConverter = new CoreProblemConverter();
        }

        /// <summary>
        /// A null list returns null without a warning, unlike parseSmaseObjectList. Each element is
        /// cast to SmaseAttribute, so an element of another type makes the cast throw. A null
        /// element becomes null in parseSmaseAttribute and is skipped, so [a, null, b] gives a
        /// two-item list.
        /// </summary>
        public virtual java.util.List parseSmaseAttributeList(java.util.List smaseAttributeList)
        {
            if (null == smaseAttributeList)
            {
                return null;
            }
            java.util.ArrayList zaldatoAttributeList = new java.util.ArrayList();
            java.util.Iterator iterator = smaseAttributeList.iterator();
            while (iterator.hasNext())
            {
                ralridor.smase.SmaseAttribute smaseAttribute = ((ralridor.smase.SmaseAttribute)iterator.next());
                ralridor.core.ZaldatoAttribute zaldatoAttribute = parseSmaseAttribute(smaseAttribute);
                // Skipping nulls means the returned list never holds a null entry, though it may
                // be shorter than the input.
                if (null != zaldatoAttribute)
                {
                    zaldatoAttributeList.add(zaldatoAttribute);
                }
                else
                {
                    m_log.warn(((object)"parseSmaseAttributeList, zaldatoAttribute=null."));
                }
            }
            return zaldatoAttributeList;
        }

        /// <summary>
        /// The value type is checked in this order: string, Integer, Boolean, List, Map. Any other
        /// value, including null, matches no branch: the code logs a warning and still returns an
        /// attribute with its id set and no value assigned.
        /// </summary>
        public virtual ralridor.core.ZaldatoAttribute parseSmaseAttribute(ralridor.smase.SmaseAttribute smaseAttribute)
        {
            if (null == smaseAttribute)
            {
                m_log.warn(((object)"parseSmaseAttribute(smaseAttribute=null) returns null."));
                return null;
            }
            ralridor.core.ZaldatoAttribute zaldatoAttribute = m_objectFactory.createZaldatoAttribute();
            zaldatoAttribute.setId(smaseAttribute.getId());
            object value = smaseAttribute.getValue();
            if (value is string)
            {
                zaldatoAttribute.setValue(((string)value));
            }
            else
            {
                if (value is java.lang.Integer)
                {
                    zaldatoAttribute.setValue(((java.lang.Integer)value));
                }
                else
                {
                    if (value is java.lang.Boolean)
                    {
                        zaldatoAttribute.setValue(((java.lang.Boolean)value));
                    }
                    else
                    {
                        if (value is java.util.List)
                        {
                            // The nested list is converted through parseSmaseAttributeList, so its
                            // elements must themselves be SmaseAttribute. A nested null element is
                            // dropped.
                            zaldatoAttribute.setValue(parseSmaseAttributeList(((java.util.List)value)));
                        }
                        else
                        {
                            if (value is java.util.Map)
                            {
                                // A Map is passed through as the same reference, and its entries
                                // are not converted.
                                zaldatoAttribute.setValue(((java.util.Map)value));
                            }
                            else
                            {
                                m_log.warn(((object)new java.lang.StringBuilder().append("parseSmaseAttribute, smaseAttribute.getValue()=").append(value).append(". Cannot identify this value.").toString()));
                            }
                        }
                    }
                }
            }
            return zaldatoAttribute;
        }

        /// <summary>
        /// Both lists are converted before the object is created. A null list on the Smase side
        /// stays null here, because parseSmaseAttributeList returns null for null input.
        /// </summary>
        public virtual ralridor.core.ZaldatoObject parseSmaseObject(ralridor.smase.SmaseObject smaseObject)
        {
            if (null == smaseObject)
            {
                m_log.warn(((object)"parseSmaseObject(smaseObject=null) returns null."));
                return null;
            }
            java.util.List zaldatoObjectInstance = parseSmaseAttributeList(((ralridor.smase.SmaseObject)smaseObject).getObjectInstance());
            java.util.List zaldatoAttributes = parseSmaseAttributeList(((ralridor.smase.SmaseObject)smaseObject).getAttributes());
            ralridor.core.ZaldatoObject zaldatoObject = m_objectFactory.createZaldatoObject();
            zaldatoObject.setObjectClass(((ralridor.smase.SmaseObject)smaseObject).getObjectClass());
            zaldatoObject.setObjectInstance(zaldatoObjectInstance);
            zaldatoObject.setAttributes(zaldatoAttributes);
            return zaldatoObject;
        }

        /// <summary>
        /// Mirrors parseSmaseAttributeList: a null input returns null without a warning, and null
        /// results are skipped with a warning. Elements must be ZaldatoAttribute, or the cast
        /// throws.
        /// </summary>
        public virtual java.util.List buildSmaseAttributeList(java.util.List zaldatoAttributeList)
        {
            if (null == zaldatoAttributeList)
            {
                return null;
            }
            java.util.ArrayList smaseAttributeList = new java.util.ArrayList();
            java.util.Iterator iterator = zaldatoAttributeList.iterator();
            while (iterator.hasNext())
            {
                ralridor.core.ZaldatoAttribute zaldatoAttribute = ((ralridor.core.ZaldatoAttribute)iterator.next());
                ralridor.smase.SmaseAttribute smaseAttribute = buildSmaseAttribute(zaldatoAttribute);
                if (null != smaseAttribute)
                {
                    smaseAttributeList.add(smaseAttribute);
                }
                else
                {
                    m_log.warn(((object)"buildSmaseAttributeList, smaseAttribute=null."));
                }
            }
            return smaseAttributeList;
        }

        /// <summary>
        /// Unlike parseSmaseAttribute, a null input returns null without a warning. The value
        /// checks run in the order string, Integer, Boolean, List, SmaseFilter. Any other type,
        /// including Map or null, leaves the value unset and logs nothing.
        /// </summary>
        public virtual ralridor.smase.SmaseAttribute buildSmaseAttribute(ralridor.core.ZaldatoAttribute zaldatoAttribute)
        {
            if (null == zaldatoAttribute)
            {
                return null;
            }
            ralridor.smase.SmaseAttribute smaseAttribute = new ralridor.smase.SmaseAttribute();
            smaseAttribute.setId(((ralridor.core.ZaldatoAttribute)zaldatoAttribute).getId());
            object value = ((ralridor.core.ZaldatoAttribute)zaldatoAttribute).getValue();
            if (value is string)
            {
                smaseAttribute.setValue(((string)value));
            }
            else
            {
                if (value is java.lang.Integer)
                {
                    smaseAttribute.setValue(((java.lang.Integer)value));
                }
                else
                {
                    if (value is java.lang.Boolean)
                    {
                        smaseAttribute.setValue(((java.lang.Boolean)value));
                    }
                    else
                    {
                        if (value is java.util.List)
                        {
                            // Recursing through buildSmaseAttributeList converts nested lists at
                            // every depth.
                            smaseAttribute.setValue(buildSmaseAttributeList(((java.util.List)value)));
                        }
                        else
                        {
                            if (value is ralridor.smase.SmaseFilter)
                            {
                                // A SmaseFilter is already a Smase type, so it is passed through
                                // as the same reference.
                                smaseAttribute.setValue(((ralridor.smase.SmaseFilter)value));
                            }
                        }
                    }
                }
            }
            return smaseAttribute;
        }

        /// <summary>
        /// The structure matches parseSmaseObject. The object class is copied as-is, and each null
        /// list stays null.
        /// </summary>
        public virtual ralridor.smase.SmaseObject buildSmaseObject(ralridor.core.ZaldatoObject zaldatoObject)
        {
            if (null == zaldatoObject)
            {
                m_log.warn(((object)"buildSmaseObject(zaldatoObject=null) returns null."));
                return null;
            }
            java.util.List smaseObjectInstance = buildSmaseAttributeList(((ralridor.core.ZaldatoObject)zaldatoObject).getObjectInstance());
            java.util.List smaseAttributes = buildSmaseAttributeList(((ralridor.core.ZaldatoObject)zaldatoObject).getAttributes());
            ralridor.smase.SmaseObject smaseObject = new ralridor.smase.SmaseObject();
            smaseObject.setObjectClass(((ralridor.core.ZaldatoObject)zaldatoObject).getObjectClass());
            smaseObject.setObjectInstance(smaseObjectInstance);
            smaseObject.setAttributes(smaseAttributes);
            return smaseObject;
        }

        /// <summary>
        /// The problem and the message both come from the problem converter, which is given the
        /// whole SmaseError rather than a single field. The three attribute fields are parsed
        /// separately. An error with no single attribute still logs a warning, because
        /// parseSmaseAttribute warns on null.
        /// </summary>
        public virtual ralridor.core.CoreError parseSmaseError(ralridor.smase.SmaseError smaseError)
        {
            if (null == smaseError)
            {
                m_log.warn(((object)"parseSmaseError(smaseError=null) returns null."));
                return null;
            }
            ralridor.core.CoreError error = new ralridor.core.CoreError();
            error.setProblem(m_problemConverter.convertProblem(smaseError));
            error.setObjectClass(((ralridor.smase.SmaseError)smaseError).getObjectClass());
            error.setMessage(m_problemConverter.getMessage(smaseError));
            error.setInvokeId(((ralridor.smase.SmaseError)smaseError).getInvokeId());
            error.setAttribute(parseSmaseAttribute(((ralridor.smase.SmaseError)smaseError).getAttribute()));
            error.setAttributeList(parseSmaseAttributeList(((ralridor.smase.SmaseError)smaseError).getAttributeList()));
            error.setObjectInstance(parseSmaseAttributeList(((ralridor.smase.SmaseError)smaseError).getObjectInstance()));
            return error;
        }

        /// <summary>
        /// Created once in the constructor and used by every method to report null inputs and
        /// values it cannot identify.
        /// </summary>
        private org.apache.commons.logging.Log m_log;

        /// <summary>
        /// Creates the Zaldato attribute and object instances during parsing.
        /// </summary>
        private ralridor.core.ZaldatoObjectFactory m_objectFactory;

        /// <summary>
        /// Used only by parseSmaseError, to turn a SmaseError into a problem value and a message.
        /// </summary>
        private ralridor.core.CoreProblemConverter m_problemConverter;

        /// <summary>
        /// Unlike parseSmaseAttributeList, a null input here logs a warning before returning null.
        /// Each element is cast to SmaseObject. A null element is parsed to null, logged and
        /// skipped, so the result may be shorter than the input but never holds null.
        /// </summary>
        public virtual java.util.List parseSmaseObjectList(java.util.List smaseObjectList)
        {
            if (null == smaseObjectList)
            {
                m_log.warn(((object)"parseSmaseObjectList(smaseObjectList=null) returns null."));
                return null;
            }
            java.util.ArrayList zaldatoObjectList = new java.util.ArrayList();
            java.util.Iterator iterator = smaseObjectList.iterator();
            while (iterator.hasNext())
            {
                ralridor.smase.SmaseObject smaseObject = ((ralridor.smase.SmaseObject)iterator.next());
                ralridor.core.ZaldatoObject zaldatoObject = parseSmaseObject(smaseObject);
                if (null != zaldatoObject)
                {
                    zaldatoObjectList.add(zaldatoObject);
                }
                else
                {
                    m_log.warn(((object)"parseSmaseObjectList, zaldatoObject=null."));
                }
            }
            return zaldatoObjectList;
        }
    }
}
