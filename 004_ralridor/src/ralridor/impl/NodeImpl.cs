/*
 * Reads and changes one switching node's managed objects by building ZaldatoObject requests,
 * sending them over the inherited connection and turning the replies into beans, lists and maps.
 * Every request built here names an object class and carries the instance key Network_Node_Number
 * set to 1, often followed by One_Instance, Directory_Number or range keys that narrow the target.
 * Readers call get and walk each reply object's attributes by id. Writers add only the attributes
 * to change and call set, create, delete or action. The two private builders hold the
 * reply-to-bean parsing, and setUserBean and createUserBean mirror that mapping in the other
 * direction.
 */
namespace ralridor.impl
{
    /// <summary>
    /// NodeImpl declares no fields. Every public method starts a fresh request from
    /// getZaldatoObjectFactory and sends it through getConnection, so nothing is cached between
    /// calls and two calls can see different node data. Results are built only from what the reply
    /// of that same call holds. The one exception is getAvailableNumbers, which reuses a single
    /// numbering-plan fetch for all of its candidates.
    /// </summary>
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
        "ralridor.Node"})]
    public class NodeImpl : global::ralridor.impl.SimpleObjectImpl, global::ralridor.Node
    {
        // The constructor only runs the base constructor. Every method depends on the factory, the
        // connection and the tool reached through the inherited getters, so those must be usable
        // before any request method runs.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)23)]
        public NodeImpl() : base()
        {
        }
        
        // Asks the Node object keyed by Network_Node_Number 1 for the single attribute
        // Nom_version. It then hands the reply list to getStringAttributeValue with that same id,
        // so the requested id and the id read back must stay identical. Errors from the connection
        // are not caught here. getFullVersion calls this before getPatch.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 169, 108, 255, 44, 69, 109})]
        public virtual string getVersion()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Node").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Nom_version"));
            // The reply is passed whole to the tool, with no null or size check here; reading the
            // one value out of it is left to getStringAttributeValue.
            global::java.util.List results = this.getConnection().get(request);
            return this.getZaldatoObjectTool().getStringAttributeValue(results, "Nom_version");
        }
        
        // Same request shape as getVersion, with Num_patch as both the requested and the read
        // attribute. Its result becomes the part after the dot in getFullVersion.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 181, 108, 255, 44, 69, 109})]
        public virtual string getPatch()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Node").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Num_patch"));
            global::java.util.List results = this.getConnection().get(request);
            return this.getZaldatoObjectTool().getStringAttributeValue(results, "Num_patch");
        }
        
        // Turns one Subscriber reply object into a UserBean. The directory number comes from index
        // 1 of the zero-based instance list, which is its second entry, and the cast to string
        // throws if that entry holds another type. Every other field comes from the attribute
        // list, matched by id in whatever order the reply gives. getAllUserBeans,
        // getAllUserBeansWithFilter, getUserBeans and getUserBean all share this parsing, so a
        // change here alters all four.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            161, 42, 124, 102, 135, 159, 4, 114, 127, 1, 114, 118, 114, 127, 1, 146, 
            191, 2, 5, 97, 107, 101, 114, 127, 1, 114, 118, 114, 150, 114, 127, 1, 
            114, 127, 1, 114, 150, 114, 118, 114, 118, 114, 182, 114, 120, 114, 115, 
            114, 209, 255, 123, 72, 162, 101})]
        private global::ralridor.impl.UserBean buildUserBeanFromZaldaToObject(global::ralridor.core.ZaldatoObject obj)
        {
            string directoryNumber = (string)((global::ralridor.core.ZaldatoAttribute)obj.getObjectInstance().get(1)).getValue();
            global::ralridor.impl.UserBean bean = new global::ralridor.impl.UserBean();
            // The directory number is set before any attribute is read, so it is always present on
            // the returned bean even when the attribute list is empty.
            bean.setDirectoryNumber(directoryNumber);
            // Ids not named in the chain below are ignored. An id that appears twice overwrites
            // the first value, unless the loop has already stopped by then.
            global::java.util.Iterator attributes = obj.getAttributes().iterator();
            while (attributes.hasNext()) {
                global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                if (global::java.lang.String.instancehelper_equals("Entity_Number", (object)attribute.getId())) {
                    // Int fields are parsed from the value's text with Integer.valueOf, so a value
                    // whose text is "12" becomes 12, while a non-numeric value throws
                    // NumberFormatException out of the builder and out of whichever reader called
                    // it. The same parsing applies to Destination_Node,
                    // Public_Network_Category_Id, Facility_Category_Id and Cost_Center_Id.
                    bean.setEntityNumber(global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())).intValue());
                }
                else if (global::java.lang.String.instancehelper_equals("Secret_Code", (object)attribute.getId())) {
                    bean.setSecretCode(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Destination_Node", (object)attribute.getId())) {
                    // Destination_Node fills the bean's node number. setUserBean and
                    // createUserBean send nodeNumber back under this same id, not under
                    // Network_Node_Number.
                    bean.setNodeNumber(global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())).intValue());
                }
                else if (global::java.lang.String.instancehelper_equals("Station_Type", (object)attribute.getId())) {
                    // Only IllegalArgumentException from StationType.valueOf is caught. An
                    // unrecognised type name therefore does not fail the whole reader:
                    // getAllUserBeans still returns every subscriber, and the odd one carries
                    // UNKNOWN.
                    try {
                        bean.setStationType(global::ralridor.StationType.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())));
                    }
                    catch (global::java.lang.IllegalArgumentException) {
                        // UNKNOWN is what later reaches setUserBean if the bean is written back,
                        // which sends its name() as the Station_Type value.
                        bean.setStationType(global::ralridor.StationType.UNKNOWN);
                    }
                }
                else if (global::java.lang.String.instancehelper_equals("Public_Network_Category_Id", (object)attribute.getId())) {
                    bean.setNetworkCategory(global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())).intValue());
                }
                else if (global::java.lang.String.instancehelper_equals("Annu_First_Name", (object)attribute.getId())) {
                    bean.setFirstName(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Annu_Name", (object)attribute.getId())) {
                    // Annu_Name fills lastName and Annu_First_Name fills firstName.
                    // buildAbbreviatedBeanFromZaldaToObject reads the same two ids into name and
                    // firstName.
                    bean.setLastName(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Facility_Category_Id", (object)attribute.getId())) {
                    bean.setPhoneFacilitycategory(global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())).intValue());
                }
                else if (global::java.lang.String.instancehelper_equals("Cost_Center_Id", (object)attribute.getId())) {
                    bean.setCostCenterId(global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())).intValue());
                }
                else if (global::java.lang.String.instancehelper_equals("Multi_Line_Station", (object)attribute.getId())) {
                    bean.setMultiline(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Voice_Mail_Directory_Number", (object)attribute.getId())) {
                    bean.setVoiceMailNumber(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Pickup_Group_Name", (object)attribute.getId())) {
                    bean.setPickupGroupName(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Station_Group_Directory_Number", (object)attribute.getId())) {
                    // Station_Group_Directory_Number fills the hunting group number, and
                    // setUserBean writes that field back under the same id.
                    bean.setHuntingGroupNumber(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("ACD_Type", (object)attribute.getId())) {
                    // Unlike Station_Type, this value has no catch around it, so whatever
                    // ACDType.valueOf throws for a name it does not know leaves the builder and
                    // the reader that called it.
                    bean.setProAcdType(ACDType.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())));
                }
                else if (global::java.lang.String.instancehelper_equals("Call_By_Name_Mini_Messaging_Right", (object)attribute.getId())) {
                    bean.setMiniMessage(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Valid_For_Call_By_Name", (object)attribute.getId())) {
                    bean.setCallByName(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                // The loop ends early only when every field tested here is filled: each reference
                // non-null and each int above -1. If any one attribute is missing from the reply,
                // every attribute is read. This test has to name every field the chain sets,
                // because a new branch left out of it could be skipped once the listed fields are
                // all filled.
                if (bean.getDirectoryNumber() != null && bean.getEntityNumber() > -1 && bean.getNodeNumber() > -1 && bean.getStationType() != null && bean.getSecretCode() != null && bean.getNetworkCategory() > -1 && bean.getFirstName() != null && bean.getLastName() != null && bean.getPhoneFacilitycategory() > -1 && bean.getCostCenterId() > -1 && bean.getMultiline() != null && bean.getVoiceMailNumber() != null && bean.getPickupGroupName() != null && bean.getHuntingGroupNumber() != null && bean.getProAcdType() != null && bean.getMiniMessage() != null && bean.getCallByName() != null) {
                    break;
                }
            }
            // Fields whose attribute never appeared keep whatever a new UserBean starts with. When
            // that bean is written back, setUserBean and createUserBean leave out ints at -1 or
            // below and null references.
            return bean;
        }
        
        // Builds an AbbreviatedNumberBean from one Abbreviated_Number reply object, reading only
        // its attribute list. No instance key is consulted, so the range the entry came from is
        // not stored on the bean. Numeric ids go through Integer.valueOf on the value's text, so a
        // value "7" gives offset 7, and a non-numeric one throws out of
        // getAllAbbreviatedNumberBeansFromRange.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            160, 138, 134, 127, 4, 114, 127, 1, 114, 118, 114, 115, 114, 115, 114, 
            219, 159, 2, 162, 101})]
        private global::ralridor.impl.AbbreviatedNumberBean buildAbbreviatedBeanFromZaldaToObject(global::ralridor.core.ZaldatoObject obj)
        {
            global::ralridor.impl.AbbreviatedNumberBean bean = new global::ralridor.impl.AbbreviatedNumberBean();
            global::java.util.Iterator attributes = obj.getAttributes().iterator();
            while (attributes.hasNext()) {
                global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                if (global::java.lang.String.instancehelper_equals("Abbreviated_Number_Offset", (object)attribute.getId())) {
                    bean.setAbreviatedNumberOffset(global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())).intValue());
                }
                else if (global::java.lang.String.instancehelper_equals("Call_Number", (object)attribute.getId())) {
                    bean.setCallNumber(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Annu_Name", (object)attribute.getId())) {
                    bean.setName(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Annu_First_Name", (object)attribute.getId())) {
                    bean.setFirstName(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                }
                else if (global::java.lang.String.instancehelper_equals("Network_Node_Number", (object)attribute.getId())) {
                    bean.setNodeNumber(global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())).intValue());
                }
                // Reading stops as soon as the offset, the call number and both names are present.
                // Attributes after that point, such as the node number, keep the bean's initial values.
                if (bean.getAbreviatedNumberOffset() > -1 && bean.getCallNumber() != null && bean.getFirstName() != null && bean.getName() != null) {
                    break;
                }
            }
            return bean;
        }
        
        // Lists every eventForwardingDiscriminator under node 1. The request names no attribute,
        // so the reply decides what comes back. Only efdId and destination are copied, both as
        // text, and any other attribute is dropped. getEventForwardingDiscriminator filters this
        // list in memory.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/EventForwardingDiscriminator;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 166, 108, 191, 18, 109, 102, 159, 0, 135, 105, 159, 1, 115, 117, 
            115, 147, 101, 105, 133})]
        public virtual global::java.util.List getAllEventForwardingDiscriminators()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("eventForwardingDiscriminator").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList discriminators = new global::java.util.ArrayList();
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                // One discriminator is added per reply object, even for an object with neither
                // efdId nor destination. Such an entry keeps whatever a new
                // EventForwardingDiscriminatorImpl starts with.
                global::ralridor.impl.EventForwardingDiscriminatorImpl discriminator = new global::ralridor.impl.EventForwardingDiscriminatorImpl();
                global::java.util.List attributeList = current.getAttributes();
                global::java.util.Iterator attributes = attributeList.iterator();
                while (attributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                    if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"efdId")) {
                        ((global::ralridor.EventForwardingDiscriminator)discriminator).setEfdId(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                    }
                    else if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"destination")) {
                        ((global::ralridor.EventForwardingDiscriminator)discriminator).setDestination(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                    }
                }
                discriminators.add((object)discriminator);
            }
            return (global::java.util.List)discriminators;
        }
        
        // Reads Tsc_IP_subscriber objects and asks for four attributes: Ethernet_Address,
        // IP_Softphone_Emul, Annu_Name and Annu_First_Name. The Boolean works three ways: true
        // sends the filter "IP_Softphone_Emul = Yes", false sends "IP_Softphone_Emul = No", and
        // null sends no filter, so users of both kinds come back. The no-argument overload passes
        // null.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Boolean;)Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/impl/TscIPUser;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            163, 76, 134, 140, 255, 160, 94, 75, 107, 109, 107, 171, 141, 134, 159, 
            0, 106, 144, 130})]
        public virtual global::java.util.Map getAllTscIpUsers(global::java.lang.Boolean emulationSoftPhoneActivated)
        {
            // A new TscIPUserFactory is made on each call and turns each reply object into a
            // TscIPUser. Which of the requested attributes it reads is up to that factory.
            global::ralridor.impl.TscIPUserFactory userFactory = new global::ralridor.impl.TscIPUserFactory();
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Tsc_IP_subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue("")).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Ethernet_Address")).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("IP_Softphone_Emul")).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_Name")).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_First_Name"));
            // The null test comes first, so booleanValue is never called on a null Boolean.
            if (emulationSoftPhoneActivated != null && emulationSoftPhoneActivated.booleanValue()) {
                request.setFilter("IP_Softphone_Emul = Yes");
            }
            else {
                // Reached for false and for null, and only false sets a filter.
                if (emulationSoftPhoneActivated != null) {
                    request.setFilter("IP_Softphone_Emul = No");
                }
            }
            global::java.util.List results = this.getConnection().get(request);
            // The map is keyed by each user's directory number. If two reply objects give the same
            // number, the later put replaces the earlier user, so the map can hold fewer entries
            // than the reply. HashMap iteration order is not the reply order.
            global::java.util.HashMap users = new global::java.util.HashMap();
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                global::ralridor.impl.TscIPUser user = userFactory.buildTscIpUser(current);
                users.put((object)user.getDirectoryNumber(), (object)user);
            }
            return (global::java.util.Map)users;
        }
        
        // Builds a map from each Numbering_Plan Local_Number to its Local_Number_Meaning, both as
        // text. getAvailableNumbers uses the keys as prefixes and checks whether the meaning
        // equals "Routing".
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            163, 114, 134, 108, 255, 107, 72, 141, 191, 0, 103, 135, 191, 6, 115, 
            112, 115, 142, 98, 107, 101})]
        public virtual global::java.util.Map getNumberinPlan()
        {
            global::java.util.HashMap numberingPlan = new global::java.util.HashMap();
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Numbering_Plan").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Local_Number")).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Local_Number_Meaning"));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                // Both values are reset for each reply object. An object that lacks one of the two
                // attributes still adds an entry, with an empty key or an empty meaning.
                string localNumber = "";
                string meaning = "";
                global::java.util.Iterator attributes = current.getAttributes().iterator();
                while (attributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                    if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Local_Number")) {
                        // String.valueOf on a null value gives the text "null" instead of
                        // throwing, so such an entry is stored under "null".
                        localNumber = global::java.lang.String.valueOf(attribute.getValue());
                    }
                    else if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Local_Number_Meaning")) {
                        meaning = global::java.lang.String.valueOf(attribute.getValue());
                    }
                }
                // A repeated local number replaces the earlier meaning, so the last object in
                // reply order wins. For example, two objects with local number "3" leave only the
                // second one's meaning in the map.
                numberingPlan.put((object)localNumber, (object)meaning);
            }
            return (global::java.util.Map)numberingPlan;
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)51)]
        public virtual string getFullVersion()
        {
            // This needs two separate requests, one for the version and one for the patch, joined
            // with a dot. A version of "5" and a patch of "2" give "5.2". If either request fails,
            // its ZaldatoProblemException leaves this method.
            return new global::java.lang.StringBuilder().append(this.getVersion()).append(".").append(this.getPatch()).toString();
        }
        
        // Same request shape as getVersion, but asks for @Software_Version. The id keeps its
        // leading @ both in the request and when the value is read from the reply.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            6, 108, 255, 44, 69, 109})]
        public virtual string getCommercialVersion()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Node").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("@Software_Version"));
            global::java.util.List results = this.getConnection().get(request);
            return this.getZaldatoObjectTool().getStringAttributeValue(results, "@Software_Version");
        }
        
        // Requests the Node object keyed by Network_Node_Number 1 without naming any attribute. It
        // then reads Network_Node_Number from the reply's instance keys through
        // getIntInstanceValue, not from an attribute.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            18, 108, 191, 18, 109})]
        public virtual int getNodeNumber()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Node").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            return this.getZaldatoObjectTool().getIntInstanceValue(results, "Network_Node_Number");
        }
        
        // Lists Subscriber objects under node 1 and turns each into a User through the
        // connection's makeUser, using only the directory number. A null reply gives null, which
        // callers must tell apart from the empty list returned for a node with no subscribers.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/User;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            29, 108, 159, 18, 141, 102, 99, 124, 126, 116, 98, 130})]
        public virtual global::java.util.List getAllUsers()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList users = new global::java.util.ArrayList();
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                while (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    // Index 1 is the second entry of the zero-based instance list, the same entry
                    // buildUserBeanFromZaldaToObject and getUsers read. The cast to string throws
                    // if that entry holds another type.
                    string directoryNumber = (string)((global::ralridor.core.ZaldatoAttribute)current.getObjectInstance().get(1)).getValue();
                    // makeUser is called once per subscriber with only the directory number, so
                    // none of the reply's attributes reach the User objects built here.
                    users.add((object)this.getConnection().makeUser(directoryNumber));
                }
                return (global::java.util.List)users;
            }
            return null;
        }
        
        // Like getAllUsers, but each subscriber is fully parsed by buildUserBeanFromZaldaToObject.
        // A parse failure on any one subscriber throws, and no partial list is returned.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/UserBean;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            49, 108, 191, 18, 141, 102, 99, 124, 106, 105, 98, 130})]
        public virtual global::java.util.List getAllUserBeans()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList beans = new global::java.util.ArrayList();
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                while (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    global::ralridor.impl.UserBean bean = this.buildUserBeanFromZaldaToObject(current);
                    beans.add((object)bean);
                }
                return (global::java.util.List)beans;
            }
            return null;
        }
        
        // Same as getAllUserBeans, with the caller's filter text set on the request exactly as
        // given, null included. The filter is a text expression in the same form as
        // "IP_Softphone_Emul = Yes" used by getAllTscIpUsers.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/UserBean;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            70, 108, 159, 18, 103, 141, 102, 99, 124, 106, 105, 98, 130})]
        public virtual global::java.util.List getAllUserBeansWithFilter(string filter)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)));
            request.setFilter(filter);
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList beans = new global::java.util.ArrayList();
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                while (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    global::ralridor.impl.UserBean bean = this.buildUserBeanFromZaldaToObject(current);
                    beans.add((object)bean);
                }
                return (global::java.util.List)beans;
            }
            return null;
        }
        
        // Reads the Abbreviated_Number objects of one range. The keys are node 1, One_Instance 1
        // and Area_Number set to rangeId as a string; createAbbreviatedNumberInRange sends the
        // range as an Integer instead.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/AbbreviatedNumberBean;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            92, 108, 255, 87, 72, 141, 102, 99, 124, 106, 105, 98, 130})]
        public virtual global::java.util.List getAllAbbreviatedNumberBeansFromRange(string rangeId)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Abbreviated_Number").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Area_Number").setValue(rangeId));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList beans = new global::java.util.ArrayList();
            // A null reply gives null, and an empty range gives an empty list. Parsing follows
            // buildAbbreviatedBeanFromZaldaToObject.
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                while (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    global::ralridor.impl.AbbreviatedNumberBean bean = this.buildAbbreviatedBeanFromZaldaToObject(current);
                    beans.add((object)bean);
                }
                return (global::java.util.List)beans;
            }
            return null;
        }
        
        // Deletes the Subscriber whose Directory_Number is userNumber under node 1. The key is
        // sent as given, and errors from delete are not caught here.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            117, 108, 255, 50, 69, 110})]
        public virtual void deleteUser(string userNumber)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(userNumber));
            this.getConnection().delete(request);
        }
        
        // Deletes one abbreviated number keyed by range and offset. Both values are sent as the
        // strings given, while createAbbreviatedNumberInRange converts the range and the offset to
        // Integer.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            160, 66, 108, 255, 119, 73, 110})]
        public virtual void deleteAbbreviatedNumberFromRange(string rangeId, string abreviatedNumberOffset)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Abbreviated_Number").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Area_Number").setValue(rangeId)).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Abbreviated_Number_Offset").setValue(abreviatedNumberOffset));
            this.getConnection().delete(request);
        }
        
        // Creates an abbreviated number in a range. rangeId is parsed with Integer.valueOf before
        // anything is sent, so a non-numeric range throws NumberFormatException and no request
        // reaches the connection. The bean's offset is sent twice: as the last instance key and as
        // the first attribute.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            160, 81, 108, 255, 160, 70, 74, 159, 13, 159, 8, 159, 8, 159, 8, 159, 
            8, 159, 8, 110})]
        public virtual void createAbbreviatedNumberInRange(string rangeId, global::ralridor.impl.AbbreviatedNumberBean bean)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Abbreviated_Number").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Area_Number").setValue(global::java.lang.Integer.valueOf(rangeId))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Abbreviated_Number_Offset").setValue(global::java.lang.Integer.valueOf(bean.getAbreviatedNumberOffset())));
            request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Abbreviated_Number_Offset").setValue(global::java.lang.Integer.valueOf(bean.getAbreviatedNumberOffset())));
            // The call number and both names are added without null checks, so every attribute
            // listed here is always part of the create request. modifyAbbreviatedNumberInRange is
            // different and skips null fields.
            request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Call_Number").setValue(bean.getCallNumber()));
            // Names go out here under Phone_Book_Name and Phone_Book_First_Name. The reader and
            // modifyAbbreviatedNumberInRange use Annu_Name and Annu_First_Name.
            request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Phone_Book_Name").setValue(bean.getName()));
            // The overflow offset and the timed-forwarding offset are both fixed at -1 for every
            // new entry, whatever the bean holds.
            request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Overflow_Number_Offset").setValue(global::java.lang.Integer.valueOf(-1)));
            request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Phone_Book_First_Name").setValue(bean.getFirstName()));
            request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Timed_forwarding_Nr_Offset").setValue(global::java.lang.Integer.valueOf(-1)));
            this.getConnection().create(request);
        }
        
        // Updates an existing abbreviated number with set. Unlike in create, the range is sent as
        // a string. Only a non-null call number, name and first name are added, so a bean holding
        // only a new call number produces a request with the offset and Call_Number and nothing
        // else.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            160, 110, 108, 255, 160, 65, 73, 159, 13, 104, 191, 8, 104, 191, 8, 104, 
            191, 8, 110})]
        public virtual void modifyAbbreviatedNumberInRange(string rangeId, global::ralridor.impl.AbbreviatedNumberBean abbreviatedNumberBean)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Abbreviated_Number").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Area_Number").setValue(rangeId)).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Abbreviated_Number_Offset").setValue(global::java.lang.Integer.valueOf(abbreviatedNumberBean.getAbreviatedNumberOffset())));
            request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Abbreviated_Number_Offset").setValue(global::java.lang.Integer.valueOf(abbreviatedNumberBean.getAbreviatedNumberOffset())));
            if (abbreviatedNumberBean.getCallNumber() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Call_Number").setValue(abbreviatedNumberBean.getCallNumber()));
            }
            if (abbreviatedNumberBean.getName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_Name").setValue(abbreviatedNumberBean.getName()));
            }
            if (abbreviatedNumberBean.getFirstName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_First_Name").setValue(abbreviatedNumberBean.getFirstName()));
            }
            this.getConnection().set(request);
        }
        
        // Lists subscribers as User objects, optionally narrowed to one station type. Only
        // Station_Type is requested, since just the directory number is used. With a type, the
        // filter is "Station_Type = " followed by stationType's string form. With null, no filter
        // is set and every subscriber of node 1 comes back. A null reply gives null.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/tellazo/dalvaro/zaldato/StationType;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/User;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            160, 166, 108, 99, 159, 1, 255, 44, 69, 141, 102, 99, 124, 126, 116, 
            98, 130})]
        public virtual global::java.util.List getUsers(global::ralridor.StationType stationType)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            if (stationType != null) {
                request.setFilter(new global::java.lang.StringBuilder().append("Station_Type = ").append((object)stationType).toString());
            }
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Type"));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList users = new global::java.util.ArrayList();
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                while (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    string directoryNumber = (string)((global::ralridor.core.ZaldatoAttribute)current.getObjectInstance().get(1)).getValue();
                    users.add((object)this.getConnection().makeUser(directoryNumber));
                }
                return (global::java.util.List)users;
            }
            return null;
        }
        
        // Same selection and filter as getUsers. The request names no attribute, so the reply's
        // attributes go through buildUserBeanFromZaldaToObject in full. A null reply gives null.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/tellazo/dalvaro/zaldato/StationType;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/UserBean;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            160, 192, 108, 99, 159, 1, 191, 18, 141, 102, 99, 124, 106, 105, 98, 130})]
        public virtual global::java.util.List getUserBeans(global::ralridor.StationType stationType)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            if (stationType != null) {
                // A null stationType sends no filter. Each returned object is turned into a full
                // bean, and parse failures propagate as in buildUserBeanFromZaldaToObject.
                request.setFilter(new global::java.lang.StringBuilder().append("Station_Type = ").append((object)stationType).toString());
            }
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList beans = new global::java.util.ArrayList();
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                while (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    global::ralridor.impl.UserBean bean = this.buildUserBeanFromZaldaToObject(current);
                    beans.add((object)bean);
                }
                return (global::java.util.List)beans;
            }
            return null;
        }
        
        // Lists attendant consoles as Attendant objects from the connection. The id comes from
        // index 2 of the zero-based instance list, its third entry, and must be a string or the
        // cast throws. A null reply gives null.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attendant;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            160, 215, 108, 255, 55, 69, 141, 102, 99, 124, 126, 116, 98, 130})]
        public virtual global::java.util.List getAttendants()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Attendant_Console").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList attendants = new global::java.util.ArrayList();
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                while (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    string attendantId = (string)((global::ralridor.core.ZaldatoAttribute)current.getObjectInstance().get(2)).getValue();
                    attendants.add((object)this.getConnection().makeAttendant(attendantId));
                }
                return (global::java.util.List)attendants;
            }
            return null;
        }
        
        // Builds attendant groups from Attendant_Group replies by position only. The group number
        // comes from instance index 2, the group id from attribute index 1 as an Integer, and the
        // name from attribute index 2 as a string. No id is checked, so a reply with fewer entries
        // or other value types throws.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/AttendantGroup;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            160, 237, 108, 255, 55, 69, 141, 102, 102, 127, 0, 126, 148, 127, 9, 
            127, 4, 105, 101, 130})]
        public virtual global::java.util.List getAttendantGroups()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Attendant_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList groups = new global::java.util.ArrayList();
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                while (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    string groupNumber = (string)((global::ralridor.core.ZaldatoAttribute)current.getObjectInstance().get(2)).getValue();
                    // The cast expects makeAttendantGroup to return an AttendantGroupImpl, because
                    // setGroupId and setName are called on that type; any other type makes the
                    // cast throw.
                    global::ralridor.impl.AttendantGroupImpl group = (global::ralridor.impl.AttendantGroupImpl)this.getConnection().makeAttendantGroup(groupNumber);
                    group.setGroupId(((global::java.lang.Integer)((global::ralridor.core.ZaldatoAttribute)current.getAttributes().get(1)).getValue()).intValue());
                    group.setName((string)((global::ralridor.core.ZaldatoAttribute)current.getAttributes().get(2)).getValue());
                    groups.add((object)group);
                }
                return (global::java.util.List)groups;
            }
            return null;
        }
        
        // Runs the Immediate_activation action on the Broadcast object of node 1. No attributes
        // are sent and nothing is returned, so success only means that no exception was thrown.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            161, 7, 108, 255, 92, 71, 115})]
        public virtual void activateImmediateBroadcast()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Broadcast").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            this.getConnection().action(Action.Immediate_activation, request);
        }
        
        // Fetches one subscriber by directory number and parses only the first reply object. A
        // null or empty reply gives null, and any further objects are ignored.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            161, 20, 140, 255, 50, 70, 141, 99, 187, 202})]
        public virtual global::ralridor.impl.UserBean getUserBean(string userDn)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(userDn));
            global::java.util.List results = this.getConnection().get(request);
            if (results != null) {
                global::java.util.Iterator objects = results.iterator();
                if (objects.hasNext()) {
                    global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                    return this.buildUserBeanFromZaldaToObject(current);
                }
            }
            return null;
        }
        
        // Writes a UserBean to the node with set, keyed by its directory number. An int field is
        // sent only when above -1 and a reference only when non-null, so a bean holding just
        // entityNumber 3 gives a request with Entity_Number 3 and no other attribute. The ids
        // mirror buildUserBeanFromZaldaToObject, so changing one mapping means changing it there
        // and in createUserBean too.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            161, 108, 108, 255, 55, 70, 105, 191, 13, 105, 191, 13, 104, 191, 13, 
            105, 191, 13, 104, 191, 8, 104, 191, 8, 105, 223, 13, 105, 191, 13, 
            104, 191, 8, 104, 191, 8, 104, 191, 8, 104, 191, 8, 104, 223, 8, 104, 
            223, 13, 104, 223, 8, 104, 223, 8, 110})]
        public virtual void setUserBean(global::ralridor.impl.UserBean userBean)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(userBean.getDirectoryNumber()));
            if (userBean.getEntityNumber() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue(global::java.lang.Integer.valueOf(userBean.getEntityNumber())));
            }
            if (userBean.getNodeNumber() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Destination_Node").setValue(global::java.lang.Integer.valueOf(userBean.getNodeNumber())));
            }
            if (userBean.getStationType() != null) {
                // Enums go out as name(), the same text the builder turns back into a value with
                // valueOf. A bean whose station type the builder set to UNKNOWN therefore sends
                // "UNKNOWN".
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Type").setValue(userBean.getStationType().name()));
            }
            if (userBean.getNetworkCategory() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Public_Network_Category_Id").setValue(global::java.lang.Integer.valueOf(userBean.getNetworkCategory())));
            }
            if (userBean.getLastName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_Name").setValue(userBean.getLastName()));
            }
            if (userBean.getFirstName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_First_Name").setValue(userBean.getFirstName()));
            }
            if (userBean.getPhoneFacilitycategory() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Facility_Category_Id").setValue(global::java.lang.Integer.valueOf(userBean.getPhoneFacilitycategory())));
            }
            if (userBean.getCostCenterId() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Cost_Center_Id").setValue(global::java.lang.Integer.valueOf(userBean.getCostCenterId())));
            }
            if (userBean.getMultiline() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Multi_Line_Station").setValue(userBean.getMultiline()));
            }
            if (userBean.getVoiceMailNumber() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Voice_Mail_Directory_Number").setValue(userBean.getVoiceMailNumber()));
            }
            if (userBean.getPickupGroupName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Pickup_Group_Name").setValue(userBean.getPickupGroupName()));
            }
            if (userBean.getHuntingGroupNumber() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Group_Directory_Number").setValue(userBean.getHuntingGroupNumber()));
            }
            if (userBean.getSecretCode() != null) {
                // The secret code is sent as the bean holds it, and only when it is non-null.
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Secret_Code").setValue(userBean.getSecretCode()));
            }
            if (userBean.getProAcdType() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD_Type").setValue(userBean.getProAcdType().name()));
            }
            if (userBean.getMiniMessage() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Call_By_Name_Mini_Messaging_Right").setValue(userBean.getMiniMessage()));
            }
            if (userBean.getCallByName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Valid_For_Call_By_Name").setValue(userBean.getCallByName()));
            }
            this.getConnection().set(request);
        }
        
        // Same attribute mapping and unset rules as setUserBean, but the request goes out with
        // create instead of set. The directory number is always added as the instance key, even
        // when it is null.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            161, 189, 108, 255, 55, 70, 105, 191, 13, 105, 191, 13, 104, 191, 13, 
            105, 191, 13, 104, 191, 8, 104, 191, 8, 105, 223, 13, 105, 191, 13, 
            104, 191, 8, 104, 191, 8, 104, 191, 8, 104, 191, 8, 104, 223, 8, 104, 
            223, 13, 104, 223, 8, 104, 223, 8, 110})]
        public virtual void createUserBean(global::ralridor.impl.UserBean userBean)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Subscriber").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(userBean.getDirectoryNumber()));
            if (userBean.getEntityNumber() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue(global::java.lang.Integer.valueOf(userBean.getEntityNumber())));
            }
            if (userBean.getNodeNumber() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Destination_Node").setValue(global::java.lang.Integer.valueOf(userBean.getNodeNumber())));
            }
            if (userBean.getStationType() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Type").setValue(userBean.getStationType().name()));
            }
            if (userBean.getNetworkCategory() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Public_Network_Category_Id").setValue(global::java.lang.Integer.valueOf(userBean.getNetworkCategory())));
            }
            if (userBean.getLastName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_Name").setValue(userBean.getLastName()));
            }
            if (userBean.getFirstName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_First_Name").setValue(userBean.getFirstName()));
            }
            if (userBean.getPhoneFacilitycategory() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Facility_Category_Id").setValue(global::java.lang.Integer.valueOf(userBean.getPhoneFacilitycategory())));
            }
            if (userBean.getCostCenterId() > -1) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Cost_Center_Id").setValue(global::java.lang.Integer.valueOf(userBean.getCostCenterId())));
            }
            if (userBean.getMultiline() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Multi_Line_Station").setValue(userBean.getMultiline()));
            }
            if (userBean.getVoiceMailNumber() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Voice_Mail_Directory_Number").setValue(userBean.getVoiceMailNumber()));
            }
            if (userBean.getPickupGroupName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Pickup_Group_Name").setValue(userBean.getPickupGroupName()));
            }
            if (userBean.getHuntingGroupNumber() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Group_Directory_Number").setValue(userBean.getHuntingGroupNumber()));
            }
            if (userBean.getSecretCode() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Secret_Code").setValue(userBean.getSecretCode()));
            }
            if (userBean.getProAcdType() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD_Type").setValue(userBean.getProAcdType().name()));
            }
            if (userBean.getMiniMessage() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Call_By_Name_Mini_Messaging_Right").setValue(userBean.getMiniMessage()));
            }
            if (userBean.getCallByName() != null) {
                request.addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Valid_For_Call_By_Name").setValue(userBean.getCallByName()));
            }
            this.getConnection().create(request);
        }
        
        // Returns true only when the Station_Group query keyed by groupDn gives exactly one
        // object. Zero objects, or two or more, give false. getStationGroup applies the same
        // exact-one test.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 15, 140, 255, 87, 72, 141, 105, 130})]
        public virtual bool isExistingStationGroup(string groupDn)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Station_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(groupDn));
            global::java.util.List results = this.getConnection().get(request);
            if (results.size() == 1) {
                return true;
            }
            return false;
        }
        
        // Collects the Pick_Up_Group_Name text of each Pickup_Group object in reply order. Every
        // reply object adds one entry: null when it has no such attribute, and the last value when
        // the id appears more than once.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 36, 108, 255, 55, 70, 109, 134, 159, 0, 99, 105, 159, 1, 115, 174, 
            98, 105, 101})]
        public virtual global::java.util.List getAllPickUpGroup()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Pickup_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList groupNames = new global::java.util.ArrayList();
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                string groupName = null;
                global::java.util.List attributeList = current.getAttributes();
                global::java.util.Iterator attributes = attributeList.iterator();
                while (attributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                    if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Pick_Up_Group_Name")) {
                        groupName = global::java.lang.Object.instancehelper_toString(attribute.getValue());
                    }
                }
                groupNames.add((object)groupName);
            }
            return (global::java.util.List)groupNames;
        }
        
        // Same pattern as getAllPickUpGroup, applied to ACD2_Processing_Group objects. It collects
        // the PG_Directory_Number text of each object, with null when it is absent.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 65, 108, 255, 92, 72, 109, 102, 127, 0, 99, 105, 127, 1, 115, 142, 
            98, 105, 101})]
        public virtual global::java.util.List getAllProcessingGroupNumber()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("ACD2_Processing_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList groupNumbers = new global::java.util.ArrayList();
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                string groupNumber = null;
                global::java.util.List attributeList = current.getAttributes();
                global::java.util.Iterator attributes = attributeList.iterator();
                while (attributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                    if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"PG_Directory_Number")) {
                        groupNumber = global::java.lang.Object.instancehelper_toString(attribute.getValue());
                    }
                }
                groupNumbers.add((object)groupNumber);
            }
            return (global::java.util.List)groupNumbers;
        }
        
        // Lists the Entity_Number of each Entity_Parameters object as text, in reply order, with
        // null for an object that lacks one. Only the node key is sent.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 92, 108, 191, 18, 109, 102, 127, 0, 99, 105, 127, 1, 115, 142, 
            98, 105, 101})]
        public virtual global::java.util.List getAllEntities()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Entity_Parameters").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList entities = new global::java.util.ArrayList();
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                string entityNumber = null;
                global::java.util.List attributeList = current.getAttributes();
                global::java.util.Iterator attributes = attributeList.iterator();
                while (attributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                    if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Entity_Number")) {
                        entityNumber = global::java.lang.Object.instancehelper_toString(attribute.getValue());
                    }
                }
                entities.add((object)entityNumber);
            }
            return (global::java.util.List)entities;
        }
        
        // Builds one StationGroup per Station_Group object from its Directory_Number, then sets
        // its name from Directory_Name. Both values are read by id, and either stays null when the
        // object lacks it; in that case makeStationGroup or setName receives null.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/StationGroup;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 114, 108, 255, 55, 70, 109, 102, 159, 0, 105, 99, 99, 127, 1, 115, 
            112, 115, 174, 98, 111, 105, 105, 101})]
        public virtual global::java.util.List getAllStationGroup()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Station_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList stationGroups = new global::java.util.ArrayList();
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                global::java.util.List attributeList = current.getAttributes();
                string directoryNumber = null;
                string directoryName = null;
                global::java.util.Iterator attributes = attributeList.iterator();
                while (attributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                    if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Directory_Number")) {
                        directoryNumber = global::java.lang.Object.instancehelper_toString(attribute.getValue());
                    }
                    else {
                        if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Directory_Name")) {
                            directoryName = global::java.lang.Object.instancehelper_toString(attribute.getValue());
                        }
                    }
                }
                // Groups are made straight from the listed data, one makeStationGroup call per
                // reply object.
                global::ralridor.StationGroup stationGroup = this.getConnection().makeStationGroup(directoryNumber);
                stationGroup.setName(directoryName);
                stationGroups.add((object)stationGroup);
            }
            return (global::java.util.List)stationGroups;
        }
        
        // Returns a StationGroup only when the reply is non-null and holds exactly one object. The
        // group is built from the argument, not from the reply, and setName is not called here,
        // unlike in getAllStationGroup.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 145, 108, 255, 87, 71, 141, 108, 109, 130})]
        public virtual global::ralridor.StationGroup getStationGroup(string directoryNumber)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Station_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber));
            global::java.util.List results = this.getConnection().get(request);
            if (results != null && results.size() == 1) {
                global::ralridor.StationGroup stationGroup = this.getConnection().makeStationGroup(directoryNumber);
                return stationGroup;
            }
            return null;
        }
        
        // Filters getAllEventForwardingDiscriminators in memory, so every call fetches the full
        // list from the node first. A discriminator matches when its destination or its efdId
        // contains criteria as a substring; for example, criteria "12" matches efdId "efd12".
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/EventForwardingDiscriminator;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 195, 103, 134, 158, 127, 33, 168, 133})]
        public virtual global::java.util.List getEventForwardingDiscriminator(string criteria)
        {
            global::java.util.List allDiscriminators = this.getAllEventForwardingDiscriminators();
            global::java.util.ArrayList matches = new global::java.util.ArrayList();
            global::java.util.Iterator discriminators = allDiscriminators.iterator();
            while (discriminators.hasNext()) {
                global::ralridor.EventForwardingDiscriminator discriminator = (global::ralridor.EventForwardingDiscriminator)discriminators.next();
                // Destination is tested first, and the entry is kept if either test matches. Each
                // discriminator is added at most once.
                if (!global::java.lang.String.instancehelper_contains(discriminator.getDestination(), global::java.lang.CharSequence.Cast(criteria)) && !global::java.lang.String.instancehelper_contains(discriminator.getEfdId(), global::java.lang.CharSequence.Cast(criteria))) {
                    continue;
                }
                matches.add((object)discriminator);
            }
            return (global::java.util.List)matches;
        }
        
        // Deletes one discriminator keyed by node 1 and efdId, the same value getEfdId returns on
        // entries from getAllEventForwardingDiscriminators.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 211, 108, 255, 50, 69, 110})]
        public virtual void deleteEventForwardingDiscriminator(string efdId)
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("eventForwardingDiscriminator").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("efdId").setValue(efdId));
            this.getConnection().delete(request);
        }
        
        // Turns each Voice_Mail_Directory_Number object into a VoiceMailImpl by copying up to four
        // attributes by id, each of them optional. Voice_Mail_Type goes through
        // VoiceMailType.valueOf with no catch around it, so whatever that throws for an unknown
        // name leaves the method and no list is returned.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/VoiceMail;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 223, 108, 255, 55, 70, 109, 134, 127, 0, 103, 105, 127, 4, 115, 
            120, 115, 122, 115, 117, 115, 147, 101, 105, 101})]
        public virtual global::java.util.List getAllVoiceMailNumbers()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("Voice_Mail_Directory_Number").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList voiceMails = new global::java.util.ArrayList();
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                global::ralridor.impl.VoiceMailImpl voiceMail = new global::ralridor.impl.VoiceMailImpl();
                global::java.util.List attributeList = current.getAttributes();
                global::java.util.Iterator attributes = attributeList.iterator();
                while (attributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                    if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Directory_Number")) {
                        voiceMail.setDirectory_Number(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                    }
                    else if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Voice_Mail_Type")) {
                        voiceMail.setVoice_Mail_Type(VoiceMailType.valueOf(global::java.lang.Object.instancehelper_toString(attribute.getValue())));
                    }
                    else if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Voice_Mail_Server_Number")) {
                        voiceMail.setVoice_Mail_Server_Number(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                    }
                    else if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Directory_Name")) {
                        voiceMail.setDirectory_Name(global::java.lang.Object.instancehelper_toString(attribute.getValue()));
                    }
                }
                voiceMails.add((object)voiceMail);
            }
            return (global::java.util.List)voiceMails;
        }
        
        // Collects each IP_Domain_Number as an Integer parsed from the value's text, so "3" gives
        // 3. An object without that attribute adds nothing and one with two adds two, so the list
        // length need not match the reply size. A non-numeric value throws NumberFormatException
        // out of the method.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/Integer;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            162, 255, 108, 255, 55, 70, 109, 134, 127, 0, 102, 105, 127, 1, 115, 
            110, 105, 137, 98, 133})]
        public virtual global::java.util.List getAllIpDomaines()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("IP_Domain").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.ArrayList domains = new global::java.util.ArrayList();
            global::java.util.Iterator objects = results.iterator();
            while (objects.hasNext()) {
                global::ralridor.core.ZaldatoObject current = (global::ralridor.core.ZaldatoObject)objects.next();
                global::java.util.List attributeList = current.getAttributes();
                global::java.util.Iterator attributes = attributeList.iterator();
                while (attributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                    if (global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"IP_Domain_Number")) {
                        string domainText = global::java.lang.Object.instancehelper_toString(attribute.getValue());
                        global::java.lang.Integer domainNumber = global::java.lang.Integer.valueOf(domainText);
                        domains.add((object)domainNumber);
                    }
                }
            }
            return (global::java.util.List)domains;
        }
        
        // Reads the System_Parameters object of node 1 and maps language indexes to language
        // names. Any reply size other than one gives an empty map.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            163, 27, 108, 255, 55, 70, 109, 102, 105, 162, 141, 136, 127, 4, 118, 
            105, 108, 137, 159, 1, 115, 255, 12, 69, 194, 133})]
        public virtual global::java.util.Map getSubscriberLanguagesMap()
        {
            global::ralridor.core.ZaldatoObject request = this.getZaldatoObjectFactory().createZaldatoObject();
            request.setObjectClass("System_Parameters").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)));
            global::java.util.List results = this.getConnection().get(request);
            global::java.util.HashMap languages = new global::java.util.HashMap();
            if (results.size() != 1) {
                return (global::java.util.Map)languages;
            }
            global::ralridor.core.ZaldatoObject parameters = (global::ralridor.core.ZaldatoObject)results.get(0);
            global::java.util.List attributeList = parameters.getAttributes();
            global::java.util.Iterator attributes = attributeList.iterator();
            while (attributes.hasNext()) {
                global::ralridor.core.ZaldatoAttribute attribute = (global::ralridor.core.ZaldatoAttribute)attributes.next();
                // Only attributes with id Subscriber_Languages are read. If several are present,
                // their entries merge into one map, and a repeated index keeps the later name.
                if (!global::java.lang.String.instancehelper_equals(attribute.getId(), (object)"Subscriber_Languages")) {
                    continue;
                }
                object value = attribute.getValue();
                // Only a list-valued Subscriber_Languages attribute is read. Every element of that
                // list is cast to ZaldatoAttribute, so the list must hold nothing else.
                if (!(value is global::java.util.ArrayList)) {
                    continue;
                }
                global::java.util.ArrayList languageList = (global::java.util.ArrayList)value;
                global::java.util.Iterator languageAttributes = languageList.iterator();
                while (languageAttributes.hasNext()) {
                    global::ralridor.core.ZaldatoAttribute languageAttribute = (global::ralridor.core.ZaldatoAttribute)languageAttributes.next();
                    if (!global::java.lang.String.instancehelper_startsWith(languageAttribute.getId(), "Language")) {
                        continue;
                    }
                    // The key is the text after "Language" in the sub-attribute id, so "Language3"
                    // splits into "" and "3" and gives key 3, with the sub-attribute's value as
                    // text. An id of just "Language" leaves no element at index 1 and throws, and
                    // a non-numeric tail throws NumberFormatException.
                    languages.put((object)global::java.lang.Integer.valueOf(global::java.lang.String.instancehelper_split(languageAttribute.getId(), "Language")[1]), (object)global::java.lang.Object.instancehelper_toString(languageAttribute.getValue()));
                }
            }
            return (global::java.util.Map)languages;
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/impl/TscIPUser;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)952)]
        public virtual global::java.util.Map getAllTscIpUsers()
        {
            // Passing null means the Boolean overload sets no IP_Softphone_Emul filter and returns
            // users of both kinds.
            return this.getAllTscIpUsers((global::java.lang.Boolean)null);
        }
        
        // Returns up to count free numbers from baseNumber upward, tested one by one against the
        // numbering plan's prefixes. A baseNumber that Integer.valueOf cannot parse gives an empty
        // list before the plan is fetched. A count of zero or less gives an empty list, but only
        // after the plan has been fetched.
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "ralridor.ZaldatoProblemException"})]
        [global::IKVM.Attributes.SignatureAttribute("(ILjava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            163, 151, 134, 130, 242, 69, 226, 61, 129, 162, 135, 98, 140, 143, 99, 
            159, 5, 159, 16, 99, 162, 98, 100, 137, 100, 133})]
        public virtual global::java.util.List getAvailableNumbers(int count, string baseNumber)
        {
            global::java.util.ArrayList numbers = new global::java.util.ArrayList();
            global::java.lang.Integer start;
            try {
                start = global::java.lang.Integer.valueOf(baseNumber);
            }
            catch (global::java.lang.NumberFormatException) {
                return (global::java.util.List)numbers;
            }
            // The plan is fetched once per call and reused for every candidate, so changes on the
            // node during the loop are not seen.
            global::java.util.Map numberingPlan = this.getNumberinPlan();
            int offset = 0;
            while (numbers.size() < count) {
                // Each candidate is start plus offset written as decimal text, so base "2000"
                // tries "2000", "2001", "2002" and so on. Leading zeros are lost: "0100" starts at
                // "100".
                string candidate = global::java.lang.String.valueOf(start.intValue() + offset);
                bool available = true;
                // A candidate is taken when no plan entry blocks it, and a Routing prefix blocks
                // only its exact number. With plan {"20": Routing, "2001": other}, "2000" passes,
                // because "20" is a Routing prefix that differs from it and "2001" is not a prefix
                // of it. "2001" is blocked by its own entry. With count 2 the result is "2000" and
                // "2002".
                global::java.util.Iterator prefixes = numberingPlan.keySet().iterator();
                while (prefixes.hasNext()) {
                    string prefix = (string)prefixes.next();
                    if (!global::java.lang.String.instancehelper_startsWith(candidate, prefix)) {
                        continue;
                    }
                    // Skipping here moves on to the other prefixes, so a longer prefix that is not
                    // Routing can still block the candidate.
                    if (global::java.lang.String.instancehelper_equals((string)numberingPlan.get((object)prefix), (object)"Routing") && !global::java.lang.String.instancehelper_equals(candidate, (object)prefix)) {
                        continue;
                    }
                    available = false;
                    break;
                }
                if (available) {
                    numbers.add((object)candidate);
                }
                // The offset grows on every pass, whether the candidate was taken or not, so each
                // number is tried once and the result comes out in ascending order.
                offset++;
            }
            return (global::java.util.List)numbers;
        }
    }
}
