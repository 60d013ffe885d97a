/*
 * Holds a forward setting: a ForwardType and a forward number, each readable and writable.
 */
namespace ralridor
{
    public interface UserForward
    {
        string getForwardNumber();
        
        ForwardType getForwardType();
        
        void setForwardType(ForwardType ft);
        
        void setForwardNumber(string str);
    }
}
