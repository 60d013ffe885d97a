using ralridor.core;

namespace ralridor.impl
{
    /// <summary>
    /// Takes the attributes of an answer one at a time, each into the field it names.
    /// </summary>
    public interface ZaldatoAttributeSetter
    {
        void setAttr(ZaldatoAttribute attr);
    }
}
