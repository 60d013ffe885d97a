// Stand-in for java.math.BigInteger: built from big-endian two's-complement bytes, read back as an int.
namespace java.math
{
	public class BigInteger : java.lang.Object
	{
		private readonly int low;

		public BigInteger(byte[] value)
		{
			if (value.Length == 0) throw new java.lang.NumberFormatException("Zero length BigInteger");
			low = (sbyte)value[0] < 0 ? -1 : 0;
			foreach (byte b in value) low = (low << 8) | b;
		}

		/// <summary>The low 32 bits.</summary>
		public virtual int intValue() { return low; }
	}
}
