/*
 * Outcome of readMib, handed back with the MIB name and caller's context.
 */
namespace ralridor.smase
{
    public interface SmaseConfigurationListener
    {
        void mibRead(string mibName, object context);
        
        void mibError(string mibName, object context);
    }
}
