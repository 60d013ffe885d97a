/*
 * Outcomes of SocketService calls, each naming the socket first; the failure callbacks carry a
 * second string, and connectFailed also a SocketProblem.
 */
namespace ralridor.socket
{
    public interface SocketListener
    {
        void connected(string str, int i);
        
        void connectFailed(string str1, SocketProblem sp, string str2);
        
        void listening(string str, int i);
        
        void listenFailed(string str1, string str2);
        
        void accepted(string str1, string str2);
        
        void acceptFailed(string str1, string str2);
        
        /// <summary>
        /// received pairs with read and written with send, each carrying the bytes involved.
        /// </summary>
        void received(string str, byte[] barr);
        
        void readFailed(string str1, string str2);
        
        void written(string str, byte[] barr);
        
        void sendFailed(string str1, string str2);
        
        void disconnected(string str);
    }
}
