/*
 * Defines a closed set of eight invoke-problem constants as a Java-style enum: a sealed class
 * extending java.lang.Enum whose only instances are created once by the static constructor, each
 * with a name string and an ordinal from 0 to 7. The same eight instances can be reached through
 * the internal fields, the short-named properties, the PascalCase properties, values() and
 * valueOf(name), so every path yields the identical object and reference comparison works. The
 * nested __Enum repeats the ordinals as plain integers and must be kept in step with the
 * constructor calls. Problem stores one of these values in its invokeProblem field.
 */
namespace ralridor.rose.protocol {

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [System.Serializable]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/rose/protocol/InvokeProblem;>;")]
    public sealed class InvokeProblem : global::java.lang.Enum {
        
        /// <summary>
        /// Each of the eight constant fields is assigned in the static constructor and after that
        /// is only read by the accessors below; because it is internal and not readonly, a
        /// reassignment anywhere in the assembly would change what all of those accessors return at
        /// once.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.InvokeProblem duplicateInvocation;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.InvokeProblem unrecognisedOperation;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.InvokeProblem mistypedArgument;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.InvokeProblem resourceLimitation;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.InvokeProblem initiatorReleasing;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.InvokeProblem unrecognisedLinkedId;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.InvokeProblem linkedResponseUnexpected;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static global::ralridor.rose.protocol.InvokeProblem unexpectedChildOperation;
        
        /// <summary>
        /// Holds all eight constants in ordinal order and is built last in the static constructor;
        /// values() hands out copies of it and never the array itself.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::ralridor.rose.protocol.InvokeProblem[] allValues;

        // The names ProblemConverter and RoseServiceImpl read, in declaration order.
        public static global::ralridor.rose.protocol.InvokeProblem auw { get { return duplicateInvocation; } }
        /// <summary>
        /// Like auw, each of these returns the same instance as the PascalCase property for that
        /// constant; for example auy and MistypedArgument both yield the object with ordinal 2, so
        /// mixing the two sets of names in comparisons gives consistent results.
        /// </summary>
        public static global::ralridor.rose.protocol.InvokeProblem aux { get { return unrecognisedOperation; } }
        public static global::ralridor.rose.protocol.InvokeProblem auy { get { return mistypedArgument; } }
        public static global::ralridor.rose.protocol.InvokeProblem auz { get { return resourceLimitation; } }
        public static global::ralridor.rose.protocol.InvokeProblem ava { get { return initiatorReleasing; } }
        public static global::ralridor.rose.protocol.InvokeProblem avb { get { return unrecognisedLinkedId; } }
        public static global::ralridor.rose.protocol.InvokeProblem avc { get { return linkedResponseUnexpected; } }
        public static global::ralridor.rose.protocol.InvokeProblem avd { get { return unexpectedChildOperation; } }
        
        /// <summary>
        /// Returns a fresh array of the eight constants in ordinal order. Array Clone makes a
        /// shallow copy, so callers get the shared constant instances but cannot reorder or
        /// overwrite entries of allValues, and each call allocates a new eight-element array.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.InvokeProblem[] values() {
            return ((global::ralridor.rose.protocol.InvokeProblem[])(global::ralridor.rose.protocol.InvokeProblem.allValues.Clone()));
        }
        
        /// <summary>
        /// Private so that only the static constructor can create instances, which keeps the set
        /// fixed at eight; name becomes the string valueOf matches and ordinal the position the
        /// base class reports.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        [global::IKVM.Attributes.Signature("()V")]
        private InvokeProblem(string name, int ordinal) : 
                base(name, ordinal) {
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Resolves a constant by the exact name string given at construction, through
        /// java.lang.Enum.valueOf with this class as the lookup type. Matching is case-sensitive:
        /// "MistypedArgument" returns mistypedArgument, while the field spelling "mistypedArgument"
        /// does not match. An unknown name raises IllegalArgumentException and a null name raises
        /// NullPointerException, as java.lang.Enum.valueOf does.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(3)]
        public static global::ralridor.rose.protocol.InvokeProblem valueOf(string name) {
            return ((global::ralridor.rose.protocol.InvokeProblem)(global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.rose.protocol.InvokeProblem>.Value, name)));
        }
        
        /// <summary>
        /// Creates the constants in declaration order, so the ordinals run from 0 to 7 exactly as
        /// in __Enum; allValues is filled only after all eight fields are set, because building it
        /// earlier would capture null entries.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 147, 112, 112, 112, 112, 112, 112, 112, 
                    240, 55})]
        static InvokeProblem() {
            // The second argument is the ordinal; moving these lines without changing the numbers,
            // or changing the numbers without moving them, would make ordinal() disagree with
            // __Enum.
            global::ralridor.rose.protocol.InvokeProblem.duplicateInvocation = new global::ralridor.rose.protocol.InvokeProblem("DuplicateInvocation", 0);
            global::ralridor.rose.protocol.InvokeProblem.unrecognisedOperation = new global::ralridor.rose.protocol.InvokeProblem("UnrecognisedOperation", 1);
            global::ralridor.rose.protocol.InvokeProblem.mistypedArgument = new global::ralridor.rose.protocol.InvokeProblem("MistypedArgument", 2);
            global::ralridor.rose.protocol.InvokeProblem.resourceLimitation = new global::ralridor.rose.protocol.InvokeProblem("ResourceLimitation", 3);
            global::ralridor.rose.protocol.InvokeProblem.initiatorReleasing = new global::ralridor.rose.protocol.InvokeProblem("InitiatorReleasing", 4);
            global::ralridor.rose.protocol.InvokeProblem.unrecognisedLinkedId = new global::ralridor.rose.protocol.InvokeProblem("UnrecognisedLinkedId", 5);
            global::ralridor.rose.protocol.InvokeProblem.linkedResponseUnexpected = new global::ralridor.rose.protocol.InvokeProblem("LinkedResponseUnexpected", 6);
            global::ralridor.rose.protocol.InvokeProblem.unexpectedChildOperation = new global::ralridor.rose.protocol.InvokeProblem("UnexpectedChildOperation", 7);
            // Listed in the same order as the ordinals, so values()[i].ordinal() equals i; for
            // example values()[3] is resourceLimitation.
            global::ralridor.rose.protocol.InvokeProblem.allValues = new global::ralridor.rose.protocol.InvokeProblem[] {
                    global::ralridor.rose.protocol.InvokeProblem.duplicateInvocation,
                    global::ralridor.rose.protocol.InvokeProblem.unrecognisedOperation,
                    global::ralridor.rose.protocol.InvokeProblem.mistypedArgument,
                    global::ralridor.rose.protocol.InvokeProblem.resourceLimitation,
                    global::ralridor.rose.protocol.InvokeProblem.initiatorReleasing,
                    global::ralridor.rose.protocol.InvokeProblem.unrecognisedLinkedId,
                    global::ralridor.rose.protocol.InvokeProblem.linkedResponseUnexpected,
                    global::ralridor.rose.protocol.InvokeProblem.unexpectedChildOperation};
        }
        
        /// <summary>
        /// Each of these eight properties returns the matching internal field and is marked hidden
        /// from Java, giving .NET callers named access to the same instances that auw to avd and
        /// valueOf return.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.InvokeProblem DuplicateInvocation {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.InvokeProblem.duplicateInvocation;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.InvokeProblem UnrecognisedOperation {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.InvokeProblem.unrecognisedOperation;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.InvokeProblem MistypedArgument {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.InvokeProblem.mistypedArgument;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.InvokeProblem ResourceLimitation {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.InvokeProblem.resourceLimitation;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.InvokeProblem InitiatorReleasing {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.InvokeProblem.initiatorReleasing;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.InvokeProblem UnrecognisedLinkedId {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.InvokeProblem.unrecognisedLinkedId;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.InvokeProblem LinkedResponseUnexpected {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.InvokeProblem.linkedResponseUnexpected;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::ralridor.rose.protocol.InvokeProblem UnexpectedChildOperation {
            [global::IKVM.Attributes.HideFromJava()]
            get {
                return global::ralridor.rose.protocol.InvokeProblem.unexpectedChildOperation;
            }
        }
        
        /// <summary>
        /// Plain .NET enum whose integer values copy the ordinals given in the static constructor,
        /// e.g. ResourceLimitation = 3 matches new InvokeProblem("ResourceLimitation", 3); nothing
        /// in the code derives one from the other, so adding or moving a constant needs the same
        /// change here.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava()]
        [global::System.Serializable()]
        public enum __Enum {
            
            DuplicateInvocation = 0,
            
            UnrecognisedOperation = 1,
            
            MistypedArgument = 2,
            
            ResourceLimitation = 3,
            
            InitiatorReleasing = 4,
            
            UnrecognisedLinkedId = 5,
            
            LinkedResponseUnexpected = 6,
            
            UnexpectedChildOperation = 7,
        }
    }
}
