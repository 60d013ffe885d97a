/*
 * Sits between a GUI view and an SMASE service, passing traffic both ways and logging each step to
 * the view. User commands (doConnect, doGet, doAction and the rest) are turned into service
 * requests: the controller builds a readable dump of the request, logs it with addEvent, and then
 * delegates to the injected service. Service and MIB callbacks run the other way: each one is
 * logged to the view and, where a listener is set, passed on to it unchanged. Two fields are
 * shared by all requests: a connection name and an invoke-id counter. The service and view must be
 * set before any command or callback runs, because neither is null-checked.
 */
namespace ralridor.gui.controller
{
	using System;
	using ralridor.gui.view;
	using ralridor.mib;
	using ralridor.smase;
	using IKVM.Attributes;

	using IKVM.Runtime;


	public class SmaseControllerImpl : java.lang.Object, SmaseController, ralridor.smase.SmaseListener, ralridor.smase.SmaseService, ralridor.mib.MibListener, ralridor.smase.SmaseConfigurationListener
	{
		/// <summary>
		/// Request counter, starting at 1 (see the constructor). Each request-issuing method reads
		/// the current value and then increments it, so successive requests are numbered 1, 2, 3
		/// and so on.
		/// </summary>
		private int mInvokeId;
		private ralridor.smase.SmaseService smaseService;
		private ralridor.gui.view.SmaseView smaseView;
		private ralridor.smase.SmaseListener smaseListener;
		/// <summary>
		/// Connection name given as the first argument to every service call. doConnect sets it to
		/// "host:port", and the connected callback overwrites it with the name the service reports.
		/// It stays null until one of these runs.
		/// </summary>
		private string localName;

		/// <summary>
		/// Required before any command, because every command delegates to this service without a
		/// null check.
		/// </summary>
		public virtual void setSmaseService(ralridor.smase.SmaseService smaseService)
		{
			this.smaseService = smaseService;
		}

		/// <summary>
		/// Required before any command or callback, because both log to the view without a null
		/// check.
		/// </summary>
		public virtual void setSmaseView(ralridor.gui.view.SmaseView smaseView)
		{
			this.smaseView = smaseView;
		}

		/// <summary>
		/// Optional: each callback checks this for null before forwarding, so leaving it unset only
		/// stops forwarding.
		/// </summary>
		public virtual void setSmaseListener(ralridor.smase.SmaseListener smaseListener)
		{
			this.smaseListener = smaseListener;
		}

		[LineNumberTable(new byte[] { 159, 183, 103, 115, 127, 7, 127, 10, 255, 11, 69, 2, 98, 135 })]
		public virtual void doConnect(string host, string port)
		{
			try
			{
				// The port is parsed before the host is checked. A non-numeric port such as "abc"
				// throws here, so nothing is logged or sent and localName keeps its old value.
				int intPort = java.lang.Integer.parseInt(port);
				// A null or empty host makes the whole call do nothing, without any message.
				if (host != null && !global::java.lang.String.instancehelper_equals(host, ""))
				{
					// The port is rebuilt from the parsed int, so it is normalised: host "srv"
					// with port "007" gives the name "srv:7".
					localName = new java.lang.StringBuilder().append(host).append(":").append(intPort).toString();
					// The MIB attach is requested before the connect and takes an invoke id as its
					// context. On a first connect this uses id 1, and the next request gets 2.
					attachMib(localName, java.lang.Integer.valueOf(mInvokeId++), "__defaultMib__");
					// Whatever the service throws here, or during the attach above, ends in the
					// catch below.
					connect(localName, host, intPort, 30000);
				}
			}
			catch (java.lang.Exception e)
			{
				// Failures are only printed, so the caller gets no signal that the connect did not
				// happen.
				e.printStackTrace();
			}
		}

		[LineNumberTable(new byte[] { 5, 110 })]
		public virtual void doDisconnect()
		{
			// Uses localName as it stands, which is null if no connect has been attempted.
			disconnect(localName);
		}

		[LineNumberTable(new byte[] { 10, 117 })]
		public virtual void doAttachMib()
		{
			// Unlike doConnect, this passes a null context and a null MIB name to the service.
			attachMib(localName, null, null);
		}

		[LineNumberTable(new byte[] { 35, 117, 112, 103, 104, 143 })]
		public virtual void connected(string name, string eventsRoutingDiscriminatorId)
		{
			smaseView.addEvent("Connected", "Connected");
			smaseView.setState("+ Connected +");
			// Later requests target the name the service reports, which may differ from the
			// "host:port" built in doConnect.
			localName = name;
			if (smaseListener != null)
			{
				smaseListener.connected(name, eventsRoutingDiscriminatorId);
			}
		}

		[LineNumberTable(new byte[] { 46, 127, 11, 112, 104, 143 })]
		public virtual void disconnected(string name, ralridor.smase.SmaseProblem problem)
		{
			smaseView.addEvent("Disconnected", new java.lang.StringBuilder().append("Disconnected : problem=").append(@problem).toString());
			smaseView.setState("- Disconnected -");
			if (smaseListener != null)
			{
				smaseListener.disconnected(name, @problem);
			}
		}

		[LineNumberTable(new byte[] { 59, 127, 15 })]
		public virtual void doGet(ralridor.smase.SmaseObject smaseObject, string filter)
		{
			// The post-increment ensures that the id logged by mGet and the id sent to the service
			// are the same value. The same holds for doSet, doDelete, doCreate and doAction.
			mGet(localName, java.lang.Integer.valueOf(mInvokeId++), smaseObject, this.buildFilter(filter));
		}

		[LineNumberTable(new byte[] { 64, 127, 15 })]
		public virtual void doSet(ralridor.smase.SmaseObject smaseObject, string filter)
		{
			mSet(localName, java.lang.Integer.valueOf(mInvokeId++), smaseObject, this.buildFilter(filter));
		}

		[LineNumberTable(new byte[] { 69, 127, 15 })]
		public virtual void doDelete(ralridor.smase.SmaseObject smaseObject, string filter)
		{
			mDelete(localName, java.lang.Integer.valueOf(mInvokeId++), smaseObject, this.buildFilter(filter));
		}

		[LineNumberTable(new byte[] { 74, 127, 8 })]
		public virtual void doCreate(ralridor.smase.SmaseObject smaseObject)
		{
			mCreate(localName, java.lang.Integer.valueOf(mInvokeId++), smaseObject);
		}

		[LineNumberTable(new byte[] { 79, 127, 16 })]
		public virtual void doAction(string actionType, ralridor.smase.SmaseObject smaseObject, string filter)
		{
			mAction(localName, java.lang.Integer.valueOf(mInvokeId++), actionType, smaseObject, this.buildFilter(filter));
		}

		[LineNumberTable(104)]
		private ralridor.smase.SmaseFilter buildFilter(string filterExpr)
		{
			// A null expression gives a null filter, so no filter is passed on. An empty string
			// still gives a filter whose expression is empty.
			SmaseFilter smaseFilter = null;
			if (filterExpr != null)
			{
				smaseFilter = new SmaseFilter();
				smaseFilter.setExpr(filterExpr);
			}
			return smaseFilter;
		}

		[LineNumberTable(new byte[] { 160, 106, 102, 102, 126, 108, 109, 108, 120, 108, 120, 133, 159, 17, 104, 144 })]
		public virtual void result(string name, java.lang.Integer invokeId, java.util.List objects)
		{
			java.lang.StringBuilder strBuf = new java.lang.StringBuilder();
			// A null list logs only the invoke id, and the listener still receives the null.
			if (objects != null)
			{
				java.util.Iterator iterator = objects.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					ralridor.smase.SmaseObject smaseObject = (ralridor.smase.SmaseObject)iterator.next();
					strBuf.append("\n    objectClass: ");
					strBuf.append(smaseObject.getObjectClass());
					strBuf.append("\n    objectInstance: ");
					strBuf.append(convertAttributesToString(smaseObject.getObjectInstance(), "        "));
					strBuf.append("\n    attributes: ");
					strBuf.append(convertAttributesToString(smaseObject.getAttributes(), "        "));
				}
			}
			smaseView.addEvent("Result", new java.lang.StringBuilder().append("invokeId: ").append(@invokeId).append(strBuf).toString());
			if (smaseListener != null)
			{
				smaseListener.result(name, invokeId, objects);
			}
		}

		[LineNumberTable(new byte[] { 160, 126, 102, 99, 108, 109, 108, 216, 108, 105, 108, 137, 159, 17, 104, 148 })]
		public virtual void alarm(string name, java.lang.Integer invokeId, ralridor.smase.SmaseObject @object, ralridor.smase.SmaseEvent @event, string time)
		{
			java.lang.StringBuilder strBuf = new java.lang.StringBuilder();
			// When the object is null, only the event and the time are logged.
			if (@object != null)
			{
				strBuf.append("\n    objectClass: ");
				strBuf.append(@object.getObjectClass());
				strBuf.append("\n    objectInstance: ");
				strBuf.append(convertAttributesToString(@object.getObjectInstance(), "        "));
			}
			strBuf.append("\n    Event: ");
			strBuf.append(@event);
			strBuf.append("\n    Time: ");
			strBuf.append(time);
			smaseView.addEvent("Alarm", new java.lang.StringBuilder().append("invokeId: ").append(@invokeId).append(strBuf).toString());
			if (smaseListener != null)
			{
				smaseListener.alarm(name, invokeId, @object, @event, time);
			}
		}

		[LineNumberTable(new byte[] { 160, 149, 127, 27, 104, 144 })]
		public virtual void error(string name, java.lang.Integer invokeId, ralridor.smase.SmaseError error)
		{
			smaseView.addEvent("Error", new java.lang.StringBuilder().append("invokeId: ").append(@invokeId).append("\nerror: ").append(error).toString());
			if (smaseListener != null)
			{
				smaseListener.error(name, invokeId, error);
			}
		}

		[LineNumberTable(new byte[] { 160, 158, 110 })]
		public virtual void mibResult(string name, object context, ralridor.mib.MibBase mibObjects)
		{
			// MIB results go only to the view and are never forwarded to the listener.
			smaseView.mibResult(mibObjects);
		}

		public virtual void mibError(string name, object context, string error)
		{
		}

		[LineNumberTable(new byte[] { 160, 168, 127, 27, 104, 144 })]
		public virtual void mibAttached(string connectionName, object context, string mibName)
		{
			smaseView.addEvent("mibAttached", new java.lang.StringBuilder().append("connectionName: ").append(connectionName).append(", mibName: ").append(mibName).toString());
			if (smaseListener != null)
			{
				smaseListener.mibAttached(connectionName, context, mibName);
			}
		}

		[LineNumberTable(new byte[] { 160, 176, 127, 27, 104, 146 })]
		public virtual void mibError(string connectionName, object context, string mibName, string error)
		{
			// The log line shows the connection and MIB names, while the error text is passed only
			// to the listener.
			smaseView.addEvent("mibError", new java.lang.StringBuilder().append("connectionName: ").append(connectionName).append(", mibName: ").append(mibName).toString());
			if (smaseListener != null)
			{
				smaseListener.mibError(connectionName, context, mibName, error);
			}
		}

		[LineNumberTable(new byte[] { 160, 184, 127, 13 })]
		public virtual void mibRead(string name, object context)
		{
			smaseView.addEvent("mibRead", new java.lang.StringBuilder().append("mibName: ").append(name).toString());
		}

		[LineNumberTable(new byte[] { 160, 189, 127, 13 })]
		public virtual void mibError(string name, object context)
		{
			smaseView.addEvent("mibError", new java.lang.StringBuilder().append("mibName: ").append(name).toString());
		}

		[LineNumberTable(new byte[] { 29, 127, 27, 112 })]
		public virtual void attachMib(string connectionName, object context, string mibName)
		{
			smaseView.addEvent("attachMib", new java.lang.StringBuilder().append("connectionName: ").append(connectionName).append(", mibName: ").append(mibName).toString());
			// These service-interface methods log first and then delegate. The same path therefore
			// serves the do* commands and any caller that holds the controller as a SmaseService.
			smaseService.attachMib(connectionName, context, mibName);
		}

		[LineNumberTable(new byte[] { 16, 127, 37, 112, 110 })]
		public virtual void connect(string name, string host, int port, int timeout)
		{
			smaseView.addEvent("CONNECT", new java.lang.StringBuilder().append("connect( ").append(host).append(", ").append(port).append(" );").toString());
			smaseService.connect(name, host, port, timeout);
			// The host name in the view changes only after the service's connect returns. If that
			// call throws, the view keeps the old host.
			smaseView.changeHostName(host);
		}

		public virtual void removeConnection(string name)
		{
		}

		[LineNumberTable(new byte[] { 23, 117, 110 })]
		public virtual void disconnect(string name)
		{
			smaseView.addEvent("DISCONNECT", "disconnect();");
			smaseService.disconnect(name);
		}

		[LineNumberTable(new byte[] { 84, 102, 108, 109, 108, 120, 108, 120, 127, 17, 114 })]
		public virtual void mGet(string name, java.lang.Integer invokeId, ralridor.smase.SmaseObject smaseObject, ralridor.smase.SmaseFilter smaseFilter)
		{
			// smaseObject is dereferenced without a null check. A null object throws before the
			// log entry and before the service call, so nothing is sent. mSet, mDelete, mCreate
			// and mAction behave the same way.
			java.lang.StringBuilder strBuf = new java.lang.StringBuilder();
			strBuf.append("\n    objectClass: ");
			strBuf.append(smaseObject.getObjectClass());
			strBuf.append("\n    objectInstance: ");
			strBuf.append(convertAttributesToString(smaseObject.getObjectInstance(), "        "));
			strBuf.append("\n    attributes: ");
			strBuf.append(convertAttributesToString(smaseObject.getAttributes(), "        "));
			smaseView.addEvent("M-GET", new java.lang.StringBuilder().append("invokeId: ").append(@invokeId).append(strBuf).toString());
			smaseService.mGet(name, invokeId, smaseObject, smaseFilter);
		}

		[LineNumberTable(new byte[] { 97, 102, 108, 109, 108, 120, 108, 120, 127, 17, 114 })]
		public virtual void mSet(string name, java.lang.Integer invokeId, ralridor.smase.SmaseObject smaseObject, ralridor.smase.SmaseFilter smaseFilter)
		{
			java.lang.StringBuilder strBuf = new java.lang.StringBuilder();
			strBuf.append("\n    objectClass: ");
			strBuf.append(smaseObject.getObjectClass());
			strBuf.append("\n    objectInstance: ");
			strBuf.append(convertAttributesToString(smaseObject.getObjectInstance(), "        "));
			strBuf.append("\n    attributes: ");
			strBuf.append(convertAttributesToString(smaseObject.getAttributes(), "        "));
			smaseView.addEvent("M-SET", new java.lang.StringBuilder().append("invokeId: ").append(@invokeId).append(strBuf).toString());
			smaseService.mSet(name, invokeId, smaseObject, smaseFilter);
		}

		[LineNumberTable(new byte[] { 110, 102, 108, 109, 108, 120, 108, 120, 127, 17, 114 })]
		public virtual void mDelete(string name, java.lang.Integer invokeId, ralridor.smase.SmaseObject smaseObject, ralridor.smase.SmaseFilter smaseFilter)
		{
			java.lang.StringBuilder strBuf = new java.lang.StringBuilder();
			strBuf.append("\n    objectClass: ");
			strBuf.append(smaseObject.getObjectClass());
			strBuf.append("\n    objectInstance: ");
			strBuf.append(convertAttributesToString(smaseObject.getObjectInstance(), "        "));
			strBuf.append("\n    attributes: ");
			strBuf.append(convertAttributesToString(smaseObject.getAttributes(), "        "));
			smaseView.addEvent("M-DELETE", new java.lang.StringBuilder().append("invokeId: ").append(@invokeId).append(strBuf).toString());
			smaseService.mDelete(name, invokeId, smaseObject, smaseFilter);
		}

		[LineNumberTable(new byte[] { 123, 102, 108, 109, 108, 120, 108, 120, 127, 17, 112 })]
		public virtual void mCreate(string name, java.lang.Integer invokeId, ralridor.smase.SmaseObject smaseObject)
		{
			java.lang.StringBuilder strBuf = new java.lang.StringBuilder();
			strBuf.append("\n    objectClass: ");
			strBuf.append(smaseObject.getObjectClass());
			strBuf.append("\n    objectInstance: ");
			strBuf.append(convertAttributesToString(smaseObject.getObjectInstance(), "        "));
			strBuf.append("\n    attributes: ");
			strBuf.append(convertAttributesToString(smaseObject.getAttributes(), "        "));
			smaseView.addEvent("M-CREATE", new java.lang.StringBuilder().append("invokeId: ").append(@invokeId).append(strBuf).toString());
			smaseService.mCreate(name, invokeId, smaseObject);
		}

		[LineNumberTable(new byte[] { 160, 71, 102, 108, 104, 108, 110, 108, 121, 108, 121, 127, 17, 116 })]
		public virtual void mAction(string name, java.lang.Integer invokeId, string actionType, ralridor.smase.SmaseObject smaseObject, ralridor.smase.SmaseFilter smaseFilter)
		{
			java.lang.StringBuilder strBuf = new java.lang.StringBuilder();
			// The action type is written ahead of the object fields, so M-ACTION log lines start
			// with it.
			strBuf.append("\n    actionType: ");
			strBuf.append(actionType);
			strBuf.append("\n    objectClass: ");
			strBuf.append(smaseObject.getObjectClass());
			strBuf.append("\n    objectInstance: ");
			strBuf.append(convertAttributesToString(smaseObject.getObjectInstance(), "        "));
			strBuf.append("\n    attributes: ");
			strBuf.append(convertAttributesToString(smaseObject.getAttributes(), "        "));
			smaseView.addEvent("M-ACTION", new java.lang.StringBuilder().append("invokeId: ").append(@invokeId).append(strBuf).toString());
			smaseService.mAction(name, invokeId, actionType, smaseObject, smaseFilter);
		}

		[LineNumberTable(new byte[] { 160, 84, 102, 113, 126, 108, 104, 108, 109, 109, 108, 191, 26, 108, 141, 133 })]
		private string convertAttributesToString(java.util.List attributes, string spaceOffset)
		{
			java.lang.StringBuilder strbuf = new java.lang.StringBuilder();
			// A null or empty list gives an empty string, so the caller's label is followed by
			// nothing.
			if (attributes != null && !attributes.isEmpty())
			{
				java.util.Iterator iterator = attributes.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					// Every element must be a SmaseAttribute, or the cast throws.
					ralridor.smase.SmaseAttribute attribute = (ralridor.smase.SmaseAttribute)iterator.next();

					strbuf.append("\n");
					strbuf.append(spaceOffset);
					strbuf.append("Id = ");
					strbuf.append(attribute.getId());
					// Values that are lists are rendered recursively with four more spaces of
					// indent at each level. With an offset of eight spaces, attribute a holding a
					// list with attribute b = 5 renders as "\n        Id = a, Value = List >> \n
					// Id = b, Value = 5".
					if (attribute.getValue() is java.util.List)
					{
						strbuf.append(", Value = List >> ");
						strbuf.append(convertAttributesToString((java.util.List)attribute.getValue(), new java.lang.StringBuilder().append(spaceOffset).append("    ").toString()));
					}
					else
					{
						strbuf.append(", Value = ");
						strbuf.append(attribute.getValue());
					}
				}
			}
			return strbuf.toString();
		}

		[LineNumberTable(new byte[] { 159, 159, 136 })]
		public SmaseControllerImpl()
		{
			// The first request issued gets invoke id 1.
			mInvokeId = 1;
		}
	}
}
