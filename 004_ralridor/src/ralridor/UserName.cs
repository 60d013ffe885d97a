/*
 * Holds a user's first and last name, with getters only.
 */
namespace ralridor
{
    public interface UserName
    {
        string getLastName();
        
        string getFirstName();
    }
}
