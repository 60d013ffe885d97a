namespace ralridor.socket
{
    /// <summary>
    /// Named TCP sockets; each call reports its outcome to the SocketListener.
    /// </summary>
    public interface SocketService
    {
        void connect(string str1, string str2, int i1, int i2);
        
        void listen(string str, int i);
        
        void accept(string str);
        
        void read(string str);
        
        void send(string str, byte[] barr);
        
        void disconnect(string str);
    }
}
