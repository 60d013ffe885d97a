/*
 * Holds a result that may not be ready yet. The Signature attribute makes it generic in T, so both
 * get overloads return T, which is erased here to object.
 */
namespace ralridor
{
    [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
    public interface Response
    {
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        [global::IKVM.Attributes.Signature("()TT;")]
        object get();
        
        bool isDone();
        
        /// <summary>
        /// Unlike get(), this overload also declares TimeoutException next to
        /// ZaldatoProblemException.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException", "java.util.concurrent.TimeoutException" })]
        [global::IKVM.Attributes.Signature("(J)TT;")]
        object get(long l);
    }
}
