/*
 * A chaining builder for a query: every method returns a Request, so calls can be strung together
 * to name an object class and a filter, and to add object-instance values and attributes.
 */
using java.lang;

namespace ralridor
{
    public interface Request
    {
        Request setObjectClass(string str);
        
        /// <summary>
        /// The addObjectInstance and addAttribute overloads differ only in the value's type:
        /// Integer, string, Boolean, or a list of Attribute as the Signature attribute records.
        /// </summary>
        Request addObjectInstance(string str, Integer i);
        
        Request addObjectInstance(string str1, string str2);
        
        Request setFilter(string str);
        
        Request addAttribute(string str);
        
        Request addAttribute(string str, Boolean b);
        
        Request addAttribute(string str1, string str2);
        
        Request addObjectInstance(string str, Boolean b);
        
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;)Lcom/tellazo/dalvaro/zaldato/Request;")]
        Request addObjectInstance(string str, global::java.util.List l);
        
        Request addAttribute(string str, Integer i);
        
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;)Lcom/tellazo/dalvaro/zaldato/Request;")]
        Request addAttribute(string str, global::java.util.List l);
    }
}
