/*
 * Requests work from the API layer. Every method returns void, even getKeepAlive, so any result
 * must come back another way; ApiListener declares callbacks named after these calls. Most calls
 * take an object first and a string next.
 */
using ralridor.core;

namespace ralridor.api
{
    public interface ApiService
    {
        /// <summary>
        /// There are four createConnection overloads: with two or with four strings, each with or
        /// without a Zaldato.ConnectionStatusListener.
        /// </summary>
        void createConnection(object obj, string str1, string str2);
        
        void createConnection(object obj, string str1, string str2, Zaldato.ConnectionStatusListener mcsl);
        
        void createConnection(object obj, string str1, string str2, string str3, string str4);
        
        void createConnection(object obj, string str1, string str2, string str3, string str4, Zaldato.ConnectionStatusListener mcsl);
        
        void releaseConnection(object obj, string str);
        
        void setKeepAlive(object obj, string str, long l);
        
        void setConnectionTimeout(object obj, string str, int i);
        
        void getKeepAlive(object obj, string str);
        
        /// <summary>
        /// There is one setMax...Operations method per operation kind (get, set, create, delete,
        /// action), and each takes one int.
        /// </summary>
        void setMaxGetOperations(object obj, string str, int i);
        
        void setMaxSetOperations(object obj, string str, int i);
        
        void setMaxCreateOperations(object obj, string str, int i);
        
        void setMaxDeleteOperations(object obj, string str, int i);
        
        void setMaxActionOperations(object obj, string str, int i);
        
        /// <summary>
        /// create, get, set and delete take one ZaldatoObject; action takes one more string before
        /// it. get and set also accept a Request built with its chaining methods.
        /// </summary>
        void create(object obj, string str, ZaldatoObject mo);
        
        void get(object obj, string str, ZaldatoObject mo);
        
        void set(object obj, string str, ZaldatoObject mo);
        
        void delete(object obj, string str, ZaldatoObject mo);
        
        void action(object obj, string str1, string str2, ZaldatoObject mo);
        
        void get(object obj, string str, Request r);
        
        void set(object obj, string str, Request r);
        
        /// <summary>
        /// retryOnResourceLimitation is the only call here without arguments.
        /// </summary>
        void retryOnResourceLimitation();
        
        /// <summary>
        /// subscribeToAlarms takes a string first, unlike most calls, then two objects, a Request
        /// and a second string. unsubscribeToAlarms takes a string and one object.
        /// </summary>
        void subscribeToAlarms(string str1, object obj1, object obj2, Request r, string str2);
        
        void unsubscribeToAlarms(string str, object obj);
    }
}
