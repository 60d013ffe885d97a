/*
 * Receives newZaldato, with the id of the new zaldato as text.
 */
namespace ralridor.gui.model
{
    public interface ApiModelListener
    {
        void newZaldato(string id);
    }
}
