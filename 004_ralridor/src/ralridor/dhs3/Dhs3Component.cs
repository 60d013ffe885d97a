using ralridor.ber;
using ralridor.connection;

namespace ralridor.dhs3
{
    /// <summary>
    /// Sends through the ConnectionService it is given and reports to its Dhs3Listener. It also
    /// receives ConnectionListener callbacks itself.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "ralridor.dhs3.Dhs3Service", "ralridor.connection.ConnectionListener" })]
    public interface Dhs3Component : Dhs3Service, ralridor.connection.ConnectionListener
    {
        void setBerService(BerService bs);
        
        void setConnectionService(ConnectionService cs);
        
        void setDhs3Listener(Dhs3Listener dl);
        
        void shutdown();
    }
}
