/*
 * Encodes an ASN.1 object to BER bytes and decodes bytes back into one.
 */
using ralridor.asn1;

namespace ralridor.ber
{
    public interface BerService
    {
        byte[] encode(Asn1Object ao);
        
        Asn1Object decode(byte[] barr);
    }
}
