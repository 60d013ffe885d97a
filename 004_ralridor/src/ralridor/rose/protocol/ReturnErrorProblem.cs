/*
 * Lists the five problems specific to a returned error, as a Java-style enum: a sealed class over
 * java.lang.Enum whose only instances are created by the static constructor with ordinals 0 to 4.
 * The constants can be reached through the internal fields, the short-named properties avo to avs,
 * the PascalCase properties, values() and valueOf(name), all of which return the same objects.
 * Problem keeps one of them in its returnErrorProblem field, and the nested __Enum repeats each
 * ordinal as an integer that must match the constructor calls.
 */
namespace ralridor.rose.protocol {

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [System.Serializable]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/rose/protocol/ReturnErrorProblem;>;")]
    public sealed class ReturnErrorProblem : global::java.lang.Enum {
        
        /// <summary>
        /// Each constant field is set once in the static constructor and only read afterwards;
        /// being internal and not readonly, a reassignment inside the assembly would alter every
        /// accessor at once.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ReturnErrorProblem unrecognisedInvocation;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ReturnErrorProblem errorResponseUnexpected;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ReturnErrorProblem unrecognisedError;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ReturnErrorProblem unexpectedError;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ReturnErrorProblem mistypedParameter;
        
        /// <summary>
        /// Backing array for values(), listed in ordinal order and never returned directly.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::ralridor.rose.protocol.ReturnErrorProblem[] allValues;

        // The names ProblemConverter and RoseServiceImpl read, in declaration order.
        public static global::ralridor.rose.protocol.ReturnErrorProblem avo { get { return unrecognisedInvocation; } }
        /// <summary>
        /// As with avo, each of these returns the instance behind the matching PascalCase property;
        /// for example avr and UnexpectedError both give the object with ordinal 3.
        /// </summary>
        public static global::ralridor.rose.protocol.ReturnErrorProblem avp { get { return errorResponseUnexpected; } }
        public static global::ralridor.rose.protocol.ReturnErrorProblem avq { get { return unrecognisedError; } }
        public static global::ralridor.rose.protocol.ReturnErrorProblem avr { get { return unexpectedError; } }
        public static global::ralridor.rose.protocol.ReturnErrorProblem avs { get { return mistypedParameter; } }
        
        /// <summary>
        /// Private constructor: only the static constructor creates instances, which fixes the set
        /// at five and makes reference comparison valid.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        [global::IKVM.Attributes.Signature("()V")]
        private ReturnErrorProblem(string name, int ordinal) : 
                base(name, ordinal) {
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns a new five-element shallow copy of allValues on each call, so callers may sort
        /// or overwrite it without affecting anyone else; the elements themselves are the shared
        /// constants.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.ReturnErrorProblem[] values() {
            return ((global::ralridor.rose.protocol.ReturnErrorProblem[])(global::ralridor.rose.protocol.ReturnErrorProblem.allValues.Clone()));
        }
        
        /// <summary>
        /// Looks a constant up by its exact constructor name via java.lang.Enum.valueOf;
        /// "MistypedParameter" yields mistypedParameter, while a differently cased or unknown name
        /// raises IllegalArgumentException and null raises NullPointerException.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.ReturnErrorProblem valueOf(string name) {
            return ((global::ralridor.rose.protocol.ReturnErrorProblem)(global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.rose.protocol.ReturnErrorProblem>.Value, name)));
        }
        
        /// <summary>
        /// Creates the five constants in declaration order with ordinals 0 to 4 and only then
        /// builds allValues, so the array contains no null slots.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 147, 112, 112, 112, 112, 240, 58})]
        static ReturnErrorProblem() {
            // The name strings use the PascalCase spelling, which is what valueOf and the base
            // class name() see, not the camel-case field names.
            global::ralridor.rose.protocol.ReturnErrorProblem.unrecognisedInvocation = new global::ralridor.rose.protocol.ReturnErrorProblem("UnrecognisedInvocation", 0);
            global::ralridor.rose.protocol.ReturnErrorProblem.errorResponseUnexpected = new global::ralridor.rose.protocol.ReturnErrorProblem("ErrorResponseUnexpected", 1);
            global::ralridor.rose.protocol.ReturnErrorProblem.unrecognisedError = new global::ralridor.rose.protocol.ReturnErrorProblem("UnrecognisedError", 2);
            global::ralridor.rose.protocol.ReturnErrorProblem.unexpectedError = new global::ralridor.rose.protocol.ReturnErrorProblem("UnexpectedError", 3);
            global::ralridor.rose.protocol.ReturnErrorProblem.mistypedParameter = new global::ralridor.rose.protocol.ReturnErrorProblem("MistypedParameter", 4);
            global::ralridor.rose.protocol.ReturnErrorProblem.allValues = new global::ralridor.rose.protocol.ReturnErrorProblem[] {
                    global::ralridor.rose.protocol.ReturnErrorProblem.unrecognisedInvocation,
                    global::ralridor.rose.protocol.ReturnErrorProblem.errorResponseUnexpected,
                    global::ralridor.rose.protocol.ReturnErrorProblem.unrecognisedError,
                    global::ralridor.rose.protocol.ReturnErrorProblem.unexpectedError,
                    global::ralridor.rose.protocol.ReturnErrorProblem.mistypedParameter};
        }
        
        /// <summary>
        /// Marked hidden from Java, these properties return the internal fields unchanged and are
        /// the names .NET code uses for the constants.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ReturnErrorProblem UnrecognisedInvocation {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ReturnErrorProblem.unrecognisedInvocation;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ReturnErrorProblem ErrorResponseUnexpected {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ReturnErrorProblem.errorResponseUnexpected;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ReturnErrorProblem UnrecognisedError {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ReturnErrorProblem.unrecognisedError;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ReturnErrorProblem UnexpectedError {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ReturnErrorProblem.unexpectedError;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ReturnErrorProblem MistypedParameter {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ReturnErrorProblem.mistypedParameter;
            }
        }
        
        /// <summary>
        /// Integer mirror of the ordinals, from UnrecognisedInvocation = 0 through
        /// MistypedParameter = 4; nothing links it to the constructor calls, so a reordered or
        /// added constant needs the same edit here.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava()]
        [global::System.Serializable()]
        public enum __Enum {
            
            UnrecognisedInvocation = 0,
            
            ErrorResponseUnexpected = 1,
            
            UnrecognisedError = 2,
            
            UnexpectedError = 3,
            
            MistypedParameter = 4,
        }
    }
}
