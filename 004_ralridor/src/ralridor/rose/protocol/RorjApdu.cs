/*
 * Pairs a nullable invoke id with a Problem, whose getChoice tells which of the four problem kinds
 * it carries; both setters return this for chaining.
 */
namespace ralridor.rose.protocol {

    public class RorjApdu : global::java.lang.Object {
        
        private global::java.lang.Integer invokeId;
        
        private global::ralridor.rose.protocol.Problem problem;
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 145, 136})]
        public RorjApdu() {
            // Only invokeId is reset explicitly, but problem is also null until setProblem is
            // called, so callers must check it before calling getChoice on it.
            this.invokeId = null;
        }
        
        public virtual global::java.lang.Integer getInvokeId() {
            return this.invokeId;
        }
        
        public virtual global::ralridor.rose.protocol.RorjApdu setInvokeId(global::java.lang.Integer invokeId) {
            this.invokeId = invokeId;
            return this;
        }
        
        public virtual global::ralridor.rose.protocol.Problem getProblem() {
            return this.problem;
        }
        
        public virtual global::ralridor.rose.protocol.RorjApdu setProblem(global::ralridor.rose.protocol.Problem problem) {
            this.problem = problem;
            return this;
        }
    }
}
