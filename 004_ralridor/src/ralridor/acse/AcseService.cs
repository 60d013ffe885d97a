/*
 * Offers ACSE calls keyed by a string: connect, disconnect, and send of an ASN.1 object.
 */
using ralridor.asn1;

namespace ralridor.acse
{
    public interface AcseService
    {
        void connect(string str1, string str2, int i1, int i2, Asn1Object ao);
        
        void disconnect(string str);
        
        void send(string str, Asn1Object ao);
    }
}
