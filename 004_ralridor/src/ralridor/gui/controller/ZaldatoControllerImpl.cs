/*
 * Logs every request and callback that passes between a GUI and a service, then hands each one on.
 * Request methods write a formatted entry to the view first and then pass their arguments
 * unchanged to the service. Callbacks are written to the view and then passed to the listener, if
 * one is set. The do-prefixed methods take the next value of a shared counter as the context, so
 * their callers never supply one. Object payloads are rendered through convertAttributesToString,
 * which walks attribute lists and nests deeper lists with a larger indent. Several interface
 * methods have empty bodies and have no effect.
 */
using System.Runtime.CompilerServices;
using ralridor.core;
using ralridor.gui.view;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace ralridor.gui.controller
{
	/// <summary>
	/// Serves as both ends of the request path. Outgoing requests are logged to the view and
	/// forwarded to zaldatoService. Callbacks (result, mibAttached, mibError, alarm) are logged and
	/// forwarded to zaldatoListener if one is set. The view must be set before any method that logs is
	/// called, and the service before any request is sent.
	/// </summary>
	[Implements(new string[] { "alvetec.dalvaro.zaldato.gui.controller.ZaldatoController", "alvetec.dalvaro.zaldato.core.ZaldatoListener", "alvetec.dalvaro.zaldato.core.ZaldatoService" })]
	public class ZaldatoControllerImpl : Object, ZaldatoController, ZaldatoListener, ZaldatoService
	{
		// Context counter for the do-prefixed methods. The constructor sets it to 1, and each such
		// call boxes the current value and then increments it, so successive calls pass contexts
		// 1, 2, 3 and so on. Because it is an int, it wraps to -2147483648 after 2147483647.
		private int mInvokeId;

		// Target of every outgoing request. It stays null until setZaldatoService is called, and
		// the request methods use it without a null check.
		private ZaldatoService zaldatoService;

		// Every request and callback method calls addEvent on this without a null check.
		private ZaldatoView zaldatoView;

		// Optional. Each callback checks it for null before forwarding, so leaving it unset only
		// stops forwarding, not logging.
		private ZaldatoListener zaldatoListener;

		[LineNumberTable(new byte[]
		{
			159, 176, 102, 113, 126, 108, 104, 108, 109,
			109, 108, 191, 26, 108, 141, 133
		})]
		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;Ljava/lang/String;)Ljava/lang/String;")]
		[Modifiers(Modifiers.Private)]
		private string convertAttributesToString(List a, string b)
		{
			// A null or empty list appends nothing, so the method returns an empty string and the
			// caller's label ends its line.
			StringBuilder stringBuilder = new StringBuilder();
			if (a != null && !a.isEmpty())
			{
				// Each attribute starts on a new line, so the text begins with a line break. For
				// example, one attribute with id 5 and value "x" under an eight-space prefix gives
				// a newline followed by eight spaces and "Id = 5, Value = x".
				Iterator iterator = a.iterator();
				while (iterator.hasNext())
				{
					// Every element must be a ZaldatoAttribute, or this cast throws.
					ZaldatoAttribute zaldatoAttribute = (ZaldatoAttribute)iterator.next();
					stringBuilder.append("\n");
					stringBuilder.append(b);
					stringBuilder.append("Id = ");
					stringBuilder.append(zaldatoAttribute.getId());
					// A List value is treated as a nested attribute list and formatted recursively
					// with four more spaces of indent. For example, a top-level prefix of 8 spaces
					// gives 12 at the first nesting level and 16 at the next. Elements of a nested
					// list must be ZaldatoAttribute or the cast fails.
					if (zaldatoAttribute.getValue() is List)
					{
						stringBuilder.append(", Value = List >> ");
						// The nested text starts with its own line break, so the nested items
						// appear on the lines after "List >> " rather than on the same line.
						stringBuilder.append(convertAttributesToString((List)zaldatoAttribute.getValue(), new StringBuilder().append(b).append("    ").toString()));
					}
					else
					{
						stringBuilder.append(", Value = ");
						// Uses StringBuilder.append(Object), so a null value is written as "null".
						stringBuilder.append(zaldatoAttribute.getValue());
					}
				}
			}
			return String.newhelper(stringBuilder);
		}

		[LineNumberTable(new byte[]
		{
			160, 95, 127, 4
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void doAddConnection(string name, string ip1, string ip2)
		{
			// The post-increment happens before addConnection runs, so the counter advances even
			// if the service then throws.
			addConnection(name, Integer.valueOf(mInvokeId++), ip1, ip2);
		}

		[LineNumberTable(new byte[]
		{
			98, 127, 44, 114
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void addConnection(string name, object context, string ip1, string ip2)
		{
			// The view entry is written before the service is called, so a request that fails with
			// ConnectionException still shows in the log. A null ip2 appears as "ip2:null".
			zaldatoView.addEvent("AddConnection", new StringBuilder().append("name: ").append(name).append(" ip1:").append(ip1).append(" ip2:").append(ip2).toString());
			zaldatoService.addConnection(name, context, ip1, ip2);
		}

		[LineNumberTable(new byte[]
		{
			105, 127, 11, 111
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void removeConnection(string name, object context)
		{
			// Only the name is logged. The context goes to the service without being shown.
			zaldatoView.addEvent("RemoveConnection", new StringBuilder().append("name: ").append(name).toString());
			zaldatoService.removeConnection(name, context);
		}

		[LineNumberTable(new byte[]
		{
			112, 127, 27, 112
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void setConnectionKeepAlive(string name, object context, long timeout)
		{
			// The log entry is labelled "setConnectionKeepAlive", unlike the upper-case labels
			// used for object operations.
			zaldatoView.addEvent("setConnectionKeepAlive", new StringBuilder().append("name: ").append(name).append("  timeout: ").append(timeout).toString());
			zaldatoService.setConnectionKeepAlive(name, context, timeout);
		}

		[LineNumberTable(new byte[]
		{
			160, 68, 127, 27, 112
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void attachMib(string connectionName, object context, string mibName)
		{
			// Logs the connection and MIB names, then forwards. This method itself sends no
			// callback.
			zaldatoView.addEvent("attachMib", new StringBuilder().append("connectionName: ").append(connectionName).append("  mibName: ").append(mibName).toString());
			zaldatoService.attachMib(connectionName, context, mibName);
		}

		[LineNumberTable(new byte[]
		{
			30, 102, 108, 109, 108, 120, 108, 120, 127,
			33, 112
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void get(string name, object context, ZaldatoObject zaldatoObject)
		{
			// zaldatoObject is dereferenced here, so it must not be null. get, set, delete, create
			// and action all share this requirement and the same log layout.
			StringBuilder stringBuilder = new StringBuilder();
			// Each part starts with a newline and four spaces. Attribute lines get eight spaces
			// through the prefix passed to convertAttributesToString, so they sit one level under
			// their label.
			stringBuilder.append("\n    objectClass: ");
			stringBuilder.append(zaldatoObject.getObjectClass());
			stringBuilder.append("\n    objectInstance: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getObjectInstance(), "        "));
			stringBuilder.append("\n    attributes: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getAttributes(), "        "));
			// The full entry reads "connectionName: name", then "context: value" on the next line,
			// then the objectClass, objectInstance and attributes lines. A context of Integer 7
			// prints as "context: 7".
			zaldatoView.addEvent("GET", new StringBuilder().append("connectionName: ").append(name).append("\ncontext: ").append(context).append(stringBuilder).toString());
			// Called after logging with the same object, so any change the service makes is not
			// reflected in the entry already written.
			zaldatoService.get(name, context, zaldatoObject);
		}

		[LineNumberTable(new byte[]
		{
			43, 102, 108, 109, 108, 120, 108, 120, 127,
			33, 112
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void set(string name, object context, ZaldatoObject zaldatoObject)
		{
			// Same layout as get; only the label "SET" and the service call differ.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append("\n    objectClass: ");
			stringBuilder.append(zaldatoObject.getObjectClass());
			stringBuilder.append("\n    objectInstance: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getObjectInstance(), "        "));
			stringBuilder.append("\n    attributes: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getAttributes(), "        "));
			zaldatoView.addEvent("SET", new StringBuilder().append("connectionName: ").append(name).append("\ncontext: ").append(context).append(stringBuilder).toString());
			zaldatoService.set(name, context, zaldatoObject);
		}

		[LineNumberTable(new byte[]
		{
			56, 102, 108, 109, 108, 120, 108, 120, 127,
			33, 112
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void delete(string name, object context, ZaldatoObject zaldatoObject)
		{
			// Same layout as get, labelled "DELETE".
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append("\n    objectClass: ");
			stringBuilder.append(zaldatoObject.getObjectClass());
			stringBuilder.append("\n    objectInstance: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getObjectInstance(), "        "));
			stringBuilder.append("\n    attributes: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getAttributes(), "        "));
			zaldatoView.addEvent("DELETE", new StringBuilder().append("connectionName: ").append(name).append("\ncontext: ").append(context).append(stringBuilder).toString());
			zaldatoService.delete(name, context, zaldatoObject);
		}

		[LineNumberTable(new byte[]
		{
			69, 102, 108, 109, 108, 120, 108, 120, 127,
			33, 112
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void create(string name, object context, ZaldatoObject zaldatoObject)
		{
			// Same layout as get, labelled "CREATE".
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append("\n    objectClass: ");
			stringBuilder.append(zaldatoObject.getObjectClass());
			stringBuilder.append("\n    objectInstance: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getObjectInstance(), "        "));
			stringBuilder.append("\n    attributes: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getAttributes(), "        "));
			zaldatoView.addEvent("CREATE", new StringBuilder().append("connectionName: ").append(name).append("\ncontext: ").append(context).append(stringBuilder).toString());
			zaldatoService.create(name, context, zaldatoObject);
		}

		[LineNumberTable(new byte[]
		{
			82, 102, 108, 104, 108, 110, 108, 121, 108,
			121, 127, 33, 113
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void action(string name, object context, string actionType, ZaldatoObject zaldatoObject)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// actionType is placed ahead of the object block, so it is the first line after the
			// context.
			stringBuilder.append("\n    actionType: ");
			stringBuilder.append(actionType);
			stringBuilder.append("\n    objectClass: ");
			stringBuilder.append(zaldatoObject.getObjectClass());
			stringBuilder.append("\n    objectInstance: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getObjectInstance(), "        "));
			stringBuilder.append("\n    attributes: ");
			stringBuilder.append(convertAttributesToString(zaldatoObject.getAttributes(), "        "));
			zaldatoView.addEvent("ACTION", new StringBuilder().append("connectionName: ").append(name).append("\ncontext: ").append(context).append(stringBuilder).toString());
			zaldatoService.action(name, context, actionType, zaldatoObject);
		}

		[LineNumberTable(new byte[] { 159, 154, 136 })]
		public ZaldatoControllerImpl()
		{
			// Starting at 1 means the first do-prefixed call uses context 1.
			mInvokeId = 1;
		}

		public virtual void setZaldatoService(ZaldatoService zaldatoService)
		{
			// Not checked for null and can be replaced at any time. Later requests go to whichever
			// service was set last.
			this.zaldatoService = zaldatoService;
		}

		public virtual void setZaldatoView(ZaldatoView zaldatoView)
		{
			// Must be set before any logging method runs, because none of them checks it for null.
			this.zaldatoView = zaldatoView;
		}

		public virtual void setZaldatoListener(ZaldatoListener zaldatoListener)
		{
			// Passing null turns off forwarding of callbacks while logging continues.
			this.zaldatoListener = zaldatoListener;
		}

		[LineNumberTable(new byte[]
		{
			6, 102, 103, 127, 0, 108, 109, 108, 120,
			108, 120, 135, 99, 108, 168, 127, 17, 104, 148
		})]
		[Signature("(Ljava/lang/String;Ljava/lang/Object;Lcom/tellazo/dalvaro/zaldato/core/CoreError;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;Ljava/lang/Object;)V")]
		public virtual void result(string name, object context, CoreError coreError, List zaldatoObjects, object genericValue)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// A non-null object list takes precedence. Even an empty list suppresses logging of
			// coreError. The problem line is written only when zaldatoObjects is null and coreError
			// is not.
			if (zaldatoObjects != null)
			{
				Iterator iterator = zaldatoObjects.iterator();
				while (iterator.hasNext())
				{
					// Each element must be a ZaldatoObject. Blocks for several objects follow one
					// another with no separator, so two objects give two consecutive objectClass
					// sections.
					ZaldatoObject zaldatoObject = (ZaldatoObject)iterator.next();
					stringBuilder.append("\n    objectClass: ");
					stringBuilder.append(zaldatoObject.getObjectClass());
					stringBuilder.append("\n    objectInstance: ");
					stringBuilder.append(convertAttributesToString(zaldatoObject.getObjectInstance(), "        "));
					stringBuilder.append("\n    attributes: ");
					stringBuilder.append(convertAttributesToString(zaldatoObject.getAttributes(), "        "));
				}
			}
			else if (coreError != null)
			{
				stringBuilder.append("\n    problem: ");
				// The error is rendered through its string form.
				stringBuilder.append(coreError);
			}
			// Only the context is shown. The name and genericValue are left out of the log.
			zaldatoView.addEvent("Result", new StringBuilder().append("context: ").append(context).append(stringBuilder).toString());
			// The listener receives every argument unchanged, including coreError even when an
			// object list was logged instead.
			if (zaldatoListener != null)
				zaldatoListener.result(name, context, coreError, zaldatoObjects, genericValue);
		}

		[LineNumberTable(new byte[]
		{
			119, 127, 27, 112
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void setConnectionTimeout(string name, object context, int timeout)
		{
			// Logged and forwarded exactly like setConnectionKeepAlive, but timeout is an int
			// here.
			zaldatoView.addEvent("setConnectionTimeout", new StringBuilder().append("name: ").append(name).append("  timeout: ").append(timeout).toString());
			zaldatoService.setConnectionTimeout(name, context, timeout);
		}

		// Empty body: it neither logs nor calls the service.
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void getConnectionKeepAlive(string name, object context)
		{
		}

		[LineNumberTable(new byte[]
		{
			160, 74, 127, 27, 104, 144
		})]
		public virtual void mibAttached(string name, object context, string mibName)
		{
			// Logging happens before forwarding, so an exception from the view stops the listener
			// from being called.
			zaldatoView.addEvent("mibAttached", new StringBuilder().append("connectionName: ").append(name).append("  mibName: ").append(mibName).toString());
			if (zaldatoListener != null)
				zaldatoListener.mibAttached(name, context, mibName);
		}

		[LineNumberTable(new byte[]
		{
			160, 82, 127, 11, 104, 146
		})]
		public virtual void mibError(string name, object context, string mibName, string error)
		{
			// Only the name is logged. mibName and error reach only the listener.
			zaldatoView.addEvent("mibError", new StringBuilder().append("name: ").append(name).toString());
			if (zaldatoListener != null)
				zaldatoListener.mibError(name, context, mibName, error);
		}

		[LineNumberTable(new byte[]
		{
			160, 90, 107
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void doAddConnection(string name, string ip)
		{
			// Passes null for ip2 and uses the three-argument overload, so it also takes a counter
			// value.
			doAddConnection(name, ip, null);
		}

		[LineNumberTable(new byte[]
		{
			160, 100, 127, 2
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void doRemoveConnection(string name)
		{
			// Same counter pattern as doAddConnection. The value is used as the context and then
			// incremented.
			removeConnection(name, Integer.valueOf(mInvokeId++));
		}

		[LineNumberTable(new byte[]
		{
			160, 105, 127, 3
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void doSetConnectionKeepAlive(string name, long timeout)
		{
			// The counter value is boxed as an Integer context. The long timeout passes through
			// unchanged.
			setConnectionKeepAlive(name, Integer.valueOf(mInvokeId++), timeout);
		}

		[LineNumberTable(new byte[]
		{
			160, 110, 127, 3
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void doAttachMib(string name, string mibName)
		{
			// Takes the next counter value as the context.
			attachMib(name, Integer.valueOf(mInvokeId++), mibName);
		}

		// Takes the next counter value. zaldatoObject must not be null because get dereferences
		// it.
		[LineNumberTable(new byte[]
		{
			160, 115, 127, 3
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void doGet(string name, ZaldatoObject zaldatoObject)
		{
			get(name, Integer.valueOf(mInvokeId++), zaldatoObject);
		}

		// Same as doGet, but routed through set.
		[LineNumberTable(new byte[]
		{
			160, 120, 127, 3
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void doSet(string name, ZaldatoObject zaldatoObject)
		{
			set(name, Integer.valueOf(mInvokeId++), zaldatoObject);
		}

		// Same pattern, routed through delete.
		[LineNumberTable(new byte[]
		{
			160, 125, 127, 3
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void doDelete(string name, ZaldatoObject zaldatoObject)
		{
			delete(name, Integer.valueOf(mInvokeId++), zaldatoObject);
		}

		// Same pattern, routed through create.
		[LineNumberTable(new byte[]
		{
			160, 130, 127, 3
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void doCreate(string name, ZaldatoObject zaldatoObject)
		{
			create(name, Integer.valueOf(mInvokeId++), zaldatoObject);
		}

		// Same pattern. actionType goes to action ahead of the object.
		[LineNumberTable(new byte[]
		{
			160, 135, 127, 4
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.OperationException"
		})]
		public virtual void doAction(string name, string actionType, ZaldatoObject zaldatoObject)
		{
			action(name, Integer.valueOf(mInvokeId++), actionType, zaldatoObject);
		}

		// Empty body, so maxOperation is ignored and nothing is logged or forwarded. The four
		// methods below behave the same way.
		public virtual void setMaxGetOperations(string name, object context, int maxOperation)
		{
		}

		public virtual void setMaxSetOperations(string name, object context, int maxOperation)
		{
		}

		public virtual void setMaxCreateOperations(string name, object context, int maxOperation)
		{
		}

		public virtual void setMaxDeleteOperations(string name, object context, int maxOperation)
		{
		}

		public virtual void setMaxActionOperations(string name, object context, int maxOperation)
		{
		}

		[LineNumberTable(new byte[]
		{
			160, 161, 102, 99, 108, 109, 108, 120, 108,
			152, 108, 105, 108, 105, 127, 17, 104, 148
		})]
		[Throws(new string[]
		{
			"alvetec.dalvaro.zaldato.core.ConnectionException"
		})]
		public virtual void alarm(string connectionName, Integer invokeId, ZaldatoObject zaldatoObject, Event zaldatoEvent, string time)
		{
			// Unlike the request methods, a null zaldatoObject is allowed here. The object lines
			// are then left out, while the Event and Time lines are always written. A null event
			// or time prints as "null".
			StringBuilder stringBuilder = new StringBuilder();
			if (zaldatoObject != null)
			{
				stringBuilder.append("\n    objectClass: ");
				stringBuilder.append(zaldatoObject.getObjectClass());
				stringBuilder.append("\n    objectInstance: ");
				stringBuilder.append(convertAttributesToString(zaldatoObject.getObjectInstance(), "        "));
				stringBuilder.append("\n    attributes: ");
				stringBuilder.append(convertAttributesToString(zaldatoObject.getAttributes(), "        "));
			}
			stringBuilder.append("\n    Event: ");
			stringBuilder.append(zaldatoEvent);
			stringBuilder.append("\n    Time: ");
			stringBuilder.append(time);
			// The entry is keyed by invokeId. connectionName is not logged, though it is
			// forwarded.
			zaldatoView.addEvent("Alarm", new StringBuilder().append("invokeId: ").append(invokeId).append(stringBuilder).toString());
			// The listener gets the original arguments, including a null zaldatoObject.
			if (zaldatoListener != null)
				zaldatoListener.alarm(connectionName, invokeId, zaldatoObject, zaldatoEvent, time);
		}

		// Logged as every other event is: the id names the discriminator that forwards the session's alarms.
		public virtual void onEventsRoutingDiscriminatorIdReceveived(string connectionName, string eventsRoutingDiscriminatorId)
		{
			// Both names are written on one line, separated by two spaces, and are then forwarded
			// if a listener is set.
			zaldatoView.addEvent("EventsRoutingDiscriminatorId", new StringBuilder().append("connectionName: ").append(connectionName).append("  eventsRoutingDiscriminatorId: ").append(eventsRoutingDiscriminatorId).toString());
			if (zaldatoListener != null)
				zaldatoListener.onEventsRoutingDiscriminatorIdReceveived(connectionName, eventsRoutingDiscriminatorId);
		}

		// Empty body: no request reaches the service and nothing is logged.
		public virtual void getEventsRoutingDiscriminatorId(string name)
		{
		}
	}
}
