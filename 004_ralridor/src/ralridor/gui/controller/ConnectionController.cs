namespace ralridor.gui.controller
{
    /// <summary>
    /// What a layer's tab asks of its controller: doConnect names the connection "host:port".
    /// </summary>
    public interface ConnectionController
    {
        void doConnect(string host, string port);
        
        void doDisconnect();
        
        void doSend(string text);
    }
}
