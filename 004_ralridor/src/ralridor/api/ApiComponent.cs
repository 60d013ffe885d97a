using ralridor.core;
using ralridor.smase;

namespace ralridor.api
{
    /// <summary>
    /// Wired to its listener and two services through setters. Because it implements ZaldatoListener
    /// and SmaseConfigurationListener, it receives those callbacks itself.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.api.ApiService", "ralridor.core.ZaldatoListener", "ralridor.smase.SmaseConfigurationListener" })]
    public interface ApiComponent : ApiService, ZaldatoListener, SmaseConfigurationListener
    {
        void setApiListener(ApiListener al);
        
        void setZaldatoService(ZaldatoService ms);
        
        void setSmaseConfigurationService(SmaseConfigurationService scs);
    }
}
