/*
 * Checks BER encoding and decoding of ASN.1 elements through one BerServiceImpl. The cases cover
 * minimal two's-complement integers, short and long length forms, tagged nested lists, booleans
 * and bit strings, indefinite lengths, multi-byte tags and object identifiers. Most cases encode a
 * value and compare the bytes with a hex string built by Hex. They then decode the bytes and
 * compare the value, or re-encode the decoded element.
 */
using System;
using System.Linq;
using ralridor.asn1;
using ralridor.ber;
using Xunit;

namespace Ralridor.Tests
{
    // BerServiceImpl encodes; Asn1ObjectBer, through BerServiceImpl.decode, reads the bytes back.
    public class BerTests
    {
        readonly BerService ber = new BerServiceImpl();

        /// <summary>
        /// Turns space-separated hex pairs into bytes, e.g. "02 01 7F" gives 2, 1, 127.
        /// </summary>
        static byte[] Hex(string hex) => hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();

        /// <summary>
        /// 128 needs a leading 00 because 80 alone sets the sign bit and would read as -128;
        /// likewise -129 needs FF 7F, while -1 fits in the single byte FF.
        /// </summary>
        [Theory]
        [InlineData(0, "02 01 00")]
        [InlineData(127, "02 01 7F")]
        [InlineData(128, "02 02 00 80")]
        [InlineData(-1, "02 01 FF")]
        [InlineData(-129, "02 02 FF 7F")]
        [InlineData(int.MaxValue, "02 04 7F FF FF FF")]
        [InlineData(int.MinValue, "02 04 80 00 00 00")]
        public void IntegersTakeTheFewestBytesAndReadBack(int value, string hex)
        {
            var bytes = ber.encode(new Asn1Integer(2, java.lang.Integer.valueOf(value)));
            Assert.Equal(Hex(hex), bytes);
            // Reading the bytes back must give the same int, sign included.
            Assert.Equal(value, ber.decode(bytes).getInteger().intValue());
        }

        [Fact]
        public void LengthsUseTheShortFormBelow128AndTheLongFormAbove()
        {
            // 127 fits in one length byte; 128 needs 81 then one byte; 300 = 0x012C needs 82 then
            // 01 2C.
            foreach (var (size, head) in new[] { (127, "04 7F"), (128, "04 81 80"), (300, "04 82 01 2C") })
            {
                var text = new string('x', size);
                var bytes = ber.encode(new Asn1OctetString(4, text));
                // The header is every byte before the size content bytes.
                Assert.Equal(Hex(head), bytes.Take(bytes.Length - size));
                Assert.Equal(text, ber.decode(bytes).getString());
            }
            // A declared length of 300 with only two content bytes does not decode, and decode
            // returns null.
            Assert.Null(ber.decode(Hex("04 82 01 2C 78 78")));
        }

        [Fact]
        public void TagsNestedListsBooleansAndBitStringsReadBack()
        {
            // 0x60 and 0xA1 are constructed tags; 0x80 and 0x83 are primitive context-specific
            // tags.
            var aarq = new Asn1List(0x60).add(new Asn1List(0xA1).add(new Asn1Boolean(0x80, java.lang.Boolean.valueOf(true))))
                .add(new Asn1BitString(0x83, new[] { true, false, true }));
            var bytes = ber.encode(aarq);
            // Boolean true encodes as FF. The bit string content 05 A0 means 5 unused bits
            // followed by 1010 0000, giving true, false, true.
            Assert.Equal(Hex("60 09 A1 03 80 01 FF 83 02 05 A0"), bytes);
            var decoded = ber.decode(bytes);
            Assert.Equal(0x60, decoded.getTag());
            var inner = (Asn1Object)decoded.getList().get(0);
            Assert.Equal(0xA1, inner.getTag());
            Assert.True(((Asn1Object)inner.getList().get(0)).getBoolean().booleanValue());
            Assert.Equal(new[] { true, false, true }, ((Asn1Object)decoded.getList().get(1)).getBitString());
            // Re-encoding the decoded tree gives the same bytes.
            Assert.Equal(bytes, ber.encode(decoded));
        }

        [Fact]
        public void IndefiniteLengthsEndAtTwoZeroBytesAndLongTagsSkipTheirIdentifierByte()
        {
            // Length 80 is indefinite: the list runs up to 00 00 and holds one integer, 5.
            var list = ber.decode(Hex("30 80 02 01 05 00 00"));
            Assert.Equal(1, list.getList().size());
            Assert.Equal(5, ((Asn1Object)list.getList().get(0)).getInteger().intValue());
            // The low bits 1F in 9F mean the tag number sits in the next byte, 21, and getTag
            // returns that number rather than 9F.
            var tagged = ber.decode(Hex("9F 21 01 07"));
            Assert.Equal(0x21, tagged.getTag());
            Assert.Equal(7, tagged.getInteger().intValue());
        }

        [Fact]
        public void ObjectIdentifiersJoinTheFirstTwoArcsAndUseSevenBitGroups()
        {
            // The first two arcs join as 2*40+9 = 89 = 0x59; the remaining arcs each fit in one
            // byte here.
            Assert.Equal(Hex("06 04 59 00 00 02"), ber.encode(new Asn1ObjectIdentifier(6, new[] { 2, 9, 0, 0, 2 })));
            var bytes = ber.encode(new Asn1ObjectIdentifier(6, new[] { 1, 2, 840, 113549 }));
            // 1*40+2 = 42 = 2A. 840 = 6*128+72 gives 86 48, and 113549 = 6*16384+119*128+13 gives
            // 86 F7 0D; every group but the last has its high bit set.
            Assert.Equal(Hex("06 06 2A 86 48 86 F7 0D"), bytes);
            // Asn1ObjectBer leaves identifier content uninterpreted: the element reads back whole.
            var decoded = ber.decode(bytes);
            Assert.Equal(6, decoded.getTag());
            Assert.Equal(bytes, ber.encode(decoded));
        }
    }
}
