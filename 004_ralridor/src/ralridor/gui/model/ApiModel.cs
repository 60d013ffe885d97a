/*
 * A model whose only request, newZaldato, takes no arguments.
 */
namespace ralridor.gui.model
{
    public interface ApiModel
    {
        void newZaldato();
    }
}
