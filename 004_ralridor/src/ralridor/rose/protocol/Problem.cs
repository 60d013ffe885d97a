/*
 * Holds one of four alternative problem kinds, each in its own nullable field, and reports which
 * one is present through getChoice. The setters return this so calls can be chained, and none of
 * them clears the other fields, so keeping to one alternative is left to the caller.
 */
namespace ralridor.rose.protocol {

    public class Problem : global::java.lang.Object {
        
        /// <summary>
        /// All four fields start null, and getChoice treats null as absent.
        /// </summary>
        private global::ralridor.rose.protocol.GeneralProblem generalProblem;
        
        private global::ralridor.rose.protocol.InvokeProblem invokeProblem;
        
        private global::ralridor.rose.protocol.ReturnResultProblem returnResultProblem;
        
        private global::ralridor.rose.protocol.ReturnErrorProblem returnErrorProblem;
        
        /// <summary>
        /// Checks the fields in a fixed order and returns the first non-null one, so that order
        /// settles ties: if both generalProblem and returnErrorProblem were set, the result would
        /// be ProblemChoice.generalProblem. When all four are null the method returns null rather
        /// than a constant, so callers must handle that case before switching on the result.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 148, 104, 134, 104, 134, 104, 134, 104, 
                    134})]
        public virtual global::ralridor.rose.protocol.ProblemChoice getChoice() {
            if ((this.generalProblem != null)) {
                return global::ralridor.rose.protocol.ProblemChoice.generalProblem;
            }
            if ((this.invokeProblem != null)) {
                return global::ralridor.rose.protocol.ProblemChoice.invokeProblem;
            }
            if ((this.returnResultProblem != null)) {
                return global::ralridor.rose.protocol.ProblemChoice.returnResultProblem;
            }
            if ((this.returnErrorProblem != null)) {
                return global::ralridor.rose.protocol.ProblemChoice.returnErrorProblem;
            }
            return null;
        }
        
        public virtual global::ralridor.rose.protocol.GeneralProblem getGeneralProblem() {
            return this.generalProblem;
        }
        
        public virtual global::ralridor.rose.protocol.InvokeProblem getInvokeProblem() {
            return this.invokeProblem;
        }
        
        public virtual global::ralridor.rose.protocol.ReturnResultProblem getReturnResultProblem() {
            return this.returnResultProblem;
        }
        
        public virtual global::ralridor.rose.protocol.ReturnErrorProblem getReturnErrorProblem() {
            return this.returnErrorProblem;
        }
        
        [global::IKVM.Attributes.LineNumberTable(3)]
        public Problem() {}
        
        /// <summary>
        /// Passing null clears this alternative, after which getChoice falls through to the next
        /// field that is set, or to null.
        /// </summary>
        public virtual global::ralridor.rose.protocol.Problem setGeneralProblem(global::ralridor.rose.protocol.GeneralProblem generalProblem) {
            this.generalProblem = generalProblem;
            return this;
        }
        
        public virtual global::ralridor.rose.protocol.Problem setInvokeProblem(global::ralridor.rose.protocol.InvokeProblem invokeProblem) {
            this.invokeProblem = invokeProblem;
            return this;
        }
        
        public virtual global::ralridor.rose.protocol.Problem setReturnResultProblem(global::ralridor.rose.protocol.ReturnResultProblem returnResultProblem) {
            this.returnResultProblem = returnResultProblem;
            return this;
        }
        
        public virtual global::ralridor.rose.protocol.Problem setReturnErrorProblem(global::ralridor.rose.protocol.ReturnErrorProblem returnErrorProblem) {
            this.returnErrorProblem = returnErrorProblem;
            return this;
        }
    }
}
