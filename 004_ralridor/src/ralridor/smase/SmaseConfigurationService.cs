namespace ralridor.smase
{
    /// <summary>
    /// Reads a MIB under a name, which connections then attach; the outcome goes to a
    /// SmaseConfigurationListener.
    /// </summary>
    public interface SmaseConfigurationService
    {
        void readMib(string mibName, object context);
        
        void readMib(string mibName, object context, global::java.util.List streams);
        
        void readMib(string mibName, object context, string objectFilePath, string attributeFilePath);
        
        void readMib(string mibName, object context, string ip1, string ip2, string ftpLogin, string ftpPassword);
    }
}
