/*
 * Reassembles length-prefixed messages from byte chunks. addBytes appends raw input to a
 * BytesReader buffer, and readMessage takes at most one complete frame from it per call. Each
 * frame is a two-byte big-endian length followed by that many bytes; the first of those bytes
 * selects the Dhs3Command, and the rest become the message data.
 */
namespace ralridor.dhs3
{
    using IKVM.Attributes;

    using global::java.util;

    using global::org.apache.commons.logging;

    public class MessageReader : global::java.lang.Object
    {
        internal Log log;

        private BytesReader bytesReader;

        /// <summary>
        /// 0 means no length is pending; otherwise it holds the frame length already read, kept
        /// across calls until enough bytes arrive.
        /// </summary>
        private int expected;


        [LineNumberTable(new byte[]
            {
                159, 157, 104, 174, 159, 32
            })]

        public virtual void addBytes(byte[] data)
        {
            // Null or empty input is not buffered; it is only logged at debug level.
            if (data != null && data.Length > 0)
                bytesReader.addBuffer(data);
            else
                log.debug((object)new java.lang.StringBuilder().append("AddBytes failed: ")
                    .append(data == null
                        ? "null"
                        : "empty")
                    .append(" data")
                    .toString());
        }

        [LineNumberTable(new byte[]
        {
            3, 104, 110, 172, 123, 120, 103, 130
        })]
        public virtual Dhs3Message readMessage()
        {
            // Returns null until a whole frame is buffered, so callers call it again after each
            // addBytes; a read length of 0 leaves expected at 0, and the next two bytes are then
            // read as a new length.
            if (expected == 0 && bytesReader.getSize() >= 2)
                expected = readLength();
            if (expected != 0 && expected <= bytesReader.getSize())
            {
                Dhs3Message result = buildMessage(bytesReader.readBytes(expected));
                expected = 0;
                return result;
            }
            else
                return null;
        }

        [LineNumberTable(new byte[]
        {
            159, 166, 109
        })]
private int readLength()
{
	byte[] bytes = bytesReader.readBytes(2);
	// Big-endian: bytes 0x01 and 0x2C give 256 + 44 = 300, and the range is 0 to 65535.
	return ((bytes[0] << 8) + bytes[1]);
}

        [LineNumberTable(new byte[]
        {
            159, 171, 102, 159, 6, 107, 130, 107, 130, 107,
            130, 107, 130, 203, 111
        })]
        private Dhs3Message buildMessage(byte[] bytes)
        {
            Dhs3Message msg = new Dhs3Message();
            // Codes not listed map to Dhs3Command.Unknown instead of failing; a 3-byte frame
            // yields 2 data bytes after this code byte.
            switch ((sbyte)bytes[0])
            {
                case 4:
                    msg.setCommand(Dhs3Command.Data);
                    break;
                case 67:
                    msg.setCommand(Dhs3Command.Client);
                    break;
                case 80:
                    msg.setCommand(Dhs3Command.Primary);
                    break;
                case 83:
                    msg.setCommand(Dhs3Command.Slave);
                    break;
                default:
                    msg.setCommand(Dhs3Command.Unknown);
                    break;
            }
            msg.setData(Arrays.copyOfRange(bytes, 1, bytes.Length));
            return msg;
        }

        [LineNumberTable(new byte[]
        {
            159, 149, 136, 145, 107
        })]
        public MessageReader()
        {
            log = LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));

            bytesReader = new BytesReader();
            expected = 0;
        }
    }
}
