/*
 * Holds the three parts of an error return: the invoke id, the error value and a parameter, each
 * set through a setter that returns this so the object can be filled in one chained expression.
 */
namespace ralridor.rose.protocol {

    public class RoerApdu : global::java.lang.Object {
        
        /// <summary>
        /// A boxed java.lang.Integer rather than int, so a missing id can be represented as null;
        /// the constructor starts all three fields at null.
        /// </summary>
        private global::java.lang.Integer invokeId;
        
        private global::ralridor.asn1.Asn1Object errorValue;
        
        private global::ralridor.asn1.Asn1Object parameter;
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 147, 136, 103, 103})]
        public RoerApdu() {
            this.invokeId = null;
            this.errorValue = null;
            this.parameter = null;
        }
        
        public virtual global::java.lang.Integer getInvokeId() {
            return this.invokeId;
        }
        
        public virtual global::ralridor.rose.protocol.RoerApdu setInvokeId(global::java.lang.Integer invokeId) {
            this.invokeId = invokeId;
            return this;
        }
        
        public virtual global::ralridor.asn1.Asn1Object getErrorValue() {
            return this.errorValue;
        }
        
        public virtual global::ralridor.rose.protocol.RoerApdu setErrorValue(global::ralridor.asn1.Asn1Object errorValue) {
            this.errorValue = errorValue;
            return this;
        }
        
        public virtual global::ralridor.asn1.Asn1Object getParameter() {
            return this.parameter;
        }
        
        /// <summary>
        /// Null is stored as given, leaving the parameter absent.
        /// </summary>
        public virtual global::ralridor.rose.protocol.RoerApdu setParameter(global::ralridor.asn1.Asn1Object parameter) {
            this.parameter = parameter;
            return this;
        }
    }
}
