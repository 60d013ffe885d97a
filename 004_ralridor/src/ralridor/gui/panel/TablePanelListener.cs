/*
 * An empty listener interface that declares no callbacks.
 */
namespace ralridor.gui.panel
{
    public interface TablePanelListener
    {
    }
}
