/*
 * Relays traffic between clients accepted on a local listening connection and an outbound
 * connection to a remote host, all through one ConnectionService, and reports each step to a
 * ProxyListener. redirect registers one ConnectObject under two derived names and starts
 * listening. The connection callbacks then look that object up by whichever connection name fired
 * and route data across. The three maps share the same ConnectObject instances, and
 * setProxyListener and setConnectionService must be called before redirect or any callback, since
 * both fields are used without null checks.
 */
namespace ralridor.proxy
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {
		"ralridor.proxy.ProxyService",
		"ralridor.connection.ConnectionListener"})]
	public class ProxyServiceImpl : global::java.lang.Object, ProxyService, global::ralridor.connection.ConnectionListener
	{
		
		
		private global::ralridor.proxy.ProxyListener listener;
		
		private global::ralridor.connection.ConnectionService connection;
		
		// Keyed by "<name>-listen"; consulted when the service accepts a client on that listening
		// connection.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/proxy/ProxyServiceImpl$ConnectObje" +
			"ct;>;")]
		private global::java.util.Map listenToConnect;
		
		// Keyed by "<name>-redirect", the outbound connection to the remote host; stop iterates
		// this map to find every connection to drop.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/proxy/ProxyServiceImpl$ConnectObje" +
			"ct;>;")]
		private global::java.util.Map redirectToConnect;
		
		// Keyed by the name the connection service gives each accepted client; several clients can
		// map to one ConnectObject.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/proxy/ProxyServiceImpl$ConnectObje" +
			"ct;>;")]
		private global::java.util.Map nameToConnect;
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 151, 232, 160, 72, 107, 107})]
		public ProxyServiceImpl() : 
				base()
		{
			this.listenToConnect = new global::java.util.HashMap();
			this.redirectToConnect = new global::java.util.HashMap();
			this.nameToConnect = new global::java.util.HashMap();
		}
		
		public virtual void setProxyListener(global::ralridor.proxy.ProxyListener listener)
		{
			this.listener = listener;
		}
		
		public virtual void setConnectionService(global::ralridor.connection.ConnectionService connection)
		{
			this.connection = connection;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			38, 123, 123, 103, 103, 104, 103, 103, 
			103, 110, 110, 111})]
		public virtual void redirect(string name, int localPort, string hostname, int port)
		{
			string @string = new global::java.lang.StringBuilder().append(name).append("-redirect").toString();
			string string2 = new global::java.lang.StringBuilder().append(name).append("-listen").toString();
			ralridor.proxy.ProxyServiceImpl.ConnectObject connectObject = new ralridor.proxy.ProxyServiceImpl.ConnectObject(this);
			connectObject.setConnectName(@string);
			connectObject.setPort(port);
			connectObject.setHostname(hostname);
			connectObject.setListenName(string2);
			connectObject.setLocalName(name);
			this.listenToConnect.put(string2, connectObject);
			this.redirectToConnect.put(@string, connectObject);
			this.connection.listen(string2, localPort);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			53, 159, 6, 131, 113, 145, 98, 107, 107, 109})]
		public virtual void stop(string name)
		{
			global::java.util.Iterator iterator = this.redirectToConnect.values().iterator();
			while (iterator.hasNext())
			{
				ralridor.proxy.ProxyServiceImpl.ConnectObject connectObject = (ralridor.proxy.ProxyServiceImpl.ConnectObject)iterator.next();
				if (connectObject != null)
				{
					this.connection.disconnect(connectObject.getListenName());
					this.connection.disconnect(connectObject.getConnectName());
				}
			}
			this.redirectToConnect.clear();
			this.listenToConnect.clear();
			this.nameToConnect.clear();
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			68, 110})]
		public virtual void connected(string name, int port)
		{
			this.listener.connected(name);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			73, 114, 131, 113, 103, 110, 159, 5})]
		public virtual void connected(string listenName, string name)
		{
			ralridor.proxy.ProxyServiceImpl.ConnectObject connectObject = (ralridor.proxy.ProxyServiceImpl.ConnectObject)this.listenToConnect.get(listenName);
			if (connectObject != null)
			{
				this.listener.connected(connectObject.getLocalName());
				connectObject.setNameToSend(name);
				this.nameToConnect.put(name, connectObject);
				this.connection.connect(connectObject.getConnectName(), connectObject.getHostname(), connectObject.getPort(), 30000);
			}
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			85, 114, 131, 109, 103, 113, 147})]
		public virtual void disconnected(string name, global::ralridor.connection.ConnectionProblem problem)
		{
			ralridor.proxy.ProxyServiceImpl.ConnectObject connectObject = (ralridor.proxy.ProxyServiceImpl.ConnectObject)this.nameToConnect.get(name);
			if (connectObject != null)
			{
				// The entry is unlinked and, for the current client, nameToSend cleared before the
				// outbound link is dropped, so remote data arriving meanwhile is reported but not
				// forwarded. The listen and redirect entries remain, so a new client can use the
				// redirect again.
				this.nameToConnect.remove(name);
				// With clients A then B, nameToSend is B; if A disconnects, only A's map entry
				// goes and the outbound link stays up for B.
				if (name.Equals(connectObject.getNameToSend()))
				{
					connectObject.setNameToSend(null);
					this.connection.disconnect(connectObject.getConnectName());
				}
				this.listener.disconnected(connectObject.getLocalName());
			}
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			97, 114, 131, 114, 136, 244, 69, 114, 
			131, 114, 136, 212})]
		public virtual void received(string name, byte[] data)
		{
			ralridor.proxy.ProxyServiceImpl.ConnectObject connectObject = (ralridor.proxy.ProxyServiceImpl.ConnectObject)this.redirectToConnect.get(name);
			if (connectObject != null)
			{
				// Remote data is always reported, but forwarded only while a client is current.
				this.listener.received(connectObject.getLocalName(), data);
				if (connectObject.getNameToSend() != null)
				{
					this.connection.send(connectObject.getNameToSend(), data);
				}
			}
			else
			{
				connectObject = (ralridor.proxy.ProxyServiceImpl.ConnectObject)this.nameToConnect.get(name);
				if (connectObject != null)
				{
					this.listener.sent(connectObject.getLocalName(), data);
					if (connectObject.getConnectName() != null)
					{
						this.connection.send(connectObject.getConnectName(), data);
					}
				}
			}
		}
		
		internal class ConnectObject : global::java.lang.Object
		{
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
			internal ralridor.proxy.ProxyServiceImpl outer;
			
			internal string connectName;
			
			internal int port;
			
			internal string hostname;
			
			internal string listenName;
			
			/// <summary>
			/// Null until a client is accepted, and null again after the current client
			/// disconnects; received forwards remote data only while it is set.
			/// </summary>
			internal string nameToSend;
			
			internal string localName;
			
			[global::IKVM.Attributes.LineNumberTable((ushort)21)]
			internal ConnectObject(ralridor.proxy.ProxyServiceImpl outer) : 
					base()
			{
				this.outer = outer;
			}
			
			protected internal virtual string getConnectName()
			{
				return this.connectName;
			}
			
			protected internal virtual void setConnectName(string connectName)
			{
				this.connectName = connectName;
			}
			
			protected internal virtual int getPort()
			{
				return this.port;
			}
			
			protected internal virtual void setPort(int port)
			{
				this.port = port;
			}
			
			protected internal virtual string getHostname()
			{
				return this.hostname;
			}
			
			protected internal virtual void setHostname(string hostname)
			{
				this.hostname = hostname;
			}
			
			protected internal virtual string getListenName()
			{
				return this.listenName;
			}
			
			protected internal virtual void setListenName(string listenName)
			{
				this.listenName = listenName;
			}
			
			protected internal virtual string getNameToSend()
			{
				return this.nameToSend;
			}
			
			protected internal virtual void setNameToSend(string nameToSend)
			{
				this.nameToSend = nameToSend;
			}
			
			protected internal virtual string getLocalName()
			{
				return this.localName;
			}
			
			protected internal virtual void setLocalName(string localName)
			{
				this.localName = localName;
			}
		}
	}
}
