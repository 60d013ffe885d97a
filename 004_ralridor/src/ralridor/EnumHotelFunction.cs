/*
 * Defines three hotel-function constants, Administrative, Room and Booth, as a Java-style enum on
 * java.lang.Enum. The static constructor creates each one once, with ordinals 0 to 2, and records
 * them in valuesArray. values() returns copies of that array, valueOf resolves a name string, and
 * the properties expose the single shared instances, so comparison by reference works.
 */
namespace ralridor
{
    using System;
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;

    [Serializable]
    [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/EnumHotelFunction;>;")]
    public sealed class EnumHotelFunction : global::java.lang.Enum
    {
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EnumHotelFunction administrative;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EnumHotelFunction room;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EnumHotelFunction booth;

        /// <summary>
        /// Index equals ordinal: 0 is administrative, 1 is room and 2 is booth.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static EnumHotelFunction[] valuesArray;

        /// <summary>
        /// The body is empty, yet calling it forces the static constructor to run first, so the
        /// three constants are set afterwards.
        /// </summary>
        [SpecialName]
        public static void TriggerClassInit()
        {
        }

        [Signature("()V")]
        [LineNumberTable(3)]
        private EnumHotelFunction(String text, int num) : base(text, num)
        {
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clones the array so that callers cannot change the shared one that later calls copy.
        /// </summary>
        [LineNumberTable(3)]
        public static EnumHotelFunction[] values()
        {
            return (EnumHotelFunction[])valuesArray.Clone();
        }

        /// <summary>
        /// Lookup is by exact, case-sensitive name: "Room" resolves, while "room" or "ROOM" makes
        /// java.lang.Enum.valueOf throw IllegalArgumentException.
        /// </summary>
        [LineNumberTable(3)]
        public static EnumHotelFunction valueOf(String name)
        {
            return (EnumHotelFunction)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<EnumHotelFunction>.Value, name);
        }

        [LineNumberTable(new byte[]
        {
            159, 146, 112, 112, 240, 61
        })]
        static EnumHotelFunction()
        {
            // Creation order fixes the ordinals and has to come before valuesArray is filled, or
            // the array would contain nulls.
            administrative = new EnumHotelFunction("Administrative", 0);
            room = new EnumHotelFunction("Room", 1);
            booth = new EnumHotelFunction("Booth", 2);
            valuesArray = new EnumHotelFunction[3]
            {
            administrative,
            room,
            booth
            };
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EnumHotelFunction Administrative
        {
            [HideFromJava]
            get
            {
                return administrative;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EnumHotelFunction Room
        {
            [HideFromJava]
            get
            {
                return room;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EnumHotelFunction Booth
        {
            [HideFromJava]
            get
            {
                return booth;
            }
        }

        /// <summary>
        /// The implicit values 0, 1 and 2 line up with the ordinals of the matching constants.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            Administrative,

            Room,

            Booth
        }
    }
}
