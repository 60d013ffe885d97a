/*
 * Hands out its Swing panel and shows a state, a host name and logged events.
 */
namespace ralridor.gui.view
{
    public interface AcseView
    {
        javax.swing.JPanel getPanel();
        
        void setState(string state);
        
        void changeHostName(string hostname);
        
        void addEvent(string name, string detail);
    }
}
