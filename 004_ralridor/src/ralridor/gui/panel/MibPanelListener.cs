namespace ralridor.gui.panel
{
    /// <summary>
    /// Told what is picked in the MIB tree.
    /// </summary>
    public interface MibPanelListener
    {
        void objectClassValueChanged(string classLabel);
        
        void attributeValueChanged(string classLabel);
        
        void clearOjectInstanceHierarchy();
        
        void addOjectInstanceHierarchy(ralridor.mib.MibObject managedObjectClass);
        
        void addActions(java.util.Map actions);
    }
}
