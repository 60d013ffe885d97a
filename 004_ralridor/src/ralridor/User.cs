/*
 * Describes one user's station as properties that are read and changed one call at a time. They
 * cover identity (directory, node and destination node numbers, name, station type, role),
 * addressing (MAC and IP addresses, SIP password, IP domain), call features (forward, associate
 * set, do not disturb, padlock, tandem, hotel features, conference and station groups),
 * programmable and repertory keys, and aliases. create or createWithACDType, and delete or
 * forcedDelete, act on the user as a whole. For UserForward, UserAssociate and Tandem, the getter
 * returns the same type its setter takes, so a value can be read, changed and written back.
 */
using java.lang;

namespace ralridor
{
    /// <summary>
    /// Every member except getDirectoryNumber declares ZaldatoProblemException. Results typed Integer,
    /// such as getDestinationNodeNumber, getConferenceGroup, getEntityNumber and getLanguageId, can
    /// be null.
    /// </summary>
    public interface User
    {
        /// <summary>
        /// The softphone emulation flag is a plain bool in both directions; its setter is
        /// setIpSoftphoneEmulation further down.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        bool getIpSoftphoneEmulation();
        
        /// <summary>
        /// getSecretCode returns the code itself as a string, while checkSecretCode takes a string
        /// and returns only a bool.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getSecretCode();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        MacAddress getMacAddress();
        
        /// <summary>
        /// UserName has getters only; to change the name, call setUserName with two strings.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        UserName getUserName();
        
        /// <summary>
        /// resetMacAddress takes no argument. The two MAC setters differ only in name,
        /// WithEmptyFirst or WithoutEmptyFirst, and each takes one MacAddress.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void resetMacAddress();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setStationType(StationType st);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setMacAddressWithEmptyFirst(MacAddress ma);
        
        /// <summary>
        /// The node number is a plain int and has no setter in this interface, unlike the
        /// destination node number.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        int getNodeNumber();
        
        /// <summary>
        /// This is the only member that declares no ZaldatoProblemException, so it can be read without
        /// handling that exception.
        /// </summary>
        string getDirectoryNumber();
        
        /// <summary>
        /// setDestinationNodeNumber takes a plain int, so it cannot write back a null that
        /// getDestinationNodeNumber may return. setConferenceGroup and getConferenceGroup have the
        /// same asymmetry.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setDestinationNodeNumber(int i);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        Integer getDestinationNodeNumber();
        
        /// <summary>
        /// The forward setting travels as one UserForward that holds both type and number, read and
        /// written whole.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        UserForward getForward();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setForward(UserForward uf);
        
        /// <summary>
        /// The associate set likewise travels as one UserAssociate.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        UserAssociate getAssociateSet();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setAssociateSet(UserAssociate ua);
        
        /// <summary>
        /// The IP address is returned as a string and has no setter here.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getIPAddress();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setMacAddressWithoutEmptyFirst(MacAddress ma);
        
        /// <summary>
        /// A false result and a thrown ZaldatoProblemException are separate outcomes. Callers must not
        /// treat the exception as a mismatch.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        bool checkSecretCode(string str);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setSecretCode(string str);
        
        /// <summary>
        /// Do not disturb and padlock are plain bool flags, each with an is-prefixed getter.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setDoNotDisturb(bool b);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        bool isDoNotDisturb();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setPadLock(bool b);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        bool isPadLock();
        
        /// <summary>
        /// create takes only the station type. createWithACDType also takes an ACDType, which
        /// getACDType and setACDType can later read and change.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void create(StationType st);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void createWithACDType(StationType st, ACDType acdt);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void delete();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void forcedDelete();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        StationType getStationType();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        Integer getConferenceGroup();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setConferenceGroup(int i);
        
        /// <summary>
        /// The station group is named by a string here, not by a StationGroup object.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getStationGroup();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setStationGroup(string str);
        
        /// <summary>
        /// Programmable keys come back as a java.util.Map from Integer to ProgrammableKey, as the
        /// Signature attribute records. The single-key methods below also take an Integer key.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        [global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/Integer;Lcom/tellazo/dalvaro/zaldato/ProgrammableKey;>;")]
        global::java.util.Map getProgrammableKeys();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        ProgrammableKey getProgrammableKey(Integer i);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void moveProgrammableKey(Integer i1, Integer i2);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void removeProgrammableKey(Integer i);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void removeAllProgrammableKeys();
        
        /// <summary>
        /// Each setProgrammableKey method takes the Integer key first. All but
        /// setProgrammableKeyHeadSet then take two strings, followed by a Boolean (Programmed), a
        /// RingingMode (StationSupervision), an Integer (SecretaryCall), an Integer and a string
        /// (ExecutiveCall), or nothing (MultiDirectoryNumber). HeadSet takes one string and a plain
        /// bool.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setProgrammableKeyProgrammed(Integer i, string str1, string str2, Boolean b);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setProgrammableKeyMultiDirectoryNumber(Integer i, string str1, string str2);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setProgrammableKeyStationSupervision(Integer i, string str1, string str2, RingingMode rm);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setProgrammableKeySecretaryCall(Integer i1, string str1, string str2, Integer i2);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setProgrammableKeyExecutiveCall(Integer i1, string str1, string str2, Integer i2, string str3);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setProgrammableKeyHeadSet(Integer i, string str, bool b);
        
        /// <summary>
        /// changeKeyContent and changeSupervisionKeyDirectoryNumber each take an Integer key and
        /// one string.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void changeKeyContent(Integer i, string str);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void changeSupervisionKeyDirectoryNumber(Integer i, string str);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        ACDType getACDType();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setACDType(ACDType acdt);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setSubscriberRole(SetRoleType srt);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        SetRoleType getSubscriberRole();
        
        /// <summary>
        /// The tandem setting travels as one Tandem object, like the forward and associate
        /// settings.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        Tandem getTandem();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setTandem(Tandem t);
        
        /// <summary>
        /// The routing table is set and read as a plain int, not as a RoutingTable object.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setRoutingTable(int i);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        int getRoutingTable();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setHotelFeatures(HotelFeatures hf);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        HotelFeatures getHotelFeatures();
        
        /// <summary>
        /// getIPDomainNumber returns a plain int and has no setter here.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        int getIPDomainNumber();
        
        /// <summary>
        /// Supervisors come back as a java.util.List of String, as the Signature attribute records.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
        global::java.util.List getSupervisors();
        
        /// <summary>
        /// Unlike setDestinationNodeNumber, setEntityNumber takes an Integer, so its parameter type
        /// admits null; setLanguageId does the same.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        Integer getEntityNumber();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setEntityNumber(Integer i);
        
        /// <summary>
        /// resetEquipmentAddresses takes no argument, like resetMacAddress.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void resetEquipmentAddresses();
        
        /// <summary>
        /// Repertory keys are chosen by a plain int, while programmable keys use Integer.
        /// getRepertoryKeys still maps Integer to RepertoryKey, as its Signature attribute records.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setRepertoryKey(int i, string str1, string str2);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void removeRepertoryKey(int i);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void removeAllRepertoryKeys();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        RepertoryKey getRepertoryKey(int i);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        [global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/Integer;Lcom/tellazo/dalvaro/zaldato/RepertoryKey;>;")]
        global::java.util.Map getRepertoryKeys();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setUserName(string str1, string str2);
        
        /// <summary>
        /// The private calling number is a string, read and written separately from the directory
        /// number.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setPrivateCallingNumber(string str);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getPrivateCallingNumber();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setIpSoftphoneEmulation(bool b);
        
        /// <summary>
        /// The SIP password is a string in both directions and is separate from the secret code.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getSipPassword();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setSipPassword(string str);
        
        /// <summary>
        /// DeviceStatus and the associated room guest are read-only here.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        DeviceStatus getDeviceStatus();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getAssociatedRoomGuest();
        
        /// <summary>
        /// Aliases come back as a java.util.List of UserAlias, as the Signature attribute records.
        /// deleteAlias and setAlias pick one alias by int, and createAlias takes the same two
        /// strings that setAlias also takes.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/impl/UserAlias;>;")]
        global::java.util.List getAliases();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void deleteAlias(int i);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void createAlias(string str1, string str2);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setAlias(int i, string str1, string str2);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        Integer getLanguageId();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setLanguageId(Integer i);
    }
}
