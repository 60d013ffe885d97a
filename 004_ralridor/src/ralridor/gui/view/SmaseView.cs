namespace ralridor.gui.view
{
    /// <summary>
    /// The SMASE tab; mibResult hands it the MIB that its tree shows.
    /// </summary>
    public interface SmaseView
    {
        javax.swing.JPanel getPanel();
        
        void setState(string state);
        
        void changeHostName(string hostname);
        
        void addEvent(string name, string detail);
        
        void mibResult(ralridor.mib.MibBase mibObjects);
    }
}
