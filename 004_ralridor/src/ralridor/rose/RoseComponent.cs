using ralridor.acse;

namespace ralridor.rose
{
    /// <summary>
    /// Sends through the AcseService it is given and reports to its RoseListener. It also receives
    /// AcseListener callbacks itself.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.rose.RoseService", "ralridor.acse.AcseListener" })]
    public interface RoseComponent : RoseService, AcseListener
    {
        void setAcseService(AcseService @as);
        
        void setRoseListener(RoseListener rl);
        
        void shutdown();
    }
}
