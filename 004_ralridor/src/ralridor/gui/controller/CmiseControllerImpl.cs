/*
 * Sits between a GUI view and a CMISE service. Outgoing requests (connect, disconnect, M-GET,
 * M-SET, M-DELETE, M-CREATE, M-ACTION) are first written to the view as a text event and then
 * passed to the wrapped service. Incoming callbacks (connected, disconnected, result, alarm,
 * error) are written to the view and then passed to an optional listener. The do* entry points
 * supply the stored connection name and a running invoke id. The setters must run before any
 * request or callback, because the service and view fields are used without null checks.
 */
using System;
namespace ralridor.gui.controller {
	
	
	/// <summary>
	/// Implements both CmiseService and CmiseListener, so one object can take requests from the GUI
	/// and receive service callbacks; each method logs first and delegates second.
	/// </summary>
	public class CmiseControllerImpl : java.lang.Object, CmiseController, ralridor.cmise.CmiseListener, ralridor.cmise.CmiseService {
		
		/// <summary>
		/// Target of every request and of setRequestTimeout; if it is unset, the first request
		/// throws after its event has already been logged.
		/// </summary>
		private ralridor.cmise.CmiseService cmipService;
		
		/// <summary>
		/// Receives every event line and state text; no method checks it for null.
		/// </summary>
		private ralridor.gui.view.CmiseView cmipView;
		
		/// <summary>
		/// Optional; each callback forwards to it only when it is non-null, after the view has been
		/// updated.
		/// </summary>
		private ralridor.cmise.CmiseListener cmipListener;
		
		/// <summary>
		/// Connection name shared by all do* methods. doConnect sets it to "host:port", connected
		/// then replaces it with the name the service reports, and it stays null until one of them
		/// runs.
		/// </summary>
		private string localName;
		
		/// <summary>
		/// Next invoke id to hand out; starts at 1 and is post-incremented by each do* call.
		/// </summary>
		private int mInvokeId = 1;
		
		public virtual void connect(string name, string host, int port, int timeout) {
			// Logged before the service call, so the event appears even if connect throws.
			cmipView.addEvent("CONNECT", new java.lang.StringBuilder().append("connect( ").append(host).append(", ").append(port).append(" );").toString());
			cmipService.connect(name, host, port, timeout);
			// Reached only if the service connect returns without throwing.
			cmipView.changeHostName(host);
		}
		
		public virtual void disconnect(string name) {
			cmipView.addEvent("DISCONNECT", "disconnect();");
			cmipService.disconnect(name);
		}
		
		/// <summary>
		/// Writes one "label: value" line and skips null values entirely; for example, label
		/// "problem" with value X adds "problem: X\n".
		/// </summary>
		private void append(java.lang.StringBuilder builder, string label, object value) {
			if (value != null) {
				builder.append(new java.lang.StringBuilder().append(label).append(": ").append(value).append("\n").toString());
			}
		}
		
		/// <summary>
		/// Overload for attribute lists. Calls in error that carry an (object) cast are forced to
		/// the overload above, so only the uncast calls can resolve here. Each entry is indented
		/// under a "label:" header, and its value is rendered with CmiseParser.parseObject rather
		/// than Asn1DebugString.
		/// </summary>
		private void append(java.lang.StringBuilder builder, string label, java.util.List attributes) {
			if (attributes != null) {
				// A fresh parser is created on each call and reused for every attribute in the
				// list.
				ralridor.cmise.CmiseParser parser = new ralridor.cmise.CmiseParser();
				builder.append(new java.lang.StringBuilder().append(label).append(": \n").toString());
				global::java.util.Iterator iterator = attributes.iterator();
				while (iterator.hasNext()) {
					ralridor.cmise.CmiseAttribute attribute = (ralridor.cmise.CmiseAttribute) iterator.next();
					// Three cases: id and value, id only, or value only. An attribute with neither
					// adds no line, although the header is still written.
					if (attribute.getId() != null && attribute.getValue() != null) {
						builder.append(new java.lang.StringBuilder().append("    id=").append(attribute.getId()).append(", value=").append(parser.parseObject(attribute.getValue())).append("\n").toString());
					} else if (attribute.getId() != null) {
						builder.append(new java.lang.StringBuilder().append("    id=").append(attribute.getId()).append("\n").toString());
					} else if (attribute.getValue() != null) {
						builder.append(new java.lang.StringBuilder().append("    value=").append(parser.parseObject(attribute.getValue())).append("\n").toString());
					}
				}
			}
		}
		
		/// <summary>
		/// Formats the request and then forwards it unchanged. cmiseObject must be non-null, but a
		/// null instance or attribute list just leaves that section empty. Attributes show ids
		/// only, since the values are not part of what is logged for a get.
		/// </summary>
		public virtual void mGet(string name, java.lang.Integer invokeId, ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter) {
			string instanceText = "";
			if (cmiseObject.getObjectInstance() != null) {
				global::java.util.Iterator instanceIterator = cmiseObject.getObjectInstance().iterator();
				while (instanceIterator.hasNext()) {
					ralridor.cmise.CmiseAttribute instanceAttribute = (ralridor.cmise.CmiseAttribute) instanceIterator.next();
					// Rebuilds the string on each pass, adding "\n    Id = <id>, Value = <debug
					// text>" per instance attribute, so two attributes give two indented lines.
					instanceText = new java.lang.StringBuilder().append(instanceText).append("\n    Id = ").append(instanceAttribute.getId()).append(", Value = ").append(new ralridor.asn1.Asn1DebugString().toString(instanceAttribute.getValue())).toString();
				}
			}
			string attributesText = "";
			if (cmiseObject.getObjectAttributes() != null) {
				global::java.util.Iterator attributeIterator = cmiseObject.getObjectAttributes().iterator();
				while (attributeIterator.hasNext()) {
					ralridor.cmise.CmiseAttribute attribute = (ralridor.cmise.CmiseAttribute) attributeIterator.next();
					attributesText = new java.lang.StringBuilder().append(attributesText).append("\n    Id = ").append(attribute.getId()).toString();
				}
			}
			// The resulting event reads "invokeId: 3", then indented objectClass, objectInstance,
			// filter and attributes lines; a null filter is passed as-is to Asn1DebugString.
			cmipView.addEvent("M-GET", new java.lang.StringBuilder().append("invokeId: ").append(invokeId).append("\n  objectClass: ").append(cmiseObject.getObjectClass()).append("\n  objectInstance: ").append(instanceText).append("\n  filter: ").append(new ralridor.asn1.Asn1DebugString().toString(cmiseFilter)).append("\n  attributes: ").append(attributesText).toString());
			cmipService.mGet(name, invokeId, cmiseObject, cmiseFilter);
		}
		
		/// <summary>
		/// Same layout as mGet, except that each attribute line also carries its value as debug
		/// text.
		/// </summary>
		public virtual void mSet(string name, java.lang.Integer invokeId, ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter) {
			string instanceText = "";
			if (cmiseObject.getObjectInstance() != null) {
				global::java.util.Iterator instanceIterator = cmiseObject.getObjectInstance().iterator();
				while (instanceIterator.hasNext()) {
					ralridor.cmise.CmiseAttribute instanceAttribute = (ralridor.cmise.CmiseAttribute) instanceIterator.next();
					instanceText = new java.lang.StringBuilder().append(instanceText).append("\n    Id = ").append(instanceAttribute.getId()).append(", Value = ").append(new ralridor.asn1.Asn1DebugString().toString(instanceAttribute.getValue())).toString();
				}
			}
			string attributesText = "";
			if (cmiseObject.getObjectAttributes() != null) {
				global::java.util.Iterator attributeIterator = cmiseObject.getObjectAttributes().iterator();
				while (attributeIterator.hasNext()) {
					ralridor.cmise.CmiseAttribute attribute = (ralridor.cmise.CmiseAttribute) attributeIterator.next();
					attributesText = new java.lang.StringBuilder().append(attributesText).append("\n    Id = ").append(attribute.getId()).append(", Value = ").append(new ralridor.asn1.Asn1DebugString().toString(attribute.getValue())).toString();
				}
			}
			cmipView.addEvent("M-SET", new java.lang.StringBuilder().append("invokeId: ").append(invokeId).append("\n  objectClass: ").append(cmiseObject.getObjectClass()).append("\n  objectInstance: ").append(instanceText).append("\n  filter: ").append(new ralridor.asn1.Asn1DebugString().toString(cmiseFilter)).append("\n  attributes: ").append(attributesText).toString());
			cmipService.mSet(name, invokeId, cmiseObject, cmiseFilter);
		}
		
		/// <summary>
		/// Same as mGet but with no attributes section, because only the instance and filter are
		/// logged for a delete.
		/// </summary>
		public virtual void mDelete(string name, java.lang.Integer invokeId, ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter) {
			string instanceText = "";
			if (cmiseObject.getObjectInstance() != null) {
				global::java.util.Iterator instanceIterator = cmiseObject.getObjectInstance().iterator();
				while (instanceIterator.hasNext()) {
					ralridor.cmise.CmiseAttribute instanceAttribute = (ralridor.cmise.CmiseAttribute) instanceIterator.next();
					instanceText = new java.lang.StringBuilder().append(instanceText).append("\n    Id = ").append(instanceAttribute.getId()).append(", Value = ").append(new ralridor.asn1.Asn1DebugString().toString(instanceAttribute.getValue())).toString();
				}
			}
			cmipView.addEvent("M-DELETE", new java.lang.StringBuilder().append("invokeId: ").append(invokeId).append("\n  objectClass: ").append(cmiseObject.getObjectClass()).append("\n  objectInstance: ").append(instanceText).append("\n  filter: ").append(new ralridor.asn1.Asn1DebugString().toString(cmiseFilter)).toString());
			cmipService.mDelete(name, invokeId, cmiseObject, cmiseFilter);
		}
		
		/// <summary>
		/// Has no filter parameter, so the event has instance and attributes sections but no filter
		/// line.
		/// </summary>
		public virtual void mCreate(string name, java.lang.Integer invokeId, ralridor.cmise.CmiseObject cmiseObject) {
			string instanceText = "";
			if (cmiseObject.getObjectInstance() != null) {
				global::java.util.Iterator instanceIterator = cmiseObject.getObjectInstance().iterator();
				while (instanceIterator.hasNext()) {
					ralridor.cmise.CmiseAttribute instanceAttribute = (ralridor.cmise.CmiseAttribute) instanceIterator.next();
					instanceText = new java.lang.StringBuilder().append(instanceText).append("\n    Id = ").append(instanceAttribute.getId()).append(", Value = ").append(new ralridor.asn1.Asn1DebugString().toString(instanceAttribute.getValue())).toString();
				}
			}
			string attributesText = "";
			if (cmiseObject.getObjectAttributes() != null) {
				global::java.util.Iterator attributeIterator = cmiseObject.getObjectAttributes().iterator();
				while (attributeIterator.hasNext()) {
					ralridor.cmise.CmiseAttribute attribute = (ralridor.cmise.CmiseAttribute) attributeIterator.next();
					attributesText = new java.lang.StringBuilder().append(attributesText).append("\n    Id = ").append(attribute.getId()).append(", Value = ").append(new ralridor.asn1.Asn1DebugString().toString(attribute.getValue())).toString();
				}
			}
			cmipView.addEvent("M-CREATE", new java.lang.StringBuilder().append("invokeId: ").append(invokeId).append("\n  objectClass: ").append(cmiseObject.getObjectClass()).append("\n  objectInstance: ").append(instanceText).append("\n  attributes: ").append(attributesText).toString());
			cmipService.mCreate(name, invokeId, cmiseObject);
		}
		
		/// <summary>
		/// Logs actionType right after invokeId and has no attributes section; actionType is
		/// forwarded unchanged.
		/// </summary>
		public virtual void mAction(string name, java.lang.Integer invokeId, java.lang.Integer actionType, ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter) {
			string instanceText = "";
			if (cmiseObject.getObjectInstance() != null) {
				global::java.util.Iterator instanceIterator = cmiseObject.getObjectInstance().iterator();
				while (instanceIterator.hasNext()) {
					ralridor.cmise.CmiseAttribute instanceAttribute = (ralridor.cmise.CmiseAttribute) instanceIterator.next();
					instanceText = new java.lang.StringBuilder().append(instanceText).append("\n    Id = ").append(instanceAttribute.getId()).append(", Value = ").append(new ralridor.asn1.Asn1DebugString().toString(instanceAttribute.getValue())).toString();
				}
			}
			cmipView.addEvent("M-ACTION", new java.lang.StringBuilder().append("invokeId: ").append(invokeId).append("\n  actionType: ").append(actionType).append("\n  objectClass: ").append(cmiseObject.getObjectClass()).append("\n  objectInstance: ").append(instanceText).append("\n  filter: ").append(new ralridor.asn1.Asn1DebugString().toString(cmiseFilter)).toString());
			cmipService.mAction(name, invokeId, actionType, cmiseObject, cmiseFilter);
		}
		
		/// <summary>
		/// Injection point for the request target; may be replaced at any time, and later requests
		/// use the new service.
		/// </summary>
		public virtual void setCmipService(ralridor.cmise.CmiseService cmipService)  {
			this.cmipService = cmipService;
		}
		
		public virtual void setCmipView(ralridor.gui.view.CmiseView cmipView)  {
			this.cmipView = cmipView;
		}
		
		public virtual void setCmipListener(ralridor.cmise.CmiseListener cmipListener)  {
			this.cmipListener = cmipListener;
		}
		
		/// <summary>
		/// Parses the port before checking the host, so a non-numeric port is caught below and
		/// nothing is connected. A null or empty host is skipped silently. For example, host "h1"
		/// and port "7000" set localName to "h1:7000" and connect with a timeout value of 30000.
		/// </summary>
		public virtual void doConnect(string host, string port) {
			try {
				int portNumber = java.lang.Integer.parseInt(port);
				if (host != null && !java.lang.@String.instancehelper_equals(host, "")) {
					// localName is assigned before connect runs, so it stays set even if connect
					// fails.
					localName = new java.lang.StringBuilder().append(host).append(":").append(portNumber).toString();
					connect(localName, host, portNumber, 30000);
				}
			}
			catch (global::System.Exception exception) {
				// IKVM maps the .NET exception to a java.lang.Exception. If no mapping exists, the
				// original is rethrown; otherwise the stack trace is printed and the method
				// returns normally.
				global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exception, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (mapped == null) {
					throw;
				}
				java.lang.@Throwable.instancehelper_printStackTrace(mapped);
			}
		}
		
		/// <summary>
		/// Uses whatever localName currently holds, which is null if neither doConnect nor
		/// connected has run.
		/// </summary>
		public virtual void doDisconnect() {
			disconnect(localName);
		}
		
		/// <summary>
		/// Updates the view, then overwrites localName with the service's name so that later do*
		/// requests and doDisconnect address the same connection.
		/// </summary>
		public virtual void connected(string name, string eventsRoutingDiscriminatorId) {
			cmipView.addEvent("Connected", "Connected");
			cmipView.setState("+ Connected +");
			localName = name;
			if (cmipListener != null) {
				cmipListener.connected(name, eventsRoutingDiscriminatorId);
			}
		}
		
		/// <summary>
		/// localName is left unchanged, so do* requests after a disconnect still use the old name.
		/// </summary>
		public virtual void disconnected(string name, ralridor.cmise.CmiseProblem problem) {
			cmipView.addEvent("Disconnected", new java.lang.StringBuilder().append("Disconnected : problem=").append(problem).toString());
			cmipView.setState("- Disconnected -");
			if (cmipListener != null) {
				cmipListener.disconnected(name, problem);
			}
		}
		
		/// <summary>
		/// A null list logs only the invoke id. Each object's instance list is iterated without a
		/// null check, unlike the request methods. The attributes header appears only when that
		/// list is non-empty. The original list, not the text, goes to the listener.
		/// </summary>
		public virtual void result(string name, java.lang.Integer invokeId, java.util.List objects) {
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			if (objects != null) {
				global::java.util.Iterator objectIterator = objects.iterator();
				while (objectIterator.hasNext()) {
					ralridor.cmise.CmiseObject cmiseObject = (ralridor.cmise.CmiseObject) objectIterator.next();
					text.append("\n    objectClass: ");
					text.append(cmiseObject.getObjectClass());
					text.append("\n    objectInstance: ");
					global::java.util.Iterator attributeIterator = cmiseObject.getObjectInstance().iterator();
					ralridor.cmise.CmiseAttribute attribute;
					while (attributeIterator.hasNext()) {
						attribute = (ralridor.cmise.CmiseAttribute) attributeIterator.next();
						text.append(new java.lang.StringBuilder().append("\n        ").append(attribute.getId()).append(" = ").append(new ralridor.asn1.Asn1DebugString().toString(attribute.getValue())).toString());
					}
					if (cmiseObject.getObjectAttributes() != null && !cmiseObject.getObjectAttributes().isEmpty()) {
						text.append("\n    attributes: ");
						attributeIterator = cmiseObject.getObjectAttributes().iterator();
						while (attributeIterator.hasNext()) {
							attribute = (ralridor.cmise.CmiseAttribute) attributeIterator.next();
							text.append(new java.lang.StringBuilder().append("\n        ").append(attribute.getId()).append(" = ").append(new ralridor.asn1.Asn1DebugString().toString(attribute.getValue())).toString());
						}
					}
				}
			}
			// The (object) cast makes StringBuilder append the builder's text via toString.
			cmipView.addEvent("Result", new java.lang.StringBuilder().append("invokeId: ").append(invokeId).append((object) text).toString());
			if (cmipListener != null) {
				cmipListener.result(name, invokeId, objects);
			}
		}
		
		/// <summary>
		/// With a null object, only the invoke id is logged. Type and time are appended only inside
		/// the non-null branch, though all arguments still go to the listener.
		/// </summary>
		public virtual void alarm(string name, java.lang.Integer invokeId, ralridor.cmise.CmiseObject @object, int eventType, string time) {
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			if (@object != null) {
				text.append("\n    objectClass: ");
				text.append(@object.getObjectClass());
				text.append("\n    objectInstance: ");
				global::java.util.Iterator attributeIterator = @object.getObjectInstance().iterator();
				ralridor.cmise.CmiseAttribute attribute;
				while (attributeIterator.hasNext()) {
					attribute = (ralridor.cmise.CmiseAttribute) attributeIterator.next();
					text.append(new java.lang.StringBuilder().append("\n        ").append(attribute.getId()).append(" = ").append(new ralridor.asn1.Asn1DebugString().toString(attribute.getValue())).toString());
				}
				if (@object.getObjectAttributes() != null && !@object.getObjectAttributes().isEmpty()) {
					text.append("\n    attributes: ");
					attributeIterator = @object.getObjectAttributes().iterator();
					while (attributeIterator.hasNext()) {
						attribute = (ralridor.cmise.CmiseAttribute) attributeIterator.next();
						text.append(new java.lang.StringBuilder().append("\n        ").append(attribute.getId()).append(" = ").append(new ralridor.asn1.Asn1DebugString().toString(attribute.getValue())).toString());
					}
				}
				// eventType is logged as a plain integer, and time is logged exactly as the string
				// received.
				text.append("\n    type: ");
				text.append(eventType);
				text.append("\n    time: ");
				text.append(time);
			}
			cmipView.addEvent("Alarm", new java.lang.StringBuilder().append("invokeId: ").append(invokeId).append((object) text).toString());
			if (cmipListener != null) {
				cmipListener.alarm(name, invokeId, @object, eventType, time);
			}
		}
		
		/// <summary>
		/// Builds one line per non-null field, in a fixed order. An absent invokeId is skipped too,
		/// so a null error with a null invokeId logs an empty event.
		/// </summary>
		public virtual void error(string name, java.lang.Integer invokeId, ralridor.cmise.CmiseError error) {
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			append(text, "invokeId", (object) invokeId);
			if (error != null) {
				append(text, "problem", (object) error.getProblem());
				append(text, "message", (object) error.getMessage());
				// The label differs from the leading invokeId line; this one holds the id carried
				// inside the error object.
				append(text, "wrongInvokeId", (object) error.getInvokeId());
				append(text, "actionType", (object) error.getActionType());
				append(text, "objectClass", (object) error.getObjectClass());
				append(text, "objectInstance", error.getObjectInstance());
				// Id and value lines are written only when the error carries an attribute; either
				// one is still skipped if null.
				if (error.getAttribute() != null) {
					append(text, "attributeId", (object) error.getAttribute().getId());
					append(text, "attributeValue", (object) error.getAttribute().getValue());
				}
				append(text, "attributes", error.getAttributeList());
			}
			cmipView.addEvent("Error", text.toString());
			if (cmipListener != null) {
				cmipListener.error(name, invokeId, error);
			}
		}
		
		/// <summary>
		/// Pure pass-through: no event is logged and no state is kept here.
		/// </summary>
		public virtual void setRequestTimeout(int ticks) {
			cmipService.setRequestTimeout(ticks);
		}
		
		public virtual void doGet(ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter) {
			// Post-increment hands out the current id and advances the field; for example, with
			// mInvokeId at 5 the request uses 5 and the field becomes 6. The increment happens
			// even if mGet then throws.
			mGet(localName, java.lang.Integer.valueOf(mInvokeId++), cmiseObject, cmiseFilter);
		}
		
		public virtual void doSet(ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter) {
			// Shares the same counter as every other do* method, so ids are unique across request
			// kinds, not per kind.
			mSet(localName, java.lang.Integer.valueOf(mInvokeId++), cmiseObject, cmiseFilter);
		}
		
		public virtual void doDelete(ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter) {
			mDelete(localName, java.lang.Integer.valueOf(mInvokeId++), cmiseObject, cmiseFilter);
		}
		
		public virtual void doCreate(ralridor.cmise.CmiseObject cmiseObject) {
			// Create requests have no filter, but they still consume one id from the shared
			// counter.
			mCreate(localName, java.lang.Integer.valueOf(mInvokeId++), cmiseObject);
		}
		
		public virtual void doAction(java.lang.Integer actionType, ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter) {
			// actionType is passed through unchanged; only the name and invoke id are supplied
			// here.
			mAction(localName, java.lang.Integer.valueOf(mInvokeId++), actionType, cmiseObject, cmiseFilter);
		}
	}
}
