/*
 * Lists ASN.1 universal tag numbers, which fill the low five bits of a BER identifier octet;
 * STRING and OCTET_STRING share 4. A full octet adds class and form: a SEQUENCE is 0 | 32 | 16 =
 * 48 (0x30), and a constructed CONTEXT_SPECIFIC tag 3 is 128 | 32 | 3 = 163.
 */
namespace ralridor.asn1
{
    public interface Asn1Type
    {
        public const int BOOLEAN = 1;
        public const int INTEGER = 2;
        public const int BIT_STRING = 3;
        public const int STRING = 4;
        public const int OCTET_STRING = 4;
        public const int NULL = 5;
        public const int OBJECT_IDENTIFIER = 6;
        public const int EXTERNAL = 8;
        public const int ENUMERATED = 10;
        public const int SEQUENCE = 16;
        public const int SET = 17;
        
        /// <summary>
        /// __Fields repeats these values, and both sets must stay equal.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static class __Fields
        {
            public const int BOOLEAN = 1;
            public const int INTEGER = 2;
            public const int BIT_STRING = 3;
            public const int STRING = 4;
            public const int OCTET_STRING = 4;
            public const int NULL = 5;
            public const int OBJECT_IDENTIFIER = 6;
            public const int EXTERNAL = 8;
            public const int ENUMERATED = 10;
            public const int SEQUENCE = 16;
            public const int SET = 17;
        }
    }
}
