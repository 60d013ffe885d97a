/*
 * Opens and closes links named by a string, and sends ASN.1 objects over them.
 */
using ralridor.asn1;

namespace ralridor.dhs3
{
    public interface Dhs3Service
    {
        void connect(string str1, string str2, int i1, int i2);
        
        void disconnect(string str);
        
        void send(string str, Asn1Object ao);
    }
}
