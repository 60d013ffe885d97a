/*
 * Reads a MIB by name alone, or from an object file and an attribute file.
 */
namespace ralridor.gui.controller
{
    public interface MibController
    {
        void doReadMib(string name);
        
        void doReadMib(string name, string managedObjectFilePath, string attributeFilePath);
    }
}
