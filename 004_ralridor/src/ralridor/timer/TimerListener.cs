/*
 * Called with the name and context a timer was started with.
 */
namespace ralridor.timer
{
    public interface TimerListener
    {
        void timeout(string str, object obj);
    }
}
