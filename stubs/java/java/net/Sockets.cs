// Stand-in for java.net: TCP client and server sockets over .NET sockets, socket addresses and host lookup.
using System.Net;
using System.Net.Sockets;

namespace java.net
{
	public class UnknownHostException : java.io.IOException
	{
		public UnknownHostException(string host) : base(host) { }
	}

	public abstract class SocketAddress : java.lang.Object
	{
	}

	/// <summary>A host and port; the host is looked up when the address is made and left unresolved when unknown.</summary>
	public class InetSocketAddress : SocketAddress
	{
		internal readonly string hostname;
		internal readonly IPAddress address;
		internal readonly int port;

		public InetSocketAddress(int port) : this(IPAddress.Any, port) { }

		public InetSocketAddress(string hostname, int port)
		{
			if (port < 0 || port > 65535) throw new java.lang.IllegalArgumentException("port out of range:" + port);
			this.hostname = hostname;
			this.port = port;
			try
			{
				address = IPAddress.TryParse(hostname, out IPAddress ip) ? ip : Dns.GetHostAddresses(hostname)[0];
			}
			catch (System.Exception)
			{
				address = null;
			}
		}

		private InetSocketAddress(IPAddress address, int port)
		{
			if (port < 0 || port > 65535) throw new java.lang.IllegalArgumentException("port out of range:" + port);
			this.address = address;
			this.port = port;
		}

		public override string toString() { return (hostname ?? "") + "/" + (address == null ? "<unresolved>" : address.ToString()) + ":" + port; }
	}

	public class InetAddress : java.lang.Object
	{
		private readonly IPAddress address;

		private InetAddress(IPAddress address) { this.address = address; }

		public static InetAddress getLocalHost()
		{
			foreach (IPAddress a in Dns.GetHostAddresses(Dns.GetHostName()))
			{
				if (a.AddressFamily == AddressFamily.InterNetwork) return new InetAddress(a);
			}
			return new InetAddress(IPAddress.Loopback);
		}

		public string getHostAddress() { return address.ToString(); }
	}

	public class Socket : java.lang.Object
	{
		private System.Net.Sockets.Socket socket;

		public Socket() { }

		internal Socket(System.Net.Sockets.Socket socket) { this.socket = socket; }

		/// <summary>Connects within timeout ms (0: no limit).</summary>
		public virtual void connect(SocketAddress endpoint, int timeout)
		{
			InetSocketAddress address = (InetSocketAddress)endpoint;
			if (address.address == null) throw new UnknownHostException(address.hostname);
			socket = new System.Net.Sockets.Socket(address.address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
			System.IAsyncResult pending = socket.BeginConnect(address.address, address.port, null, null);
			// On timeout this throws a plain IOException, where Java throws its subclass
			// SocketTimeoutException. A negative timeout other than -1 makes WaitOne throw
			// ArgumentOutOfRangeException, where Java throws IllegalArgumentException.
			if (!pending.AsyncWaitHandle.WaitOne(timeout == 0 ? -1 : timeout))
			{
				socket.Close();
				throw new java.io.IOException("connect timed out");
			}
			java.io.Failures.Io(() => { socket.EndConnect(pending); return 0; });
		}

		/// <summary>
		/// Before connect the socket is null and NetworkStream throws ArgumentNullException, where
		/// Java throws SocketException.
		/// </summary>
		public virtual java.io.InputStream getInputStream() { return new java.io.InputStream.Wrapper(new NetworkStream(socket)); }

		public virtual java.io.OutputStream getOutputStream() { return new java.io.OutputStream.Wrapper(new NetworkStream(socket)); }

		public virtual int getLocalPort() { return socket == null ? -1 : ((IPEndPoint)socket.LocalEndPoint).Port; }

		public virtual int getPort() { return socket == null ? 0 : ((IPEndPoint)socket.RemoteEndPoint).Port; }

		public virtual void close() { socket?.Close(); }
	}

	public class ServerSocket : java.lang.Object
	{
		private System.Net.Sockets.Socket socket;

		public virtual void bind(SocketAddress endpoint)
		{
			InetSocketAddress address = (InetSocketAddress)endpoint;
			// The socket is always IPv4. A null endpoint fails on the cast's field read, where
			// Java binds a free port.
			socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			java.io.Failures.Io(() => { socket.Bind(new IPEndPoint(address.address, address.port)); socket.Listen(50); return 0; });
		}

		/// <summary>Waits for the next client.</summary>
		public virtual Socket accept()
		{
			System.Net.Sockets.Socket client = null;
			java.io.Failures.Io(() => { client = socket.Accept(); return 0; });
			return new Socket(client);
		}

		public virtual int getLocalPort() { return socket == null ? -1 : ((IPEndPoint)socket.LocalEndPoint).Port; }

		public virtual void close() { socket?.Close(); }
	}
}
