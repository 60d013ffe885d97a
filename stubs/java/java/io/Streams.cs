// Stand-in for java.io: byte streams (over .NET streams), FileInputStream, PrintStream, the I/O
// exceptions and Serializable.
using System.Runtime.Serialization;

namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException(string message) : base(message) { }

		protected IOException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException(string message) : base(message) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message) { }
	}

	public abstract class InputStream : java.lang.Object
	{
		/// <summary>The next byte, 0 to 255, or -1 at the end.</summary>
		public abstract int read();

		/// <summary>Fills the buffer from read() up to its length or the end; -1 when nothing was left.</summary>
		public virtual int read(byte[] buffer)
		{
			int n = 0;
			while (n < buffer.Length)
			{
				int b = read();
				if (b < 0) break;
				buffer[n++] = (byte)b;
			}
			return n == 0 && buffer.Length > 0 ? -1 : n;
		}

		public virtual void close() { }

		/// <summary>A .NET stream read as a Java one; its failures become IOException.</summary>
		internal sealed class Wrapper : InputStream
		{
			private readonly System.IO.Stream stream;

			internal Wrapper(System.IO.Stream stream) { this.stream = stream; }

			public override int read()
			{
				return Failures.Io(() => stream.ReadByte());
			}

			/// <summary>Blocks until some bytes come; -1 at the end of the stream.</summary>
			public override int read(byte[] buffer)
			{
				if (buffer.Length == 0) return 0;
				int n = Failures.Io(() => stream.Read(buffer, 0, buffer.Length));
				return n == 0 ? -1 : n;
			}

			public override void close() { stream.Dispose(); }
		}
	}

	public abstract class OutputStream : java.lang.Object
	{
		public abstract void write(byte[] bytes);

		internal sealed class Wrapper : OutputStream
		{
			private readonly System.IO.Stream stream;

			internal Wrapper(System.IO.Stream stream) { this.stream = stream; }

			public override void write(byte[] bytes)
			{
				Failures.Io(() => { stream.Write(bytes, 0, bytes.Length); stream.Flush(); return 0; });
			}
		}
	}

	public class FileInputStream : InputStream
	{
		private readonly InputStream input;

		public FileInputStream(string path)
		{
			if (!System.IO.File.Exists(path)) throw new FileNotFoundException(path + " (No such file or directory)");
			input = new Wrapper(System.IO.File.OpenRead(path));
		}

		public override int read() { return input.read(); }

		public override int read(byte[] buffer) { return input.read(buffer); }

		public override void close() { input.close(); }
	}

	/// <summary>System.out or System.err: writes to the console's current output or error writer.</summary>
	public class PrintStream : java.lang.Object
	{
		private readonly bool error;

		internal PrintStream(bool error) { this.error = error; }

		public virtual void println(string text) { (error ? System.Console.Error : System.Console.Out).WriteLine(text); }
	}

	/// <summary>Turns the failures of .NET I/O calls into java.io.IOException.</summary>
	internal static class Failures
	{
		internal static int Io(System.Func<int> call)
		{
			try
			{
				return call();
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.InnerException != null ? e.InnerException.Message : e.Message);
			}
			catch (System.Net.Sockets.SocketException e)
			{
				throw new IOException(e.Message);
			}
			catch (System.ObjectDisposedException)
			{
				throw new IOException("Socket closed");
			}
		}
	}
}
