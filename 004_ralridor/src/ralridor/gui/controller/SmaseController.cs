/*
 * GUI requests for SMASE: connect, disconnect, attach a MIB, and get, set, delete, create or run
 * an action on a SmaseObject. Every operation but create also takes a text filter.
 */
namespace ralridor.gui.controller
{
    public interface SmaseController
    {
        void doConnect(string host, string port);
        
        void doDisconnect();
        
        void doAttachMib();
        
        void doGet(ralridor.smase.SmaseObject smaseObject, string filter);
        
        void doSet(ralridor.smase.SmaseObject smaseObject, string filter);
        
        void doDelete(ralridor.smase.SmaseObject smaseObject, string filter);
        
        void doCreate(ralridor.smase.SmaseObject smaseObject);
        
        void doAction(string actionType, ralridor.smase.SmaseObject smaseObject, string filter);
    }
}
