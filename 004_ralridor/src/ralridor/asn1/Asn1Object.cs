/*
 * One ASN.1 value with typed readers: integer, string, object identifier as an int array, boolean,
 * bit string, or a list of child objects. setObjectTag returns an Asn1Object, so calls can chain.
 */
using java.lang;

namespace ralridor.asn1
{
    public interface Asn1Object
    {
        Asn1Object setObjectTag(int i);
        
        int getTag();
        
        Integer getInteger();
        
        string getString();
        
        int[] getObjectIdentifier();
        
        Boolean getBoolean();
        
        bool[] getBitString();
        
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/asn1/Asn1Object;>;")]
        global::java.util.List getList();
    }
}
