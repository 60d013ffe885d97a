using java.util;

namespace ralridor.impl
{
    /// <summary>
    /// Reads values out of the objects an answer holds; ZaldatoObjectToolImpl is the one in use.
    /// </summary>
    public interface ZaldatoObjectTool
    {
        int getIntInstanceValue(List list, string id);
        
        string getStringAttributeValue(List list, string id);
    }
}
