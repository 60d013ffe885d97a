/*
 * Holds the parts of an invocation: the invoke id, the link id, the operation value and the
 * argument, with setters that return this so a caller can build one in a single chained
 * expression.
 */
namespace ralridor.rose.protocol {

    public class RoivApdu : global::java.lang.Object {
        
        /// <summary>
        /// Both ids are boxed Integers, so null stands for an absent value; all four fields start
        /// null because the constructor sets nothing.
        /// </summary>
        private global::java.lang.Integer invokeId;
        
        private global::java.lang.Integer linkId;
        
        private global::ralridor.asn1.Asn1Object operationValue;
        
        private global::ralridor.asn1.Asn1Object argument;
        
        [global::IKVM.Attributes.LineNumberTable(5)]
        public RoivApdu() {}
        
        public virtual global::ralridor.rose.protocol.RoivApdu setInvokeId(global::java.lang.Integer invokeId) {
            this.invokeId = invokeId;
            return this;
        }
        
        public virtual global::java.lang.Integer getInvokeId() {
            return this.invokeId;
        }
        
        /// <summary>
        /// The value is stored as given, including null; nothing here checks it against invokeId.
        /// </summary>
        public virtual global::ralridor.rose.protocol.RoivApdu setLinkId(global::java.lang.Integer linkId) {
            this.linkId = linkId;
            return this;
        }
        
        public virtual global::java.lang.Integer getLinkId() {
            return this.linkId;
        }
        
        public virtual global::ralridor.rose.protocol.RoivApdu setOperationValue(global::ralridor.asn1.Asn1Object operationValue) {
            this.operationValue = operationValue;
            return this;
        }
        
        public virtual global::ralridor.asn1.Asn1Object getOperationValue() {
            return this.operationValue;
        }
        
        public virtual global::ralridor.rose.protocol.RoivApdu setArgument(global::ralridor.asn1.Asn1Object argument) {
            this.argument = argument;
            return this;
        }
        
        public virtual global::ralridor.asn1.Asn1Object getArgument() {
            return this.argument;
        }
    }
}
