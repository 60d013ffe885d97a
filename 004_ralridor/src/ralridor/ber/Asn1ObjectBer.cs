/*
 * Reads one BER tag-length-value element from a byte array into a tag and a raw content buffer,
 * then interprets that buffer on demand. decode must run first, because every getter works from
 * the stored content bytes. getList decodes the content again as a run of child elements, each a
 * new instance of this class, which is how nested structures are walked. Each typed getter returns
 * null when the content does not fit the expected shape.
 */
using System;
using System.Collections.Generic;

using java.lang;

using ralridor.asn1;

namespace ralridor.ber
{
    public class Asn1ObjectBer : java.lang.Object, ralridor.asn1.Asn1Object
    {
        private byte[] data;
        private int tag;

        public Asn1ObjectBer() : base()
        {
        }

        /// <summary>
        /// Returns the number of bytes consumed from pos, counting the header, the content and any
        /// end-of-contents bytes. A null array, or a pos at or past the end, consumes nothing and
        /// returns 0.
        /// </summary>
        public virtual int decode(byte[] bytes, int pos)
        {
            int num = pos;
            int num2 = 0;
            int num3 = 0;
            if (bytes != null)
            {
                if (num < bytes.Length)
                {
                    // In the short form the whole identifier byte is kept as the tag, including
                    // its class and constructed bits. For example, 0x30 gives tag 48.
                    if ((bytes[num] & 0x1f) != 0x1f)
                    {
                        this.tag = bytes[num];
                        num++;
                    }
                    else
                    {
                        // In the long form the first byte is skipped and the tag number is built
                        // from the 7-bit groups that follow, ending after the first byte whose
                        // high bit is clear. For example, 0x1F 0x81 0x01 gives (1<<7)+1 = 129.
                        this.tag = 0;
                        num++;
                        while (num < bytes.Length)
                        {
                            this.tag = (this.tag << 7) + (bytes[num] & 0x7f);
                            if ((bytes[num] & 0x80) == 0)
                            {
                                num++;
                                break;
                            }
                            num++;
                        }
                    }
                }
                if (num < bytes.Length)
                {
                    if ((bytes[num] & 0x80) == 0)
                    {
                        num2 = bytes[num++];
                    }
                    else if ((bytes[num] & 0x7f) == 0)
                    {
                        // 0x80 means indefinite length: content is counted up to two consecutive
                        // zero bytes, and num3 adds the two end-of-contents bytes to the
                        // result.
                        num++;
                        num2 = 0;
                        while (((num + num2) + 1) < bytes.Length)
                        {
                            if ((bytes[num + num2] == 0) && (bytes[(num + num2) + 1] == 0))
                            {
                                break;
                            }
                            num2++;
                        }
                        num3 = 2;
                    }
                    else
                    {
                        // num4 is the index of the last length byte. For example, with 0x82 0x01
                        // 0x2C the two bytes are read big-endian to give 0x012C = 300.
                        int num4 = num + (bytes[num] & 0x7f);
                        num++;
                        num2 = 0;
                        while (num < bytes.Length)
                        {
                            if (num > num4)
                            {
                                break;
                            }
                            num2 = (num2 << 8) + bytes[num];
                            num++;
                        }
                    }
                }
                // The content is copied only if it fits before the end of the array. Otherwise
                // data keeps its previous value, which is null on a fresh object, and the returned
                // count still includes the full declared length.
                if ((num + num2) <= (bytes.Length - num3))
                {
                    this.data = new byte[num2];
                    for (int i = 0; i < num2; i++)
                    {
                        this.data[i] = bytes[num + i];
                    }
                }
            }
            return ((num + num2) + num3) - pos;
        }

        public virtual bool[] getBitString()
        {
            bool[] flagArray = null;
            // The first content byte is the count of unused trailing bits, from 0 to 7. For
            // example, {0x06, 0xA0} gives 8-6 = 2 bits, read from the most significant bit down as
            // {true, false}.
            if (((this.data != null) && (this.data.Length > 1)) && (this.data[0] <= 7))
            {
                int num = ((this.data.Length - 1) * 8) - this.data[0];
                flagArray = new bool[num];
                int index = 1;
                int exponent = 7;
                for (int i = 0; i < num; i++)
                {
                    int num4 = (int)java.lang.Math.pow(2.0, (double)exponent);
                    flagArray[i] = (this.data[index] & num4) == num4;
                    if (exponent == 0)
                    {
                        index++;
                        exponent = 7;
                    }
                    else
                    {
                        exponent--;
                    }
                }
            }
            return flagArray;
        }

        public virtual java.lang.Boolean getBoolean()
        {
            // Only a single content byte counts, and any nonzero value reads as true.
            if ((this.data != null) && (this.data.Length == 1))
            {
                return java.lang.Boolean.valueOf(this.data[0] != 0);
            }
            return null;
        }

        public virtual java.lang.Integer getInteger()
        {
            java.lang.Integer num;
            // From 1 to 4 bytes are read as a big-endian two's-complement value, so {0xFF} gives
            // -1 and {0x00, 0x80} gives 128.
            if ((this.data != null) && (this.data.Length > 0) && (this.data.Length <= 4))
            {
                num = new java.lang.Integer(new java.math.BigInteger(this.data).intValue());
            }
            else
            {
                num = null;
            }
            return num;
        }

        public virtual java.util.List getList()
        {
            if (this.data != null)
            {
                java.util.LinkedList list = null;
                int pos = 0;
                // Empty content never enters the loop and returns null, not an empty list.
                while (pos < this.data.Length)
                {
                    if (list == null)
                    {
                        list = new java.util.LinkedList();
                    }
                    Asn1ObjectBer child = new Asn1ObjectBer();
                    int num2 = child.decode(this.data, pos);
                    // If a child consumes nothing or runs past the content, the whole list is
                    // dropped and null is returned, rather than a partial list.
                    if ((num2 > 0) && ((pos + num2) <= this.data.Length))
                    {
                        list.add(child);
                        pos += num2;
                        continue;
                    }
                    list = null;
                    break;
                }
                return list;
            }
            return null;
        }

        public virtual int[] getObjectIdentifier()
        {
            return null;
        }

        public virtual string getString()
        {
            if (this.data != null)
            {
                try
                {
                    // ISO-8859-1 maps each byte to exactly one char. The platform default charset
                    // is used only if that encoding is reported as unsupported.
                    return java.lang.String.newhelper(this.data, "ISO-8859-1");
                }
                catch (java.io.UnsupportedEncodingException)
                {
                }
                return java.lang.String.newhelper(this.data);
            }
            return null;
        }

        public virtual int getTag()
        {
            return this.tag;
        }

        public virtual ralridor.asn1.Asn1Object setObjectTag(int tag)
        {
            this.tag = tag;
            return this;
        }
    }
}
