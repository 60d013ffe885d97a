/*
 * Describes one repertory key: a key number, a mnemonic and a repertory number, each with a getter
 * and a setter. The directory number can only be read.
 */
using java.lang;

namespace ralridor
{
    public interface RepertoryKey
    {
        Integer getRepertoryKeyNumber();
        
        string getDirectoryNumber();
        
        void setRepertoryKeyNumber(Integer i);
        
        string getMnemonic();
        
        void setMnemonic(string str);
        
        string getRepertoryNumber();
        
        void setRepertoryNumber(string str);
    }
}
