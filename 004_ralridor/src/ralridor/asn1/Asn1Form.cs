/*
 * Lists the BER form bit. PRIMITIVE is 0 and CONSTRUCTED is 32 (0x20), the sixth bit of the
 * identifier octet.
 */
namespace ralridor.asn1
{
    public interface Asn1Form
    {
        public const int PRIMITIVE = 0;
        public const int CONSTRUCTED = 32;
        
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {
            public const int PRIMITIVE = 0;
            public const int CONSTRUCTED = 32;
        }
    }
}
