using ralridor.cmise;
using ralridor.mib;

namespace ralridor.smase
{
    /// <summary>
    /// Sends through the CmiseService it is given, reads MIBs through the MibService, and reports
    /// to its SmaseListener and SmaseConfigurationListener. It also takes CMISE and MIB callbacks
    /// itself.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.smase.SmaseService", "ralridor.smase.SmaseConfigurationService", "ralridor.cmise.CmiseListener", "ralridor.mib.MibListener" })]
    public interface SmaseComponent : SmaseService, SmaseConfigurationService, CmiseListener, MibListener
    {
        void setCmiseService(CmiseService cs);
        
        void setMibService(MibService ms);
        
        void setSmaseListener(SmaseListener sl);
        
        void setSmaseConfigurationListener(SmaseConfigurationListener scl);
        
        void shutdown();
    }
}
