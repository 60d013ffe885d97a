namespace ralridor
{
    /// <summary>
    /// Extends User, so every User operation also works on a remote extension. The Implements
    /// attribute records the same base type for Java callers.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.User" })]
    public interface RemoteExtension : User
    {
        // Each member here can throw ZaldatoProblemException. IKVM records this in the attribute
        // because C# has no checked exceptions.
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setRemoteExtensionNumber(string str);
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getRemoteExtensionNumber();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        bool isRemoteExtensionDeactivated();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        void setRemoteExtensionDeactivation(bool b);
    }
}
