namespace ralridor
{
    /// <summary>
    /// Only getId declares no ZaldatoProblemException. Every other member can fail with one.
    /// </summary>
    public interface RoutingTable
    {
        int getId();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getCallNumber();
        
        /// <summary>
        /// create takes the call number as its only argument.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void create(string str);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void delete();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setCallNumber(string str);
    }
}
