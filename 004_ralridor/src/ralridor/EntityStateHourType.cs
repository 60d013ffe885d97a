/*
 * Defines five hour-state constants as a Java-style enum built on java.lang.Enum. The static
 * constructor creates each constant once, with its name string and an ordinal from 0 to 4, and
 * then stores them in valuesArray in that same order. values() hands out copies of that array, and
 * valueOf looks a constant up by its name string. The public properties return the same shared
 * instances every time, so constants can be compared by reference. The nested __Enum repeats the
 * names in the same order.
 */
namespace ralridor
{
    using System;
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;

    [Serializable]
    [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/EntityStateHourType;>;")]
    public sealed class EntityStateHourType : global::java.lang.Enum
    {
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EntityStateHourType night;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EntityStateHourType day;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EntityStateHourType mode1;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EntityStateHourType mode2;

        /// <summary>
        /// Its name string is "Same_As_Attendant", not the field name, so valueOf and any
        /// name-based lookup need that spelling.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static EntityStateHourType sameAsAttendant;

        /// <summary>
        /// Filled once by the static constructor, and index i holds the constant whose ordinal is
        /// i, for example index 4 holds sameAsAttendant.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static EntityStateHourType[] valuesArray;

        /// <summary>
        /// The body is empty, but the class declares a static constructor, so a call runs that
        /// constructor first if it has not yet run, and the five constants are set afterwards.
        /// </summary>
        [SpecialName]
        public static void TriggerClassInit()
        {
        }

        [Signature("()V")]
        [LineNumberTable(3)]
        private EntityStateHourType(String text, int num) : base(text, num)
        {
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a fresh copy on each call, so a caller that sorts or overwrites the returned
        /// array leaves valuesArray and later callers unaffected.
        /// </summary>
        [LineNumberTable(3)]
        public static EntityStateHourType[] values()
        {
            return (EntityStateHourType[])valuesArray.Clone();
        }

        /// <summary>
        /// Matches the exact name string given to the constructor, so "Mode1" gives mode1;
        /// java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name such as
        /// "mode1" and NullPointerException for null.
        /// </summary>
        [LineNumberTable(3)]
        public static EntityStateHourType valueOf(String name)
        {
            return (EntityStateHourType)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<EntityStateHourType>.Value, name);
        }

        [LineNumberTable(new byte[]
        {
            159, 147, 112, 112, 112, 112, 240, 58
        })]
        static EntityStateHourType()
        {
            // The constants must exist before valuesArray is built, or the array would hold nulls;
            // the creation order here fixes the ordinals 0 to 4.
            night = new EntityStateHourType("Night", 0);
            day = new EntityStateHourType("Day", 1);
            mode1 = new EntityStateHourType("Mode1", 2);
            mode2 = new EntityStateHourType("Mode2", 3);
            sameAsAttendant = new EntityStateHourType("Same_As_Attendant", 4);
            valuesArray = new EntityStateHourType[5]
            {
            night,
            day,
            mode1,
            mode2,
            sameAsAttendant
            };
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EntityStateHourType Night
        {
            [HideFromJava]
            get
            {
                return night;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EntityStateHourType Day
        {
            [HideFromJava]
            get
            {
                return day;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EntityStateHourType Mode1
        {
            [HideFromJava]
            get
            {
                return mode1;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EntityStateHourType Mode2
        {
            [HideFromJava]
            get
            {
                return mode2;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static EntityStateHourType Same_As_Attendant
        {
            [HideFromJava]
            get
            {
                return sameAsAttendant;
            }
        }

        /// <summary>
        /// Declared in the same order without explicit values, so each member's integer equals the
        /// ordinal of the matching constant; for example, Mode2 is 3.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            Night,

            Day,

            Mode1,

            Mode2,

            Same_As_Attendant
        }
    }
}
