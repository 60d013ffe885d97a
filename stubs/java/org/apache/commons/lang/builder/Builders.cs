// Stand-in for commons-lang's EqualsBuilder, HashCodeBuilder, ToStringBuilder and ToStringStyle: equality,
// hash codes and text built from an object's fields.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace org.apache.commons.lang.builder
{
	/// <summary>The fields the reflection builders read: instance fields of the class and its superclasses,
	/// without synthetic (outer-instance, compiler-made) and transient ones.</summary>
	internal static class Fields
	{
		internal static List<FieldInfo> Of(Type type)
		{
			List<FieldInfo> fields = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(java.lang.Object) && t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					IKVM.Attributes.ModifiersAttribute m = f.GetCustomAttribute<IKVM.Attributes.ModifiersAttribute>();
					if (f.IsNotSerialized || f.Name.IndexOfAny(new[] { '$', '<' }) >= 0 || (m != null && (m.Modifiers & IKVM.Attributes.Modifiers.Synthetic) != 0)) continue;
					fields.Add(f);
				}
			}
			return fields;
		}
	}

	public class EqualsBuilder : java.lang.Object
	{
		private bool equal = true;

		/// <summary>Equal when one is an instance of the other's class and every field of the more derived class, but those named in excludeFields, is equal.</summary>
		public static bool reflectionEquals(object lhs, object rhs, params string[] excludeFields)
		{
			if (ReferenceEquals(lhs, rhs)) return true;
			if (lhs == null || rhs == null) return false;
			Type l = lhs.GetType(), r = rhs.GetType();
			Type test = l.IsInstanceOfType(rhs) ? r : r.IsInstanceOfType(lhs) ? l : null;
			if (test == null) return false;
			EqualsBuilder builder = new EqualsBuilder();
			// An explicit null excludeFields makes Array.IndexOf throw here, where commons-lang
			// reads a null array as no exclusions.
			foreach (FieldInfo f in Fields.Of(test)) if (global::System.Array.IndexOf(excludeFields, f.Name) < 0) builder.append(f.GetValue(lhs), f.GetValue(rhs));
			return builder.isEquals();
		}

		public virtual EqualsBuilder append(object lhs, object rhs)
		{
			if (!equal || ReferenceEquals(lhs, rhs)) return this;
			if (lhs == null || rhs == null)
			{
				equal = false;
			}
			else if (lhs is Array a && rhs is Array b)
			{
				if (a.Length != b.Length) equal = false;
				for (int i = 0; equal && i < a.Length; i++) append(a.GetValue(i), b.GetValue(i));
			}
			else
			{
				equal = lhs.Equals(rhs);
			}
			return this;
		}

		public virtual EqualsBuilder append(byte[] lhs, byte[] rhs) { return append((object)lhs, rhs); }

		public virtual bool isEquals() { return equal; }
	}

	public class HashCodeBuilder : java.lang.Object
	{
		private int total = 17;

		public static int reflectionHashCode(object o)
		{
			HashCodeBuilder builder = new HashCodeBuilder();
			// A null o fails here with a NullReferenceException from GetType; commons-lang's
			// reflectionHashCode throws IllegalArgumentException for a null object.
			foreach (FieldInfo f in Fields.Of(o.GetType())) builder.append(f.GetValue(o));
			return builder.toHashCode();
		}

		public virtual HashCodeBuilder append(object o)
		{
			if (o is Array a)
			{
				foreach (object e in a) append(e);
			}
			else
			{
				// A string value adds .NET's string GetHashCode, which is not Java's
				// String.hashCode, so the total for an object with string fields differs from the
				// one commons-lang builds.
				total = total * 37 + (o == null ? 0 : o is bool b ? (b ? 0 : 1) : o.GetHashCode());
			}
			return this;
		}

		public virtual HashCodeBuilder append(bool b) { return append((object)b); }

		public virtual HashCodeBuilder append(int i) { return append((object)i); }

		public virtual int toHashCode() { return total; }
	}

	/// <summary>
	/// MULTI_LINE_STYLE breaks lines with a fixed "\n", where commons-lang uses the platform line
	/// separator, so the text differs on Windows.
	/// </summary>
	public class ToStringStyle : java.lang.Object
	{
		/// <summary>"ralridor.asn1.Asn1Null@1b6d3586[tag=5]"</summary>
		public static readonly ToStringStyle DEFAULT_STYLE = new ToStringStyle(false, ",", false, "]");
		/// <summary>"Asn1Null[tag=5]"</summary>
		public static readonly ToStringStyle SHORT_PREFIX_STYLE = new ToStringStyle(true, ",", false, "]");
		/// <summary>The default style with each field on its own indented line.</summary>
		public static readonly ToStringStyle MULTI_LINE_STYLE = new ToStringStyle(false, "\n  ", true, "\n]");
		/// <summary>"5": the values alone.</summary>
		public static readonly ToStringStyle SIMPLE_STYLE = new ToStringStyle(true, ",", false, "") { valuesOnly = true };

		internal readonly bool shortName, separatorAtStart;
		internal readonly string separator, end;
		internal bool valuesOnly;

		private ToStringStyle(bool shortName, string separator, bool separatorAtStart, string end)
		{
			this.shortName = shortName;
			this.separator = separator;
			this.separatorAtStart = separatorAtStart;
			this.end = end;
		}
	}

	public class ToStringBuilder : java.lang.Object
	{
		private readonly ToStringStyle style;
		private readonly System.Text.StringBuilder text = new System.Text.StringBuilder();
		private bool first = true;

		public ToStringBuilder(object o, ToStringStyle style)
		{
			this.style = style = style ?? ToStringStyle.DEFAULT_STYLE;
			Type t = o.GetType();
			if (!style.valuesOnly) text.Append(style.shortName ? t.Name : t.FullName.Replace('+', '$') + "@" + RuntimeHelpers.GetHashCode(o).ToString("x")).Append('[');
		}

		public static string reflectionToString(object o, ToStringStyle style)
		{
			ToStringBuilder builder = new ToStringBuilder(o, style);
			foreach (FieldInfo f in Fields.Of(o.GetType())) builder.append(f.Name, f.GetValue(o));
			return builder.toString();
		}

		public virtual ToStringBuilder append(string name, object value)
		{
			if (!first || style.separatorAtStart) text.Append(style.separator);
			first = false;
			if (!style.valuesOnly) text.Append(name).Append('=');
			text.Append(Text(value));
			return this;
		}

		public virtual ToStringBuilder append(string name, bool value) { return append(name, (object)value); }

		public virtual ToStringBuilder append(string name, int value) { return append(name, (object)value); }

		private static string Text(object value)
		{
			if (value == null) return "<null>";
			if (!(value is Array a)) return java.lang.String.valueOf(value);
			List<string> items = new List<string>();
			foreach (object e in a) items.Add(Text(e));
			return "{" + string.Join(",", items) + "}";
		}

		public override string toString() { return text.ToString() + style.end; }
	}
}
