/*
 * Starts a named redirect from a local port to a host and port, or stops it.
 */
namespace ralridor.gui.controller
{
    public interface ProxyController
    {
        void doRedirect(string name, string localPort, string host, string port);
        
        void doStop(string name);
    }
}
