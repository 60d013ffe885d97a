/*
 * Lists the ASN.1 tag classes as values of the top two bits of a BER identifier octet: 0, 64
 * (0x40), 128 (0x80) and 192 (0xC0).
 */
namespace ralridor.asn1
{
    public interface Asn1Class
    {
        public const int UNIVERSAL = 0;
        public const int APPLICATION = 64;
        public const int CONTEXT_SPECIFIC = 128;
        public const int PRIVATE = 192;
        
        /// <summary>
        /// __Fields repeats these values, and both sets must stay equal.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {
            public const int UNIVERSAL = 0;
            public const int APPLICATION = 64;
            public const int CONTEXT_SPECIFIC = 128;
            public const int PRIVATE = 192;
        }
    }
}
