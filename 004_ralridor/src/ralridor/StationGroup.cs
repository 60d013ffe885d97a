/*
 * Describes a named group of stations that has a directory number. Members are read as a list of
 * station strings, added or removed one at a time, and the group is created from an initial list.
 * The cyclic search mode is read and set as a CyclicSearchMode value.
 */
namespace ralridor
{
    /// <summary>
    /// setName, getName and getDirectoryNumber declare no exception. Membership, creation and
    /// search mode declare ZaldatoProblemException.
    /// </summary>
    public interface StationGroup
    {
        void setName(string str);
        
        string getDirectoryNumber();
        
        string getName();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
        global::java.util.List getStations();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void addStation(string str);
        
        /// <summary>
        /// create takes the initial members as a java.util.List of String, as its Signature
        /// attribute records.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
        void create(global::java.util.List l);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void removeStation(string str);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        CyclicSearchMode getCyclicSearchMode();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setCyclicSearchMode(CyclicSearchMode csm);
    }
}
