/*
 * Defines five call-forwarding modes as a Java-style enum on java.lang.Enum. The static
 * constructor creates each mode once, with an upper-case name string and an ordinal from 0 to 4,
 * and records them in valuesArray in that order. values() returns copies of that array, valueOf
 * maps a name string back to the shared instance, and the properties expose the same instances
 * under their upper-case names. The nested __Enum gives the same names in the same order.
 */
namespace ralridor
{
    using System;
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;

    [Serializable]
    [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/ForwardType;>;")]
    public sealed class ForwardType : global::java.lang.Enum
    {
        /// <summary>
        /// Ordinal 0; the field name is camel case, but its name string is "IMMEDIATE_FORWARD", and
        /// that is the spelling valueOf needs.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static ForwardType immediateForward;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static ForwardType immediateForwardOnBusy;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static ForwardType forwardOnNoReply;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static ForwardType forwardOnBusyAndNoReply;

        /// <summary>
        /// Ordinal 4, the last mode, name string "NO_FORWARD".
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static ForwardType noForward;

        /// <summary>
        /// Filled once in the static constructor; index equals ordinal, so index 2 is
        /// forwardOnNoReply.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static ForwardType[] valuesArray;

        /// <summary>
        /// The body is empty, but a call runs the declared static constructor first if needed, so
        /// all five modes exist afterwards.
        /// </summary>
        [SpecialName]
        public static void TriggerClassInit()
        {
        }

        [Signature("()V")]
        [LineNumberTable(3)]
        private ForwardType(String text, int num) : base(text, num)
        {
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a fresh clone on each call, so changes to the returned array never affect
        /// valuesArray.
        /// </summary>
        [LineNumberTable(3)]
        public static ForwardType[] values()
        {
            return (ForwardType[])valuesArray.Clone();
        }

        /// <summary>
        /// Matches the upper-case name strings exactly: "FORWARD_ON_NO_REPLY" gives
        /// forwardOnNoReply, while "forwardOnNoReply" makes java.lang.Enum.valueOf throw
        /// IllegalArgumentException, and null throws NullPointerException.
        /// </summary>
        [LineNumberTable(3)]
        public static ForwardType valueOf(String name)
        {
            return (ForwardType)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ForwardType>.Value, name);
        }

        [LineNumberTable(new byte[]
        {
            159, 147, 112, 112, 112, 112, 240, 58
        })]
        static ForwardType()
        {
            // Modes are built before valuesArray so that the array holds no nulls; the creation
            // order sets the ordinals 0 to 4.
            immediateForward = new ForwardType("IMMEDIATE_FORWARD", 0);
            immediateForwardOnBusy = new ForwardType("IMMEDIATE_FORWARD_ON_BUSY", 1);
            forwardOnNoReply = new ForwardType("FORWARD_ON_NO_REPLY", 2);
            forwardOnBusyAndNoReply = new ForwardType("FORWARD_ON_BUSY_AND_NO_REPLY", 3);
            noForward = new ForwardType("NO_FORWARD", 4);
            valuesArray = new ForwardType[5]
            {
            immediateForward,
            immediateForwardOnBusy,
            forwardOnNoReply,
            forwardOnBusyAndNoReply,
            noForward
            };
        }

        /// <summary>
        /// The property names equal the name strings, so a property's name can be passed straight
        /// to valueOf; for example, valueOf("NO_FORWARD") returns the same instance as NO_FORWARD.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ForwardType IMMEDIATE_FORWARD
        {
            [HideFromJava]
            get
            {
                return immediateForward;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ForwardType IMMEDIATE_FORWARD_ON_BUSY
        {
            [HideFromJava]
            get
            {
                return immediateForwardOnBusy;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ForwardType FORWARD_ON_NO_REPLY
        {
            [HideFromJava]
            get
            {
                return forwardOnNoReply;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ForwardType FORWARD_ON_BUSY_AND_NO_REPLY
        {
            [HideFromJava]
            get
            {
                return forwardOnBusyAndNoReply;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ForwardType NO_FORWARD
        {
            [HideFromJava]
            get
            {
                return noForward;
            }
        }

        /// <summary>
        /// Implicit values 0 to 4 in the same order, so FORWARD_ON_BUSY_AND_NO_REPLY is 3, equal to
        /// the ordinal of forwardOnBusyAndNoReply.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            IMMEDIATE_FORWARD,

            IMMEDIATE_FORWARD_ON_BUSY,

            FORWARD_ON_NO_REPLY,

            FORWARD_ON_BUSY_AND_NO_REPLY,

            NO_FORWARD
        }
    }
}
