/*
 * Combines the ACSE service with a Dhs3Listener, so one object serves ACSE callers and takes DHS3
 * callbacks. It is wired to a Dhs3Service and an AcseListener through setters.
 */
using ralridor.dhs3;

namespace ralridor.acse
{
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.acse.AcseService", "ralridor.dhs3.Dhs3Listener" })]
    public interface AcseComponent : AcseService, Dhs3Listener
    {
        void setDhs3Service(Dhs3Service ds);
        
        void setAcseListener(AcseListener al);
        
        void shutdown();
    }
}
