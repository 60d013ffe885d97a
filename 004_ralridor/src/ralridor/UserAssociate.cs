/*
 * Holds associate-set settings: an associated set number string and two overflow flags. The flags
 * are typed as boxed Boolean, so each can also be null.
 */
using java.lang;

namespace ralridor
{
    public interface UserAssociate
    {
        Boolean getOverflowAssociated();
        
        Boolean getOverflowBusyAssociated();
        
        string getAssociatedSetNo();
        
        void setOverflowAssociated(Boolean b);
        
        void setOverflowBusyAssociated(Boolean b);
        
        void setAssociatedSetNo(string str);
    }
}
