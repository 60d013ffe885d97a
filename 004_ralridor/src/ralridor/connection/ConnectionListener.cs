/*
 * Reports connection events keyed by a string: two connected overloads, disconnection with a
 * ConnectionProblem, and received bytes.
 */
namespace ralridor.connection
{
    public interface ConnectionListener
    {
        void connected(string str, int i);
        
        void connected(string str1, string str2);
        
        void disconnected(string str, ConnectionProblem cp);
        
        void received(string str, byte[] barr);
    }
}
