/*
 * Defines a fixed set of 21 named action constants as a Java-style enum class. The static
 * constructor creates one instance per name with ordinals 0 through 20 and stores each in its own
 * static field. Read-only properties expose those fields, values() returns a copy of the array of
 * all constants, and valueOf() looks a constant up by its exact name. The nested __Enum lists the
 * same names in the same order, so each member's integer value equals the matching constant's
 * ordinal. The constructor is private, so within this class only the static constructor creates
 * instances.
 */
using System;

namespace ralridor
{
	/// <summary>
	/// Extending java.lang.Enum gives each constant the name and ordinal passed to the base
	/// constructor. Java enum operations then work on these constants, such as comparison by
	/// ordinal and lookup by name.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16433)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/Action;>;")]
	public sealed class Action : global::java.lang.Enum
	{
		/// <summary>
		/// A plain .NET enum whose members match the ordinals by position. Active_SIP_Survivability
		/// is 0 and V24_apply is 20. Adding or moving a constant means changing this list, the
		/// static constructor and allValues in the same way, or the positions stop matching.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			Active_SIP_Survivability,
			Clear_Import_Directory,
			Delete_CMISE_Default,
			Delete_RMA_Default,
			Delete_SNMP_Default,
			Efd_Create_Request,
			File_Compression_Request,
			/// <summary>
			/// The upper-case spelling is part of the name. valueOf("FORCED_DELETE") finds this
			/// constant, but valueOf("Forced_Delete") does not.
			/// </summary>
			FORCED_DELETE,
			Immediate_activation,
			Import_New_Files_In_Database,
			Init,
			Ith_Server_Action,
			Move,
			ReinitMemory,
			Resynchro,
			Set_CMISE_Default,
			Set_RMA_Default,
			Set_SNMP_Default,
			/// <summary>
			/// This name is all lower case, unlike most of the others. valueOf must be given
			/// "update" exactly; "Update" matches no constant.
			/// </summary>
			update,
			urgent_update,
			V24_apply
		}

		/// <summary>
		/// Each of these static fields holds the single instance for one constant. They are null
		/// until the static constructor has run, and the runtime runs it before any static member
		/// of the class is first used.
		/// </summary>
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action activeSipSurvivabilityValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action clearImportDirectoryValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action deleteCmiseDefaultValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action deleteRmaDefaultValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action deleteSnmpDefaultValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action efdCreateRequestValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action fileCompressionRequestValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action forcedDeleteValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action immediateActivationValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action importNewFilesInDatabaseValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action initValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action ithServerActionValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action moveValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action reinitMemoryValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action resynchroValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action setCmiseDefaultValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action setRmaDefaultValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action setSnmpDefaultValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action updateValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action urgentUpdateValue;

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static Action v24ApplyValue;

		/// <summary>
		/// Master array of all constants, where the index equals the ordinal. It stays private so
		/// that callers only ever receive copies of it through values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4122)]
		private static Action[] allValues;

		/// <summary>
		/// The properties return the stored field without building anything. For example,
		/// Action.Init returns the same instance, with ordinal 10, on every call.
		/// </summary>
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Active_SIP_Survivability
		{
			get
			{
				return activeSipSurvivabilityValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Clear_Import_Directory
		{
			get
			{
				return clearImportDirectoryValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Delete_CMISE_Default
		{
			get
			{
				return deleteCmiseDefaultValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Delete_RMA_Default
		{
			get
			{
				return deleteRmaDefaultValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Delete_SNMP_Default
		{
			get
			{
				return deleteSnmpDefaultValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Efd_Create_Request
		{
			get
			{
				return efdCreateRequestValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action File_Compression_Request
		{
			get
			{
				return fileCompressionRequestValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action FORCED_DELETE
		{
			get
			{
				return forcedDeleteValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Immediate_activation
		{
			get
			{
				return immediateActivationValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Import_New_Files_In_Database
		{
			get
			{
				return importNewFilesInDatabaseValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Init
		{
			get
			{
				return initValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Ith_Server_Action
		{
			get
			{
				return ithServerActionValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Move
		{
			get
			{
				return moveValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action ReinitMemory
		{
			get
			{
				return reinitMemoryValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Resynchro
		{
			get
			{
				return resynchroValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Set_CMISE_Default
		{
			get
			{
				return setCmiseDefaultValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Set_RMA_Default
		{
			get
			{
				return setRmaDefaultValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action Set_SNMP_Default
		{
			get
			{
				return setSnmpDefaultValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action update
		{
			get
			{
				return updateValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action urgent_update
		{
			get
			{
				return urgentUpdateValue;
			}
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.HideFromJava]
		public static Action V24_apply
		{
			get
			{
				return v24ApplyValue;
			}
		}

		/// <summary>
		/// a is the constant's name and b its ordinal, and both are handed to java.lang.Enum. The
		/// name is what valueOf matches, and the ordinal is the constant's position in values().
		/// </summary>
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(3)]
		private Action(string a, int b)
			: base(a, b)
		{
					global::System.GC.KeepAlive(this);
		}

		[global::IKVM.Attributes.LineNumberTable(3)]
		public static Action[] values()
		{
			// Returns a fresh clone of the array on each call. A caller who writes into the
			// result, for example by setting element 0 to null, does not change allValues or what
			// later calls return.
			return (Action[])allValues.Clone();
		}

		[global::IKVM.Attributes.LineNumberTable(3)]
		public static Action valueOf(string name)
		{
			// Delegates to Java's Enum.valueOf with this class's class literal, so the name must
			// match exactly, including case. valueOf("Init") returns initValue. An unknown name
			// such as "init" throws IllegalArgumentException, and a null name throws
			// NullPointerException.
			return (Action)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<Action>.Value, name);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 147, 112, 112, 112, 
				112, 112, 112, 112, 112, 
				112, 113, 113, 113, 113, 
				113, 113, 113, 113, 113, 
				113, 113, 241, 42
			})]
		static Action()
		{
			// Ordinals run 0 through 20 in declaration order and must stay unique and consecutive.
			// They must also follow the same order as __Enum and allValues.
			activeSipSurvivabilityValue = new Action("Active_SIP_Survivability", 0);
			clearImportDirectoryValue = new Action("Clear_Import_Directory", 1);
			deleteCmiseDefaultValue = new Action("Delete_CMISE_Default", 2);
			deleteRmaDefaultValue = new Action("Delete_RMA_Default", 3);
			deleteSnmpDefaultValue = new Action("Delete_SNMP_Default", 4);
			efdCreateRequestValue = new Action("Efd_Create_Request", 5);
			fileCompressionRequestValue = new Action("File_Compression_Request", 6);
			forcedDeleteValue = new Action("FORCED_DELETE", 7);
			immediateActivationValue = new Action("Immediate_activation", 8);
			importNewFilesInDatabaseValue = new Action("Import_New_Files_In_Database", 9);
			initValue = new Action("Init", 10);
			ithServerActionValue = new Action("Ith_Server_Action", 11);
			moveValue = new Action("Move", 12);
			reinitMemoryValue = new Action("ReinitMemory", 13);
			resynchroValue = new Action("Resynchro", 14);
			setCmiseDefaultValue = new Action("Set_CMISE_Default", 15);
			setRmaDefaultValue = new Action("Set_RMA_Default", 16);
			setSnmpDefaultValue = new Action("Set_SNMP_Default", 17);
			updateValue = new Action("update", 18);
			urgentUpdateValue = new Action("urgent_update", 19);
			v24ApplyValue = new Action("V24_apply", 20);
			// The array is built only after all 21 fields have been assigned, so none of its
			// entries is null. Each index equals the ordinal, for example allValues[12] is
			// moveValue.
			allValues = new Action[] { activeSipSurvivabilityValue, clearImportDirectoryValue, deleteCmiseDefaultValue, deleteRmaDefaultValue, deleteSnmpDefaultValue, efdCreateRequestValue, fileCompressionRequestValue, forcedDeleteValue, immediateActivationValue, importNewFilesInDatabaseValue, initValue, ithServerActionValue, moveValue, reinitMemoryValue, resynchroValue, setCmiseDefaultValue, setRmaDefaultValue, setSnmpDefaultValue, updateValue, urgentUpdateValue, v24ApplyValue };
		}
	}
}
