namespace ralridor.gui.controller
{
    /// <summary>
    /// Told the whole list of id/value entries each time a map view changes.
    /// </summary>
    public interface MapController
    {
        void mapChanged(java.util.List list);
    }
}
