namespace ralridor.proxy
{
    /// <summary>
    /// Forwards the clients that connect to a local port to a remote host and port, under a name.
    /// </summary>
    public interface ProxyService
    {
        void redirect(string name, int localPort, string hostname, int port);
        
        void stop(string name);
    }
}
