/*
 * A view whose only member is a show method.
 */
namespace ralridor.gui.view
{
    public interface ApiView
    {
        void show();
    }
}
