/*
 * Told of tree node selections with their path to the root, and of nodes being cleared, added or
 * removed.
 */
namespace ralridor.gui.panel
{
    public interface TreePanelListener
    {
        void nodeSelected(string node, string[] pathToRoot);
        
        void treeModelCleared();
        
        void nodeRemoved(string node);
        
        void nodeAdded(string node);
    }
}
