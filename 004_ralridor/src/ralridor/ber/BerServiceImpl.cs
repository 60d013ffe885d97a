using System;

using ralridor.asn1;

namespace ralridor.ber
{
	/// <summary>
	/// BER codec. encode writes the tag byte, the length (short form below 128, else long form) and
	/// the content taken from whichever typed getter answers; decode reads one element as an
	/// Asn1ObjectBer.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {
		"ralridor.ber.BerService"})]
	public class BerServiceImpl : global::java.lang.Object, BerService
	{
		public BerServiceImpl()
		{
		}
		
		public virtual byte[] encode(Asn1Object ao)
		{
			if (ao == null)
			{
				return null;
			}
			byte[] content = encodeContent(ao);
			byte[] length = encodeLength(content.Length);
			byte[] bytes = new byte[1 + length.Length + content.Length];
			// Tags are whole identifier bytes: class, form and number, e.g. 48 for a SEQUENCE.
			bytes[0] = (byte)ao.getTag();
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(length, 0, bytes, 1, length.Length);
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(content, 0, bytes, 1 + length.Length, content.Length);
			return bytes;
		}
		
		/// <summary>
		/// Null when the bytes hold no whole element.
		/// </summary>
		public virtual Asn1Object decode(byte[] barr)
		{
			if (barr == null || barr.Length == 0)
			{
				return null;
			}
			Asn1ObjectBer ber = new Asn1ObjectBer();
			int length = ber.decode(barr, 0);
			return (length > 0 && length <= barr.Length) ? ber : null;
		}
		
		private byte[] encodeContent(Asn1Object ao)
		{
			// An octet string first: an Asn1ObjectBer answers it with its raw content, so a decoded
			// element is sent again unchanged.
			string text = ao.getString();
			if (text != null)
			{
				byte[] bytes = new byte[text.Length];
				for (int i = 0; i < bytes.Length; i++)
				{
					bytes[i] = (byte)text[i];
				}
				return bytes;
			}
			global::java.util.List list = ao.getList();
			if (list != null)
			{
				global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
				global::java.util.Iterator iterator = list.iterator();
				while (iterator.hasNext())
				{
					byte[] child = encode((Asn1Object)iterator.next());
					bytes.Write(child, 0, child.Length);
				}
				return bytes.ToArray();
			}
			if (ao.getInteger() != null)
			{
				// Two's complement in as few bytes as keep the sign: 127 is 7F, 128 is 00 80, -1 is FF.
				int value = ao.getInteger().intValue();
				int size = 4;
				while (size > 1 && (value >> (8 * (size - 1) - 1)) == (value >> 31))
				{
					size--;
				}
				byte[] bytes = new byte[size];
				for (int i = 0; i < size; i++)
				{
					bytes[i] = (byte)(value >> (8 * (size - 1 - i)));
				}
				return bytes;
			}
			if (ao.getBoolean() != null)
			{
				return new byte[] { (byte)(ao.getBoolean().booleanValue() ? 0xFF : 0) };
			}
			int[] oid = ao.getObjectIdentifier();
			if (oid != null)
			{
				// The first two arcs share one number, 40 * x + y; each number is written in 7-bit
				// groups, high group first, with the top bit set on all but the last.
				byte[] bytes = new byte[oid.Length * 5];
				int length = 0;
				for (int i = (oid.Length > 1) ? 1 : 0; i < oid.Length; i++)
				{
					int number = (i == 1) ? (oid[0] * 40 + oid[1]) : oid[i];
					int shift = 28;
					while (shift > 0 && (number >> shift) == 0)
					{
						shift -= 7;
					}
					for (; shift >= 0; shift -= 7)
					{
						bytes[length++] = (byte)(((number >> shift) & 0x7f) | (shift > 0 ? 0x80 : 0));
					}
				}
				return global::java.util.Arrays.copyOf(bytes, length);
			}
			bool[] bits = ao.getBitString();
			if (bits != null)
			{
				// The first byte counts the unused low bits of the last byte.
				byte[] bytes = new byte[1 + (bits.Length + 7) / 8];
				bytes[0] = (byte)((8 - bits.Length % 8) % 8);
				for (int i = 0; i < bits.Length; i++)
				{
					if (bits[i])
					{
						bytes[1 + i / 8] |= (byte)(0x80 >> (i % 8));
					}
				}
				return bytes;
			}
			// A NULL, or a list never added to, has no content.
			return new byte[0];
		}
		
		private byte[] encodeLength(int length)
		{
			if (length < 128)
			{
				return new byte[] { (byte)length };
			}
			// Long form: 0x80 plus the count of length bytes, then the length big-endian.
			int size = 1;
			while (size < 4 && (length >> (8 * size)) != 0)
			{
				size++;
			}
			byte[] bytes = new byte[1 + size];
			bytes[0] = (byte)(0x80 | size);
			for (int i = 0; i < size; i++)
			{
				bytes[1 + i] = (byte)(length >> (8 * (size - 1 - i)));
			}
			return bytes;
		}
	}
}
