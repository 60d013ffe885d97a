/*
 * Names the four alternatives a RoseApdus can carry, as a Java-style enum whose instances are
 * created once by the static constructor with ordinals 0 to 3. RoseApdus.getChoice returns the
 * internal fields directly, and the short-named properties awa to awd, the PascalCase properties,
 * values() and valueOf(name) reach the same instances, so reference equality identifies the
 * alternative. The order of the constants matches the order in which getChoice tests its fields,
 * and __Enum repeats the ordinals.
 */
namespace ralridor.rose.protocol {

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [System.Serializable]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/rose/protocol/RoseApdusChoice;>;")]
    public sealed class RoseApdusChoice : global::java.lang.Enum {
        
        /// <summary>
        /// Returned as is by RoseApdus.getChoice and set only in the static constructor;
        /// reassigning it would change what getChoice reports.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.RoseApdusChoice roivApdu;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.RoseApdusChoice rorsApdu;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.RoseApdusChoice roerApdu;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.RoseApdusChoice rorjApdu;
        
        /// <summary>
        /// Ordinal-ordered array of the four constants; private, so callers only ever see the
        /// copies values() makes.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::ralridor.rose.protocol.RoseApdusChoice[] allValues;

        // The names ProblemConverter and RoseServiceImpl read, in declaration order.
        public static global::ralridor.rose.protocol.RoseApdusChoice awa { get { return roivApdu; } }
        /// <summary>
        /// Each of these gives the same object as the PascalCase property in the same position,
        /// e.g. awc and RoerApdu both return the constant with ordinal 2.
        /// </summary>
        public static global::ralridor.rose.protocol.RoseApdusChoice awb { get { return rorsApdu; } }
        public static global::ralridor.rose.protocol.RoseApdusChoice awc { get { return roerApdu; } }
        public static global::ralridor.rose.protocol.RoseApdusChoice awd { get { return rorjApdu; } }
        
        /// <summary>
        /// Private, so no instances beyond the four created below can exist.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        [global::IKVM.Attributes.Signature("()V")]
        private RoseApdusChoice(string name, int ordinal) : 
                base(name, ordinal) {
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Allocates a new four-element shallow copy on each call; writing into it leaves allValues
        /// untouched.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.RoseApdusChoice[] values() {
            return ((global::ralridor.rose.protocol.RoseApdusChoice[])(global::ralridor.rose.protocol.RoseApdusChoice.allValues.Clone()));
        }
        
        /// <summary>
        /// Exact, case-sensitive lookup by constructor name via java.lang.Enum.valueOf: "RorjApdu"
        /// returns rorjApdu, while an unknown name throws IllegalArgumentException.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.RoseApdusChoice valueOf(string name) {
            return ((global::ralridor.rose.protocol.RoseApdusChoice)(global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.rose.protocol.RoseApdusChoice>.Value, name)));
        }
        
        /// <summary>
        /// Creates the constants with ordinals 0 to 3, then builds allValues from them; that step
        /// must come last so that no slot is null.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 147, 112, 112, 112, 240, 59})]
        static RoseApdusChoice() {
            global::ralridor.rose.protocol.RoseApdusChoice.roivApdu = new global::ralridor.rose.protocol.RoseApdusChoice("RoivApdu", 0);
            global::ralridor.rose.protocol.RoseApdusChoice.rorsApdu = new global::ralridor.rose.protocol.RoseApdusChoice("RorsApdu", 1);
            global::ralridor.rose.protocol.RoseApdusChoice.roerApdu = new global::ralridor.rose.protocol.RoseApdusChoice("RoerApdu", 2);
            global::ralridor.rose.protocol.RoseApdusChoice.rorjApdu = new global::ralridor.rose.protocol.RoseApdusChoice("RorjApdu", 3);
            global::ralridor.rose.protocol.RoseApdusChoice.allValues = new global::ralridor.rose.protocol.RoseApdusChoice[] {
                    global::ralridor.rose.protocol.RoseApdusChoice.roivApdu,
                    global::ralridor.rose.protocol.RoseApdusChoice.rorsApdu,
                    global::ralridor.rose.protocol.RoseApdusChoice.roerApdu,
                    global::ralridor.rose.protocol.RoseApdusChoice.rorjApdu};
        }
        
        /// <summary>
        /// Hidden from Java, these return the internal fields for .NET callers.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.RoseApdusChoice RoivApdu {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.RoseApdusChoice.roivApdu;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.RoseApdusChoice RorsApdu {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.RoseApdusChoice.rorsApdu;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.RoseApdusChoice RoerApdu {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.RoseApdusChoice.roerApdu;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.RoseApdusChoice RorjApdu {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.RoseApdusChoice.rorjApdu;
            }
        }
        
        /// <summary>
        /// The integers copy the ordinals, e.g. RorsApdu = 1 for the constant created with ordinal
        /// 1, so both places must be edited together.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava()]
        [global::System.Serializable()]
        public enum __Enum {
            
            RoivApdu = 0,
            
            RorsApdu = 1,
            
            RoerApdu = 2,
            
            RorjApdu = 3,
        }
    }
}
