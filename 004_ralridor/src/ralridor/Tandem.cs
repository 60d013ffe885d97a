/*
 * Describes a tandem setting: a tandem directory number and two flags, each with a getter and a
 * setter, plus isInTandem, which has no setter.
 */
namespace ralridor
{
    public interface Tandem
    {
        void setTandemDirectoryNumber(string str);
        
        void setPrincipalSet(bool b);
        
        void setPartialOcc(bool b);
        
        string getTandemDirectoryNumber();
        
        bool isPrincipalSet();
        
        bool isPartialOcc();
        
        bool isInTandem();
    }
}
