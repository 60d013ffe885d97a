namespace ralridor.proxy
{
    /// <summary>
    /// Hears each redirected link: its ends joined and parted, the bytes the remote host sends
    /// (received) and those the client sends (sent).
    /// </summary>
    public interface ProxyListener
    {
        void connected(string name);
        
        void disconnected(string name);
        
        void received(string name, byte[] data);
        
        void sent(string name, byte[] data);
    }
}
