/*
 * Two GUI controllers stand between a view and a connection service. Each one logs an event to its
 * view, then forwards connect, disconnect and send calls to its injected service. It also takes
 * the service's callbacks, logs them, shows the connection state in the view and passes them on to
 * an optional listener. The byte controller turns raw bytes into a hex dump and parses hex text
 * typed by the user. The service and view setters must run before any other call, and doDisconnect
 * or doSend only reach a connection once doConnect or connected has set localName.
 */
using System;
using System.Text;
using java.lang;

namespace ralridor.gui.controller
{
	public class ConnectionControllerImpl : global::java.lang.Object, ConnectionController, ralridor.connection.ConnectionListener, ralridor.connection.ConnectionService
	{
		private ralridor.connection.ConnectionService connectionService;
		private ralridor.gui.view.ConnectionView connectionView;
		/// <summary>
		/// Optional; every callback checks it for null before forwarding.
		/// </summary>
		private ralridor.connection.ConnectionListener connectionListener;
		/// <summary>
		/// Null until doConnect or connected(name, port) assigns it; connected overwrites whatever
		/// doConnect built.
		/// </summary>
		private string localName;
		public virtual void connect(string name, string host, int port, int timeout)
		{
			// The event is logged before the service call, so the attempt is recorded even if
			// connect throws.
			connectionView.addEvent("CONNECT", new global::java.lang.StringBuilder().append("connect( ").append(host).append(", ").append(port).append(" );").toString());
			connectionService.connect(name, host, port, timeout);
			connectionView.changeHostName(host);
		}
		public virtual void disconnect(string name)
		{
			connectionView.addEvent("DISCONNECT", "disconnect();");
			connectionService.disconnect(name);
		}
		public virtual void send(string name, byte[] data)
		{
			connectionView.addEvent("SEND", new global::java.lang.StringBuilder().append("send ").append(data.Length).append(" bytes \n\n").append(formatData(data)).toString());
			connectionService.send(name, data);
		}
		/// <summary>
		/// Writes one row per 16 bytes: a hex offset, sixteen hex bytes, four spaces, then the
		/// printable characters. For 20 bytes, the first row starts "   0:" and the second starts "
		/// 10:" with 4 bytes plus 12 blank slots. An empty array returns an empty string.
		/// </summary>
		private string formatData(byte[] data)
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			int offset = 0;
			while(true)
			{
				if(offset >= data.Length)
				{
					break;
				}
				if(offset != 0)
				{
					builder.append("\n");
				}
				// %1$4x prints the offset in lowercase hex, right-aligned in four columns.
				builder.append(global::java.lang.String.format("%1$4x:", new object[] { new global::java.lang.Integer(offset) }));
				int column = 0;
				while(true)
				{
					if(column >= 16)
					{
						break;
					}
					if(offset + column < data.Length)
					{
						builder.append(global::java.lang.String.format(" %1$02x", new object[] { new global::java.lang.Byte((byte)(sbyte)data[offset + column]) }));
					}
					else
					{
						// Three spaces stand in for each missing byte of a short final row, so its
						// text column lines up with full rows.
						builder.append("   ");
					}
					column++;
				}
				builder.append("    ");
				column = 0;
				while(true)
				{
					if(column >= 16)
					{
						break;
					}
					if(offset + column < data.Length)
					{
						// The signed cast makes bytes 0x80 to 0xFF negative, so they fail the test
						// and print as '.'. 0x41 prints 'A' and 0x0A prints '.'.
						if((sbyte)data[offset + column] >= 32 && (sbyte)data[column + offset] <= 127)
						{
							builder.append((char)(sbyte)data[column + offset]);
						}
						else
						{
							builder.append(".");
						}
					}
					else
					{
						// One space per missing byte keeps the text column at sixteen characters.
						builder.append(" ");
					}
					column++;
				}
				offset += 16;
			}
			return builder.toString();
		}
		public ConnectionControllerImpl()
		{
		}
		public virtual void setConnectionService(ralridor.connection.ConnectionService connectionService)
		{
			this.connectionService = connectionService;
		}
		public virtual void setConnectionView(ralridor.gui.view.ConnectionView connectionView)
		{
			this.connectionView = connectionView;
		}
		public virtual void setConnectionListener(ralridor.connection.ConnectionListener connectionListener)
		{
			this.connectionListener = connectionListener;
		}
		/// <summary>
		/// Host and port arrive as text. A non-numeric port throws NumberFormatException, which is
		/// caught and only its stack trace printed. A null or empty host does nothing. Host
		/// "localhost" and port "4000" give localName "localhost:4000", with a timeout of 30000.
		/// </summary>
		public virtual void doConnect(string host, string port)
		{
			try
			{
				int portNumber = global::java.lang.Integer.parseInt(port);
				if(host != null && !global::java.lang.String.instancehelper_equals(host, (object)""))
				{
					localName = new global::java.lang.StringBuilder().append(host).append(":").append(portNumber).toString();
					connect(localName, host, portNumber, 30000);
				}
			}
			catch(global::System.Exception exception)
			{
				// Exceptions that do not map to a Java exception are rethrown unchanged.
				global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exception, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if(mapped == null)
				{
					throw;
				}
				global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
			}
		}
		public virtual void doDisconnect()
		{
			disconnect(localName);
		}
		/// <summary>
		/// Reads the text as pairs of hex digits: "0aff" becomes {0x0a, 0xff}. An odd last
		/// character is dropped because the length is halved, so "abc" sends only 0xab.
		/// </summary>
		public virtual void doSend(string text)
		{
			try
			{
				byte[] bytes = new byte[global::java.lang.String.instancehelper_length(text) / 2];
				int index = 0;
				while(true)
				{
					if(index >= global::java.lang.String.instancehelper_length(text) / 2)
					{
						break;
					}
					// & 0xff keeps the low 8 bits before the narrowing cast.
					bytes[index] = (byte)(global::java.lang.Integer.parseInt(global::java.lang.String.instancehelper_substring(text, index * 2, index * 2 + 2), 16) & 0xff);
					index++;
				}
				send(localName, bytes);
			}
			catch(global::System.Exception exception)
			{
				// Any mapped Java exception, such as a bad hex pair, is swallowed without output
				// and nothing is sent.
				if(global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exception, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
		}
		public virtual void listen(string name, int port)
		{
			connectionView.addEvent("LISTEN", new global::java.lang.StringBuilder().append("listen( ").append(port).append(" );").toString());
			connectionService.listen(name, port);
		}
		/// <summary>
		/// Reports a client reaching a listening endpoint; unlike the other connected overload it
		/// leaves localName and the view state untouched.
		/// </summary>
		public virtual void connected(string listenName, string name)
		{
			connectionView.addEvent("ClientConnected", "ClientConnected");
			if(connectionListener != null)
			{
				connectionListener.connected(listenName, name);
			}
		}
		public virtual void connected(string name, int port)
		{
			connectionView.addEvent("Connected", "Connected");
			// Later doSend and doDisconnect target the name the service reports here.
			localName = name;
			connectionView.setState("+ Connected +");
			if(connectionListener != null)
			{
				connectionListener.connected(name, port);
			}
		}
		public virtual void disconnected(string name, ralridor.connection.ConnectionProblem problem)
		{
			connectionView.addEvent("Disconnected", new global::java.lang.StringBuilder().append("Disconnected: problem=").append((object)problem).toString());
			connectionView.setState("- Disconnected -");
			if(connectionListener != null)
			{
				connectionListener.disconnected(name, problem);
			}
		}
		public virtual void received(string name, byte[] data)
		{
			// The byte count goes into the event title and the hex dump into its body.
			connectionView.addEvent(new global::java.lang.StringBuilder().append("Data (").append(data.Length).append(" bytes)").toString(), formatData(data));
			if(connectionListener != null)
			{
				connectionListener.received(name, data);
			}
		}
	}
}
namespace ralridor.gui.controller
{
	using System;
	using System.Text;
	using java.lang;
	using ralridor.asn1;

	public class Dhs3ControllerImpl : global::java.lang.Object, Dhs3Controller, ralridor.dhs3.Dhs3Listener, ralridor.dhs3.Dhs3Service
	{
		private ralridor.dhs3.Dhs3Service dhs3Service;
		private ralridor.gui.view.Dhs3View dhs3View;
		/// <summary>
		/// Filled by doConnect and replaced by connected, in the same way as the byte controller's
		/// localName.
		/// </summary>
		private string localName;
		/// <summary>
		/// Optional; the callbacks below skip it when null.
		/// </summary>
		private ralridor.dhs3.Dhs3Listener dhs3Listener;
		public virtual void connect(string name, string host, int port, int timeout)
		{
			dhs3View.addEvent("CONNECT", new global::java.lang.StringBuilder().append("connect( ").append(host).append(", ").append(port).append(" );").toString());
			dhs3Service.connect(name, host, port, timeout);
			dhs3View.changeHostName(host);
		}
		public virtual void disconnect(string name)
		{
			dhs3View.addEvent("DISCONNECT", "disconnect();");
			dhs3Service.disconnect(name);
		}
		public Dhs3ControllerImpl()
		{
		}
		public virtual void setDhs3Service(ralridor.dhs3.Dhs3Service dhs3Service)
		{
			this.dhs3Service = dhs3Service;
		}
		public virtual void setDhs3View(ralridor.gui.view.Dhs3View dhs3View)
		{
			this.dhs3View = dhs3View;
		}
		/// <summary>
		/// Same parsing and error handling as the byte controller: a bad port prints a stack trace
		/// and a null or empty host is ignored.
		/// </summary>
		public virtual void doConnect(string host, string port)
		{
			try
			{
				int portNumber = global::java.lang.Integer.parseInt(port);
				if(host != null && !global::java.lang.String.instancehelper_equals(host, (object)""))
				{
					localName = new global::java.lang.StringBuilder().append(host).append(":").append(portNumber).toString();
					connect(localName, host, portNumber, 30000);
				}
			}
			catch(global::System.Exception exception)
			{
				global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exception, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if(mapped == null)
				{
					throw;
				}
				global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
			}
		}
		/// <summary>
		/// Passes null to the service if no connect has set localName yet.
		/// </summary>
		public virtual void doDisconnect()
		{
			disconnect(localName);
		}
		/// <summary>
		/// The object is rendered with Asn1DebugString for the log before it is handed to the
		/// service.
		/// </summary>
		public virtual void send(string name, ralridor.asn1.Asn1Object data)
		{
			dhs3View.addEvent("SEND", new Asn1DebugString().toString(data));
			dhs3Service.send(name, data);
		}
		public virtual void setDhs3Listener(ralridor.dhs3.Dhs3Listener dhs3Listener)
		{
			this.dhs3Listener = dhs3Listener;
		}
		public virtual void connected(string name, int port)
		{
			dhs3View.addEvent("Connected", "Connected");
			dhs3View.setState("+ Connected +");
			// State is shown before localName changes, the reverse of the byte controller, with no
			// effect on the result.
			localName = name;
			if(dhs3Listener != null)
			{
				dhs3Listener.connected(name, port);
			}
		}
		public virtual void disconnected(string name, ralridor.dhs3.Dhs3Problem problem)
		{
			dhs3View.addEvent("Disconnected", new global::java.lang.StringBuilder().append("Disconnected : problem=").append((object)problem).toString());
			dhs3View.setState("- Disconnected -");
			if(dhs3Listener != null)
			{
				dhs3Listener.disconnected(name, problem);
			}
		}
		public virtual void received(string name, ralridor.asn1.Asn1Object data)
		{
			// A new Asn1DebugString is made for each message rather than shared.
			dhs3View.addEvent("Data", new Asn1DebugString().toString(data));
			if(dhs3Listener != null)
			{
				dhs3Listener.received(name, data);
			}
		}
	}
}
