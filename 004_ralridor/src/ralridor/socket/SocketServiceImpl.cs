/*
 * Manages named client and server sockets and reports results through a SocketListener instead of
 * returning values. listen binds a server socket and stores it under a name. accept waits on that
 * named server socket and registers the accepted connection under a derived name. connect, read,
 * send and disconnect work on sockets held in the shared Sockets registry. The constructor builds
 * default helpers that the setters can replace, but the listener has no default and must be set
 * before any reporting operation runs.
 */
using ralridor.javawrapper;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.net;
using java.util;
using Object = java.lang.Object;

namespace ralridor.socket
{
	[Implements(new[]
	            	{
	            		"ralridor.socket.SocketComponent"
	            	})]
	public class SocketServiceImpl : Object, SocketComponent, SocketService
	{
		private SocketListener listener;
		private InetSocketAddressWrapper inetSocketAddressWrapper;
		private SocketFactory socketFactory;
		private ArraysWrapper arrays;
		// Name-keyed registry that holds client and server sockets for all operations below.
		private Sockets sockets;

		public SocketServiceImpl()
		{
			inetSocketAddressWrapper = new InetSocketAddressWrapper();
			socketFactory = new SocketFactory();
			arrays = new ArraysWrapper();
			sockets = new Sockets();
		}
		
		public virtual void setSocketListener(SocketListener listener)
		{
			this.listener = listener;
		}

		public virtual void setInetSocketAddressWrapper(
			InetSocketAddressWrapper wrapper)
		{
			inetSocketAddressWrapper = wrapper;
		}

		public virtual void setSocketFactory(SocketFactory socketFactory)
		{
			this.socketFactory = socketFactory;
		}
		
		public virtual void setArraysWrapper(ArraysWrapper wrapper)
		{
			arrays = wrapper;
		}
		
		public virtual void setSockets(Sockets sockets)
		{
			this.sockets = sockets;
		}

		public virtual void accept(string name)
		{
			ServerSocket serverSocket;
			Socket socket;
			string newName;
			try
			{
				serverSocket = sockets.getServerSocket(name);
				// Blocks the calling thread until a client connects.
				socket = serverSocket.accept();
				// The accepted socket is registered under the server name plus its remote port, so
				// "srv" accepting a client from port 51000 gives "srv-51000".
				newName = name + "-" + socket.getPort();
				sockets.put(newName, socket);
				listener.accepted(name, newName);
			}
			catch (System.Exception ex)
			{
				// Exceptions that map to java.lang.Exception are reported as acceptFailed with
				// their string form. Anything else, such as a java.lang.Error, is rethrown to the
				// caller.
				Exception e1 = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (e1 == null)
				{
					throw;
				}
				Exception e = e1;
				listener.acceptFailed(name, String.valueOf(e));
			}
		}

		public virtual void listen(string name, int port)
		{
			ServerSocket serverSocket;
			try
			{
				serverSocket = socketFactory.createServerSocket();
				serverSocket.bind(inetSocketAddressWrapper.create(port));
				sockets.put(name, serverSocket);
				// The reported port is read back from the bound socket rather than taken from the
				// requested port argument.
				listener.listening(name, serverSocket.getLocalPort());
			}
			catch (System.Exception ex)
			{
				Exception e3 = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (e3 == null)
				{
					throw;
				}
				Exception e = e3;
				listener.listenFailed(name, String.valueOf(e));
			}
		}

		public virtual void read(string name)
		{
			Socket socket;
			byte[] array;
			int readCount;
			try
			{
				socket = sockets.getSocket(name);
				// A fresh 4096-byte buffer is used per call, so a single read delivers at most
				// 4096 bytes and longer data needs further read calls.
				array = arrays.createByteArray(4096);
				readCount = socket.getInputStream().read(array);
				if (readCount > 0)
				{
					listener.received(name, arrays.copyByteArray(array, readCount));
					return;
				}
				// InputStream.read returns -1 at end of stream, reported as "End of file". A
				// return of 0 is reported as "No data".
				listener.readFailed(name, (readCount != 0) ? "End of file" : "No data");
			}
			catch (System.Exception ex)
			{
				Exception e4 = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (e4 == null)
				{
					throw;
				}
				Exception e = e4;
				listener.readFailed(name, String.valueOf(e));
			}
		}

		public virtual void connect(string name, string hostname, int port,
		                            int timeout)
		{
			Socket socket;
			InetSocketAddress inetSocketAddress;
			try
			{
				// The inner catch handles UnknownHostException first so an unresolvable host is
				// reported as HOST_UNKNOWN. Any other failure reaches the outer catch and becomes
				// CONNECT_ERROR.
				try
				{
					socket = socketFactory.create();
					inetSocketAddress = inetSocketAddressWrapper.create(hostname, port);
					// Socket.connect takes the timeout in milliseconds, and 0 means wait without
					// limit.
					socket.connect(inetSocketAddress, timeout);
					sockets.put(name, socket);
					listener.connected(name, socket.getLocalPort());
					return;
				}
				catch (UnknownHostException ex)
				{
					UnknownHostException e0 = ByteCodeHelper.MapException<UnknownHostException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
					UnknownHostException e = e0;
					listener.connectFailed(name,
					                            SocketProblem.HOST_UNKNOWN,
					                            String.valueOf(e));
				}
			}
			catch (System.Exception ex1)
			{
				Exception e1 = ByteCodeHelper.MapException<Exception>(ex1, ByteCodeHelper.MapFlags.None);
				if (e1 == null)
				{
					throw;
				}
				Exception e = e1;
				listener.connectFailed(name, SocketProblem.CONNECT_ERROR,
				                            String.valueOf(e));
			}
		}

		public virtual void disconnect(string name)
		{
			Socket socket;
			ServerSocket serverSocket;
			try
			{
				// The name is tried as a client socket first, then as a server socket. Close
				// failures that map to java.lang.Exception are ignored.
				socket = sockets.getSocket(name);
				if (socket != null)
				{
					socket.close();
				}
				else
				{
					serverSocket = sockets.getServerSocket(name);
					if (serverSocket != null)
					{
						serverSocket.close();
					}
				}
			}
			catch (System.Exception ex)
			{
				if (ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			// Removal and the disconnected callback run even when close failed or nothing was
			// found under the name.
			sockets.remove(name);
			listener.disconnected(name);
		}

		public virtual void send(string name, byte[] data)
		{
			Socket socket;
			try
			{
				socket = sockets.getSocket(name);
				// The whole array is written in one call, and on success the listener receives the
				// same data array.
				socket.getOutputStream().write(data);
				listener.written(name, data);
			}
			catch (System.Exception ex)
			{
				Exception e1 = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (e1 == null)
				{
					throw;
				}
				Exception e = e1;
				listener.sendFailed(name, String.valueOf(e));
			}
		}

		public virtual void shutdown()
		{
			// Closes each registered client socket, then each server socket. A close failure that
			// maps to java.lang.Exception is swallowed so the loop continues with the rest.
			// Registry entries are not removed and no listener call is made.
			Collection openSockets = sockets.getSockets();
			if (openSockets != null)
			{
				Iterator enumerator = openSockets.iterator();
				while (enumerator.hasNext())
				{
					Socket socket = (Socket) enumerator.next();
					try
					{
						socket.close();
					}
					catch (System.Exception ex)
					{
						if (ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
						{
							throw;
						}
					}
				}
			}

			Collection serverSockets = sockets.getServerSockets();
			if (serverSockets != null)
			{
				Iterator enumerator2 = serverSockets.iterator();
				while (enumerator2.hasNext())
				{
					ServerSocket ss = (ServerSocket) enumerator2.next();
					try
					{
						ss.close();
					}
					catch (System.Exception ex)
					{
						if (ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
						{
							throw;
						}
					}
				}
			}
		}
	}
}
