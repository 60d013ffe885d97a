/*
 * Defines four hotel-occupation constants as a Java-style enum on java.lang.Enum. The static
 * constructor creates normal, multiOccupation, badge and client once each, with ordinals 0 to 3,
 * and then lists them in valuesArray in that order. values() copies that array, valueOf finds a
 * constant by its name string, and each property returns one shared instance, so reference
 * comparison identifies a constant.
 */
namespace ralridor
{
    using System;
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;

    [Serializable]
    [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/EnumHotelOccupationType;>;")]
    public sealed class EnumHotelOccupationType : global::java.lang.Enum
    {
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EnumHotelOccupationType normal;

        /// <summary>
        /// Its name string is "Multi_Occupation", the spelling that the public property and valueOf
        /// use, not the field's camel case.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EnumHotelOccupationType multiOccupation;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EnumHotelOccupationType badge;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EnumHotelOccupationType client;

        /// <summary>
        /// Set once in the static constructor, with index equal to ordinal: 0 normal, 1
        /// multiOccupation, 2 badge, 3 client.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static EnumHotelOccupationType[] valuesArray;

        /// <summary>
        /// The body is empty, but a call runs the declared static constructor first if needed, so
        /// the constants are non-null afterwards.
        /// </summary>
        [SpecialName]
        public static void TriggerClassInit()
        {
        }

        [Signature("()V")]
        [LineNumberTable(3)]
        private EnumHotelOccupationType(String text, int num) : base(text, num)
        {
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a new copy each time, so changes a caller makes to the result never reach
        /// valuesArray.
        /// </summary>
        [LineNumberTable(3)]
        public static EnumHotelOccupationType[] values()
        {
            return (EnumHotelOccupationType[])valuesArray.Clone();
        }

        /// <summary>
        /// Needs the exact constructor name: "Multi_Occupation" resolves to multiOccupation, while
        /// "multiOccupation" makes java.lang.Enum.valueOf throw IllegalArgumentException, and null
        /// throws NullPointerException.
        /// </summary>
        [LineNumberTable(3)]
        public static EnumHotelOccupationType valueOf(String name)
        {
            return (EnumHotelOccupationType)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<EnumHotelOccupationType>.Value, name);
        }

        [LineNumberTable(new byte[]
        {
            159, 146, 112, 112, 112, 240, 60
        })]
        static EnumHotelOccupationType()
        {
            // Constants are created first, in ordinal order 0 to 3, because valuesArray below
            // reads these fields and would hold nulls if it were built earlier.
            normal = new EnumHotelOccupationType("Normal", 0);
            multiOccupation = new EnumHotelOccupationType("Multi_Occupation", 1);
            badge = new EnumHotelOccupationType("Badge", 2);
            client = new EnumHotelOccupationType("Client", 3);
            valuesArray = new EnumHotelOccupationType[4]
            {
            normal,
            multiOccupation,
            badge,
            client
            };
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EnumHotelOccupationType Normal
        {
            [HideFromJava]
            get
            {
                return normal;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EnumHotelOccupationType Multi_Occupation
        {
            [HideFromJava]
            get
            {
                return multiOccupation;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EnumHotelOccupationType Badge
        {
            [HideFromJava]
            get
            {
                return badge;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EnumHotelOccupationType Client
        {
            [HideFromJava]
            get
            {
                return client;
            }
        }

        /// <summary>
        /// Same names in the same order with implicit values, so Client is 3, matching the ordinal
        /// of the client constant.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            Normal,

            Multi_Occupation,

            Badge,

            Client
        }
    }
}
