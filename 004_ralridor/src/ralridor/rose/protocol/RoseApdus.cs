/*
 * Carries one of four message types, each in its own nullable field, and tells which is present
 * through getChoice, which returns a RoseApdusChoice constant. The setters return this and do not
 * clear the other fields, so keeping a single alternative set is up to the caller.
 */
namespace ralridor.rose.protocol {

    public class RoseApdus : global::java.lang.Object {
        
        private global::ralridor.rose.protocol.RoivApdu roivApdu;
        
        private global::ralridor.rose.protocol.RorsApdu rorsApdu;
        
        private global::ralridor.rose.protocol.RoerApdu roerApdu;
        
        private global::ralridor.rose.protocol.RorjApdu rorjApdu;
        
        [global::IKVM.Attributes.LineNumberTable(3)]
        public RoseApdus() {}
        
        /// <summary>
        /// Tests roivApdu, rorsApdu, roerApdu and rorjApdu in that order and returns the first
        /// non-null one; with both rorsApdu and rorjApdu set, the result is
        /// RoseApdusChoice.rorsApdu. If all four are null the result is null rather than a
        /// constant.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 148, 104, 134, 104, 134, 104, 134, 104, 
                    134})]
        public virtual global::ralridor.rose.protocol.RoseApdusChoice getChoice() {
            if ((this.roivApdu != null)) {
                return global::ralridor.rose.protocol.RoseApdusChoice.roivApdu;
            }
            if ((this.rorsApdu != null)) {
                return global::ralridor.rose.protocol.RoseApdusChoice.rorsApdu;
            }
            if ((this.roerApdu != null)) {
                return global::ralridor.rose.protocol.RoseApdusChoice.roerApdu;
            }
            if ((this.rorjApdu != null)) {
                return global::ralridor.rose.protocol.RoseApdusChoice.rorjApdu;
            }
            return null;
        }
        
        public virtual global::ralridor.rose.protocol.RoivApdu getRoivApdu() {
            return this.roivApdu;
        }
        
        /// <summary>
        /// Setting null removes this alternative, so getChoice then reports the next non-null
        /// field, or null.
        /// </summary>
        public virtual global::ralridor.rose.protocol.RoseApdus setRoivApdu(global::ralridor.rose.protocol.RoivApdu roivApdu) {
            this.roivApdu = roivApdu;
            return this;
        }
        
        public virtual global::ralridor.rose.protocol.RorsApdu getRorsApdu() {
            return this.rorsApdu;
        }
        
        public virtual global::ralridor.rose.protocol.RoseApdus setRorsApdu(global::ralridor.rose.protocol.RorsApdu rorsApdu) {
            this.rorsApdu = rorsApdu;
            return this;
        }
        
        public virtual global::ralridor.rose.protocol.RoerApdu getRoerApdu() {
            return this.roerApdu;
        }
        
        public virtual global::ralridor.rose.protocol.RoseApdus setRoerApdu(global::ralridor.rose.protocol.RoerApdu roerApdu) {
            this.roerApdu = roerApdu;
            return this;
        }
        
        public virtual global::ralridor.rose.protocol.RorjApdu getRorjApdu() {
            return this.rorjApdu;
        }
        
        public virtual global::ralridor.rose.protocol.RoseApdus setRorjApdu(global::ralridor.rose.protocol.RorjApdu rorjApdu) {
            this.rorjApdu = rorjApdu;
            return this;
        }
    }
}
