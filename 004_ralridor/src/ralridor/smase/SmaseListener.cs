/*
 * Callbacks of SmaseService, each naming the connection it concerns; result, alarm and error carry
 * back the invoke id the request was sent with, so the receiver can match the answer to its
 * request.
 */
using java.lang;

namespace ralridor.smase
{
    /// <summary>
    /// The list in result holds SmaseObject items.
    /// </summary>
    public interface SmaseListener
    {
        void connected(string name, string eventsRoutingDiscriminatorId);
        
        void disconnected(string name, SmaseProblem sp);
        
        void result(string name, Integer invokeId, global::java.util.List l);
        
        void alarm(string name, Integer invokeId, SmaseObject so, SmaseEvent se, string time);
        
        void error(string name, Integer invokeId, SmaseError se);
        
        /// <summary>
        /// Answers attachMib, with the context given to that call.
        /// </summary>
        void mibAttached(string connectionName, object context, string mibName);
        
        void mibError(string connectionName, object context, string mibName, string error);
    }
}
