/*
 * The main view, whose only member is a show method.
 */
namespace ralridor.gui.view
{
    public interface MainView
    {
        void show();
    }
}
