using ralridor.asn1;
using java.lang;

namespace ralridor.rose
{
    /// <summary>
    /// Remote operations over an ACSE association: connect carries the association information,
    /// sendRoiv and sendRors send an invoke and a result.
    /// </summary>
    public interface RoseService
    {
        void connect(string str1, string str2, int i1, int i2, Asn1Object ao);
        
        void disconnect(string str);
        
        void send(string str, Asn1Object ao);
        
        void sendRoiv(string str, Integer i1, Integer i2, Asn1Object ao1, Asn1Object ao2);
        
        void sendRors(string str, Integer i, Asn1Object ao1, Asn1Object ao2);
    }
}
