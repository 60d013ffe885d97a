// Stand-in for java.lang.Integer, Long, Boolean and Byte: immutable boxes with Java's equality, hashing,
// parsing and text.
using System;

namespace java.lang
{
	[Serializable]
	public sealed class Integer : Object, IComparable
	{
		private static readonly Integer[] cache = new Integer[256];
		private readonly int value;

		public Integer(int value) { this.value = value; }

		/// <summary>Boxes -128..127 are shared, as in Java, so == holds for them.</summary>
		public static Integer valueOf(int i)
		{
			if (i < -128 || i > 127) return new Integer(i);
			return cache[i + 128] ?? (cache[i + 128] = new Integer(i));
		}

		public static Integer valueOf(string s) { return valueOf(parseInt(s)); }

		public static int parseInt(string s) { return parseInt(s, 10); }

		public static int parseInt(string s, int radix)
		{
			try
			{
				// Convert.ToInt64 takes only radix 2, 8, 10 or 16. Any other radix gives
				// NumberFormatException here, although Java accepts any radix from 2 to 36.
				long v = Convert.ToInt64(s.StartsWith("-") ? s.Substring(1) : s.TrimStart('+'), radix);
				if (s.StartsWith("-")) v = -v;
				if (s.Length == 0 || v < int.MinValue || v > int.MaxValue) throw new FormatException();
				return (int)v;
			}
			catch (SystemException)
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
		}

		public static string toHexString(int i) { return i.ToString("x"); }

		public int intValue() { return value; }

		public override bool equals(object o) { return o is Integer i && i.value == value; }

		public override int hashCode() { return value; }

		public override string toString() { return value.ToString(); }

		public int CompareTo(object o) { return value.CompareTo(((Integer)o).value); }
	}

	[Serializable]
	public sealed class Long : Object, IComparable
	{
		private readonly long value;

		public Long(long value) { this.value = value; }

		/// <summary>
		/// Unlike Java's, this never shares a box, even for -128..127, so two boxes of one small
		/// value are never ==.
		/// </summary>
		public static Long valueOf(long l) { return new Long(l); }

		public static long parseLong(string s)
		{
			if (!long.TryParse(s, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out long v))
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
			return v;
		}

		public long longValue() { return value; }

		public override bool equals(object o) { return o is Long l && l.value == value; }

		public override int hashCode() { return (int)(value ^ (long)((ulong)value >> 32)); }

		public override string toString() { return value.ToString(); }

		public int CompareTo(object o) { return value.CompareTo(((Long)o).value); }
	}

	[Serializable]
	public sealed class Boolean : Object, IComparable
	{
		public static readonly Boolean TRUE = new Boolean(true);
		public static readonly Boolean FALSE = new Boolean(false);
		private readonly bool value;

		public Boolean(bool value) { this.value = value; }

		public static Boolean valueOf(bool b) { return b ? TRUE : FALSE; }

		/// <summary>True only for "true" in any case.</summary>
		public static Boolean valueOf(string s) { return valueOf(s != null && s.Equals("true", StringComparison.OrdinalIgnoreCase)); }

		public bool booleanValue() { return value; }

		public override bool equals(object o) { return o is Boolean b && b.value == value; }

		public override int hashCode() { return value ? 1231 : 1237; }

		public override string toString() { return value ? "true" : "false"; }

		public int CompareTo(object o) { return value.CompareTo(((Boolean)o).value); }
	}

	/// <summary>Java's signed byte, held in IKVM's unsigned form.</summary>
	[Serializable]
	public sealed class Byte : Object, IComparable
	{
		private readonly byte value;

		public Byte(byte value) { this.value = value; }

		/// <summary>
		/// Java shares one box for each of the 256 values, while this stub makes a new one on each
		/// call.
		/// </summary>
		public static Byte valueOf(byte b) { return new Byte(b); }

		public static byte parseByte(string s, int radix)
		{
			int i = Integer.parseInt(s, radix);
			if (i < -128 || i > 127) throw new NumberFormatException("Value out of range. Value:\"" + s + "\" Radix:" + radix);
			return (byte)i;
		}

		public byte byteValue() { return value; }

		public override bool equals(object o) { return o is Byte b && b.value == value; }

		public override int hashCode() { return (sbyte)value; }

		public override string toString() { return ((sbyte)value).ToString(); }

		public int CompareTo(object o) { return ((sbyte)value).CompareTo((sbyte)((Byte)o).value); }
	}
}
