/*
 * Defines a fixed set of 33 problem kinds as a Java-style enum on .NET, built on java.lang.Enum so
 * that each constant carries a name and an ordinal. The static constructor creates every constant
 * once, in a fixed order, and then records them in a private array that backs values(). valueOf
 * finds a constant by its name string through the Java enum lookup. Lowercase static fields hold
 * the instances, and PascalCase read-only properties hand the same instances to .NET callers. The
 * nested __Enum lists the same names in the same order, so its integer values equal the ordinals.
 */
using System;
using IKVM.Attributes;
using ikvm.@internal;

namespace ralridor.cmise
{
    /// <summary>
    /// The Modifiers and Signature attributes describe the type to the Java side as a public final
    /// enum whose generic base is Enum of itself, and [Serializable] marks it for .NET
    /// serialization.
    /// </summary>
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseProblem;>;")]
    [Serializable]
    public sealed class CmiseProblem : java.lang.Enum
    {
        /// <summary>
        /// Each of these static fields holds one constant. The Modifiers attribute presents it to
        /// Java code as public static final, while in C# it is internal and has no readonly. Only
        /// the static constructor assigns it, and assigning it anywhere else would make the field
        /// disagree with the entry in values() and with valueOf.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem roseProblem;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem cmiseProblem;
        /// <summary>
        /// None is a real constant with ordinal 2, not a null reference. A test for it has to
        /// compare with this instance, because a null CmiseProblem is a separate case.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem none;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem unknownHost;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem connectionFailed;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem connectionClosed;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem slaveConnection;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem unknownConnection;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem accessDenied;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem classInstanceConflict;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem complexityLimitation;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem duplicateManagedObjectInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem getListError;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem invalidArgumentValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem invalidAttributeValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem invalidFilter;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem invalidObjectInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem invalidScope;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem missingAttributeValue;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem mistypedOperation;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem noSuchAction;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem noSuchArgument;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem noSuchAttribute;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem noSuchEventType;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem noSuchInvokeId;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem noSuchObjectClass;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem noSuchObjectInstance;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem noSuchReferenceObject;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem operationCancelled;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem processingFailure;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem setListError;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem syncNotSupported;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static CmiseProblem timeout;
        /// <summary>
        /// Holds every constant in ordinal order, so allValues[i].ordinal() equals i for i from 0
        /// to 32. It is filled once at the end of the static constructor, and values() only ever
        /// hands out copies of it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static CmiseProblem[] allValues;

        /// <summary>
        /// Has no access modifier, so it is private and only the static constructor calls it. name
        /// becomes the value of name() and toString(), and ordinal becomes the value of ordinal(),
        /// which compareTo uses. Here the ordinals run 0 to 32 and match each constant's position
        /// in allValues.
        /// </summary>
        [LineNumberTable(3)]
        [Signature("()V")]
        CmiseProblem(string name, int ordinal) : base(name, ordinal)
        {
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a fresh copy of allValues on every call, so a caller that sorts or overwrites
        /// the result cannot change what later callers see. The copy has 33 entries, from
        /// RoseProblem at index 0 to Timeout at index 32. Each call allocates a new array, so a
        /// loop that needs the list many times can keep one copy.
        /// </summary>
        [LineNumberTable(3)]
        public static CmiseProblem[] values()
        {
            // Clone returns object, hence the cast. The copy is shallow: the array is new, but its
            // elements are the same constant instances held by the fields.
            return (CmiseProblem[])allValues.Clone();
        }

        /// <summary>
        /// Finds the constant whose name() equals the argument exactly, using the Java enum lookup
        /// for this class. It matches the capitalized strings passed to the constructor, not the
        /// field names. valueOf("Timeout") returns the same object as the Timeout property, while
        /// valueOf("timeout") matches nothing and Java's Enum.valueOf throws
        /// IllegalArgumentException. A null name throws NullPointerException.
        /// </summary>
        [LineNumberTable(3)]
        public static CmiseProblem valueOf(string name)
        {
            // ClassLiteral<CmiseProblem>.Value supplies the java.lang.Class of this type, which
            // tells the Java lookup which enum's constants to search.
            return (CmiseProblem)java.lang.Enum.valueOf(ClassLiteral<CmiseProblem>.Value, name);
        }

        /// <summary>
        /// Runs once, before the type is first used. It creates the constants in declaration order
        /// with ordinals 0 to 32, giving each a name string that equals its property name rather
        /// than its lowercase field name. The one exception is cmiseProblem, whose property is
        /// CmiseProblemValue. allValues is built last because it reads the fields, and building it
        /// earlier would store null entries.
        /// </summary>
        [LineNumberTable(new byte[] { 
            159, 147, 144, 144, 112, 112, 112, 112, 112, 144, 112, 113, 113, 113, 113, 113, 
            113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 
            113, 145, 241, 26
        })]
        static CmiseProblem()
        {
            // RoseProblem takes ordinal 0, so compareTo puts it before every other constant.
            roseProblem = new CmiseProblem("RoseProblem", 0);
            // The name string "CmiseProblem" equals the class name. The property for this constant
            // is therefore CmiseProblemValue, because C# does not allow a member to have the same
            // name as its enclosing type.
            cmiseProblem = new CmiseProblem("CmiseProblem", 1);
            none = new CmiseProblem("None", 2);
            // The constants after None start at ordinal 3 and keep counting by one. For example,
            // ConnectionFailed is 4 and AccessDenied is 8.
            unknownHost = new CmiseProblem("UnknownHost", 3);
            connectionFailed = new CmiseProblem("ConnectionFailed", 4);
            connectionClosed = new CmiseProblem("ConnectionClosed", 5);
            slaveConnection = new CmiseProblem("SlaveConnection", 6);
            unknownConnection = new CmiseProblem("UnknownConnection", 7);
            accessDenied = new CmiseProblem("AccessDenied", 8);
            classInstanceConflict = new CmiseProblem("ClassInstanceConflict", 9);
            complexityLimitation = new CmiseProblem("ComplexityLimitation", 10);
            duplicateManagedObjectInstance = new CmiseProblem("DuplicateManagedObjectInstance", 11);
            getListError = new CmiseProblem("GetListError", 12);
            invalidArgumentValue = new CmiseProblem("InvalidArgumentValue", 13);
            invalidAttributeValue = new CmiseProblem("InvalidAttributeValue", 14);
            invalidFilter = new CmiseProblem("InvalidFilter", 15);
            invalidObjectInstance = new CmiseProblem("InvalidObjectInstance", 16);
            invalidScope = new CmiseProblem("InvalidScope", 17);
            missingAttributeValue = new CmiseProblem("MissingAttributeValue", 18);
            mistypedOperation = new CmiseProblem("MistypedOperation", 19);
            noSuchAction = new CmiseProblem("NoSuchAction", 20);
            noSuchArgument = new CmiseProblem("NoSuchArgument", 21);
            noSuchAttribute = new CmiseProblem("NoSuchAttribute", 22);
            noSuchEventType = new CmiseProblem("NoSuchEventType", 23);
            noSuchInvokeId = new CmiseProblem("NoSuchInvokeId", 24);
            noSuchObjectClass = new CmiseProblem("NoSuchObjectClass", 25);
            noSuchObjectInstance = new CmiseProblem("NoSuchObjectInstance", 26);
            noSuchReferenceObject = new CmiseProblem("NoSuchReferenceObject", 27);
            operationCancelled = new CmiseProblem("OperationCancelled", 28);
            processingFailure = new CmiseProblem("ProcessingFailure", 29);
            setListError = new CmiseProblem("SetListError", 30);
            syncNotSupported = new CmiseProblem("SyncNotSupported", 31);
            // Timeout is the last constant, ordinal 32. A constant added after it would take
            // ordinal 33 and would need to be appended to allValues and __Enum at the same
            // position, and given a property.
            timeout = new CmiseProblem("Timeout", 32);
            // The array order must match the ordinals given above, because values() exposes it and
            // callers may index it by ordinal. For example, index 8 is AccessDenied, created with
            // ordinal 8, and index 32 is Timeout.
            allValues = new CmiseProblem[]
              {
                CmiseProblem.roseProblem, 
                CmiseProblem.cmiseProblem, 
                CmiseProblem.none, 
                CmiseProblem.unknownHost, 
                CmiseProblem.connectionFailed, 
                CmiseProblem.connectionClosed, 
                CmiseProblem.slaveConnection, 
                CmiseProblem.unknownConnection, 
                CmiseProblem.accessDenied, 
                CmiseProblem.classInstanceConflict, 
                CmiseProblem.complexityLimitation, 
                CmiseProblem.duplicateManagedObjectInstance, 
                CmiseProblem.getListError, 
                CmiseProblem.invalidArgumentValue, 
                CmiseProblem.invalidAttributeValue, 
                CmiseProblem.invalidFilter, 
                CmiseProblem.invalidObjectInstance, 
                CmiseProblem.invalidScope, 
                CmiseProblem.missingAttributeValue, 
                CmiseProblem.mistypedOperation, 
                CmiseProblem.noSuchAction, 
                CmiseProblem.noSuchArgument, 
                CmiseProblem.noSuchAttribute, 
                CmiseProblem.noSuchEventType, 
                CmiseProblem.noSuchInvokeId, 
                CmiseProblem.noSuchObjectClass, 
                CmiseProblem.noSuchObjectInstance, 
                CmiseProblem.noSuchReferenceObject, 
                CmiseProblem.operationCancelled, 
                CmiseProblem.processingFailure, 
                CmiseProblem.setListError, 
                CmiseProblem.syncNotSupported, 
                CmiseProblem.timeout
              };
        }

        /// <summary>
        /// Each property returns the shared instance from its field. HideFromJava keeps the getter
        /// out of the Java view, where the field itself is already visible as a public static final
        /// member.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem RoseProblem
        {
            [HideFromJava]
            get
            {
                return roseProblem;
            }
        }

        /// <summary>
        /// Returns the constant whose name() is "CmiseProblem" (ordinal 1). The Value suffix exists
        /// only because a member cannot be named CmiseProblem inside the class CmiseProblem.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem CmiseProblemValue
        {
            [HideFromJava]
            get
            {
                return cmiseProblem;
            }
        }

        /// <summary>
        /// Returns the non-null constant with ordinal 2.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem None
        {
            [HideFromJava]
            get
            {
                return none;
            }
        }

        /// <summary>
        /// Returns the constant with ordinal 3, the first one after None.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem UnknownHost
        {
            [HideFromJava]
            get
            {
                return unknownHost;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem ConnectionFailed
        {
            [HideFromJava]
            get
            {
                return connectionFailed;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem ConnectionClosed
        {
            [HideFromJava]
            get
            {
                return connectionClosed;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem SlaveConnection
        {
            [HideFromJava]
            get
            {
                return slaveConnection;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem UnknownConnection
        {
            [HideFromJava]
            get
            {
                return unknownConnection;
            }
        }

        /// <summary>
        /// Returns the constant with ordinal 8. valueOf("AccessDenied") yields this same instance.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem AccessDenied
        {
            [HideFromJava]
            get
            {
                return accessDenied;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem ClassInstanceConflict
        {
            [HideFromJava]
            get
            {
                return classInstanceConflict;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem ComplexityLimitation
        {
            [HideFromJava]
            get
            {
                return complexityLimitation;
            }
        }

        /// <summary>
        /// Returns the constant with ordinal 11, whose name string is the longest of the set.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem DuplicateManagedObjectInstance
        {
            [HideFromJava]
            get
            {
                return duplicateManagedObjectInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem GetListError
        {
            [HideFromJava]
            get
            {
                return getListError;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem InvalidArgumentValue
        {
            [HideFromJava]
            get
            {
                return invalidArgumentValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem InvalidAttributeValue
        {
            [HideFromJava]
            get
            {
                return invalidAttributeValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem InvalidFilter
        {
            [HideFromJava]
            get
            {
                return invalidFilter;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem InvalidObjectInstance
        {
            [HideFromJava]
            get
            {
                return invalidObjectInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem InvalidScope
        {
            [HideFromJava]
            get
            {
                return invalidScope;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem MissingAttributeValue
        {
            [HideFromJava]
            get
            {
                return missingAttributeValue;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem MistypedOperation
        {
            [HideFromJava]
            get
            {
                return mistypedOperation;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem NoSuchAction
        {
            [HideFromJava]
            get
            {
                return noSuchAction;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem NoSuchArgument
        {
            [HideFromJava]
            get
            {
                return noSuchArgument;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem NoSuchAttribute
        {
            [HideFromJava]
            get
            {
                return noSuchAttribute;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem NoSuchEventType
        {
            [HideFromJava]
            get
            {
                return noSuchEventType;
            }
        }

        /// <summary>
        /// Returns the constant with ordinal 24. The name string capitalizes "Id", so
        /// valueOf("NoSuchInvokeID") does not match it.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem NoSuchInvokeId
        {
            [HideFromJava]
            get
            {
                return noSuchInvokeId;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem NoSuchObjectClass
        {
            [HideFromJava]
            get
            {
                return noSuchObjectClass;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem NoSuchObjectInstance
        {
            [HideFromJava]
            get
            {
                return noSuchObjectInstance;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem NoSuchReferenceObject
        {
            [HideFromJava]
            get
            {
                return noSuchReferenceObject;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem OperationCancelled
        {
            [HideFromJava]
            get
            {
                return operationCancelled;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem ProcessingFailure
        {
            [HideFromJava]
            get
            {
                return processingFailure;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem SetListError
        {
            [HideFromJava]
            get
            {
                return setListError;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem SyncNotSupported
        {
            [HideFromJava]
            get
            {
                return syncNotSupported;
            }
        }

        /// <summary>
        /// Returns the last constant, ordinal 32, which is also the final entry of values().
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static CmiseProblem Timeout
        {
            [HideFromJava]
            get
            {
                return timeout;
            }
        }

        /// <summary>
        /// Lists the same 33 names in the same order with default C# numbering, so each member's
        /// integer value equals the ordinal of the matching constant. For example,
        /// (int)__Enum.AccessDenied is 8 and (int)__Enum.Timeout is 32. It is hidden from Java, and
        /// reordering this list or the constants without the other breaks the correspondence.
        /// </summary>
        [HideFromJava]
        [Serializable]
        public enum __Enum
        {
            /// <summary>
            /// Takes the value 0, matching RoseProblem's ordinal.
            /// </summary>
            RoseProblem,
            /// <summary>
            /// May share the outer class's name because its enclosing type is __Enum, not
            /// CmiseProblem. Its value is 1.
            /// </summary>
            CmiseProblem,
            /// <summary>
            /// Value 2, matching the None constant.
            /// </summary>
            None,
            UnknownHost,
            ConnectionFailed,
            ConnectionClosed,
            SlaveConnection,
            UnknownConnection,
            AccessDenied,
            ClassInstanceConflict,
            ComplexityLimitation,
            DuplicateManagedObjectInstance,
            GetListError,
            InvalidArgumentValue,
            InvalidAttributeValue,
            InvalidFilter,
            InvalidObjectInstance,
            InvalidScope,
            MissingAttributeValue,
            MistypedOperation,
            NoSuchAction,
            NoSuchArgument,
            NoSuchAttribute,
            NoSuchEventType,
            NoSuchInvokeId,
            NoSuchObjectClass,
            NoSuchObjectInstance,
            NoSuchReferenceObject,
            OperationCancelled,
            ProcessingFailure,
            SetListError,
            SyncNotSupported,
            /// <summary>
            /// Last member, value 32. The trailing comma lets a new member be appended after it,
            /// where it would take 33 to match a new constant's ordinal.
            /// </summary>
            Timeout,
        }
    }
}
