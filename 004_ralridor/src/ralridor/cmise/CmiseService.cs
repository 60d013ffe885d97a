/*
 * Issues CMIS operations keyed by a string, each with an Integer second. mAction takes a second
 * Integer, and mCreate alone takes no Asn1Object. setRequestTimeout takes one int.
 */
using ralridor.asn1;
using java.lang;

namespace ralridor.cmise
{
    public interface CmiseService
    {
        void setRequestTimeout(int i);
        
        void connect(string str1, string str2, int i1, int i2);
        
        void disconnect(string str);
        
        void mGet(string str, Integer i, CmiseObject co, Asn1Object ao);
        
        void mSet(string str, Integer i, CmiseObject co, Asn1Object ao);
        
        void mDelete(string str, Integer i, CmiseObject co, Asn1Object ao);
        
        void mCreate(string str, Integer i, CmiseObject co);
        
        void mAction(string str, Integer i1, Integer i2, CmiseObject co, Asn1Object ao);
    }
}
