// Stand-in for IKVM.Attributes: the metadata attributes IKVM puts on compiled Java classes. Nothing reads them.
using System;

namespace IKVM.Attributes
{
	/// <summary>Java access flags, as in the class file format.</summary>
	[Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001, Private = 0x0002, Protected = 0x0004, Static = 0x0008, Final = 0x0010,
		Super = 0x0020, Synchronized = 0x0020, Volatile = 0x0040, Bridge = 0x0040, Transient = 0x0080,
		VarArgs = 0x0080, Native = 0x0100, Interface = 0x0200, Abstract = 0x0400, Strict = 0x0800,
		Synthetic = 0x1000, Annotation = 0x2000, Enum = 0x4000
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class LineNumberTableAttribute : Attribute
	{
		/// <summary>
		/// Both constructors drop their argument in this stub. IKVM's attribute keeps the line
		/// numbers so that stack traces can show Java lines.
		/// </summary>
		public LineNumberTableAttribute(byte[] table) { }
		public LineNumberTableAttribute(ushort line) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ModifiersAttribute : Attribute
	{
		public readonly Modifiers Modifiers;
		public ModifiersAttribute(Modifiers modifiers) { Modifiers = modifiers; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class HideFromJavaAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SignatureAttribute : Attribute
	{
		public SignatureAttribute(string signature) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ThrowsAttribute : Attribute
	{
		public ThrowsAttribute(string[] classes) { }
		public ThrowsAttribute(Type type) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(params string[] interfaces) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class InnerClassAttribute : Attribute
	{
		public InnerClassAttribute(string innerClass, Modifiers modifiers) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class EnclosingMethodAttribute : Attribute
	{
		public EnclosingMethodAttribute(string className, string methodName, string signature) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SourceFileAttribute : Attribute
	{
		public SourceFileAttribute(string file) { }
	}
}
