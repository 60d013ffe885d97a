/*
 * Carries the outcome of one asynchronous call from the thread that produces it to the threads
 * waiting on it, using this object's monitor. The producer stores a result or an exception and
 * then calls done, which marks completion and wakes every waiter. get blocks with no limit, while
 * get(long) waits once for at most the given milliseconds. After done, each read returns the
 * result or throws the stored exception. The result or exception must be stored before done is
 * called, because the unsynchronized setters become visible to readers only through that monitor
 * handoff.
 */
namespace ralridor.impl {




[global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>Ljava/lang/Object;Lcom/tellazo/dalvaro/zaldato/Response<TT;>;")]
public class ResponseImpl : global::java.lang.Object, global::ralridor.Response {
    
    /// <summary>
    /// When set, this takes priority over result: response throws it even if a result was also
    /// stored.
    /// </summary>
    private global::ralridor.ZaldatoProblemException exception;

    [global::IKVM.Attributes.SignatureAttribute("TT;")]
    private object result;

    private bool completed;

    /// <summary>
    /// Creation time in milliseconds since the epoch, taken once in the constructor; nothing here
    /// updates it.
    /// </summary>
    private long time;

    [global::IKVM.Attributes.SignatureAttribute("(TT;)Lcom/tellazo/dalvaro/zaldato/impl/ResponseImpl;")]
    public virtual global::ralridor.impl.ResponseImpl setResult(object result) {
        this.result = result;
        return this;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        15, 103, 102})]
    public virtual global::ralridor.impl.ResponseImpl done() {
        // The flag is set under the lock before notifyAll, so every woken waiter finds completed
        // true and leaves its loop.
        completed = true;
        global::java.lang.Object.instancehelper_notifyAll(this);
        return this;
    }

    public virtual global::ralridor.impl.ResponseImpl setException(global::ralridor.ZaldatoProblemException exception) {
        this.exception = exception;
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 149, 232, 69})]
    public ResponseImpl() {
        time = global::java.lang.System.currentTimeMillis();
    }

    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ralridor.ZaldatoProblemException"})]
    [global::IKVM.Attributes.SignatureAttribute("()TT;")]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 161, 104, 172})]
    private object response() {
        if (exception!=null) {
            throw exception;
        }
        return result;
    }

    public virtual long getTime() {
        return time;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ralridor.ZaldatoProblemException"})]
    [global::IKVM.Attributes.SignatureAttribute("()TT;")]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 170, 104, 199, 177, 34, 129})]
    public virtual object get() {
        // This check runs under the lock, so done cannot slip in between the test and the wait
        // below and leave the caller waiting forever.
        if (completed) {
            return response();
        }
        // Waits until done() has been called. An interrupt ends the wait without being re-raised, and the
        // response is then read as it stands.
        try {
            while (!completed) {
                global::java.lang.Object.instancehelper_wait(this);
            }
        }
        catch (global::java.lang.InterruptedException) {
        }
        return response();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ralridor.ZaldatoProblemException",
        "java.util.concurrent.TimeoutException"})]
    [global::IKVM.Attributes.SignatureAttribute("(J)TT;")]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 184, 104, 199, 178, 34, 129, 104, 
        167})]
    public virtual object get(long timeout) {
        if (completed) {
            return response();
        }
        try {
            // A single wait of at most timeout milliseconds. A timeout of 0 waits with no limit,
            // and a negative one makes wait throw IllegalArgumentException.
            global::java.lang.Object.instancehelper_wait(this, timeout);
        }
        catch (global::java.lang.InterruptedException) {
        }
        // If the wait ended before done was called, whether by timeout, interrupt or an early
        // wakeup, TimeoutException is thrown.
        if (completed) {
            return response();
        }
        throw new global::java.util.concurrent.TimeoutException();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual bool isDone() {
        // Synchronized so that it sees the flag as written by done.
        return completed;
    }
}


}
