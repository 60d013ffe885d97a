/*
 * Every request names its session by the string given to addConnection; since every method returns
 * void, answers arrive later through ZaldatoListener rather than as return values.
 */
namespace ralridor.core
{
    /// <summary>
    /// Sessions by name, each on two addresses, and the operations sent on them. Every call ends in
    /// one ZaldatoListener.result carrying the context it was given.
    /// </summary>
    public interface ZaldatoService
    {
        void addConnection(string name, object context, string ip1, string ip2);
        
        void removeConnection(string name, object context);
        
        /// <summary>
        /// Takes a long timeout where setConnectionTimeout takes an int; neither states a unit.
        /// </summary>
        void setConnectionKeepAlive(string name, object context, long timeout);
        
        void getConnectionKeepAlive(string name, object context);
        
        void setConnectionTimeout(string name, object context, int timeout);
        
        /// <summary>
        /// This and the next four each set a per-session count for one operation kind: get, set,
        /// create, delete and action.
        /// </summary>
        void setMaxGetOperations(string name, object context, int maxOperation);
        
        void setMaxSetOperations(string name, object context, int maxOperation);
        
        void setMaxCreateOperations(string name, object context, int maxOperation);
        
        void setMaxDeleteOperations(string name, object context, int maxOperation);
        
        void setMaxActionOperations(string name, object context, int maxOperation);
        
        void get(string name, object context, ZaldatoObject zo);
        
        void set(string name, object context, ZaldatoObject zo);
        
        void create(string name, object context, ZaldatoObject zo);
        
        void delete(string name, object context, ZaldatoObject zo);
        
        void action(string name, object context, string actionType, ZaldatoObject zo);
        
        void attachMib(string connectionName, object context, string mibName);
        
        /// <summary>
        /// Has no context argument, unlike every other call here.
        /// </summary>
        void getEventsRoutingDiscriminatorId(string name);
    }
}
