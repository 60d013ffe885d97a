/*
 * Declares the ralridor API as interfaces with no method bodies. Zaldato.makeConnection returns a
 * Connection. A Connection builds typed handles such as Node, Entity, CcdAgent, ConferenceList and
 * HotelSuite, and it also takes raw Request objects through get, set, create, delete and action.
 * Each handle then reads or writes its own properties. The element types of the java.util lists
 * and maps appear only in SignatureAttribute strings, so in C# these collections are untyped and
 * each element must be cast. ThrowsAttribute marks which members declare ZaldatoProblemException,
 * ZaldatoException or ZaldatoInvalidParameterException.
 */
namespace ralridor
{
    // Interface: ralridor.AttendantGroup
    public interface AttendantGroup
    {
        /* methods */
        string getDirectoryNumber();

        /// <summary>
        /// The Throws attribute records the checked exception declared on the Java side. C# does
        /// not enforce it, so a caller must catch ZaldatoProblemException itself, or it propagates up
        /// the stack. In this interface, getDirectoryNumber, getName and getGroupId declare no
        /// exception.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        int getNodeNumber();

        string getName();

        /// <summary>
        /// Returns a plain int, whereas ConferenceGroup.getGroupId returns a java.lang.Integer
        /// reference, a type that allows null.
        /// </summary>
        int getGroupId();

        /// <summary>
        /// Declares ZaldatoProblemException like getNodeNumber and unlike the plain getters, so wrap
        /// calls to it the same way.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string[] getAttendantNumbers();
    }

    // Interface: ralridor.Attribute
    public interface Attribute
    {
        /* methods */
        string getId();

        /// <summary>
        /// Returns an Attribute rather than void, as every setValue overload does, so an id and a
        /// value can be set in one expression on the returned reference.
        /// </summary>
        Attribute setId(string str);

        /// <summary>
        /// The four setValue overloads take string, java.lang.Integer, java.lang.Boolean and
        /// java.util.List. A bare null literal converts to all four parameter types and none is
        /// more specific, so C# rejects the call as ambiguous. Cast it, as in
        /// setValue((string)null), to pick one.
        /// </summary>
        Attribute setValue(string str);

        /// <summary>
        /// Takes a java.lang.Integer reference, not a C# int, so the parameter type admits null.
        /// </summary>
        Attribute setValue(global::java.lang.Integer i);

        Attribute setValue(global::java.lang.Boolean b);

        /// <summary>
        /// The SignatureAttribute gives Attribute as the list element type, so one Attribute can
        /// carry a nested list of Attributes. The C# list is untyped, so adding any other object
        /// still compiles.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;)Lcom/tellazo/dalvaro/zaldato/Attribute;")]
        Attribute setValue(global::java.util.List l);

        /// <summary>
        /// Returns object, matching the four setValue parameter types, so test the runtime type
        /// before casting.
        /// </summary>
        object getValue();
    }

    // Interface: ralridor.CcdAgent
    [IKVM.Attributes.ImplementsAttribute(new string[] { "ralridor.User" })]
    public interface CcdAgent : User
    {
        // Every member that CcdAgent declares itself carries the ZaldatoProblemException
        // ThrowsAttribute, so wrap each call made through this interface. Members inherited from
        // User are not covered by this rule.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        int getNodeNumber();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getAssociatedSet();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setAssociatedSet(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void deleteAssociatedSet();

        // The list is typed as CcdAgentSkill only in the SignatureAttribute, so cast each element.
        // CcdAgentSkill members declare no exception, so reading a skill after the list is fetched
        // needs no further handling.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/CcdAgentSkill;>;")]
        global::java.util.List getSkillSet();

        // The processing group is passed as a string, as with attachToProcessingGroup and
        // detachFromProcessingGroup. getProcessingGroups returns a list whose SignatureAttribute
        // element type is String.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setPreferedProcessingGroup(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getPreferedProcessingGroup();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        global::java.util.List getProcessingGroups();

        // Returns a C# bool, so unlike a java.lang.Boolean the result cannot be null.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        bool isSelfAssignable();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        bool isDialingSecretCode();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setAgentFacility(bool b1, bool b2);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        CcdAgentStatus getAgentStatus();

        // Items are core.ZaldatoObject, not the Attribute interface used by alarms.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;")]
        global::java.util.List getOperatorData();

        // Expects the same core.ZaldatoObject element type that getOperatorData returns, so a list
        // read there has the type this setter takes. The C# list does not check elements at
        // compile time.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;)V")]
        void setOperatorData(global::java.util.List l);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setPrivateMCDU(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getPrivateMCDU();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void attachToProcessingGroup(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void detachFromProcessingGroup(string str);

        // logon, logoff, cancelWithdraw, enterPG and exitPG take no arguments and return nothing.
        // The only failure signal their signatures allow is ZaldatoProblemException.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void logon();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void logoff();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void cancelWithdraw();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void enterPG();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void exitPG();
    }

    // Interface: ralridor.CcdAgentSkill
    public interface CcdAgentSkill
    {
        /* methods */
        string getSkillNumber();

        /// <summary>
        /// No CcdAgentSkill member declares an exception. The skill number is a string, the level
        /// an int and the activation flag a C# bool.
        /// </summary>
        void setSkillNumber(string str);

        int getSkillLevel();

        void setSkillLevel(int i);

        bool getSkillActivate();

        void setSkillActivate(bool b);
    }

    // Interface: ralridor.CcdProcessingGroup
    public interface CcdProcessingGroup
    {
        /// <summary>
        /// All three CcdProcessingGroup members declare ZaldatoProblemException, the name getter
        /// included. By contrast, no CcdWithdrawalType member declares one.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getProcessingGroupName();

        /// <summary>
        /// The SignatureAttribute gives CcdWithdrawalType as the element type. Each element pairs
        /// an int number with a string label.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/CcdWithdrawalType;>;")]
        global::java.util.List getWithdrawalTypes();

        /// <summary>
        /// Returns a C# bool rather than a java.lang.Boolean, so it cannot be null.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        bool getProcessingGroupLogonInWithdraw();
    }

    // Interface: ralridor.CcdWithdrawalType
    public interface CcdWithdrawalType
    {
        /* methods */
        int getNumber();

        void setNumber(int i);

        string getLabel();

        void setLabel(string str);
    }

    // Interface: ralridor.ConferenceGroup
    public interface ConferenceGroup
    {
        /* methods */
        global::java.lang.Integer getGroupId();

        /// <summary>
        /// A map from java.lang.Integer to java.lang.Integer. Its keys are Java Integer objects, so
        /// look entries up with a java.lang.Integer rather than a boxed C# int.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/Integer;>;")]
        global::java.util.Map getLists();

        /// <summary>
        /// Takes two plain ints, while getLists reports its entries as java.lang.Integer objects.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setList(int i1, int i2);

        /// <summary>
        /// createConferenceGroup and deleteConferenceGroup take no argument. The only group they
        /// can refer to is the one this object holds, whose id getGroupId returns.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void createConferenceGroup();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void deleteConferenceGroup();
    }

    // Interface: ralridor.ConferenceList
    public interface ConferenceList
    {
        /* methods */
        global::java.lang.Integer getListId();

        /// <summary>
        /// A map from java.lang.Integer to String. setDirectoryNumber takes the same shape, an int
        /// and a string.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/String;>;")]
        global::java.util.Map getDirectoryNumbers();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setDirectoryNumber(int i, string str);

        /// <summary>
        /// Like the ConferenceGroup pair, create and delete take no argument, so they can only
        /// refer to the list this object holds, whose id getListId returns.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void createConferenceList();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void deleteConferenceList();
    }

    // Interface: ralridor.Connection
    public interface Connection
    {
        /* methods */
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setConnectionTimeout(int i);

        /// <summary>
        /// No make factory on Connection declares an exception, unlike the request methods.
        /// makeNode is the only one with no argument. The others take a string or an int, and the
        /// state-hour factories also take a WeekDay.
        /// </summary>
        Node makeNode();

        /// <summary>
        /// get, set, create, delete and action return only when done, and each declares
        /// ZaldatoProblemException.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        Answer get(Request r);

        /// <summary>
        /// Returns User, the interface CcdAgent extends. makeCcdAgent returns the CcdAgent type
        /// directly.
        /// </summary>
        User makeUser(string str);

        /// <summary>
        /// Declares ZaldatoException rather than ZaldatoProblemException, so catch that type around it.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoException" })]
        void release();

        Attendant makeAttendant(string str);

        StationGroup makeStationGroup(string str);

        Entity makeEntity(int i);

        IPDomain makeIPDomain(int i);

        RemoteExtension makeRemoteExtension(string str);

        /// <summary>
        /// The SignatureAttribute gives Answer as the Response type argument, the same type the
        /// blocking get returns. Unlike get, getAsync declares no exception.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("(Lcom/tellazo/dalvaro/zaldato/Request;)Lcom/tellazo/dalvaro/zaldato/Response<Lcom/tellazo/dalvaro/zaldato/Answer;>;")]
        Response getAsync(Request r);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void set(Request r);

        /// <summary>
        /// Has no SignatureAttribute, so the Response type argument is not stated. Unlike the
        /// blocking set, it declares no exception.
        /// </summary>
        Response setAsync(Request r);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void create(Request r);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void delete(Request r);

        /// <summary>
        /// Takes an Action as well as the Request, while create and delete take only the Request.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void action(Action a, Request r);

        /// <summary>
        /// Takes a long, while setConnectionTimeout and the setMax limits take int.
        /// getKeepConnected returns the same long type.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setKeepConnected(long l);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        long getKeepConnected();

        /// <summary>
        /// There is one limit setter per blocking request kind: get, set, create, delete and
        /// action. The interface has no matching getters, so a limit cannot be read back through
        /// it.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setMaxGetOperations(int i);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setMaxSetOperations(int i);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setMaxCreateOperations(int i);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setMaxDeleteOperations(int i);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setMaxActionOperations(int i);

        /// <summary>
        /// Returns Skill, a type separate from the CcdAgentSkill elements that CcdAgent.getSkillSet
        /// returns.
        /// </summary>
        Skill makeSkill(string str);

        CcdAgent makeCcdAgent(string str);

        CcdProcessingGroup makeCcdProcessingGroup(string str);

        /// <summary>
        /// ConferenceList and ConferenceGroup are both made from a plain int, whereas their own
        /// getListId and getGroupId return java.lang.Integer.
        /// </summary>
        ConferenceList makeConferenceList(int i);

        ConferenceGroup makeConferenceGroup(int i);

        RoutingTable makeRoutingTable(int i);

        /// <summary>
        /// The type parameter T exists only in the SignatureAttribute, so in C# the Response is
        /// untyped. The ConnectionListener passed here has an alarm method that receives an Event,
        /// two strings and an Attribute list. unsubscribeToAlarms takes no argument.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>(Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/ConnectionListener;)Lcom/tellazo/dalvaro/zaldato/Response<TT;>;")]
        Response subscribeToAlarms(string str, ConnectionListener cl);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void unsubscribeToAlarms();

        HotelSuite makeHotelSuite(string str);

        AttendantGroup makeAttendantGroup(string str);

        /// <summary>
        /// This and makeEntityOutgoingStateHours both return EntityStateHours. That type has a
        /// single getStateHours and setStateHours pair with no direction parameter, so the
        /// direction can come only from which factory was called.
        /// </summary>
        EntityStateHours makeEntityIncomingStateHours(int i, WeekDay wd);

        EntityStateHours makeEntityOutgoingStateHours(int i, WeekDay wd);

        /// <summary>
        /// Takes no WeekDay, because EntityWeekState covers the whole week and exposes both
        /// incoming and outgoing pairs on one object.
        /// </summary>
        EntityWeekState makeEntityWeekStateHours(int i);
    }

    // Interface: ralridor.ConnectionListener
    public interface ConnectionListener
    {
        /// <summary>
        /// The list is typed as Attribute only in the SignatureAttribute, so cast each item to
        /// Attribute before reading it with getId and getValue.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("(Lcom/tellazo/dalvaro/zaldato/Event;Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;Ljava/lang/String;)V")]
        void alarm(Event e, string str1, global::java.util.List l, string str2);
    }

    // Interface: ralridor.Entity
    public interface Entity
    {
        /* methods */
        int getEntityNumber();

        /// <summary>
        /// In Entity, getEntityNumber is the only member without the ZaldatoProblemException
        /// ThrowsAttribute. Every other member declares it, getName included.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        int getNodeNumber();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getName();

        /// <summary>
        /// Per-day access takes a WeekDay and uses StateHour arrays, while the week-level methods
        /// below use a single WeekState. EntityStateHours and EntityWeekState split these same two
        /// levels onto separate objects.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        StateHour[] getIncomingStateHours(WeekDay wd);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setIncomingStateHours(StateHour[] sharr, WeekDay wd);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        StateHour[] getOutgoingStateHours(WeekDay wd);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setOutgoingStateHours(StateHour[] sharr, WeekDay wd);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        WeekState getIncomingWeekStateHours();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setIncomingWeekStateHours(WeekState ws);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        WeekState getOutgoingWeekStateHours();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setOutgoingWeekStateHours(WeekState ws);
    }

    // Interface: ralridor.EntityStateHours
    public interface EntityStateHours
    {
        /// <summary>
        /// In this interface, only getNodeNumber and the state-hour accessors declare
        /// ZaldatoProblemException. The entity number and day do not.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        int getNodeNumber();

        /* methods */
        int getEntityNumber();

        WeekDay getDay();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        StateHour[] getStateHours();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setStateHours(StateHour[] sharr);
    }

    // Interface: ralridor.EntityWeekState
    public interface EntityWeekState
    {
        /* methods */
        int getEntityNumber();

        /// <summary>
        /// Uses the same WeekState type as Entity.getIncomingWeekStateHours. In this interface,
        /// getEntityNumber is the only member that declares no exception.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        WeekState getIncomingWeekState();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setIncomingWeekState(WeekState ws);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        WeekState getOutgoingWeekState();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setOutgoingWeekState(WeekState ws);
    }

    // Interface: ralridor.EventForwardingDiscriminator
    public interface EventForwardingDiscriminator
    {
        /* methods */
        string getEfdId();

        /// <summary>
        /// Plain accessors with no declared exception. Node.getEventForwardingDiscriminator takes a
        /// string and returns a list of these, not a single object.
        /// </summary>
        void setEfdId(string str);

        string getDestination();

        void setDestination(string str);
    }

    // Interface: ralridor.HotelSuite
    public interface HotelSuite
    {
        /* methods */
        string getDirectoryNumber();

        /// <summary>
        /// The SignatureAttribute gives String as the element type of the room list.
        /// addAffectedRoom and removeAffectedRoom change one string at a time. In HotelSuite,
        /// getDirectoryNumber is the only member that declares no exception.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Ljava/lang/String;>;)V")]
        void create(global::java.util.List l);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void delete();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        global::java.util.List getAffectedRooms();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void addAffectedRoom(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void removeAffectedRoom(string str);
    }

    // Interface: ralridor.IPDomain
    public interface IPDomain
    {
        /* methods */
        int getIPDomainNumber();

        /// <summary>
        /// setCAC and getCAC both use int and declare ZaldatoProblemException, while
        /// getIPDomainNumber declares none.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setCAC(int i);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        int getCAC();
    }

    // Interface: ralridor.MacAddress
    public interface MacAddress
    {
        /* methods */
        byte[] getMacAddress();

        /// <summary>
        /// An instance method that returns a MacAddress. It declares ZaldatoInvalidParameterException,
        /// not the ZaldatoProblemException used elsewhere.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoInvalidParameterException" })]
        MacAddress parse(string str);

        /// <summary>
        /// Takes a raw byte array, the same type getMacAddress returns. parse is the string-based
        /// alternative and the only MacAddress member with a declared exception.
        /// </summary>
        void setMacAddress(byte[] barr);
    }

    // Interface: ralridor.Zaldato
    public interface Zaldato
    {
        /// <summary>
        /// The overloads add two more strings, a ConnectionStatusListener, or both. Every overload
        /// declares ZaldatoException.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoException" })]
        Connection makeConnection(string str1, string str2);

        /// <summary>
        /// Connection also declares its own release, and both declare ZaldatoException.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoException" })]
        void releaseConnection(Connection c);

        /// <summary>
        /// Declares no exception, unlike releaseConnection and every makeConnection overload.
        /// </summary>
        void shutdown();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoException" })]
        Connection makeConnection(string str1, string str2, string str3, string str4);

        /// <summary>
        /// Takes a long, and getRequestTimeout returns the same type.
        /// Connection.setConnectionTimeout takes an int instead.
        /// </summary>
        void setRequestTimeout(long l);

        long getRequestTimeout();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoException" })]
        Connection makeConnection(string str1, string str2, ConnectionStatusListener mcsl);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoException" })]
        Connection makeConnection(string str1, string str2, string str3, string str4, ConnectionStatusListener mcsl);

        /// <summary>
        /// The service the connections send their requests through.
        /// </summary>
        global::ralridor.api.ApiService getApi();

        /// <summary>
        /// Nested in Zaldato, so it is referred to as Zaldato.ConnectionStatusListener. It is the
        /// last parameter of two makeConnection overloads, and its one method receives a single
        /// bool.
        /// </summary>
        public interface ConnectionStatusListener
        {
            void connectionStatus(bool b);
        }
    }

    // Interface: ralridor.Node
    public interface Node
    {
        /// <summary>
        /// getVersion, getPatch, getFullVersion and getCommercialVersion each return a string.
        /// Every Node member declares ZaldatoProblemException.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getVersion();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        int getNodeNumber();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getPatch();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getFullVersion();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        string getCommercialVersion();

        /// <summary>
        /// Filters by StationType and returns impl.UserBean items, while getUsers with the same
        /// argument returns User items. getAllUsers and getAllUserBeans form a similar pair, but
        /// getAllUserBeansWithFilter exists only in the bean form.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(Lcom/tellazo/dalvaro/zaldato/StationType;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/UserBean;>;")]
        global::java.util.List getUserBeans(StationType st);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(Lcom/tellazo/dalvaro/zaldato/StationType;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/User;>;")]
        global::java.util.List getUsers(StationType st);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/User;>;")]
        global::java.util.List getAllUsers();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/UserBean;>;")]
        global::java.util.List getAllUserBeans();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/UserBean;>;")]
        global::java.util.List getAllUserBeansWithFilter(string str);

        /// <summary>
        /// Fetches one impl.UserBean by string. setUserBean and createUserBean both take a bean,
        /// while deleteUser takes only a string.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        ralridor.impl.UserBean getUserBean(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void setUserBean(ralridor.impl.UserBean ub);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attendant;>;")]
        global::java.util.List getAttendants();

        /// <summary>
        /// The SignatureAttribute gives AttendantGroup as the element type. Its getNodeNumber and
        /// getAttendantNumbers declare ZaldatoProblemException, so a loop reading them must handle
        /// that exception per element.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/AttendantGroup;>;")]
        global::java.util.List getAttendantGroups();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void activateImmediateBroadcast();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        bool isExistingStationGroup(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        StationGroup getStationGroup(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/EventForwardingDiscriminator;>;")]
        global::java.util.List getAllEventForwardingDiscriminators();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/EventForwardingDiscriminator;>;")]
        global::java.util.List getEventForwardingDiscriminator(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void deleteEventForwardingDiscriminator(string str);

        /// <summary>
        /// All four abbreviated-number methods name the range with a string. Delete takes a second
        /// string, while create and modify take an impl.AbbreviatedNumberBean.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/AbbreviatedNumberBean;>;")]
        global::java.util.List getAllAbbreviatedNumberBeansFromRange(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void deleteAbbreviatedNumberFromRange(string str1, string str2);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void createAbbreviatedNumberInRange(string str, ralridor.impl.AbbreviatedNumberBean anb);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void modifyAbbreviatedNumberInRange(string str, ralridor.impl.AbbreviatedNumberBean anb);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        global::java.util.List getAllPickUpGroup();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/StationGroup;>;")]
        global::java.util.List getAllStationGroup();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void deleteUser(string str);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        void createUserBean(ralridor.impl.UserBean ub);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        global::java.util.List getAllProcessingGroupNumber();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        global::java.util.List getAllEntities();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/VoiceMail;>;")]
        global::java.util.List getAllVoiceMailNumbers();

        /// <summary>
        /// The items are java.lang.Integer objects, and Connection.makeIPDomain takes a C# int, so
        /// convert with intValue() before passing one on.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/Integer;>;")]
        global::java.util.List getAllIpDomaines();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/String;>;")]
        global::java.util.Map getSubscriberLanguagesMap();

        /// <summary>
        /// A map keyed by String with impl.TscIPUser values. The overload below adds a
        /// java.lang.Boolean argument, which as a reference type also admits null.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/impl/TscIPUser;>;")]
        global::java.util.Map getAllTscIpUsers();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Boolean;)Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/impl/TscIPUser;>;")]
        global::java.util.Map getAllTscIpUsers(global::java.lang.Boolean b);

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        global::java.util.Map getNumberinPlan();

        [IKVM.Attributes.ThrowsAttribute(new string[] { "ralridor.ZaldatoProblemException" })]
        [IKVM.Attributes.SignatureAttribute("(ILjava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
        global::java.util.List getAvailableNumbers(int i, string str);
    }

    // Interface: ralridor.ProgrammableKey
    public interface ProgrammableKey
    {
        /* methods */
        global::java.lang.Integer getSubscriberKey();

        /// <summary>
        /// Every numeric ProgrammableKey property uses java.lang.Integer, so the types let getters
        /// return null and setters accept it. Flags such as isLocked use C# bool and cannot be
        /// null. No ProgrammableKey member declares an exception.
        /// </summary>
        void setSubscriberKey(global::java.lang.Integer i);

        string getMnemonic();

        void setMnemonic(string str);

        ProgrammableKeyType getProgrammableKeyType();

        void setProgrammableKeyType(ProgrammableKeyType pkt);

        string getContent();

        void setContent(string str);

        string getDirectoryNumber();

        void setDirectoryNumber(string str);

        bool isLocked();

        void setLocked(bool b);

        bool isInterphony();

        void setInterphony(bool b);

        global::java.lang.Integer getKeyNumber();

        void setKeyNumber(global::java.lang.Integer i);

        RingingMode getRingingMode();

        void setRingingMode(RingingMode rm);

        /// <summary>
        /// Has no setter in this interface, unlike its neighbouring properties.
        /// </summary>
        string getSecretarySecondDirectoryNumber();

        global::java.lang.Integer getTrunkGroupNumber();

        void setTrunkGroupNumber(global::java.lang.Integer i);

        global::java.lang.Integer getTrunkNumber();

        void setTrunkNumber(global::java.lang.Integer i);

        global::java.lang.Integer getNoeKeyId();

        void setNoeKeyId(global::java.lang.Integer i);

        global::java.lang.Integer getKeyId();

        void setKeyId(global::java.lang.Integer i);

        global::java.lang.Integer getOrderMla();

        void setOrderMla(global::java.lang.Integer i);

        global::java.lang.Integer getScreeningTable();

        void setScreeningTable(global::java.lang.Integer i);

        global::java.lang.Integer getTimerRemoteWatch();

        void setTimerRemoteWatch(global::java.lang.Integer i);

        global::java.lang.Integer getRessourceRemoteWatch();

        void setRessourceRemoteWatch(global::java.lang.Integer i);

        string getNoeHeMnemonic2();

        void setNoeHeMnemonic2(string str);

        bool isDifferedRing();

        void setDifferedRing(bool b);

        /// <summary>
        /// Returns a java.lang.Integer rather than an AttendantGroup object.
        /// </summary>
        global::java.lang.Integer getAttendantGroup();

        void setAttendantGroup(global::java.lang.Integer i);

        string getRepertoryNumber();

        void setRepertoryNumber(string str);

        string getRepertoryMnemo();

        void setRepertoryMnemo(string str);

        global::java.lang.Integer getGfuPreferential();

        void setGfuPreferential(global::java.lang.Integer i);

        bool isAlertKey();

        void setAlertKey(bool b);

        bool isAddrForMoving();

        void setAddrForMoving(bool b);

        global::java.lang.Integer getAddrMovingSequence();

        void setAddrMovingSequence(global::java.lang.Integer i);

        /// <summary>
        /// Items are core.ZaldatoAttribute, not the Attribute interface.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
        global::java.util.List getImplicitPriority();

        /// <summary>
        /// Expects the same core.ZaldatoAttribute elements that getImplicitPriority returns. The C#
        /// list does not check this, so a wrong element type is not caught at compile time.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;)V")]
        void setImplicitPriority(global::java.util.List l);
    }
}
