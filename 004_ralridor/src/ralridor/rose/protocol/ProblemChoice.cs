/*
 * Names the four alternatives a Problem can hold, as a Java-style enum whose instances are created
 * once in the static constructor with ordinals 0 to 3. Problem.getChoice returns these internal
 * fields directly, and the short-named properties, PascalCase properties, values() and
 * valueOf(name) all reach the same four instances, so reference equality identifies the choice.
 * The order of the constants matches the order in which getChoice tests its fields, and __Enum
 * repeats the ordinals as integers.
 */
namespace ralridor.rose.protocol {

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [System.Serializable]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/rose/protocol/ProblemChoice;>;")]
    public sealed class ProblemChoice : global::java.lang.Enum {
        
        /// <summary>
        /// Read directly by Problem.getChoice and assigned only in the static constructor; a
        /// reassignment elsewhere in the assembly would change what getChoice reports.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ProblemChoice generalProblem;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ProblemChoice invokeProblem;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ProblemChoice returnResultProblem;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.ProblemChoice returnErrorProblem;
        
        /// <summary>
        /// All four constants in ordinal order; kept private and only handed out as copies by
        /// values().
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::ralridor.rose.protocol.ProblemChoice[] allValues;

        // The names ProblemConverter and RoseServiceImpl read, in declaration order.
        public static global::ralridor.rose.protocol.ProblemChoice avi { get { return generalProblem; } }
        /// <summary>
        /// Each short-named property returns the same instance as its PascalCase counterpart, e.g.
        /// avk and ReturnResultProblem both give the constant with ordinal 2.
        /// </summary>
        public static global::ralridor.rose.protocol.ProblemChoice avj { get { return invokeProblem; } }
        public static global::ralridor.rose.protocol.ProblemChoice avk { get { return returnResultProblem; } }
        public static global::ralridor.rose.protocol.ProblemChoice avl { get { return returnErrorProblem; } }
        
        /// <summary>
        /// Private, so the four instances made by the static constructor are the only ones that
        /// exist.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        [global::IKVM.Attributes.Signature("()V")]
        private ProblemChoice(string name, int ordinal) : 
                base(name, ordinal) {
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns a new shallow copy of allValues on each call, four entries in ordinal order;
        /// changing the returned array does not affect later calls.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.ProblemChoice[] values() {
            return ((global::ralridor.rose.protocol.ProblemChoice[])(global::ralridor.rose.protocol.ProblemChoice.allValues.Clone()));
        }
        
        /// <summary>
        /// Case-sensitive lookup by the constructor name string through java.lang.Enum.valueOf:
        /// "InvokeProblem" yields invokeProblem, while "invokeProblem" does not match and raises
        /// IllegalArgumentException.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.ProblemChoice valueOf(string name) {
            return ((global::ralridor.rose.protocol.ProblemChoice)(global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.rose.protocol.ProblemChoice>.Value, name)));
        }
        
        /// <summary>
        /// Builds the constants in order with ordinals 0 to 3 and fills allValues last, so the
        /// array never holds nulls.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 147, 112, 112, 112, 240, 59})]
        static ProblemChoice() {
            global::ralridor.rose.protocol.ProblemChoice.generalProblem = new global::ralridor.rose.protocol.ProblemChoice("GeneralProblem", 0);
            global::ralridor.rose.protocol.ProblemChoice.invokeProblem = new global::ralridor.rose.protocol.ProblemChoice("InvokeProblem", 1);
            global::ralridor.rose.protocol.ProblemChoice.returnResultProblem = new global::ralridor.rose.protocol.ProblemChoice("ReturnResultProblem", 2);
            global::ralridor.rose.protocol.ProblemChoice.returnErrorProblem = new global::ralridor.rose.protocol.ProblemChoice("ReturnErrorProblem", 3);
            global::ralridor.rose.protocol.ProblemChoice.allValues = new global::ralridor.rose.protocol.ProblemChoice[] {
                    global::ralridor.rose.protocol.ProblemChoice.generalProblem,
                    global::ralridor.rose.protocol.ProblemChoice.invokeProblem,
                    global::ralridor.rose.protocol.ProblemChoice.returnResultProblem,
                    global::ralridor.rose.protocol.ProblemChoice.returnErrorProblem};
        }
        
        /// <summary>
        /// The PascalCase properties are marked hidden from Java and return the internal fields
        /// unchanged for .NET callers.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ProblemChoice GeneralProblem {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ProblemChoice.generalProblem;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ProblemChoice InvokeProblem {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ProblemChoice.invokeProblem;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ProblemChoice ReturnResultProblem {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ProblemChoice.returnResultProblem;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.ProblemChoice ReturnErrorProblem {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.ProblemChoice.returnErrorProblem;
            }
        }
        
        /// <summary>
        /// Integer copies of the ordinals; they must be edited together with the constructor calls,
        /// since e.g. ReturnErrorProblem = 3 only stays correct while returnErrorProblem is created
        /// with ordinal 3.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava()]
        [global::System.Serializable()]
        public enum __Enum {
            
            GeneralProblem = 0,
            
            InvokeProblem = 1,
            
            ReturnResultProblem = 2,
            
            ReturnErrorProblem = 3,
        }
    }
}
