/*
 * Callbacks for a link's connect, its disconnect, and each ASN.1 object it receives.
 */
using ralridor.asn1;

namespace ralridor.dhs3
{
    public interface Dhs3Listener
    {
        void connected(string str, int i);
        
        void disconnected(string str, Dhs3Problem dp);
        
        void received(string str, Asn1Object ao);
    }
}
