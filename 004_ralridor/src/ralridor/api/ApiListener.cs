/*
 * Receives outcomes from the API layer. Each callback takes an object first, as most ApiService
 * methods do. Most callbacks come in success and failure pairs, and the failure carries a
 * CoreError.
 */
using ralridor.core;
using java.lang;

namespace ralridor.api
{
    public interface ApiListener
    {
        void connectionCreated(object obj, string str);
        
        void connectionCreationFailed(object obj, CoreError ce);
        
        void connectionReleased(object obj);
        
        void connectionReleaseFailed(object obj, CoreError ce);
        
        /// <summary>
        /// keepAliveTimeout reports a boxed Long and connectionTimeout an Integer, while ApiService
        /// sets these values with a plain long and a plain int.
        /// </summary>
        void keepAliveTimeout(object obj, string str, Long l);
        
        void keepAliveTimeoutFailed(object obj, string str, CoreError ce);
        
        void connectionTimeout(object obj, string str, Integer i);
        
        void connectionTimeoutFailed(object obj, string str, CoreError ce);
        
        /// <summary>
        /// There is one maxOperationsSet and maxOperationsFailed pair, while ApiService has five
        /// setMax...Operations methods.
        /// </summary>
        void maxOperationsSet(object obj, string str, Integer i);
        
        void maxOperationsFailed(object obj, string str, CoreError ce);
        
        void result(object obj, string str, Answer a);
        
        /// <summary>
        /// result has two forms: one with a single Answer, and this one with a list of ZaldatoObject,
        /// as the Signature attribute records.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/lang/Object;Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;)V")]
        void result(object obj, string str, global::java.util.List l);
        
        void failed(object obj, string str, CoreError ce);
        
        /// <summary>
        /// alarm has no failure counterpart. Its list holds Attribute items, as the Signature
        /// attribute records, and is followed by an Event and a third string.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;Lcom/tellazo/dalvaro/zaldato/Event;Ljava/lang/String;)V")]
        void alarm(object obj, string str1, string str2, global::java.util.List l, Event e, string str3);
    }
}
