/*
 * Defines seven fixed voice-mail type constants as a Java-style enum built on java.lang.Enum. The
 * static constructor creates each instance once, with its name and an ordinal from 0 to 6, then
 * stores them in a private array in that order. The public properties only hand back those shared
 * instances, so they can be compared by reference. valueOf finds a constant by its exact name
 * through java.lang.Enum.valueOf, and values gives out a copy of the array. The nested __Enum
 * repeats the same names in the same order as a plain .NET enum.
 */
using global::java.lang;
using System;
using System.Runtime.CompilerServices;

namespace ralridor
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/VoiceMailType;>;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class VoiceMailType : global::java.lang.Enum
	{
		/// <summary>
		/// Backing field for the A4630 constant. It is assigned once in the static constructor and
		/// read by the A4630 property; the fields below follow the same pattern for the other six
		/// constants.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.VoiceMailType a4630;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.VoiceMailType a4635;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.VoiceMailType a4610;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.VoiceMailType a4620;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.VoiceMailType a4610IV;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.VoiceMailType embedded;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.VoiceMailType ecpVm;

		/// <summary>
		/// Holds every constant in ordinal order. values() clones this array, so callers never get
		/// the shared array and cannot replace its entries.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::ralridor.VoiceMailType[] valuesArray;

		/// <summary>
		/// Read-only accessor that returns the shared instance. Because the constructor is private
		/// and only the static constructor calls it, == is enough to test which constant a value
		/// is.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.VoiceMailType A4630
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VoiceMailType.a4630;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.VoiceMailType A4635
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VoiceMailType.a4635;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.VoiceMailType A4610
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VoiceMailType.a4610;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.VoiceMailType A4620
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VoiceMailType.a4620;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.VoiceMailType A4610IV
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VoiceMailType.a4610IV;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.VoiceMailType Embedded
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VoiceMailType.embedded;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.VoiceMailType ECP_VM
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VoiceMailType.ecpVm;
			}
		}

		/// <summary>
		/// Plain .NET mirror of the constants. Its member order must match the ordinals set in the
		/// static constructor, so that, for example, Embedded is 5 in both places.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			A4630,
			A4635,
			A4610,
			A4620,
			A4610IV,
			Embedded,
			ECP_VM
		}

		/// <summary>
		/// Does nothing by itself. Calling it, like any static member access, makes sure the static
		/// constructor has already run and every constant is set.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void clinitThen()
		{
		}

		/// <summary>
		/// Resolves a constant by its exact, case-sensitive name through java.lang.Enum.valueOf for
		/// this class. For example, "ECP_VM" returns ECP_VM, but "Ecp_Vm" or any unknown name makes
		/// the base method throw instead of returning null.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(3)]
		public static global::ralridor.VoiceMailType valueOf(string name)
		{
			return (global::ralridor.VoiceMailType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.VoiceMailType>.Value, name);
		}

		/// <summary>
		/// Private, so the seven instances built in the static constructor are the only ones that
		/// exist. java.lang.Enum keeps the name and ordinal for name(), ordinal() and compareTo.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("()V")]
		[global::IKVM.Attributes.LineNumberTable(3)]
		private VoiceMailType(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns a new shallow copy on each call, so a caller can sort or overwrite the result
		/// without changing what later calls return. The elements are still the shared constants.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(3)]
		public static global::ralridor.VoiceMailType[] values()
		{
			return (VoiceMailType[])VoiceMailType.valuesArray.Clone();
		}

		/// <summary>
		/// Runs once, before first use. Each constant receives its declared name and the next
		/// ordinal counting from 0. The array is built only after all seven exist, so it never
		/// holds a null entry.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 146, 112, 112, 112, 112, 112, 112, 240, 57 })]
		static VoiceMailType()
		{
			VoiceMailType.a4630 = new VoiceMailType("A4630", 0);
			VoiceMailType.a4635 = new VoiceMailType("A4635", 1);
			VoiceMailType.a4610 = new VoiceMailType("A4610", 2);
			VoiceMailType.a4620 = new VoiceMailType("A4620", 3);
			VoiceMailType.a4610IV = new VoiceMailType("A4610IV", 4);
			VoiceMailType.embedded = new VoiceMailType("Embedded", 5);
			VoiceMailType.ecpVm = new VoiceMailType("ECP_VM", 6);
			VoiceMailType.valuesArray = new VoiceMailType[]
			{
				VoiceMailType.a4630,
				VoiceMailType.a4635,
				VoiceMailType.a4610,
				VoiceMailType.a4620,
				VoiceMailType.a4610IV,
				VoiceMailType.embedded,
				VoiceMailType.ecpVm
			};
		}
	}
}
