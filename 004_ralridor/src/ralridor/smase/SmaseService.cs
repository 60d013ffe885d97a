using java.lang;

namespace ralridor.smase
{
    /// <summary>
    /// Named-object operations: a connection's objects are built and parsed against the MIB
    /// attached to it, and every answer comes back to a SmaseListener under the same invoke id.
    /// </summary>
    public interface SmaseService
    {
        void attachMib(string connectionName, object context, string mibName);
        
        void connect(string name, string hostname, int port, int timeout);
        
        void disconnect(string name);
        
        void removeConnection(string name);
        
        void mGet(string name, Integer invokeId, SmaseObject so, SmaseFilter sf);
        
        void mSet(string name, Integer invokeId, SmaseObject so, SmaseFilter sf);
        
        void mDelete(string name, Integer invokeId, SmaseObject so, SmaseFilter sf);
        
        void mCreate(string name, Integer invokeId, SmaseObject so);
        
        void mAction(string name, Integer invokeId, string actionType, SmaseObject so, SmaseFilter sf);
    }
}
