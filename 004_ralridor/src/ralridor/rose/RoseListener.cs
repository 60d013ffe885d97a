using ralridor.asn1;
using java.lang;

namespace ralridor.rose
{
    /// <summary>
    /// Receives the four kinds of remote operation APDU, along with connect and disconnect events.
    /// </summary>
    public interface RoseListener
    {
        void connected(string str1, string str2);
        
        void disconnected(string str, RoseProblem rp);
        
        void receivedRoiv(string str, Integer i1, Integer i2, Asn1Object ao1, Asn1Object ao2);
        
        void receivedRors(string str, Integer i, Asn1Object ao1, Asn1Object ao2);
        
        void receivedRoer(string str, Integer i, Asn1Object ao1, Asn1Object ao2);
        
        void receivedRorj(string str, Integer i, RoseProblem rp);
    }
}
