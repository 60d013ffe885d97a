namespace ralridor.timer
{
    /// <summary>
    /// Starts a timer that calls TimerListener.timeout with the name and context once after the
    /// delay, or every period ms.
    /// </summary>
    public interface TimerService
    {
        void timerStart(string str, object obj, long l);
        
        void timerStart(string str, object obj, long l1, long l2);
    }
}
