/*
 * Receives CMISE outcomes keyed by a string: connected, and disconnected with a CmiseProblem.
 * result carries a list of CmiseObject and error carries a CmiseError; these and alarm each take
 * an Integer second.
 */
using java.lang;

namespace ralridor.cmise
{
    public interface CmiseListener
    {
        void connected(string str1, string str2);
        
        void disconnected(string str, CmiseProblem cp);
        
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/lang/Integer;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseObject;>;)V")]
        void result(string str, Integer i, global::java.util.List l);
        
        void error(string str, Integer i, CmiseError ce);
        
        void alarm(string str1, Integer i1, CmiseObject co, int i2, string str2);
    }
}
