/*
 * Holds an invoke id, an operation value and a result, all starting null, with setters that return
 * this so the object can be filled in one chained expression.
 */
namespace ralridor.rose.protocol {

    public class RorsApdu : global::java.lang.Object {
        
        /// <summary>
        /// Boxed Integer so an absent id can be null; neither the getter nor the setter checks it,
        /// so consumers must handle a missing id.
        /// </summary>
        private global::java.lang.Integer invokeId;
        
        private global::ralridor.asn1.Asn1Object operationValue;
        
        private global::ralridor.asn1.Asn1Object result;
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 147, 136, 103, 103})]
        public RorsApdu() {
            this.invokeId = null;
            this.operationValue = null;
            this.result = null;
        }
        
        public virtual global::java.lang.Integer getInvokeId() {
            return this.invokeId;
        }
        
        public virtual global::ralridor.rose.protocol.RorsApdu setInvokeId(global::java.lang.Integer invokeId) {
            this.invokeId = invokeId;
            return this;
        }
        
        public virtual global::ralridor.asn1.Asn1Object getOperationValue() {
            return this.operationValue;
        }
        
        public virtual global::ralridor.rose.protocol.RorsApdu setOperationValue(global::ralridor.asn1.Asn1Object operationValue) {
            this.operationValue = operationValue;
            return this;
        }
        
        public virtual global::ralridor.asn1.Asn1Object getResult() {
            return this.result;
        }
        
        /// <summary>
        /// Stores the given result as is, including null.
        /// </summary>
        public virtual global::ralridor.rose.protocol.RorsApdu setResult(global::ralridor.asn1.Asn1Object result) {
            this.result = result;
            return this;
        }
    }
}
