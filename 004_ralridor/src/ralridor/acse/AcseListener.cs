/*
 * Receives ACSE callbacks, each keyed by a string first: connection, disconnection with an
 * AcseProblem, and received ASN.1 objects.
 */
using ralridor.asn1;

namespace ralridor.acse
{
    public interface AcseListener
    {
        void connected(string str1, string str2);
        
        void disconnected(string str, AcseProblem ap);
        
        void received(string str, Asn1Object ao);
    }
}
