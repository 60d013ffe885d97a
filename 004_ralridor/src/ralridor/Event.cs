/*
 * Defines seventeen event-kind constants as a Java-style enum on java.lang.Enum. The static
 * constructor creates each constant once, with a name string and an ordinal from 0 to 16, and then
 * places all of them in valuesArray in ordinal order. values() returns a copy of that array, and
 * valueOf finds a constant by its name string through java.lang.Enum. The properties return the
 * shared instances, so events compare by reference. The nested __Enum mirrors the list in the same
 * order.
 */
namespace ralridor
{
    using System;
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;

    [Serializable]
    [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/Event;>;")]
    public sealed class Event : global::java.lang.Enum
    {
        /// <summary>
        /// Ordinal 0; every event field receives its ordinal from the order of the constructor
        /// calls in the static constructor, which here matches the order of these declarations.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event attributeValueChange;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event transmissionAlarm;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event environmentalAlarm;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event equipmentAlarm;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event integrityViolation;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event objectCreation;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event objectDeletion;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event operationalViolation;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event physicalViolation;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event processingAlarm;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event serviceAlarm;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event relationshipChange;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event securityViolation;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event stateChange;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event timeViolation;

        /// <summary>
        /// Ordinal 15, name "None"; it is an ordinary member, so code that iterates values() meets
        /// it like any other event.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event none;

        /// <summary>
        /// Ordinal 16, the last constant, name "UnknownEvent".
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static Event unknownEvent;

        /// <summary>
        /// Holds all seventeen constants, index equal to ordinal; for example, index 13 is
        /// stateChange.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static Event[] valuesArray;

        /// <summary>
        /// The body is empty; calling it still runs the declared static constructor first if it has
        /// not run, so all seventeen constants exist afterwards.
        /// </summary>
        [SpecialName]
        public static void TriggerClassInit()
        {
        }

        [Signature("()V")]
        [LineNumberTable(4)]
        private Event(String text, int num) : base(text, num)
        {
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clones on each call, so callers may reorder or overwrite the returned array without
        /// affecting valuesArray or other callers.
        /// </summary>
        [LineNumberTable(4)]
        public static Event[] values()
        {
            return (Event[])valuesArray.Clone();
        }

        /// <summary>
        /// Matches the exact, case-sensitive name string, for example "StateChange" gives
        /// stateChange; "stateChange" or "STATE_CHANGE" makes java.lang.Enum.valueOf throw
        /// IllegalArgumentException, and null throws NullPointerException.
        /// </summary>
        [LineNumberTable(4)]
        public static Event valueOf(String name)
        {
            return (Event)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<Event>.Value, name);
        }

        [LineNumberTable(new byte[]
        {
            159, 148, 112, 112, 112, 112, 112, 112, 112, 112,
            112, 113, 113, 113, 113, 113, 113, 113, 241, 46
        })]
        static Event()
        {
            // The seventeen constants must all be created before valuesArray is filled, or its
            // slots would be null; the ordinal argument rises by one per line from 0 to 16.
            attributeValueChange = new Event("AttributeValueChange", 0);
            transmissionAlarm = new Event("TransmissionAlarm", 1);
            environmentalAlarm = new Event("EnvironmentalAlarm", 2);
            equipmentAlarm = new Event("EquipmentAlarm", 3);
            integrityViolation = new Event("IntegrityViolation", 4);
            objectCreation = new Event("ObjectCreation", 5);
            objectDeletion = new Event("ObjectDeletion", 6);
            operationalViolation = new Event("OperationalViolation", 7);
            physicalViolation = new Event("PhysicalViolation", 8);
            processingAlarm = new Event("ProcessingAlarm", 9);
            serviceAlarm = new Event("ServiceAlarm", 10);
            relationshipChange = new Event("RelationshipChange", 11);
            securityViolation = new Event("SecurityViolation", 12);
            stateChange = new Event("StateChange", 13);
            timeViolation = new Event("TimeViolation", 14);
            none = new Event("None", 15);
            unknownEvent = new Event("UnknownEvent", 16);
            // The array size of 17 has to match the number of constants listed, or this
            // initializer does not compile.
            valuesArray = new Event[17]
            {
            attributeValueChange,
            transmissionAlarm,
            environmentalAlarm,
            equipmentAlarm,
            integrityViolation,
            objectCreation,
            objectDeletion,
            operationalViolation,
            physicalViolation,
            processingAlarm,
            serviceAlarm,
            relationshipChange,
            securityViolation,
            stateChange,
            timeViolation,
            none,
            unknownEvent
            };
        }

        /// <summary>
        /// Each of the following properties returns the field set in the static constructor, so
        /// repeated reads give the identical instance.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event AttributeValueChange
        {
            [HideFromJava]
            get
            {
                return attributeValueChange;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event TransmissionAlarm
        {
            [HideFromJava]
            get
            {
                return transmissionAlarm;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event EnvironmentalAlarm
        {
            [HideFromJava]
            get
            {
                return environmentalAlarm;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event EquipmentAlarm
        {
            [HideFromJava]
            get
            {
                return equipmentAlarm;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event IntegrityViolation
        {
            [HideFromJava]
            get
            {
                return integrityViolation;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event ObjectCreation
        {
            [HideFromJava]
            get
            {
                return objectCreation;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event ObjectDeletion
        {
            [HideFromJava]
            get
            {
                return objectDeletion;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event OperationalViolation
        {
            [HideFromJava]
            get
            {
                return operationalViolation;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event PhysicalViolation
        {
            [HideFromJava]
            get
            {
                return physicalViolation;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event ProcessingAlarm
        {
            [HideFromJava]
            get
            {
                return processingAlarm;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event ServiceAlarm
        {
            [HideFromJava]
            get
            {
                return serviceAlarm;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event RelationshipChange
        {
            [HideFromJava]
            get
            {
                return relationshipChange;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event SecurityViolation
        {
            [HideFromJava]
            get
            {
                return securityViolation;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event StateChange
        {
            [HideFromJava]
            get
            {
                return stateChange;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event TimeViolation
        {
            [HideFromJava]
            get
            {
                return timeViolation;
            }
        }

        /// <summary>
        /// None is a regular event here and is not the same as a null reference; code checking for
        /// "no event" has to decide which of the two it expects.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event None
        {
            [HideFromJava]
            get
            {
                return none;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static Event UnknownEvent
        {
            [HideFromJava]
            get
            {
                return unknownEvent;
            }
        }

        /// <summary>
        /// Members have implicit values 0 to 16 in the same order as the constants, so
        /// AttributeValueChange is 0, None is 15 and UnknownEvent is 16, each equal to the matching
        /// ordinal.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            AttributeValueChange,

            TransmissionAlarm,

            EnvironmentalAlarm,

            EquipmentAlarm,

            IntegrityViolation,

            ObjectCreation,

            ObjectDeletion,

            OperationalViolation,

            PhysicalViolation,

            ProcessingAlarm,

            ServiceAlarm,

            RelationshipChange,

            SecurityViolation,

            StateChange,

            TimeViolation,

            None,

            UnknownEvent
        }
    }
}
