/*
 * Requests that each name their connection: add it by one address or two, remove it, or set its
 * keep-alive timeout. They also attach a MIB by name, and get, set, delete, create or run a text
 * action type on a ZaldatoObject.
 */
namespace ralridor.gui.controller
{
    public interface ZaldatoController
    {
        void doAddConnection(string name, string ip);
        
        void doAddConnection(string name, string ip1, string ip2);
        
        void doRemoveConnection(string name);
        
        void doSetConnectionKeepAlive(string name, long timeout);
        
        void doAttachMib(string name, string mibName);
        
        void doGet(string name, ralridor.core.ZaldatoObject zaldatoObject);
        
        void doSet(string name, ralridor.core.ZaldatoObject zaldatoObject);
        
        void doDelete(string name, ralridor.core.ZaldatoObject zaldatoObject);
        
        void doCreate(string name, ralridor.core.ZaldatoObject zaldatoObject);
        
        void doAction(string name, string actionType, ralridor.core.ZaldatoObject zaldatoObject);
    }
}
