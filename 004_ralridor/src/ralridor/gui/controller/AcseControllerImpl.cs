/*
 * Sits between the GUI and an ACSE service. Outgoing connect, disconnect and send calls are first
 * logged as events on the view, then passed to the service. The service's connected, disconnected
 * and received callbacks update the view and are forwarded to an optional listener. The service
 * and view setters must be called before any of these methods, since both are used without null
 * checks. The last connection name is kept so that doDisconnect can close it without arguments.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

#pragma warning disable 1690, 0169, 0219, 0626, 0628, 0108, 0162

namespace ralridor.gui.controller
{
	using Exception = global::java.lang.Exception;
	using ralridor.asn1;

	[Implements("ralridor.gui.controller.AcseController", "ralridor.acse.AcseListener", "ralridor.acse.AcseService")]
	public class AcseControllerImpl : global::java.lang.Object
		, AcseController
		, ralridor.acse.AcseListener
		, ralridor.acse.AcseService
	{
		private ralridor.acse.AcseService acseService;

		private ralridor.gui.view.AcseView acseView;

		private ralridor.acse.AcseListener acseListener;

		/// <summary>
		/// Set by doConnect to host:port and overwritten by the name given to the connected
		/// callback; doDisconnect passes it on.
		/// </summary>
		private string localName;

		public virtual void connect(string name, string host, int port, int timeout, ralridor.asn1.Asn1Object associationInformation)
		{
			acseView.addEvent("CONNECT", new global::java.lang.StringBuilder().append("connect( ").append(name).append(", ").append(host)
				.append(", ")
				.append(port)
				.append(" );")
				.toString());
			acseService.connect(name, host, port, timeout, associationInformation);
			// Runs after the service call, so the view's host name changes only if connect returns
			// without throwing.
			acseView.changeHostName(host);
		}

		public virtual void disconnect(string name)
		{
			acseView.addEvent("DISCONNECT", "disconnect();");
			acseService.disconnect(name);
		}

		public AcseControllerImpl()
		{
		}

		public virtual void setAcseService(ralridor.acse.AcseService acseService)
		{
			this.acseService = acseService;
		}

		public virtual void setAcseView(ralridor.gui.view.AcseView acseView)
		{
			this.acseView = acseView;
		}

		public virtual void setAcseListener(ralridor.acse.AcseListener acseListener)
		{
			this.acseListener = acseListener;
		}

		public virtual void doConnect(string host, string port)
		{
			try
			{
				// A non-numeric port throws here before anything is logged or connected, and the
				// exception is printed and swallowed below. With host "abc" and port "102",
				// localName becomes "abc:102".
				int port2 = global::java.lang.Integer.parseInt(port);
				// A null or empty host makes the call do nothing, with a fixed 30000 timeout and
				// no association information otherwise.
				if (host != null && !global::java.lang.String.instancehelper_equals(host, ""))
				{
					localName = new global::java.lang.StringBuilder().append(host).append(":").append(port2).toString();
					connect(localName, host, port2, 30000, null);
				}
			}
			catch (global::System.Exception x)
			{
				Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					// Throwables that do not map to java.lang.Exception, such as Errors, are
					// rethrown rather than printed.
					throw;
				}
				Exception obj = ex;
				global::java.lang.Throwable.instancehelper_printStackTrace(obj);
			}
		}

		public virtual void doDisconnect()
		{
			disconnect(localName);
		}

		public virtual void send(string name, ralridor.asn1.Asn1Object data)
		{
			acseView.addEvent("SEND", new Asn1DebugString().toString(data));
			acseService.send(name, data);
		}

		public virtual void connected(string name, string eventsRoutingDiscriminatorId)
		{
			acseView.addEvent("Connected", "Connected");
			acseView.setState("+ Connected +");
			localName = name;
			if (acseListener != null)
			{
				acseListener.connected(name, eventsRoutingDiscriminatorId);
			}
		}

		public virtual void disconnected(string name, ralridor.acse.AcseProblem problem)
		{
			acseView.addEvent("Disconnected", new global::java.lang.StringBuilder().append("Disconnected : problem=").append((object)problem).toString());
			acseView.setState("- Disconnected -");
			if (acseListener != null)
			{
				acseListener.disconnected(name, problem);
			}
		}

		public virtual void received(string name, ralridor.asn1.Asn1Object data)
		{
			acseView.addEvent("Data", new Asn1DebugString().toString(data));
			if (acseListener != null)
			{
				acseListener.received(name, data);
			}
		}
	}
}
