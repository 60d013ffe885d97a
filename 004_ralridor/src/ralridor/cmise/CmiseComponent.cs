/*
 * Joins CMISE to a RoseService and a CmiseListener, both set through setters. As a RoseListener
 * and a TimerListener, it also receives ROSE and timer callbacks.
 */
using ralridor.rose;
using ralridor.timer;

namespace ralridor.cmise
{
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.cmise.CmiseService", "ralridor.rose.RoseListener", "ralridor.timer.TimerListener" })]
    public interface CmiseComponent : CmiseService, RoseListener, TimerListener
    {
        void setRoseService(RoseService rs);
        
        void setCmiseListener(CmiseListener cl);
        
        void shutdown();
    }
}
