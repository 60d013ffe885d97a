/*
 * Creates a new MessageReader on each call, so every caller gets its own buffer and pending-length
 * state.
 */
namespace ralridor.dhs3
{
    using IKVM.Attributes;

    public class MessageReaderFactory : java.lang.Object
    {
        [LineNumberTable(3)]
        public MessageReaderFactory()
        {
        }

        [LineNumberTable(6)]
        public virtual MessageReader createMessageFactory()
        {
            return new MessageReader();
        }
    }
}
