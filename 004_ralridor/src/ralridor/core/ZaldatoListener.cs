/*
 * Callbacks through which the core answers: one result per request, alarms, MIB attach outcomes
 * and the events routing discriminator id.
 */
namespace ralridor.core
{
    /// <summary>
    /// The list in result holds ZaldatoObject items.
    /// </summary>
    public interface ZaldatoListener
    {
        /// <summary>
        /// context is the object the matching ZaldatoService call was given; ce tells the problem
        /// it ended with.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/lang/Object;Lcom/tellazo/dalvaro/zaldato/core/CoreError;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;Ljava/lang/Object;)V")]
        void result(string name, object context, CoreError ce, global::java.util.List l, object genericValue);
        
        void alarm(string name, global::java.lang.Integer invokeId, ZaldatoObject zo, Event e, string time);
        
        void mibAttached(string connectionName, object context, string mibName);
        
        void mibError(string connectionName, object context, string mibName, string error);
        
        void onEventsRoutingDiscriminatorIdReceveived(string name, string eventsRoutingDiscriminatorId);
    }
}
