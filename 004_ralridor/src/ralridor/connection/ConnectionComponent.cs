/*
 * Joins the connection service to a SocketService and a ConnectionListener, both set through
 * setters. As a SocketListener, it also receives socket callbacks.
 */
using ralridor.socket;

namespace ralridor.connection
{
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.connection.ConnectionService", "ralridor.socket.SocketListener" })]
    public interface ConnectionComponent : ConnectionService, SocketListener
    {
        void setConnectionListener(ConnectionListener cl);
        
        void setSocketService(SocketService ss);
    }
}
