namespace ralridor.queue
{
    /// <summary>
    /// Hands out proxies of an object whose calls run as tasks on this queue.
    /// </summary>
    public interface QueueService
    {
        object create(object obj, global::java.lang.Class c);
        
        void shutdown();
    }
}
