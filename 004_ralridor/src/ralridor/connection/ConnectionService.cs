/*
 * Connects or listens, then sends raw bytes or disconnects, each call keyed by a string first.
 */
namespace ralridor.connection
{
    public interface ConnectionService
    {
        void connect(string str1, string str2, int i1, int i2);
        
        void listen(string str, int i);
        
        void disconnect(string str);
        
        void send(string str, byte[] barr);
    }
}
