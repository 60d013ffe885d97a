/*
 * Hands out its Swing panel and logs named events with their detail.
 */
namespace ralridor.gui.view
{
    public interface ProxyView
    {
        javax.swing.JPanel getPanel();
        
        void addEvent(string name, string detail);
    }
}
