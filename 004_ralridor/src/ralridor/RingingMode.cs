/*
 * Defines five ring modes as a Java-style enum that .NET code can also use. The static constructor
 * creates one instance per mode, with ordinals 0 to 4, and records them in allValues. values()
 * hands out a copy of that array, and valueOf finds an instance by its constant name through
 * java.lang.Enum. The static properties and the nested __Enum give .NET callers the same five
 * modes, and each must stay in step with the constructor calls when a mode is added or renamed.
 */
using System;

namespace ralridor
{
    [Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/RingingMode;>;")]
	public sealed class RingingMode : global::java.lang.Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static RingingMode noRing;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static RingingMode shortRing;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static RingingMode longRing;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static RingingMode shortRingWithoutOverring;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static RingingMode longRingWithoutOverring;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::ralridor.RingingMode[] allValues;
		
		[global::IKVM.Attributes.LineNumberTable((ushort)3)]
		public static RingingMode valueOf(string name)
		{
			return (RingingMode)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<ralridor.RingingMode>.Value, name);
		}
		
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable((ushort)3)]
		private RingingMode(string str, int num) : 
				base(str, num)
		{
			System.GC.KeepAlive(this);
		}
		
		[global::IKVM.Attributes.LineNumberTable((ushort)3)]
		public static RingingMode[] values()
		{
			return (RingingMode[])ralridor.RingingMode.allValues.Clone();
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 147, 112, 112, 112, 112, 240, 58})]
		static RingingMode()
		{
			ralridor.RingingMode.noRing = new ralridor.RingingMode("No_Ring", 0);
			ralridor.RingingMode.shortRing = new ralridor.RingingMode("Short_Ring", 1);
			ralridor.RingingMode.longRing = new ralridor.RingingMode("Long_Ring", 2);
			ralridor.RingingMode.shortRingWithoutOverring = new ralridor.RingingMode("Short_Ring_Without_Overring", 3);
			ralridor.RingingMode.longRingWithoutOverring = new ralridor.RingingMode("Long_Ring_Without_Overring", 4);
			ralridor.RingingMode.allValues = new ralridor.RingingMode[] {
					ralridor.RingingMode.noRing,
					ralridor.RingingMode.shortRing,
					ralridor.RingingMode.longRing,
					ralridor.RingingMode.shortRingWithoutOverring,
					ralridor.RingingMode.longRingWithoutOverring
				};
		}

        [Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
		    No_Ring = 0,
		    Short_Ring = 1,
		    Long_Ring = 2,
		    Short_Ring_Without_Overring = 3,
		    Long_Ring_Without_Overring = 4,
	    }
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static RingingMode No_Ring
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.RingingMode.noRing;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static RingingMode Short_Ring
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.RingingMode.shortRing;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static RingingMode Long_Ring
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.RingingMode.longRing;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static RingingMode Short_Ring_Without_Overring
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.RingingMode.shortRingWithoutOverring;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static RingingMode Long_Ring_Without_Overring
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ralridor.RingingMode.longRingWithoutOverring;
			}
		}
	}
}
