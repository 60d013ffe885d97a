namespace ralridor.gui.view
{
    /// <summary>
    /// The manager tab: the connections, the tree of classes and instances and the attribute table.
    /// </summary>
    public interface MgrView
    {
        javax.swing.JPanel getPanel();
        
        void addRowToTable(string label, string value);
        
        void addRowToTable(string label, string value, string[] model);
        
        void cleanTable();
        
        void addTreeNode(string parent, string child);
        
        void connectionAdded(string name);
        
        void initTreeModel(string rootNode);
        
        void connectionRemoved(string name);
        
        void updateView();
    }
}
