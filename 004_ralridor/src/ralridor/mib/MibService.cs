/*
 * Starts reading a named MIB with a caller's context: by name alone, from a list of streams, from
 * two file paths, or from two addresses with an FTP login.
 */
namespace ralridor.mib
{
    public interface MibService
    {
        void readMib(string name, object context);
        
        void readMib(string name, object context, global::java.util.List streams);
        
        void readMib(string name, object context, string objectFilePath, string attributeFilePath);
        
        void readMib(string name, object context, string ip1, string ip2, string ftpLogin, string ftpPassword);
    }
}
