/*
 * A TimerService whose timeouts go to the TimerListener set on it, with shutdown.
 */
namespace ralridor.timer
{
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.timer.TimerService" })]
    public interface TimerComponent : TimerService
    {
        void setTimerListener(TimerListener tl);
        
        void shutdown();
    }
}
