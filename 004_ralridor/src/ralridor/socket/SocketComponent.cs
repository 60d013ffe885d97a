/*
 * A SocketService that reports to the SocketListener set on it, with shutdown.
 */
namespace ralridor.socket
{
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.socket.SocketService" })]
    public interface SocketComponent : SocketService
    {
        void setSocketListener(SocketListener sl);
        
        void shutdown();
    }
}
