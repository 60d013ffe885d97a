/*
 * Reads bytes from another stream and undoes a per-line rolling XOR. Each byte of 32 or more is
 * XORed with a key that comes from the previous output byte and its position in the line.
 */
using java.io;
using ralridor.mib;

namespace ralridor.mib
{
	public class DecryptStream : InputStream
	{
        private InputStream inputStream;
		internal int last;
		internal int position;

        public DecryptStream(InputStream inputStream)
		{
            this.inputStream = inputStream;
			last = 16;
			position = 1;
		}


        public override int read() 
		{
			int value = inputStream.read();
			if (value < 0)
			{
				return -1;
			}
			int c = value;
			if (value >= 32)
			{
				c = value ^ last;
			}
			if (value == 10)
			{
				last = 16;
				position = 1;
			}
			else
			{
				// After a reset, input 65 gives 65^16=81, then a key of ((81*1)%255)>>3 = 10.
				last = ((c * position) % 0xff) >> 3 & 0xff;
				position++;
			}
			return c;
		}

        public override void close()
		{
            inputStream.close();
		}
	}
}
