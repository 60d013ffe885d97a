using WebSocketSharp.Server;

namespace ApplicationManager
{
    public class PcmmWSBehavior : WebSocketBehavior
    {
    }
}
