/*
 * Sits between a RoseView, a RoseService and an optional downstream RoseListener. Outgoing
 * operations (connect, disconnect, send, sendRoiv, sendRors) first record a readable event in the
 * view and then forward the call to the service. Incoming callbacks record an event and then pass
 * the call to roseListener if one is set. ASN.1 values are rendered for the view through
 * Asn1DebugString. localName holds the connection that doDisconnect closes: doConnect sets it and
 * the connected callback overwrites it.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using ralridor.asn1;
using ralridor.gui.controller;
using ralridor.gui.view;
using ralridor.rose;

namespace ralridor.gui.controller
{
	[Implements(new string[] { "com.valdatec.zaldato.gui.controller.RoseController", "com.valdatec.zaldato.rose.RoseListener", "com.valdatec.zaldato.rose.RoseService" })]
	public class RoseControllerImpl : Object, RoseController, RoseListener, RoseService
	{
		private RoseService roseService;

		private RoseView roseView;

		// Optional; when null, incoming callbacks are only logged to the view.
		private RoseListener roseListener;

		// Name of the current connection. It is set to "host:port" by doConnect and replaced by
		// the name the service reports in connected. It is never cleared on disconnect.
		private string localName;

		[LineNumberTable(new byte[] { 159, 191, 127, 37, 114, 110 })]
		public virtual void connect(string name, string host, int port, int timeout, Asn1Object associationInformation)
		{
			// The event is logged before the service call, so it still appears if the connect
			// attempt throws.
			roseView.addEvent("CONNECT", new StringBuilder().append("connect( ").append(host).append(", ")
				.append(port)
				.append(" );")
				.toString());
			roseService.connect(name, host, port, timeout, associationInformation);
			// Runs only after roseService.connect returns, so a throwing connect leaves the
			// displayed host name unchanged.
			roseView.changeHostName(host);
		}

		[LineNumberTable(new byte[] { 6, 117, 110 })]
		public virtual void disconnect(string name)
		{
			roseView.addEvent("DISCONNECT", "disconnect();");
			roseService.disconnect(name);
		}

		[LineNumberTable((ushort)9)]
		public RoseControllerImpl()
		{
		}

		public virtual void setRoseService(RoseService roseService)
		{
			this.roseService = roseService;
		}

		public virtual void setRoseView(RoseView roseView)
		{
			this.roseView = roseView;
		}

		public virtual void setRoseListener(RoseListener roseListener)
		{
			this.roseListener = roseListener;
		}

		[LineNumberTable(new byte[] { 159, 173, 103, 112, 127, 7, 255, 12, 69, 2, 97, 134 })]
		public virtual void doConnect(string host, string port)
		{
			try
			{
				// A non-numeric port throws here, before localName is touched, so any earlier name
				// is kept.
				var num = Integer.parseInt(port);
				if (host != null && !String.instancehelper_equals(host, ""))
				{
					// For host "alpha" and port "7001", the name becomes "alpha:7001". The
					// connection uses a timeout of 30000 and no association information.
					localName = new StringBuilder().append(host).append(":")
						.append(num)
						.toString();
					connect(localName, host, num, 30000, null);
				}
			}
			catch (System.Exception ex)
			{
				// Only exceptions that map to java.lang.Exception are printed and swallowed;
				// anything else propagates to the caller.
				var ex3 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (ex3 == null)
				{
					throw;
				}
				Throwable.instancehelper_printStackTrace(ex3);
			}
		}

		[LineNumberTable(new byte[] { 159, 186, 110 })]
		public virtual void doDisconnect()
		{
			// Uses whatever name the last doConnect or connected callback stored, and null if
			// neither has happened.
			disconnect(localName);
		}

		[LineNumberTable(new byte[] { 12, 123, 111 })]
		public virtual void send(string name, Asn1Object data)
		{
			roseView.addEvent("SEND", new Asn1DebugString().toString(data));
			roseService.send(name, data);
		}

		[LineNumberTable(new byte[] { 18, 223, 112, 116 })]
		public virtual void sendRoiv(string name, Integer invokeId, Integer linkId, Asn1Object operationValue, Asn1Object argument)
		{
			// The view title includes the invoke id, and the detail lists invokeId, linkId,
			// operation and argument on indented lines.
			roseView.addEvent(new StringBuilder().append("ROIV (").append(invokeId)
				.append(")")
				.toString(), new StringBuilder().append("Rose-Invoke:\n  invokeId: ").append(invokeId).append("\n  linkId: ")
				.append(linkId)
				.append("\n  operation: ")
				.append(new Asn1DebugString().toString(operationValue))
				.append("\n  argument: ")
				.append(new Asn1DebugString().toString(argument))
				.toString());
			roseService.sendRoiv(name, invokeId, linkId, operationValue, argument);
		}

		[LineNumberTable(new byte[] { 27, 191, 95, 114 })]
		public virtual void sendRors(string name, Integer invokeId, Asn1Object operationValue, Asn1Object result)
		{
			roseView.addEvent(new StringBuilder().append("RORS (").append(invokeId)
				.append(")")
				.toString(), new StringBuilder().append("Rose-Result:\n  invokeId: ").append(invokeId).append("\n  operation: ")
				.append(new Asn1DebugString().toString(operationValue))
				.append("\n  result: ")
				.append(new Asn1DebugString().toString(result))
				.toString());
			roseService.sendRors(name, invokeId, operationValue, result);
		}

		[LineNumberTable(new byte[] { 35, 117, 112, 103, 104, 143 })]
		public virtual void connected(string name, string eventsRoutingDiscriminatorId)
		{
			roseView.addEvent("Connected", "Connected");
			roseView.setState("+ Connected +");
			// Stored so that doDisconnect closes the connection the service actually reports,
			// which may differ from the name doConnect built.
			localName = name;
			// The view is updated before the listener runs, so the view shows the state even if
			// the listener throws.
			if (roseListener != null)
			{
				roseListener.connected(name, eventsRoutingDiscriminatorId);
			}
		}

		[LineNumberTable(new byte[] { 45, 127, 11, 112, 104, 143 })]
		public virtual void disconnected(string name, RoseProblem problem)
		{
			// problem is appended through its string form, so a null problem shows as "null".
			roseView.addEvent("Disconnected", new StringBuilder().append("Disconnected : problem=").append(problem)
				.toString());
			roseView.setState("- Disconnected -");
			if (roseListener != null)
			{
				roseListener.disconnected(name, problem);
			}
		}

		[LineNumberTable(new byte[] { 54, 223, 112, 104, 148 })]
		public virtual void receivedRoiv(string name, Integer invokeId, Integer linkId, Asn1Object operationValue, Asn1Object argument)
		{
			roseView.addEvent(new StringBuilder().append("Roiv( ").append(invokeId)
				.append(" )")
				.toString(), new StringBuilder().append("Rose-Invoke:\n  invokeId: ").append(invokeId).append("\n  linkId: ")
				.append(linkId)
				.append("\n  operationValue: ")
				.append(new Asn1DebugString().toString(operationValue))
				.append("\n  argument: ")
				.append(new Asn1DebugString().toString(argument))
				.toString());
			if (roseListener != null)
			{
				roseListener.receivedRoiv(name, invokeId, linkId, operationValue, argument);
			}
		}

		[LineNumberTable(new byte[] { 66, 127, 64, 104, 146 })]
		public virtual void receivedRoer(string name, Integer invokeId, Asn1Object errorValue, Asn1Object parameter)
		{
			// Unlike receivedRoiv, the title is the fixed word "Roer", and the invoke id appears
			// only in the detail text.
			roseView.addEvent("Roer", new StringBuilder().append("Rose-Error:\n  invokeId: ").append(invokeId).append("\n  errorValue: ")
				.append(new Asn1DebugString().toString(errorValue))
				.append("\n  parameter: ")
				.append(new Asn1DebugString().toString(parameter))
				.toString());
			if (roseListener != null)
			{
				roseListener.receivedRoer(name, invokeId, errorValue, parameter);
			}
		}

		[LineNumberTable(new byte[] { 74, 127, 27, 104, 144 })]
		public virtual void receivedRorj(string name, Integer invokeId, RoseProblem problem)
		{
			// The title is the fixed word "Rorj"; the invoke id and problem appear only in the
			// detail text.
			roseView.addEvent("Rorj", new StringBuilder().append("Rose-Reject:\n  invokeId: ").append(invokeId).append("\n  problem: ")
				.append(problem)
				.toString());
			if (roseListener != null)
			{
				roseListener.receivedRorj(name, invokeId, problem);
			}
		}

		[LineNumberTable(new byte[] { 82, 191, 64, 104, 146 })]
		public virtual void receivedRors(string name, Integer invokeId, Asn1Object operationValue, Asn1Object result)
		{
			roseView.addEvent("Rors", new StringBuilder().append("Rose-Response:\n  invokeId: ").append(invokeId).append("\n  operationValue: ")
				.append(new Asn1DebugString().toString(operationValue))
				.append("\n  result: ")
				.append(new Asn1DebugString().toString(result))
				.toString());
			if (roseListener != null)
			{
				roseListener.receivedRors(name, invokeId, operationValue, result);
			}
		}

		public virtual void shutdown()
		{
		}
	}
}
