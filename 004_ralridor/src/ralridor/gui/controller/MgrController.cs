/*
 * GUI events for the manager: named connections are added by one host or by two addresses,
 * removed, or given a keep-alive timeout. It also hears connection switches, tree node selection
 * with the path to root, tree clearing, node removal and addition, and table edits per connection.
 */
namespace ralridor.gui.controller
{
    public interface MgrController
    {
        void doAddConnection(string name, string host);
        
        void doAddConnection(string name, string ip1, string ip2);
        
        void doRemoveConnection(string name);
        
        void doSetConnectionKeepAlive(string name, long timeout);
        
        void doConnectionChanged(string connectionName);
        
        void nodeSelected(string connectionName, string node, string[] pathToRoot);
        
        void treeModelCleared();
        
        void nodeRemoved(string node);
        
        void nodeAdded(string node);
        
        void tableChanged(string connectionName, java.util.Map elementsChanged);
    }
}
