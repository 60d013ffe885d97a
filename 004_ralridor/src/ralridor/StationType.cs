/*
 * Defines a Java-style enumeration of 59 station types, built against the IKVM runtime so that it
 * derives from java.lang.Enum rather than being a plain C# enum. The static constructor creates
 * one instance per constant, each with its name and a sequential ordinal from 0 to 58. It stores
 * each instance in an internal field and also collects all of them, in the same order, in a
 * private array. Public static properties hand out the shared instances, valueOf looks one up by
 * name, values returns a copy of the array, and getCommercialName maps an instance's ordinal to a
 * display label. The ordinals must keep the order the static constructor gives them, because the
 * switch in getCommercialName keys on those numbers and not on the instances.
 */
using IKVM.Attributes;
using System;
using java.lang;

namespace ralridor
{
	/// <summary>
	/// The attributes describe the Java-side view of the type, a generic Enum that is public and
	/// final, for the IKVM runtime. The only constructor is private and is called only from the
	/// static constructor, so the set of values is fixed at the 59 instances built there.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/StationType;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class StationType : global::java.lang.Enum
	{
		/// <summary>
		/// A plain C# enum whose members are listed in the same order as the ordinals given in the
		/// static constructor. Because none of the members has an explicit value, C# numbers them
		/// from 0 upward, so each member's number equals the ordinal of the matching instance; for
		/// example UA_LE is 7 here and UA_LE.ordinal() is 7. Adding, removing or moving a constant
		/// means editing this list, the properties, the fields, the static constructor and the
		/// array together.
		/// </summary>
		[global::System.Serializable]
		[HideFromJava]
		public enum __Enum
		{
			ANALOG,
			VPS_4620,
			BG_OPUS,
			MG_OPUS,
			HG_OPUS,
			UA_VVLE,
			UA_VLE,
			UA_LE,
			UA_MR1,
			UA_MR2,
			UA_HE,
			S0_Terminal,
			VPS_4610,
			UA_VLE_CORDLESS,
			UA_DECT_2G,
			GAP_HANDSET,
			UA_VVLE_8,
			UA_VVLE_3G,
			UA_VLE_3G,
			UA_LE_3G,
			UA_MR2_3G,
			UA_VVLE_3G_TSC,
			UA_VLE_3G_TSC,
			UA_LE_3G_TSC,
			UA_MR2_3G_TSC,
			Z_CLICK_PHONE,
			UA_VVLE_3G_IP,
			UA_VLE_3G_IP,
			UA_LE_3G_IP,
			UA_MR2_3G_IP,
			GAP_ENHANCED,
			PC_MultiMedia2,
			UA_VIRTUAL,
			Extern_Station,
			Remote_Extension,
			NOE_A,
			NOE_A_IP,
			NOE_B,
			NOE_B_IP,
			NOE_C,
			NOE_C_IP,
			NOE_C_Color_IP,
			MIPT_300,
			IPT_4008,
			UA_LOOP,
			SIP_Extension,
			NOE_B_IP_8018,
			NOE_B_8029,
			NOE_B_IP_8028,
			NOE_C_8039,
			NOE_C_IP_8038,
			NOE_C_COLOR_IP_8082,
			NOE_C_COLOR_IP_8068,
			NOE_C_COLOR_IP_8088,
			NOE_B_IP_8028s,
			NOE_B_IP_8058s,
			NOE_C_COLOR_IP_8068s,
			NOE_C_COLOR_IP_8078s,
			/// <summary>
			/// UNKNOWN is last, with value 58, and getCommercialName has no case for that number.
			/// </summary>
			UNKNOWN
		}

		/// <summary>
		/// Each public property like this one returns the instance stored in its internal backing
		/// field, and the getter is hidden from the Java side. C# runs the static constructor
		/// before any static member is first read, so the field has already been assigned when a
		/// caller reads it.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType ANALOG
		{
			[HideFromJava]
			get
			{
				return StationType._ANALOG;
			}
		}

		/// <summary>
		/// Ordinal 1, which getCommercialName maps to the label "4620 (VPS + CLIP)".
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType VPS_4620
		{
			[HideFromJava]
			get
			{
				return StationType._VPS_4620;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType BG_OPUS
		{
			[HideFromJava]
			get
			{
				return StationType._BG_OPUS;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType MG_OPUS
		{
			[HideFromJava]
			get
			{
				return StationType._MG_OPUS;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType HG_OPUS
		{
			[HideFromJava]
			get
			{
				return StationType._HG_OPUS;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VVLE
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VVLE;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VLE
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VLE;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_LE
		{
			[HideFromJava]
			get
			{
				return StationType._UA_LE;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_MR1
		{
			[HideFromJava]
			get
			{
				return StationType._UA_MR1;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_MR2
		{
			[HideFromJava]
			get
			{
				return StationType._UA_MR2;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_HE
		{
			[HideFromJava]
			get
			{
				return StationType._UA_HE;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType S0_Terminal
		{
			[HideFromJava]
			get
			{
				return StationType._S0_Terminal;
			}
		}

		/// <summary>
		/// Ordinal 12, so it is not next to VPS_4620 at ordinal 1. Its label, "4610 (VPS No CLIP)",
		/// differs from that one only in the note in parentheses.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType VPS_4610
		{
			[HideFromJava]
			get
			{
				return StationType._VPS_4610;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VLE_CORDLESS
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VLE_CORDLESS;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_DECT_2G
		{
			[HideFromJava]
			get
			{
				return StationType._UA_DECT_2G;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType GAP_HANDSET
		{
			[HideFromJava]
			get
			{
				return StationType._GAP_HANDSET;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VVLE_8
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VVLE_8;
			}
		}

		/// <summary>
		/// This constant starts the run of ordinals 17 to 20. The _TSC constants at 21 to 24 and
		/// the _IP constants at 26 to 29 repeat the same four base names in the same order.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VVLE_3G
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VVLE_3G;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VLE_3G
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VLE_3G;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_LE_3G
		{
			[HideFromJava]
			get
			{
				return StationType._UA_LE_3G;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_MR2_3G
		{
			[HideFromJava]
			get
			{
				return StationType._UA_MR2_3G;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VVLE_3G_TSC
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VVLE_3G_TSC;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VLE_3G_TSC
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VLE_3G_TSC;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_LE_3G_TSC
		{
			[HideFromJava]
			get
			{
				return StationType._UA_LE_3G_TSC;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_MR2_3G_TSC
		{
			[HideFromJava]
			get
			{
				return StationType._UA_MR2_3G_TSC;
			}
		}

		/// <summary>
		/// Ordinal 25, which maps to "ANALOG with 4980". It sits between the _TSC group and the _IP
		/// group.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType Z_CLICK_PHONE
		{
			[HideFromJava]
			get
			{
				return StationType._Z_CLICK_PHONE;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VVLE_3G_IP
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VVLE_3G_IP;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VLE_3G_IP
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VLE_3G_IP;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_LE_3G_IP
		{
			[HideFromJava]
			get
			{
				return StationType._UA_LE_3G_IP;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_MR2_3G_IP
		{
			[HideFromJava]
			get
			{
				return StationType._UA_MR2_3G_IP;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType GAP_ENHANCED
		{
			[HideFromJava]
			get
			{
				return StationType._GAP_ENHANCED;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType PC_MultiMedia2
		{
			[HideFromJava]
			get
			{
				return StationType._PC_MultiMedia2;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_VIRTUAL
		{
			[HideFromJava]
			get
			{
				return StationType._UA_VIRTUAL;
			}
		}

		/// <summary>
		/// Ordinal 33, whose label is "SIP device". SIP_Extension at ordinal 45 gets "SIP
		/// extension" instead; the two are separate instances and are never equal.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType Extern_Station
		{
			[HideFromJava]
			get
			{
				return StationType._Extern_Station;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType Remote_Extension
		{
			[HideFromJava]
			get
			{
				return StationType._Remote_Extension;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_A
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_A;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_A_IP
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_A_IP;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_B
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_B;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_B_IP
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_B_IP;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_IP
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_IP;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_Color_IP
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_Color_IP;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType MIPT_300
		{
			[HideFromJava]
			get
			{
				return StationType._MIPT_300;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType IPT_4008
		{
			[HideFromJava]
			get
			{
				return StationType._IPT_4008;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UA_LOOP
		{
			[HideFromJava]
			get
			{
				return StationType._UA_LOOP;
			}
		}

		/// <summary>
		/// Ordinal 45. It follows UA_LOOP at 44 and comes before the numbered NOE_ constants that
		/// start at 46.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType SIP_Extension
		{
			[HideFromJava]
			get
			{
				return StationType._SIP_Extension;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_B_IP_8018
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_B_IP_8018;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_B_8029
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_B_8029;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_B_IP_8028
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_B_IP_8028;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_8039
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_8039;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_IP_8038
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_IP_8038;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_COLOR_IP_8082
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_COLOR_IP_8082;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_COLOR_IP_8068
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_COLOR_IP_8068;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_COLOR_IP_8088
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_COLOR_IP_8088;
			}
		}

		/// <summary>
		/// Ordinals 54 to 57 end in a lowercase s. This makes NOE_B_IP_8028s a different constant
		/// from NOE_B_IP_8028 at 48, and valueOf must be given the lowercase s to find it.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_B_IP_8028s
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_B_IP_8028s;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_B_IP_8058s
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_B_IP_8058s;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_COLOR_IP_8068s
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_COLOR_IP_8068s;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType NOE_C_COLOR_IP_8078s
		{
			[HideFromJava]
			get
			{
				return StationType._NOE_C_COLOR_IP_8078s;
			}
		}

		/// <summary>
		/// Ordinal 58 has no case in getCommercialName, so this constant gets the default string
		/// that the method assigns before its switch.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		public static StationType UNKNOWN
		{
			[HideFromJava]
			get
			{
				return StationType._UNKNOWN;
			}
		}

		/// <summary>
		/// The backing fields are assigned once, in the static constructor. allValues holds the
		/// same references, so if a field were reassigned, the property and values() would return
		/// different objects for the same constant.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _ANALOG;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _VPS_4620;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _BG_OPUS;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _MG_OPUS;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _HG_OPUS;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VVLE;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VLE;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_LE;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_MR1;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_MR2;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_HE;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _S0_Terminal;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _VPS_4610;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VLE_CORDLESS;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_DECT_2G;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _GAP_HANDSET;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VVLE_8;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VVLE_3G;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VLE_3G;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_LE_3G;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_MR2_3G;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VVLE_3G_TSC;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VLE_3G_TSC;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_LE_3G_TSC;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_MR2_3G_TSC;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _Z_CLICK_PHONE;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VVLE_3G_IP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VLE_3G_IP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_LE_3G_IP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_MR2_3G_IP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _GAP_ENHANCED;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _PC_MultiMedia2;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_VIRTUAL;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _Extern_Station;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _Remote_Extension;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_A;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_A_IP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_B;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_B_IP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_IP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_Color_IP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _MIPT_300;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _IPT_4008;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UA_LOOP;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _SIP_Extension;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_B_IP_8018;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_B_8029;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_B_IP_8028;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_8039;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_IP_8038;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_COLOR_IP_8082;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_COLOR_IP_8068;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_COLOR_IP_8088;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_B_IP_8028s;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_B_IP_8058s;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_COLOR_IP_8068s;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _NOE_C_COLOR_IP_8078s;

		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.Enum)]
		internal static StationType _UNKNOWN;

		/// <summary>
		/// Holds every instance in ordinal order, so allValues[i].ordinal() equals i. It is private
		/// and reaches callers only as the clone made by values().
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static StationType[] allValues;

		/// <summary>
		/// Looks a constant up by its exact, case-sensitive name through java.lang.Enum.valueOf,
		/// using this class's class literal. For example, "NOE_B_8029" gives the instance with
		/// ordinal 47. A name that matches no constant makes the Java base method throw
		/// IllegalArgumentException; it does not return null or UNKNOWN.
		/// </summary>
		[LineNumberTable(3)]
		public static StationType valueOf(string name)
		{
			return (StationType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<StationType>.Value, name);
		}

		/// <summary>
		/// Passes the name and ordinal straight to java.lang.Enum, which provides name(), ordinal()
		/// and comparison from them. valueOf matches against the name string given here, so that
		/// string must equal the constant's name.
		/// </summary>
		[LineNumberTable(3), Signature("()V")]
		private StationType(string a, int b) : base(a, b)
		{
		}

		/// <summary>
		/// Returns a shallow copy of allValues, so a caller that writes into the returned array
		/// cannot change what later callers see. The elements are the shared instances themselves,
		/// and each call allocates a new 59-element array.
		/// </summary>
		[LineNumberTable(3)]
		public static StationType[] values()
		{
			return (StationType[])global::ralridor.StationType.allValues.Clone();
		}

		/// <summary>
		/// Maps this instance to a display label by switching on base.ordinal() rather than on the
		/// instance, so the case numbers depend on the order set in the static constructor. Cases 0
		/// to 57 are all present; only ordinal 58 (UNKNOWN) falls through and keeps the default.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			31, 134, 191, 160, 153, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 133, 102, 133, 102, 133, 102,
			133, 102, 133, 102, 130, 102, 130, 102, 130, 102,
			130, 102, 130, 102, 130, 102, 130, 102, 130, 102,
			130, 102, 226, 69
		})]
		public string getCommercialName()
		{
			// The default covers any ordinal the switch does not list. With the current cases,
			// that is only UNKNOWN's 58.
			string result = "UNKWOWN DEVICE";
			// ordinal() is the number passed to the private constructor; for example, the instance
			// built as ("UA_MR2_3G", 20) lands in case 20 and gets "4035T".
			switch (base.ordinal())
			{
			case 0:
				result = "ANALOG";
				break;
			case 1:
				result = "4620 (VPS + CLIP)";
				break;
			case 2:
				result = "4302";
				break;
			case 3:
				result = "4304";
				break;
			case 4:
				result = "4321";
				break;
			// Ordinals 5 to 10 are the constants from UA_VVLE through UA_HE. Their labels are
			// model numbers that do not follow from the constant names, so this table is the only
			// link between the two.
			case 5:
				result = "4001";
				break;
			case 6:
				result = "4011";
				break;
			case 7:
				result = "4012";
				break;
			case 8:
				result = "4023";
				break;
			case 9:
				result = "4034";
				break;
			case 10:
				result = "4040";
				break;
			case 11:
				result = "S0 Set";
				break;
			case 12:
				result = "4610 (VPS No CLIP)";
				break;
			case 13:
				result = "4075";
				break;
			case 14:
				result = "4074/Shell";
				break;
			case 15:
				result = "GAP Handset";
				break;
			// Ordinal 16 is UA_VVLE_8. The 3G labels that follow are reused by the _TSC and _IP
			// groups; for example, ordinal 19 gives "4020" and ordinal 23 gives "4021 (4020 & TSC
			// DECT)".
			case 16:
				result = "4003";
				break;
			case 17:
				result = "4004";
				break;
			case 18:
				result = "4010";
				break;
			case 19:
				result = "4020";
				break;
			case 20:
				result = "4035T";
				break;
			case 21:
				result = "4004 & TSC DECT";
				break;
			case 22:
				result = "4010 & TSC DECT";
				break;
			case 23:
				result = "4021 (4020 & TSC DECT)";
				break;
			case 24:
				result = "4036 (4035 & TSC DECT)";
				break;
			// Case 25 belongs to Z_CLICK_PHONE, which splits the _TSC cases (21 to 24) from the
			// _IP cases (26 to 29).
			case 25:
				result = "ANALOG with 4980";
				break;
			case 26:
				result = "4004 & TSC IP";
				break;
			case 27:
				result = "4010 & TSC IP";
				break;
			case 28:
				result = "4022 (4020 & TSC IP)";
				break;
			case 29:
				result = "4037 (4035 & TSC IP)";
				break;
			case 30:
				result = "GAP +";
				break;
			case 31:
				result = "MULTIMEDIA PC 2";
				break;
			case 32:
				result = "UA VIRTUAL (4035 VIRTUAL)";
				break;
			case 33:
				result = "SIP device";
				break;
			case 34:
				result = "Remote extension";
				break;
			// Ordinals 35 to 41 are the constants from NOE_A through NOE_C_Color_IP; for example,
			// ordinal 35 gives "4019" and ordinal 39 gives "4039".
			case 35:
				result = "4019";
				break;
			case 36:
				result = "IPTouch 4018";
				break;
			case 37:
				result = "4029";
				break;
			case 38:
				result = "IPTouch 4028";
				break;
			case 39:
				result = "4039";
				break;
			case 40:
				result = "IPTouch 4038";
				break;
			case 41:
				result = "IPTouch 4068";
				break;
			case 42:
				result = "Mobile IPTouch";
				break;
			case 43:
				result = "IPTouch 4008";
				break;
			case 44:
				result = "Loop Station";
				break;
			case 45:
				result = "SIP extension";
				break;
			// Cases 46 to 57 cover the NOE_ constants that carry a model number in their names,
			// and each label repeats that number; for example, NOE_C_8039 at ordinal 49 gives
			// "8039".
			case 46:
				result = "IPTouch 8018";
				break;
			case 47:
				result = "8029";
				break;
			case 48:
				result = "IPTouch 8028";
				break;
			case 49:
				result = "8039";
				break;
			case 50:
				result = "IPTouch 8038";
				break;
			case 51:
				result = "IPTouch 8082";
				break;
			case 52:
				result = "IPTouch 8068";
				break;
			case 53:
				result = "IPTouch 8088";
				break;
			case 54:
				result = "IPTouch 8028s";
				break;
			case 55:
				result = "IPTouch 8058s";
				break;
			case 56:
				result = "IPTouch 8068s";
				break;
			// Case 57 is the last one listed. A constant added before UNKNOWN would take ordinal
			// 58 and fall to the default until a case is added, and UNKNOWN would move to 59.
			case 57:
				result = "IPTouch 8078s";
				break;
			}
			// Every path leaves either a case string or the default in result, so the method never
			// returns null.
			return result;
		}

		/// <summary>
		/// Runs once, before any static member is first used, and creates every instance in a fixed
		/// order. The second constructor argument is the ordinal, so these values have to run from
		/// 0 to 58 with no gaps or repeats for allValues and the switch in getCommercialName to
		/// line up.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 147, 112, 112, 112, 112, 112, 112, 112, 112,
			112, 145, 113, 113, 113, 113, 113, 113, 113, 113,
			113, 145, 113, 113, 113, 113, 113, 113, 113, 113,
			145, 113, 113, 113, 113, 145, 113, 113, 113, 113,
			113, 113, 145, 113, 113, 113, 145, 113, 113, 113,
			113, 113, 113, 177, 145, 113, 145, 113, 209, 241,
			159, 183
		})]
		static StationType()
		{
			// ANALOG gets ordinal 0, and it is also the first element of allValues and the first
			// member of __Enum.
			ralridor.StationType._ANALOG = new ralridor.StationType("ANALOG", 0);
			ralridor.StationType._VPS_4620 = new ralridor.StationType("VPS_4620", 1);
			ralridor.StationType._BG_OPUS = new ralridor.StationType("BG_OPUS", 2);
			ralridor.StationType._MG_OPUS = new ralridor.StationType("MG_OPUS", 3);
			ralridor.StationType._HG_OPUS = new ralridor.StationType("HG_OPUS", 4);
			ralridor.StationType._UA_VVLE = new ralridor.StationType("UA_VVLE", 5);
			ralridor.StationType._UA_VLE = new ralridor.StationType("UA_VLE", 6);
			ralridor.StationType._UA_LE = new ralridor.StationType("UA_LE", 7);
			ralridor.StationType._UA_MR1 = new ralridor.StationType("UA_MR1", 8);
			ralridor.StationType._UA_MR2 = new ralridor.StationType("UA_MR2", 9);
			ralridor.StationType._UA_HE = new ralridor.StationType("UA_HE", 10);
			ralridor.StationType._S0_Terminal = new ralridor.StationType("S0_Terminal", 11);
			ralridor.StationType._VPS_4610 = new ralridor.StationType("VPS_4610", 12);
			ralridor.StationType._UA_VLE_CORDLESS = new ralridor.StationType("UA_VLE_CORDLESS", 13);
			ralridor.StationType._UA_DECT_2G = new ralridor.StationType("UA_DECT_2G", 14);
			ralridor.StationType._GAP_HANDSET = new ralridor.StationType("GAP_HANDSET", 15);
			ralridor.StationType._UA_VVLE_8 = new ralridor.StationType("UA_VVLE_8", 16);
			ralridor.StationType._UA_VVLE_3G = new ralridor.StationType("UA_VVLE_3G", 17);
			ralridor.StationType._UA_VLE_3G = new ralridor.StationType("UA_VLE_3G", 18);
			ralridor.StationType._UA_LE_3G = new ralridor.StationType("UA_LE_3G", 19);
			ralridor.StationType._UA_MR2_3G = new ralridor.StationType("UA_MR2_3G", 20);
			// The four _TSC constants take ordinals 21 to 24, directly after the four 3G constants
			// at 17 to 20.
			ralridor.StationType._UA_VVLE_3G_TSC = new ralridor.StationType("UA_VVLE_3G_TSC", 21);
			ralridor.StationType._UA_VLE_3G_TSC = new ralridor.StationType("UA_VLE_3G_TSC", 22);
			ralridor.StationType._UA_LE_3G_TSC = new ralridor.StationType("UA_LE_3G_TSC", 23);
			ralridor.StationType._UA_MR2_3G_TSC = new ralridor.StationType("UA_MR2_3G_TSC", 24);
			// Z_CLICK_PHONE takes 25, which is why the _TSC group and the _IP group are not
			// numbered back to back.
			ralridor.StationType._Z_CLICK_PHONE = new ralridor.StationType("Z_CLICK_PHONE", 25);
			ralridor.StationType._UA_VVLE_3G_IP = new ralridor.StationType("UA_VVLE_3G_IP", 26);
			ralridor.StationType._UA_VLE_3G_IP = new ralridor.StationType("UA_VLE_3G_IP", 27);
			ralridor.StationType._UA_LE_3G_IP = new ralridor.StationType("UA_LE_3G_IP", 28);
			ralridor.StationType._UA_MR2_3G_IP = new ralridor.StationType("UA_MR2_3G_IP", 29);
			ralridor.StationType._GAP_ENHANCED = new ralridor.StationType("GAP_ENHANCED", 30);
			ralridor.StationType._PC_MultiMedia2 = new ralridor.StationType("PC_MultiMedia2", 31);
			ralridor.StationType._UA_VIRTUAL = new ralridor.StationType("UA_VIRTUAL", 32);
			// Extern_Station takes 33, and getCommercialName's case 33 gives it the label "SIP
			// device".
			ralridor.StationType._Extern_Station = new ralridor.StationType("Extern_Station", 33);
			ralridor.StationType._Remote_Extension = new ralridor.StationType("Remote_Extension", 34);
			ralridor.StationType._NOE_A = new ralridor.StationType("NOE_A", 35);
			ralridor.StationType._NOE_A_IP = new ralridor.StationType("NOE_A_IP", 36);
			ralridor.StationType._NOE_B = new ralridor.StationType("NOE_B", 37);
			ralridor.StationType._NOE_B_IP = new ralridor.StationType("NOE_B_IP", 38);
			ralridor.StationType._NOE_C = new ralridor.StationType("NOE_C", 39);
			ralridor.StationType._NOE_C_IP = new ralridor.StationType("NOE_C_IP", 40);
			ralridor.StationType._NOE_C_Color_IP = new ralridor.StationType("NOE_C_Color_IP", 41);
			ralridor.StationType._MIPT_300 = new ralridor.StationType("MIPT_300", 42);
			ralridor.StationType._IPT_4008 = new ralridor.StationType("IPT_4008", 43);
			ralridor.StationType._UA_LOOP = new ralridor.StationType("UA_LOOP", 44);
			ralridor.StationType._SIP_Extension = new ralridor.StationType("SIP_Extension", 45);
			// The numbered NOE_ constants take 46 to 57, and the lowercase-s constants take the
			// last four of those numbers.
			ralridor.StationType._NOE_B_IP_8018 = new ralridor.StationType("NOE_B_IP_8018", 46);
			ralridor.StationType._NOE_B_8029 = new ralridor.StationType("NOE_B_8029", 47);
			ralridor.StationType._NOE_B_IP_8028 = new ralridor.StationType("NOE_B_IP_8028", 48);
			ralridor.StationType._NOE_C_8039 = new ralridor.StationType("NOE_C_8039", 49);
			ralridor.StationType._NOE_C_IP_8038 = new ralridor.StationType("NOE_C_IP_8038", 50);
			ralridor.StationType._NOE_C_COLOR_IP_8082 = new ralridor.StationType("NOE_C_COLOR_IP_8082", 51);
			ralridor.StationType._NOE_C_COLOR_IP_8068 = new ralridor.StationType("NOE_C_COLOR_IP_8068", 52);
			ralridor.StationType._NOE_C_COLOR_IP_8088 = new ralridor.StationType("NOE_C_COLOR_IP_8088", 53);
			ralridor.StationType._NOE_B_IP_8028s = new ralridor.StationType("NOE_B_IP_8028s", 54);
			ralridor.StationType._NOE_B_IP_8058s = new ralridor.StationType("NOE_B_IP_8058s", 55);
			ralridor.StationType._NOE_C_COLOR_IP_8068s = new ralridor.StationType("NOE_C_COLOR_IP_8068s", 56);
			ralridor.StationType._NOE_C_COLOR_IP_8078s = new ralridor.StationType("NOE_C_COLOR_IP_8078s", 57);
			// UNKNOWN is created last, with ordinal 58.
			ralridor.StationType._UNKNOWN = new ralridor.StationType("UNKNOWN", 58);
			// The array is built after every field is set, so it holds the same instances in
			// ordinal order. As a result, values()[i] is the constant with ordinal i; for example,
			// values()[44] is UA_LOOP.
			ralridor.StationType.allValues = new StationType[]
			{
				ralridor.StationType._ANALOG,
				ralridor.StationType._VPS_4620,
				ralridor.StationType._BG_OPUS,
				ralridor.StationType._MG_OPUS,
				ralridor.StationType._HG_OPUS,
				ralridor.StationType._UA_VVLE,
				ralridor.StationType._UA_VLE,
				ralridor.StationType._UA_LE,
				ralridor.StationType._UA_MR1,
				ralridor.StationType._UA_MR2,
				ralridor.StationType._UA_HE,
				ralridor.StationType._S0_Terminal,
				ralridor.StationType._VPS_4610,
				ralridor.StationType._UA_VLE_CORDLESS,
				ralridor.StationType._UA_DECT_2G,
				ralridor.StationType._GAP_HANDSET,
				ralridor.StationType._UA_VVLE_8,
				ralridor.StationType._UA_VVLE_3G,
				ralridor.StationType._UA_VLE_3G,
				ralridor.StationType._UA_LE_3G,
				ralridor.StationType._UA_MR2_3G,
				ralridor.StationType._UA_VVLE_3G_TSC,
				ralridor.StationType._UA_VLE_3G_TSC,
				ralridor.StationType._UA_LE_3G_TSC,
				ralridor.StationType._UA_MR2_3G_TSC,
				ralridor.StationType._Z_CLICK_PHONE,
				ralridor.StationType._UA_VVLE_3G_IP,
				ralridor.StationType._UA_VLE_3G_IP,
				ralridor.StationType._UA_LE_3G_IP,
				ralridor.StationType._UA_MR2_3G_IP,
				ralridor.StationType._GAP_ENHANCED,
				ralridor.StationType._PC_MultiMedia2,
				ralridor.StationType._UA_VIRTUAL,
				ralridor.StationType._Extern_Station,
				ralridor.StationType._Remote_Extension,
				ralridor.StationType._NOE_A,
				ralridor.StationType._NOE_A_IP,
				ralridor.StationType._NOE_B,
				ralridor.StationType._NOE_B_IP,
				ralridor.StationType._NOE_C,
				ralridor.StationType._NOE_C_IP,
				ralridor.StationType._NOE_C_Color_IP,
				ralridor.StationType._MIPT_300,
				ralridor.StationType._IPT_4008,
				ralridor.StationType._UA_LOOP,
				ralridor.StationType._SIP_Extension,
				ralridor.StationType._NOE_B_IP_8018,
				ralridor.StationType._NOE_B_8029,
				ralridor.StationType._NOE_B_IP_8028,
				ralridor.StationType._NOE_C_8039,
				ralridor.StationType._NOE_C_IP_8038,
				ralridor.StationType._NOE_C_COLOR_IP_8082,
				ralridor.StationType._NOE_C_COLOR_IP_8068,
				ralridor.StationType._NOE_C_COLOR_IP_8088,
				ralridor.StationType._NOE_B_IP_8028s,
				ralridor.StationType._NOE_B_IP_8058s,
				ralridor.StationType._NOE_C_COLOR_IP_8068s,
				ralridor.StationType._NOE_C_COLOR_IP_8078s,
				ralridor.StationType._UNKNOWN
			};
		}
	}
}
