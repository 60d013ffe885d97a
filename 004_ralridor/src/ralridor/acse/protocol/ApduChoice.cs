/*
 * A Java-style enum with two constants that name which message an Apdu holds: Aarq has ordinal 0
 * and Aare has ordinal 1. The static constructor creates both instances and the properties expose
 * them. values() returns a copy of the array of both constants, and valueOf() looks one up by its
 * exact name.
 */
using System;

namespace ralridor.acse.protocol
{
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16433)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/acse/protocol/ApduChoice;>;")]
	[global::System.Serializable]
	public sealed class ApduChoice : global::java.lang.Enum
	{
		/// <summary>
		/// A .NET enum whose members follow the same order as the ordinals, so Aarq is 0 and Aare
		/// is 1.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			Aarq,
			Aare
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static ApduChoice aarqValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static ApduChoice aareValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4122)]
		private static ApduChoice[] allValues;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static ApduChoice Aarq
		{
			get
			{
				return aarqValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static ApduChoice Aare
		{
			get
			{
				return aareValue;
			}
		}

		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(3)]
		private ApduChoice(string a, int b)
			: base(a, b)
		{
					global::System.GC.KeepAlive(this);
		}

		[global::IKVM.Attributes.LineNumberTable(3)]
		public static ApduChoice[] values()
		{
			// A new two-element copy is returned on each call, so a caller cannot change
			// allValues.
			return (ApduChoice[])allValues.Clone();
		}

		[global::IKVM.Attributes.LineNumberTable(3)]
		public static ApduChoice valueOf(string name)
		{
			// Names must match exactly: "Aarq" returns aarqValue, while "AARQ" throws
			// IllegalArgumentException.
			return (ApduChoice)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<ApduChoice>.Value, name);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 147, 112, 240, 61
			})]
		static ApduChoice()
		{
			aarqValue = new ApduChoice("Aarq", 0);
			aareValue = new ApduChoice("Aare", 1);
			// The array order follows the ordinals, so allValues[1] is aareValue.
			allValues = new ApduChoice[] { aarqValue, aareValue };
		}
	}
}
