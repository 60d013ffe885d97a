// Stand-in for java.lang.String's helpers (IKVM keeps strings as System.String), CharSequence,
// StringBuilder and StringBuffer.
using System.Text;
using System.Text.RegularExpressions;

namespace java.lang
{
	public static class String
	{
		public static string valueOf(object o)
		{
			if (o == null) return "null";
			if (o is bool b) return b ? "true" : "false";
			if (o is global::System.Exception e) return Throwable.instancehelper_toString(e);
			return o.ToString();
		}

		public static string valueOf(int i) { return i.ToString(); }

		public static string valueOf(char c) { return c.ToString(); }

		public static bool instancehelper_equals(string s, object o) { return s.Equals(o); }

		public static bool instancehelper_equalsIgnoreCase(string s, string other)
		{
			return other != null && string.Equals(s, other, global::System.StringComparison.OrdinalIgnoreCase);
		}

		public static int instancehelper_hashCode(string s)
		{
			int h = 0;
			foreach (char c in s) h = 31 * h + c;
			return h;
		}

		public static bool instancehelper_startsWith(string s, string prefix) { return s.StartsWith(prefix, global::System.StringComparison.Ordinal); }

		public static bool instancehelper_contains(string s, CharSequence part) { return s.Contains(part.ToString()); }

		public static int instancehelper_length(string s) { return s.Length; }

		public static char instancehelper_charAt(string s, int index) { return s[index]; }

		public static bool instancehelper_isEmpty(string s) { return s.Length == 0; }

		public static string instancehelper_replace(string s, CharSequence target, CharSequence replacement)
		{
			return s.Replace(target.ToString(), replacement.ToString());
		}

		/// <summary>Splits on a regular expression; trailing empty strings are dropped, as in Java.</summary>
		public static string[] instancehelper_split(string s, string regex)
		{
			// Unlike Java, Regex.Split also returns the text that capturing groups in the pattern
			// matched, and the pattern is read with .NET regex syntax instead of Java's.
			string[] parts = Regex.Split(s, regex);
			int n = parts.Length;
			while (n > 0 && parts[n - 1].Length == 0) n--;
			global::System.Array.Resize(ref parts, n);
			return parts;
		}

		public static string instancehelper_substring(string s, int begin, int end) { return s.Substring(begin, end - begin); }

		/// <summary>
		/// Java trims every char up to U+0020, but this stub trims only space, tab, newline,
		/// carriage return, form feed and NUL.
		/// </summary>
		public static string instancehelper_trim(string s) { return s.Trim(' ', '\t', '\n', '\r', '\f', '\0'); }

		public static string newhelper(StringBuilder sb) { return sb.toString(); }

		public static string newhelper(byte[] bytes) { return Encoding.UTF8.GetString(bytes); }

		public static string newhelper(byte[] bytes, string charset)
		{
			try
			{
				return Encoding.GetEncoding(charset).GetString(bytes);
			}
			catch (global::System.ArgumentException)
			{
				throw new java.io.UnsupportedEncodingException(charset);
			}
		}

		/// <summary>Java's Formatter for the conversions used here: %s, %d, %x and %%, with index, flags and width.</summary>
		public static string format(string format, params object[] args)
		{
			int next = 0;
			// Any other conversion, such as %f or one with a precision, is left in the text
			// unchanged, where Java's Formatter would format it or throw.
			return Regex.Replace(format, @"%(?:(\d+)\$)?([-0]*)(\d*)([sdxX%n])", m =>
			{
				char conversion = m.Groups[4].Value[0];
				if (conversion == '%') return "%";
				if (conversion == 'n') return "\n";
				object arg = args[m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++];
				string text;
				if (conversion == 'x' || conversion == 'X')
				{
					long value = arg is Byte b ? b.byteValue() & 0xff : global::System.Convert.ToInt64(arg is Integer i ? i.intValue() : arg is Long l ? l.longValue() : arg);
					text = arg is Long || value >= 0 ? value.ToString("x") : ((int)value).ToString("x");
					if (conversion == 'X') text = text.ToUpperInvariant();
				}
				else
				{
					text = valueOf(arg);
				}
				int width = m.Groups[3].Value.Length > 0 ? int.Parse(m.Groups[3].Value) : 0;
				string flags = m.Groups[2].Value;
				return flags.Contains("-") ? text.PadRight(width) : text.PadLeft(width, flags.Contains("0") ? '0' : ' ');
			});
		}
	}

	/// <summary>IKVM's ghost form of java.lang.CharSequence: a value that wraps any char sequence.</summary>
	public struct CharSequence
	{
		private object value;

		public static CharSequence Cast(object o) { return new CharSequence { value = o }; }

		public override string ToString() { return value.ToString(); }
	}

	public sealed class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder sb;

		public StringBuilder() { sb = new global::System.Text.StringBuilder(); }

		public StringBuilder(string s) { sb = new global::System.Text.StringBuilder(s); }

		public StringBuilder append(string s) { sb.Append(s ?? "null"); return this; }

		public StringBuilder append(object o) { sb.Append(String.valueOf(o)); return this; }

		public StringBuilder append(int i) { sb.Append(i); return this; }

		public StringBuilder append(long l) { sb.Append(l); return this; }

		public StringBuilder append(char c) { sb.Append(c); return this; }

		public StringBuilder append(bool b) { sb.Append(b ? "true" : "false"); return this; }

		public override string toString() { return sb.ToString(); }
	}

	public sealed class StringBuffer : Object
	{
		private readonly global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

		public StringBuffer append(string s) { lock (sb) sb.Append(s ?? "null"); return this; }

		public override string toString() { lock (sb) return sb.ToString(); }
	}
}
