/*
 * A view whose only member hands out its Swing panel.
 */
namespace ralridor.gui.view
{
    public interface MapView
    {
        javax.swing.JPanel getPanel();
    }
}
