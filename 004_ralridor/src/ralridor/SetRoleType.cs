/*
 * Defines a Java-style enumeration of seven role constants, each a single instance of a
 * java.lang.Enum subclass used through IKVM. The static constructor builds every instance with its
 * name and ordinal and then records them in a shared array in ordinal order. values() hands out
 * copies of that array, and valueOf resolves a name through java.lang.Enum. Read-only properties
 * let .NET code reach the same instances that Java code reaches through the fields.
 */
using System;
using java = global::java;
namespace ralridor
{
	[global::IKVM.Attributes.SignatureAttribute(@"Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/SetRoleType;>;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Super
		|  global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.SerializableAttribute()]
	public sealed class SetRoleType : global::java.lang.Enum
	{
		/// <summary>
		/// Mirrors the constants as a plain .NET enum hidden from Java. Each member's value equals
		/// the ordinal passed to the matching constructor call in the static constructor: DSU is 5
		/// here and is built with ordinal 5. The two must be changed together.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		[Serializable]
		public enum __Enum
		{
			Default = 0,
			Ubik_assistant = 1,
			Ubik_main = 2,
			Profile_Role = 3,
			Automated_Attendant = 4,
			DSU = 5,
			DSS = 6,
			
		}
		
		/// <summary>
		/// Holds the constant named "Default" with ordinal 0. This field and the six after it are
		/// assigned once in the static constructor and are null only before that constructor has
		/// run.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.SetRoleType defaultRole;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.SetRoleType ubikAssistant;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.SetRoleType ubikMain;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.SetRoleType profileRole;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.SetRoleType automatedAttendant;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.SetRoleType dsu;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.SetRoleType dss;
		
		/// <summary>
		/// Holds every constant in ordinal order, so allValues[i].ordinal() equals i. It is never
		/// handed out directly, because values() returns a copy.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::ralridor.SetRoleType[] allValues;
		
		/// <summary>
		/// An empty body is enough here. The class has an explicit static constructor, so calling
		/// any static member, this one included, makes the runtime run that constructor first, and
		/// a call guarantees all constants exist.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName()]
		public static void EnsureInitialized()
		{
		}
		
		/// <summary>
		/// Looks up a constant by its exact name string, such as "DSU" or "Profile_Role", through
		/// java.lang.Enum.valueOf with this class's class literal. A name that matches no constant
		/// makes that call throw IllegalArgumentException rather than return null.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public static SetRoleType valueOf(string name)
		{
			return (SetRoleType)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<SetRoleType>.Value, name);
		}
		
		/// <summary>
		/// Being private, it limits the instances to the seven built in the static constructor. The
		/// base class stores the name returned by name() and the ordinal returned by ordinal().
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		[global::IKVM.Attributes.SignatureAttribute(@"()V")]
		private SetRoleType(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Returns a fresh clone on each call, so a caller that writes into the returned array
		/// cannot change the order or contents seen by later callers.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public static SetRoleType[] values()
		{
			return (SetRoleType[])allValues.Clone();
		}
		
		/// <summary>
		/// Runs once before first use of the type. It builds the constants in ordinal order 0 to 6
		/// and fills allValues last, so allValues contains no nulls once the constructor finishes.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 146, 112, 112, 112, 112, 112, 112, 240, 57 })]
		static SetRoleType()
		{
			defaultRole = new global::ralridor.SetRoleType("Default", 0);
			ubikAssistant = new global::ralridor.SetRoleType("Ubik_assistant", 1);
			ubikMain = new global::ralridor.SetRoleType("Ubik_main", 2);
			profileRole = new global::ralridor.SetRoleType("Profile_Role", 3);
			automatedAttendant = new global::ralridor.SetRoleType("Automated_Attendant", 4);
			dsu = new global::ralridor.SetRoleType("DSU", 5);
			dss = new global::ralridor.SetRoleType("DSS", 6);
			allValues = new global::ralridor.SetRoleType[]{defaultRole, ubikAssistant, ubikMain, profileRole, automatedAttendant, dsu, dss};
		}
		
		/// <summary>
		/// The Default property and the six after it are .NET-side accessors hidden from Java. Each
		/// returns the instance in the matching field, so Default and valueOf("Default") yield the
		/// same object.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		public static ralridor.SetRoleType Default
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return defaultRole;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		public static ralridor.SetRoleType Ubik_assistant
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return ubikAssistant;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		public static ralridor.SetRoleType Ubik_main
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return ubikMain;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		public static ralridor.SetRoleType Profile_Role
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return profileRole;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		public static ralridor.SetRoleType Automated_Attendant
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return automatedAttendant;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		public static ralridor.SetRoleType DSU
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return dsu;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public
		|  global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Final
		|  global::IKVM.Attributes.Modifiers.Enum)]
		public static ralridor.SetRoleType DSS
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return dss;
			}
		}
		
	}
}
