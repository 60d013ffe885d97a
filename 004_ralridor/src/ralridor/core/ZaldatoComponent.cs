using ralridor.smase;
using ralridor.timer;

namespace ralridor.core
{
    /// <summary>
    /// Sends through the SmaseService it is given and reports to its ZaldatoListener. It also takes
    /// SMASE callbacks and the core timer's ticks itself.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.core.ZaldatoService", "ralridor.smase.SmaseListener", "ralridor.timer.TimerListener" })]
    public interface ZaldatoComponent : ZaldatoService, SmaseListener, TimerListener
    {
        void setSmaseService(SmaseService ss);
        
        void setZaldatoListener(ZaldatoListener zl);
        
        void setTickInterval(int coreTickInterval);
        
        void shutdown();
    }
}
