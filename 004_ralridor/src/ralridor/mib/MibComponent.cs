namespace ralridor.mib
{
    /// <summary>
    /// Reads MIBs and reports each result or error to its MibListener.
    /// </summary>
    public interface MibComponent : MibService
    {
        void setMibListener(MibListener ml);
    }
}
