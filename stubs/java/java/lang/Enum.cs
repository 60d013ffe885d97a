// Stand-in for java.lang.Enum: the base of the Java enum classes (name, ordinal, valueOf by name).
using System;

namespace java.lang
{
	[Serializable]
	public abstract class Enum : Object
	{
		private readonly string enumName;
		private readonly int enumOrdinal;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name() { return enumName; }

		public int ordinal() { return enumOrdinal; }

		public override string toString() { return enumName; }

		public sealed override bool equals(object o) { return ReferenceEquals(this, o); }

		public sealed override int hashCode() { return base.hashCode(); }

		/// <summary>The constant of the enum class with that name, from its static values().</summary>
		public static Enum valueOf(Class enumType, string name)
		{
			Array values = (Array)enumType.type.GetMethod("values", Type.EmptyTypes).Invoke(null, null);
			foreach (Enum e in values)
			{
				if (e.enumName == name)
				{
					return e;
				}
			}
			throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
		}
	}
}
