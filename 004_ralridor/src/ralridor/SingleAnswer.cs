/*
 * Reads one answer: its object class, its attributes and object-instance values as lists, or one
 * value by name. Values come back as object, so callers must cast them.
 */
namespace ralridor
{
    public interface SingleAnswer
    {
        object getAttributeValue(string str);
        
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;")]
        global::java.util.List getAttributes();
        
        string getObjectClass();
        
        object getObjectInstanceValue(string str);
        
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;")]
        global::java.util.List getObjectInstance();
    }
}
