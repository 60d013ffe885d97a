/*
 * Defines ReturnResultProblem as a Java-style enum built on java.lang.Enum, with three constants
 * created once in the static constructor and kept in static fields. The PascalCase properties and
 * the avv, avw and avx getters all return those same field objects, so reference comparison gives
 * the same answer whichever route a caller takes. values() hands out copies of the ordered
 * constant array, and valueOf finds a constant by its exact name through Java's Enum.valueOf. The
 * nested __Enum gives a plain C# enum whose numbers line up with the ordinals.
 */
namespace ralridor.rose.protocol {

    /// <summary>
    /// Reject codes for a return-result message, with ordinals 0 UnrecognisedInvocation, 1
    /// ResultResponseUnexpected and 2 MistypedResult. A constant's field, constructor call,
    /// allValues entry, property and __Enum member must change together.
    /// </summary>
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [System.Serializable]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/rose/protocol/ReturnResultProblem;>;")]
    public sealed class ReturnResultProblem : global::java.lang.Enum {
        
        /// <summary>
        /// Shares its name with a ReturnErrorProblem constant but is a separate type, so comparing
        /// across the two never gives equality.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ReturnResultProblem unrecognisedInvocation;
        
        /// <summary>
        /// Ordinal 1. This field is internal in C#, but the Modifiers attribute marks it public
        /// static final for the Java view.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ReturnResultProblem resultResponseUnexpected;
        
        /// <summary>
        /// Ordinal 2, and the last entry in allValues.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ReturnResultProblem mistypedResult;
        
        /// <summary>
        /// The three constants in ordinal order. Only copies leave the class.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::ralridor.rose.protocol.ReturnResultProblem[] allValues;

        // The names ProblemConverter and RoseServiceImpl read, in declaration order.
        public static global::ralridor.rose.protocol.ReturnResultProblem avv { get { return unrecognisedInvocation; } }
        /// <summary>
        /// Returns the same object as ResultResponseUnexpected, so == against either one agrees.
        /// </summary>
        public static global::ralridor.rose.protocol.ReturnResultProblem avw { get { return resultResponseUnexpected; } }
        /// <summary>
        /// Returns the same object as MistypedResult.
        /// </summary>
        public static global::ralridor.rose.protocol.ReturnResultProblem avx { get { return mistypedResult; } }
        
        /// <summary>
        /// The constructor is private, so only the static constructor creates instances. The name
        /// and ordinal go to java.lang.Enum, which backs name(), ordinal() and compareTo, so
        /// constants sort by ordinal.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        [global::IKVM.Attributes.Signature("()V")]
        private ReturnResultProblem(string name, int ordinal) : 
                base(name, ordinal) {
            // Keeps the new instance reachable until the end of the constructor and changes no
            // state.
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns a new three-element copy on each call, so callers cannot disturb each other.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.ReturnResultProblem[] values() {
            // Clone makes a shallow copy. Writing into the returned array leaves allValues
            // untouched, but its elements are still the shared constant instances.
            return ((global::ralridor.rose.protocol.ReturnResultProblem[])(global::ralridor.rose.protocol.ReturnResultProblem.allValues.Clone()));
        }
        
        /// <summary>
        /// Takes the PascalCase name, such as "MistypedResult". Unknown names throw
        /// IllegalArgumentException and null throws NullPointerException.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.ReturnResultProblem valueOf(string name) {
            // ClassLiteral supplies this type's java.lang.Class. The lookup matches the names
            // passed to the constructor exactly, so "MistypedResult" matches while
            // "mistypedResult" and "MISTYPEDRESULT" throw.
            return ((global::ralridor.rose.protocol.ReturnResultProblem)(global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.rose.protocol.ReturnResultProblem>.Value, name)));
        }
        
        /// <summary>
        /// allValues is filled after the constants exist, so it holds instances rather than nulls.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 147, 112, 112, 240, 60})]
        static ReturnResultProblem() {
            // Each name and ordinal here must match the __Enum member and the allValues position.
            // For example, UnrecognisedInvocation gets ordinal 0 and sits at index 0.
            global::ralridor.rose.protocol.ReturnResultProblem.unrecognisedInvocation = new global::ralridor.rose.protocol.ReturnResultProblem("UnrecognisedInvocation", 0);
            // Ordinal 1 gives ResultResponseUnexpected its place between the other two when sorted
            // or listed.
            global::ralridor.rose.protocol.ReturnResultProblem.resultResponseUnexpected = new global::ralridor.rose.protocol.ReturnResultProblem("ResultResponseUnexpected", 1);
            // Ordinal 2 is the highest, so compareTo puts MistypedResult after both other
            // constants.
            global::ralridor.rose.protocol.ReturnResultProblem.mistypedResult = new global::ralridor.rose.protocol.ReturnResultProblem("MistypedResult", 2);
            // Array positions equal ordinals, so values()[2] is MistypedResult and values()[0] is
            // UnrecognisedInvocation.
            global::ralridor.rose.protocol.ReturnResultProblem.allValues = new global::ralridor.rose.protocol.ReturnResultProblem[] {
                    global::ralridor.rose.protocol.ReturnResultProblem.unrecognisedInvocation,
                    global::ralridor.rose.protocol.ReturnResultProblem.resultResponseUnexpected,
                    global::ralridor.rose.protocol.ReturnResultProblem.mistypedResult};
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ReturnResultProblem UnrecognisedInvocation {
            // HideFromJava keeps this getter out of the Java view, so Java code reads the static
            // field directly.
            [global::IKVM.Attributes.HideFromJava()]
            get {
                // Same instance as avv, so either access path gives equal references.
                return global::ralridor.rose.protocol.ReturnResultProblem.unrecognisedInvocation;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ReturnResultProblem ResultResponseUnexpected {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                // Same instance as avw.
                return global::ralridor.rose.protocol.ReturnResultProblem.resultResponseUnexpected;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ReturnResultProblem MistypedResult {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                // Same instance as avx.
                return global::ralridor.rose.protocol.ReturnResultProblem.mistypedResult;
            }
        }
        
        /// <summary>
        /// The numbers equal the ordinals.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava()]
        [global::System.Serializable()]
        public enum __Enum {
            
            /// <summary>
            /// Casting an ordinal to __Enum picks the matching member: 0 gives
            /// UnrecognisedInvocation.
            /// </summary>
            UnrecognisedInvocation = 0,
            
            /// <summary>
            /// If this number changes without the constructor call changing too, casts from
            /// ordinal() pick the wrong member.
            /// </summary>
            ResultResponseUnexpected = 1,
            
            /// <summary>
            /// 2 is the highest value. Casting an ordinal of 3 or more gives a number with no named
            /// member.
            /// </summary>
            MistypedResult = 2,
        }
    }
}
