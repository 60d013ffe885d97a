/*
 * Holds a six-byte MAC address, parsed from text such as "0a:1b:2c:3d:4e:5f" and printed back in
 * lowercase hex with colons. It can also be filled from a ZaldatoAttribute whose id is
 * Ethernet_Address, and it compares equal only to objects of the same class with equal bytes.
 */
namespace ralridor.impl
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using ralridor;
	using ralridor.core;
	using ralridor.impl;
	using java.lang;
	using java.util;
	using org.apache.commons.lang.builder;

	[Implements(new string[] { "ralridor.MacAddress", "ralridor.impl.ZaldatoAttributeSetter" })]
	public class MacAddressImpl : Object, MacAddress, ZaldatoAttributeSetter
	{
		private ZaldatoExceptionFactory exceptionFactory;

		private byte[] macAddress;

		[Throws(new string[] { "ralridor.ZaldatoInvalidParameterException" })]
		[LineNumberTable(new byte[]
		{
			6, 108, 140, 172, 98, 136, 103, 113, 100, 98, 122, 
			129, 103, 246, 69, 103
		})]
		public virtual MacAddress parse(string macAddresStr)
		{
			// Either '-' or ':' separates parts, and both may be mixed. Runs of separators are
			// skipped, so "aa::bb" yields two tokens.
			StringTokenizer tok = new StringTokenizer(macAddresStr, "-:");
			// Exactly six tokens are required; "aa:bb:cc" fails with "Only 3 parts of 6".
			if (tok.countTokens() == 6)
			{
				this.macAddress = new byte[6];
				try
				{
					int i = 0;
					while (tok.hasMoreTokens())
					{
						string t = tok.nextToken();
						// Each token is read as base-16; "ff" parses to 255 before the cast to
						// byte.
						this.macAddress[i] = (byte)Integer.parseInt(t, 16);
						i++;
					}
					return this;
				}
				catch (Exception)
				{
					// A failed parse clears any earlier address, so the object never keeps a
					// half-filled array.
					this.macAddress = null;
					throw exceptionFactory.createZaldatoInvalidParameterException("The mac address format is ##:##:##:##:##:##. (At least one part is not well formed)");
				}
			}
			this.macAddress = null;
			throw exceptionFactory.createZaldatoInvalidParameterException("The mac address format is ##:##:##:##:##:##. (Only " + tok.countTokens() + " parts of 6)");
		}

		[LineNumberTable(new byte[]
		{
			159, 153, 136
		})]
		public MacAddressImpl()
		{
			this.exceptionFactory = new ZaldatoExceptionFactory();
		}

		public virtual byte[] getMacAddress()
		{
			return macAddress;
		}

		[LineNumberTable(23)]
		public override bool equals(object obj)
		{
			if (!(obj is MacAddress))
			{
				return false;
			}
			// EqualsBuilder compares the arrays element by element, so two instances with the same
			// six bytes are equal even though the arrays are different objects.
			return new EqualsBuilder().append(getClass(), Object.instancehelper_getClass(obj)).append(this.macAddress, ((MacAddress)obj).getMacAddress()).isEquals();
		}

		public virtual void setMacAddress(byte[] macAddress)
		{
			this.macAddress = macAddress;
		}

		[LineNumberTable(new byte[]
		{
			159, 179, 136, 134, 102, 140, 127, 8, 140, 236, 
			59, 230, 72
		})]
		public override string toString()
		{
			if (macAddress == null)
			{
				return "";
			}
			java.lang.StringBuilder result = new java.lang.StringBuilder();
			for (int i = 0; i < macAddress.Length; i++)
			{
				// Each byte is written as two lowercase hex digits, so byte 10 prints as "0a".
				result.append(String.format("%02x", new object[]
				{
					Byte.valueOf(macAddress[i])
				}));
				if (i < macAddress.Length - 1)
				{
					result.append(":");
				}
			}
			return result.toString();
		}

		[LineNumberTable(new byte[]
		{
			40, 131, 130, 136, 162, 146, 223, 10, 2, 161
		})]
		public virtual void setAttr(ZaldatoAttribute attr)
		{
			try
			{
				// The id is matched without regard to case, and null attributes or values are
				// ignored.
				if (attr != null && attr.getValue() != null && "Ethernet_Address".Equals(attr.getId(), global::System.StringComparison.OrdinalIgnoreCase))
				{
					// Any failure in parse is swallowed below, so an unparsable value leaves
					// macAddress null, with no error raised.
					parse(String.valueOf(attr.getValue()));
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
