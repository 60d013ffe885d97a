/*
 * Five call-distribution types as a Java-style enum object. The static constructor creates one
 * instance per type with its name and ordinal, IVR 0 to PRO_ACD 4, and keeps them in a shared
 * array. values(), valueOf and the static properties all hand out these same instances.
 */
namespace ralridor
{
	[global::System.Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/ACDType;>;")]
	public sealed class ACDType : global::java.lang.Enum
	{
		private ACDType(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		public static global::ralridor.ACDType[] values()
		{
			// Cloned so that a caller changing the returned array cannot change the shared one.
			return (global::ralridor.ACDType[])global::ralridor.ACDType.valuesArray.Clone();
		}

		public static global::ralridor.ACDType valueOf(string name)
		{
			// Matches the exact name given to the constructor, so "No_ACD" works but "NO_ACD" does
			// not. An unknown name throws.
			return (global::ralridor.ACDType)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.ACDType>.Value, name);
		}

		static ACDType()
		{
			// The order of these lines sets the ordinals that __Enum repeats.
			global::ralridor.ACDType.ivr = new global::ralridor.ACDType("IVR", 0);
			global::ralridor.ACDType.agent = new global::ralridor.ACDType("AGENT", 1);
			global::ralridor.ACDType.noAcd = new global::ralridor.ACDType("No_ACD", 2);
			global::ralridor.ACDType.superv = new global::ralridor.ACDType("SUPERV", 3);
			global::ralridor.ACDType.proAcd = new global::ralridor.ACDType("PRO_ACD", 4);
			global::ralridor.ACDType.valuesArray = new global::ralridor.ACDType[] { global::ralridor.ACDType.ivr, global::ralridor.ACDType.agent, global::ralridor.ACDType.noAcd, global::ralridor.ACDType.superv, global::ralridor.ACDType.proAcd };
		}

		public static global::ralridor.ACDType IVR
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return global::ralridor.ACDType.ivr;
			}
		}

		public static global::ralridor.ACDType AGENT
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return global::ralridor.ACDType.agent;
			}
		}

		public static global::ralridor.ACDType No_ACD
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return global::ralridor.ACDType.noAcd;
			}
		}

		public static global::ralridor.ACDType SUPERV
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return global::ralridor.ACDType.superv;
			}
		}

		public static global::ralridor.ACDType PRO_ACD
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return global::ralridor.ACDType.proAcd;
			}
		}

		/// <summary>
		/// Repeats the names and ordinals above as a .NET enum, and must change whenever they
		/// change.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum
		{
			IVR = 0,
			AGENT = 1,
			No_ACD = 2,
			SUPERV = 3,
			PRO_ACD = 4,
		}

		/// <summary>
		/// These fields are assigned only in the static constructor.
		/// </summary>
		internal static global::ralridor.ACDType ivr;

		internal static global::ralridor.ACDType agent;

		internal static global::ralridor.ACDType noAcd;

		internal static global::ralridor.ACDType superv;

		internal static global::ralridor.ACDType proAcd;

		private static global::ralridor.ACDType[] valuesArray;
	}
}
