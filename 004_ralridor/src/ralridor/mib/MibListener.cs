/*
 * Receives the MIB that was read, or an error text, together with its name and context.
 */
namespace ralridor.mib
{
    public interface MibListener
    {
        void mibResult(string name, object context, MibBase mb);
        
        void mibError(string name, object context, string error);
    }
}
