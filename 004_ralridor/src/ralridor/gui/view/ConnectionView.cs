namespace ralridor.gui.view
{
    /// <summary>
    /// A layer's tab: a connect bar, the connection state and an event log.
    /// </summary>
    public interface ConnectionView
    {
        javax.swing.JPanel getPanel();
        
        void setState(string state);
        
        void changeHostName(string hostname);
        
        void addEvent(string name, string detail);
    }
}
