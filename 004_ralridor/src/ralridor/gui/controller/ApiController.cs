/*
 * An empty controller interface that declares no members.
 */
namespace ralridor.gui.controller
{
    public interface ApiController
    {
    }
}
