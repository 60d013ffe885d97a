/*
 * Connects to a host and port given as text, or disconnects.
 */
namespace ralridor.gui.controller
{
    public interface Dhs3Controller
    {
        void doConnect(string host, string port);
        
        void doDisconnect();
    }
}
