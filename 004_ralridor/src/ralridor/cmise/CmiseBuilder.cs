/*
 * Converts CMISE protocol model objects into trees of ASN.1 objects (bit strings, integers, object
 * identifiers and lists), with one build overload per model type. Composite overloads call the
 * simpler ones: a DistinguishedName builds each RelativeDistinguishedName, which builds each
 * AttributeValueAssertion. The request argument overloads build their object instance through the
 * DistinguishedName overload and retag it, and UserInfo builds its ProtocolVersion and
 * FunctionalUnits. Every overload returns null for a null argument and logs a warning through the
 * one shared log field. Callers must check for null: some missing parts discard the whole result,
 * while others are only logged and left out of the list.
 */
using ralridor.asn1;

using org.apache.commons.logging;

namespace ralridor.cmise
{
    using ralridor.cmise.protocol;
    /// <summary>
    /// Its only state is the logger, so build results depend only on the argument passed in.
    /// </summary>
    public class CmiseBuilder : java.lang.Object
    {
        /// <summary>
        /// Assigned once in the constructor. Overloads write warnings here just before they return
        /// null or skip a part.
        /// </summary>
        private Log log;

        public virtual Asn1Object build(ProtocolVersion pv)
        {
            if (pv == null)
            {
                log.warn("build, protocolVersion=null.");
                return null;
            }
            // The array length is fixed at two, so the bit string has exactly two bits. Index 0 is
            // version1 and index 1 is version2; for example, a version-2-only peer gives {false,
            // true}.
            bool[] array = new bool[2];
            array[0] = pv.getVersion1();
            array[1] = pv.getVersion2();
            return new Asn1BitString(Asn1Type.BIT_STRING, array);
        }

        public virtual Asn1Object build(FunctionalUnits fu)
        {
            if (fu == null)
            {
                log.warn("build, functionalUnits=null.");
                return null;
            }
            // Element order fixes bit positions: multipleObjectSelection is bit 0 and cancelGet is
            // bit 4. Reordering these entries changes the encoded value.
            bool[] array = new bool[]
            {
                fu.isMultipleObjectSelection(),
                fu.isFilter(),
                fu.isMultipleReply(),
                fu.isExtendedService(),
                fu.isCancelGet()
            };
            return new Asn1BitString(Asn1Type.BIT_STRING, array);
        }

        public virtual Asn1Object build(AttributeValueAssertion assertion)
        {
            if (assertion == null)
            {
                log.warn("build, attributeValueAssertion=null.");
                return null;
            }
            // Uses the untagged list constructor, unlike the overloads that pass a tag. The result
            // holds the type as an integer tagged 129, followed by the assertion object. Both are
            // required, and a missing one returns null rather than a partial list.
            Asn1List temp_list = new Asn1List();
            if (assertion.getType() != null)
            {
                temp_list.add(new Asn1Integer(129, assertion.getType()));
            }
            else
            {
                log.warn("AttributeValueAssertion: no type.");
                return null;
            }
            if (assertion.getAssertion() != null)
            {
                // The caller's assertion object is appended as given, without retagging.
                temp_list.add(assertion.getAssertion());
            }
            else
            {
                log.warn("AttributeValueAssertion: no assertion.");
                return null;
            }
            return temp_list;
        }

        public virtual Asn1Object build(RelativeDistinguishedName name)
        {
            if (name == null)
            {
                log.warn("build, relativeDistinguishedName=null.");
                return null;
            }
            // The list is created with tag 49. A null assertion collection returns null. An empty
            // collection gives an empty list, not null.
            Asn1List temp_list = new Asn1List(49);
            if (name.getAssertions() != null)
            {
                java.util.Iterator iterator = name.getAssertions().iterator();
                while (iterator.hasNext())
                {
                    AttributeValueAssertion cur_assertion = (AttributeValueAssertion)iterator.next();
                    // A null element reaches the null check of build(AttributeValueAssertion) and
                    // comes back null. That, or any incomplete assertion, discards the whole name.
                    // An element of another type fails the cast with InvalidCastException.
                    Asn1Object temp_obj = build(cur_assertion);
                    if (temp_obj != null)
                    {
                        temp_list.add(temp_obj);
                    }
                    else
                    {
                        log.warn("RelativeDistinguishedName: assertion is null");
                        return null;
                    }
                }
            }
            else
            {
                log.warn("RelativeDistinguishedName: no assertion.");
                return null;
            }
            return temp_list;
        }

        public virtual Asn1Object build(DistinguishedName path)
        {
            if (path == null)
            {
                log.warn("build, distinguishedName=null.");
                return null;
            }
            // This list is untagged. The request argument overloads retag it with
            // setObjectTag(162). The RDNs keep the iteration order of the path, and an empty path
            // gives an empty list.
            Asn1List temp_list = new Asn1List();
            if (path.getPath() != null)
            {
                java.util.Iterator iterator = path.getPath().iterator();
                while (iterator.hasNext())
                {
                    RelativeDistinguishedName cur_rdn = (RelativeDistinguishedName)iterator.next();
                    // One failing RDN makes the whole name null. In the argument overloads that
                    // only drops the instance element; it does not discard the request.
                    Asn1Object temp_obj = build(cur_rdn);
                    if (temp_obj != null)
                    {
                        temp_list.add(temp_obj);
                    }
                    else
                    {
                        log.warn("DistinguishedName: path is null.");
                        return null;
                    }
                }
            }
            else
            {
                log.warn("DistinguishedName: no path.");
                return null;
            }
            return temp_list;
        }

        public virtual Asn1Object build(Modification modification)
        {
            if (modification == null)
            {
                log.warn("build, modification=null.");
                return null;
            }
            // Same shape as the Attribute overload: an id integer tagged 129, then the value as
            // given. Both parts are required.
            Asn1List temp_list = new Asn1List();
            if (modification.getAttributeId() != null)
            {
                temp_list.add(new Asn1Integer(129, modification.getAttributeId()));
            }
            else
            {
                log.warn("Modification: no attributeId.");
                return null;
            }
            if (modification.getAttributeValue() != null)
            {
                temp_list.add(modification.getAttributeValue());
            }
            else
            {
                log.warn("Modification: no value.");
                return null;
            }
            return temp_list;
        }

        public virtual Asn1Object build(Attribute attribute)
        {
            if (attribute == null)
            {
                log.warn("build, attribute=null.");
                return null;
            }
            // Built exactly like a Modification. The two overloads differ only in input type and
            // log text, so the CreateArgument and SetArgument lists share one element layout.
            Asn1List temp_list = new Asn1List();
            if (attribute.getAttributeId() != null)
            {
                temp_list.add(new Asn1Integer(129, attribute.getAttributeId()));
            }
            else
            {
                log.warn("Attribute: no attributeId.");
                return null;
            }
            if (attribute.getAttributeValue() != null)
            {
                temp_list.add(attribute.getAttributeValue());
            }
            else
            {
                log.warn("Attribute: no value.");
                return null;
            }
            return temp_list;
        }

        public CmiseBuilder()
        {
            // getClass gives the runtime class, so a subclass logs under its own class name.
            this.log = LogFactory.getLog(java.lang.Object.instancehelper_getClass(this));
        }

        public virtual Asn1Object build(External ex)
        {
            if (ex == null)
            {
                log.warn("build, external=null.");
                return null;
            }
            // The list is tagged 40. The object id is optional: when it is missing, the warning is
            // logged and the list holds only the wrapped value. The value is mandatory.
            Asn1List asn1List = new Asn1List(40);
            if (ex.getObjectId() != null)
            {
                asn1List.add(new Asn1ObjectIdentifier(Asn1Type.OBJECT_IDENTIFIER, ex.getObjectId()));
            }
            else
            {
                log.warn("build, external.objectId=null.");
            }
            if (ex.getValue() != null)
            {
                // The value is nested one level down, inside a new list tagged 160, before being
                // appended.
                asn1List.add(new Asn1List(160).add(ex.getValue()));
            }
            else
            {
                log.warn("build, external.value=null.");
                return null;
            }
            return asn1List;
        }

        public virtual Asn1Object build(UserInfo ui)
        {
            if (ui == null)
            {
                log.warn("build, userInfo=null.");
                return null;
            }
            // Both parts are optional. Their overloads return null on null input, so a missing
            // part is logged and left out. With both missing, the result is an empty list tagged
            // 48, not null.
            Asn1List temp_list = new Asn1List(48);
            Asn1Object protocol = build(ui.getProtocolVersion());
            if (protocol != null)
            {
                // The bit string comes back from build(ProtocolVersion) typed as BIT_STRING. It is
                // retagged 128 here, and the value returned by setObjectTag is what gets appended.
                // Functional units get 129 the same way below.
                temp_list.add(protocol.setObjectTag(128));
            }
            else
            {
                log.warn("build, protocol=null, protocoleVersion=" + ui.getProtocolVersion() + ".");
            }
            Asn1Object func_units = build(ui.getFunctionalUnits());
            if (func_units != null)
            {
                temp_list.add(func_units.setObjectTag(129));
            }
            else
            {
                log.warn("build, funcUnits=null, functionalUnits=" + ui.getFunctionalUnits() + ".");
            }
            return temp_list;
        }

        public virtual Asn1Object build(OperationValue ov)
        {
            if (ov == null)
            {
                log.warn("build, operationValue=null.");
                return null;
            }
            // The value is compared with == against each OperationValue member in turn. The
            // mapping runs EventReport=0, EventReportConfirmed=1, and so on through CancelGet=10.
            // For example, Get yields 3. Any other value logs and returns null, and this integer
            // is then discarded.
            Asn1Integer asn1Integer = new Asn1Integer();
            if (ov == OperationValue.EventReport)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(0));
            }
            else if (ov == OperationValue.EventReportConfirmed)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(1));
            }
            else if (ov == OperationValue.LinkedReply)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(2));
            }
            else if (ov == OperationValue.Get)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(3));
            }
            else if (ov == OperationValue.Set)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(4));
            }
            else if (ov == OperationValue.SetConfirmed)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(5));
            }
            else if (ov == OperationValue.Action)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(6));
            }
            else if (ov == OperationValue.ActionConfirmed)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(7));
            }
            else if (ov == OperationValue.Create)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(8));
            }
            else if (ov == OperationValue.Delete)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(9));
            }
            else if (ov == OperationValue.CancelGet)
            {
                asn1Integer.setValue(java.lang.Integer.valueOf(10));
            }
            else
            {
                log.warn("OperationValue, unknown operationValue: " + ov);
                return null;
            }
            return asn1Integer;
        }

        public virtual Asn1Object build(GetArgument argument)
        {
            if (argument == null)
            {
                log.warn("build, getArgument=null.");
                return null;
            }
            // The order of appends fixes the element order: object class tagged 129, instance
            // tagged 162, filter, then attribute ids. Every part is optional. A missing class or
            // instance is logged, while a missing filter or id list is left out without a warning.
            Asn1List temp_list = new Asn1List(48);
            if (argument.getObjectClass() != null)
            {
                temp_list.add(new Asn1Integer(129, argument.getObjectClass()));
            }
            else
            {
                log.warn("build, get request : objectClass=null.");
            }
            Asn1Object temp_obj = build(argument.getObjectInstance());
            if (temp_obj != null)
            {
                // The instance is built by the build overload that matches its type, then retagged
                // 162. A null or incomplete instance only drops this element.
                temp_list.add(temp_obj.setObjectTag(162));
            }
            else
            {
                log.warn("build, get request : instance=null, argument.instance=" + argument.getObjectInstance() + ".");
            }
            if (argument.getFilter() != null)
            {
                // The filter is appended exactly as the caller built it, with no tag or check
                // applied here.
                temp_list.add(argument.getFilter());
            }
            if (argument.getAttributeIdList() != null)
            {
                // Each id becomes an integer tagged 129 inside a list tagged 172. An empty id list
                // still adds an empty tagged list, whereas a null list adds nothing.
                Asn1List attr_id_list = new Asn1List(172);
                java.util.Iterator iterator = argument.getAttributeIdList().iterator();
                while (iterator.hasNext())
                {
                    java.lang.Integer cur_attr = (java.lang.Integer)iterator.next();
                    attr_id_list.add(new Asn1Integer(129, cur_attr));
                }
                temp_list.add(attr_id_list);
            }
            return temp_list;
        }

        public virtual Asn1Object build(SetArgument argument)
        {
            if (argument == null)
            {
                log.warn("build, setArgument=null.");
                return null;
            }
            // Same leading elements as a get request. Here, though, one failing modification
            // discards the entire request with null, while a failing instance only drops the
            // instance.
            Asn1List temp_list = new Asn1List(48);
            if (argument.getObjectClass() != null)
            {
                temp_list.add(new Asn1Integer(129, argument.getObjectClass()));
            }
            else
            {
                log.warn("build, set request : objectClass=null.");
            }
            Asn1Object temp_obj = build(argument.getObjectInstance());
            if (temp_obj != null)
            {
                temp_list.add(temp_obj.setObjectTag(162));
            }
            else
            {
                log.warn("build, set request : instance=null, argument.instance=" + argument.getObjectInstance() + ".");
            }
            if (argument.getFilter() != null)
            {
                temp_list.add(argument.getFilter());
            }
            if (argument.getModificationList() != null)
            {
                // Holds one two-element list per modification, in iteration order, inside a list
                // tagged 172.
                Asn1List attr_value_list = new Asn1List(172);
                java.util.Iterator iterator = argument.getModificationList().iterator();
                while (iterator.hasNext())
                {
                    Modification cur_attr = (Modification)iterator.next();
                    Asn1Object temp_attr = build(cur_attr);
                    if (temp_attr != null)
                    {
                        attr_value_list.add(temp_attr);
                    }
                    else
                    {
                        log.warn("SetArgument: modification is null.");
                        return null;
                    }
                }
                temp_list.add(attr_value_list);
            }
            else
            {
                // A missing modification list is logged but not fatal. The request is returned
                // with only class, instance and filter.
                log.warn("build, set request : no modification list.");
            }
            return temp_list;
        }

        public virtual Asn1Object build(CreateArgument argument)
        {
            if (argument == null)
            {
                log.warn("build, createArgument=null.");
                return null;
            }
            // Unlike the get, set and delete overloads, no filter is appended here. The attribute
            // list uses tag 167 instead of 172.
            Asn1List temp_list = new Asn1List(48);
            if (argument.getObjectClass() != null)
            {
                temp_list.add(new Asn1Integer(129, argument.getObjectClass()));
            }
            else
            {
                log.warn("build, create request : objectClass=null.");
            }
            Asn1Object temp_obj = build(argument.getObjectInstance());
            if (temp_obj != null)
            {
                temp_list.add(temp_obj.setObjectTag(162));
            }
            else
            {
                log.warn("build, create request : instance=null, argument.instance=" + argument.getObjectInstance() + ".");
            }
            if (argument.getAttributeList() != null)
            {
                Asn1List attr_value_list = new Asn1List(167);
                java.util.Iterator iterator = argument.getAttributeList().iterator();
                while (iterator.hasNext())
                {
                    Attribute cur_attr = (Attribute)iterator.next();
                    // One incomplete attribute makes the whole create request null. A null
                    // attribute list is skipped without a warning.
                    Asn1Object temp_attr = build(cur_attr);
                    if (temp_attr != null)
                    {
                        attr_value_list.add(temp_attr);
                    }
                    else
                    {
                        log.warn("CreateArgument: attribute is null.");
                        return null;
                    }
                }
                temp_list.add(attr_value_list);
            }
            return temp_list;
        }

        public virtual Asn1Object build(DeleteArgument argument)
        {
            if (argument == null)
            {
                log.warn("build, deleteArgument=null.");
                return null;
            }
            // Carries only object class, instance and filter. Missing class or instance is logged,
            // and a missing filter is left out without a warning.
            Asn1List temp_list = new Asn1List(48);
            if (argument.getObjectClass() != null)
            {
                temp_list.add(new Asn1Integer(129, argument.getObjectClass()));
            }
            else
            {
                log.warn("build, delete request : objectClass=null.");
            }
            Asn1Object temp_obj = build(argument.getObjectInstance());
            if (temp_obj != null)
            {
                temp_list.add(temp_obj.setObjectTag(162));
            }
            else
            {
                log.warn("build, delete request : instance=null, argument.instance=" + argument.getObjectInstance() + ".");
            }
            if (argument.getFilter() != null)
            {
                temp_list.add(argument.getFilter());
            }
            return temp_list;
        }

        public virtual Asn1Object build(ActionArgument argument)
        {
            if (argument == null)
            {
                log.warn("build, actionArgument=null.");
                return null;
            }
            // Same leading elements as a get request. After them, the action type is appended
            // wrapped in its own list.
            Asn1List temp_list = new Asn1List(48);
            if (argument.getObjectClass() != null)
            {
                temp_list.add(new Asn1Integer(129, argument.getObjectClass()));
            }
            else
            {
                log.warn("build, action request : objectClass=null.");
            }
            Asn1Object temp_obj = build(argument.getObjectInstance());
            if (temp_obj != null)
            {
                temp_list.add(temp_obj.setObjectTag(162));
            }
            else
            {
                log.warn("build, action request : instance=null, argument.instance=" + argument.getObjectInstance() + ".");
            }
            if (argument.getFilter() != null)
            {
                temp_list.add(argument.getFilter());
            }
            if (argument.getActionType() != null)
            {
                // The action type is an integer tagged 131, nested inside a list tagged 172. When
                // the type is missing, the warning is logged and the request is returned without
                // it.
                Asn1List temp_list2 = new Asn1List(172);
                temp_list2.add(new Asn1Integer(131, argument.getActionType()));
                temp_list.add(temp_list2);
            }
            else
            {
                log.warn("build, action request : no action type.");
            }
            return temp_list;
        }
    }
}
