/*
 * Connects to a host and port given as text, or disconnects.
 */
namespace ralridor.gui.controller
{
    public interface AcseController
    {
        void doConnect(string host, string port);
        
        void doDisconnect();
    }
}
