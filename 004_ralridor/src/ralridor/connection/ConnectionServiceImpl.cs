using System;

namespace ralridor.connection
{
	/// <summary>
	/// Byte connections over the socket layer. Once a connection is up it keeps one read pending on
	/// it, and a listen keeps one accept pending; every ConnectionListener set is told of each
	/// event. A connection ends with None when this side disconnects it, and with ConnectionClosed
	/// when the socket fails or the peer closes it.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {
		"ralridor.connection.ConnectionComponent"})]
	public class ConnectionServiceImpl : global::java.lang.Object, ConnectionComponent, ConnectionService, ralridor.socket.SocketListener
	{
		private org.apache.commons.logging.Log log;
		
		private ralridor.socket.SocketService socketService;
		
		private global::java.util.List listeners;
		
		// Names of the connections and listens that are up.
		private global::java.util.Set open;
		
		// Names being closed, with the problem to report once the socket is gone.
		private global::java.util.Map closing;
		
		public ConnectionServiceImpl()
		{
			log = org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
			listeners = new global::java.util.ArrayList();
			open = new global::java.util.HashSet();
			closing = new global::java.util.HashMap();
		}
		
		public virtual void setSocketService(ralridor.socket.SocketService socketService)
		{
			this.socketService = socketService;
		}
		
		public virtual void setConnectionListener(ConnectionListener connectionListener)
		{
			listeners.add(connectionListener);
		}
		
		public virtual void connect(string name, string hostname, int port, int timeout)
		{
			socketService.connect(name, hostname, port, timeout);
		}
		
		public virtual void listen(string name, int port)
		{
			socketService.listen(name, port);
		}
		
		public virtual void disconnect(string name)
		{
			open.remove(name);
			closing.put(name, ConnectionProblem.NONE);
			socketService.disconnect(name);
		}
		
		public virtual void send(string name, byte[] data)
		{
			socketService.send(name, data);
		}
		
		public virtual void connected(string name, int port)
		{
			open.add(name);
			global::java.util.Iterator iterator = listeners.iterator();
			while (iterator.hasNext())
			{
				((ConnectionListener)iterator.next()).connected(name, port);
			}
			socketService.read(name);
		}
		
		public virtual void connectFailed(string name, ralridor.socket.SocketProblem problem, string message)
		{
			log.debug(new global::java.lang.StringBuilder().append("Connect failed: ").append(name).append(", ").append(message).toString());
			tellDisconnected(name, (object)problem == (object)ralridor.socket.SocketProblem.UnknownHost ? ConnectionProblem.UNKNOWN_HOST : ConnectionProblem.CONNECTION_FAILED);
		}
		
		public virtual void listening(string name, int port)
		{
			open.add(name);
			socketService.accept(name);
		}
		
		public virtual void listenFailed(string name, string message)
		{
			log.debug(new global::java.lang.StringBuilder().append("Listen failed: ").append(name).append(", ").append(message).toString());
			tellDisconnected(name, ConnectionProblem.CONNECTION_FAILED);
		}
		
		public virtual void accepted(string name, string newName)
		{
			// The new connection is read from and the listen goes on accepting.
			open.add(newName);
			global::java.util.Iterator iterator = listeners.iterator();
			while (iterator.hasNext())
			{
				((ConnectionListener)iterator.next()).connected(name, newName);
			}
			socketService.read(newName);
			socketService.accept(name);
		}
		
		public virtual void acceptFailed(string name, string message)
		{
			failed(name, message);
		}
		
		public virtual void received(string name, byte[] data)
		{
			global::java.util.Iterator iterator = listeners.iterator();
			while (iterator.hasNext())
			{
				((ConnectionListener)iterator.next()).received(name, data);
			}
			socketService.read(name);
		}
		
		public virtual void readFailed(string name, string message)
		{
			failed(name, message);
		}
		
		public virtual void written(string name, byte[] data)
		{
		}
		
		public virtual void sendFailed(string name, string message)
		{
			failed(name, message);
		}
		
		public virtual void disconnected(string name)
		{
			ConnectionProblem problem = (ConnectionProblem)closing.remove(name);
			if (problem != null)
			{
				tellDisconnected(name, problem);
			}
		}
		
		// A failure on a connection that is up closes it; one that follows a close is its echo.
		private void failed(string name, string message)
		{
			log.debug(new global::java.lang.StringBuilder().append("Connection failed: ").append(name).append(", ").append(message).toString());
			if (open.remove(name))
			{
				closing.put(name, ConnectionProblem.CONNECTION_CLOSED);
				socketService.disconnect(name);
			}
		}
		
		private void tellDisconnected(string name, ConnectionProblem problem)
		{
			global::java.util.Iterator iterator = listeners.iterator();
			while (iterator.hasNext())
			{
				((ConnectionListener)iterator.next()).disconnected(name, problem);
			}
		}
	}
}
