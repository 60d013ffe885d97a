/*
 * Bridges a SMASE-level management API onto a CMISE transport and a MIB loader. Outgoing requests
 * (mGet, mSet, mDelete, mCreate, mAction) are turned into CMISE objects using the MIB bound to the
 * named connection. Incoming CMISE callbacks (connected, disconnected, result, alarm, error) are
 * parsed back into SMASE objects for the SmaseListener. MIB loading goes through readMib, which
 * marks the MIB SyncInProgress, and the MibListener callbacks, which mark it Read or drop its
 * state; connect only reaches CMISE when the connection's attached MIB is Read. SmaseContext holds
 * the shared state: connection-to-MIB bindings, MIB states, and per-invokeId operation contexts
 * that are saved when a request goes out and removed when its result or error comes back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor.asn1;
using ralridor.cmise;
using ralridor.mib;


namespace ralridor.smase
{
	public class SmaseServiceImpl : global::java.lang.Object, SmaseComponent, SmaseService, SmaseConfigurationService, CmiseListener, MibListener
	{
		private global::org.apache.commons.logging.Log log;

		/// <summary>
		/// Must be set before any request or connect, because every error path and refused connect
		/// calls it.
		/// </summary>
		private SmaseListener smaseListener;

		private SmaseConfigurationListener smaseConfigurationListener;

		private CmiseService cmiseService;

		private MibService mibService;

		private SmaseBuilder smaseBuilder;

		private SmaseParser smaseParser;

		/// <summary>
		/// Shared state between the outgoing requests and the incoming callbacks; it is keyed by
		/// connection name, MIB name and invokeId.
		/// </summary>
		private SmaseContext smaseContext;

		/// <summary>
		/// Used only to map alarm event types. Unlike the builder, parser and context, it has no
		/// setter.
		/// </summary>
		private Converter converter;

		[LineNumberTable(new byte[] { 159, 157, 136, 241, 71, 107, 107, 107 })]
		public SmaseServiceImpl()
		{
			this.log = global::org.apache.commons.logging.LogFactory.getLog(this.getClass());
			// The builder, parser and context created here can be replaced through their setters.
			// The two listeners and the two services start null and must be injected.
			this.smaseBuilder = new SmaseBuilder();
			this.smaseParser = new SmaseParser();
			this.smaseContext = new SmaseContext();
			this.converter = new Converter();
		}

		/// <summary>
		/// First step of every request that builds an object: look up the connection's MIB, build
		/// the CMISE object, and record the object's class under invokeId so a later error reply
		/// can be parsed against it. A SmaseException from the lookup or the build is reported as
		/// NotInitialised and null is returned, which callers take as "stop here". In that case
		/// nothing is saved, because the save comes after the build.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 105, 130, 109, 110, 255, 5, 72, 226, 58, 97, 103, 105, 109, 110, 143 })]
		private CmiseObject mOperation(string name, global::java.lang.Integer invokeId, SmaseObject smaseObject)
		{
			CmiseObject cmiseObject = null;
			try
			{
				MibBase mibFromConnectionName = this.smaseContext.getMibObjectsFromConnectionName(name);
				cmiseObject = this.smaseBuilder.buildCmiseObject(mibFromConnectionName, smaseObject);
				this.smaseContext.saveOperationContext(invokeId, smaseObject.getObjectClass());
			}
			catch (SmaseException x)
			{
				SmaseError smaseError = new SmaseError();
				smaseError.setInvokeId(invokeId);
				smaseError.setProblem(SmaseProblem.NotInitialised);
				smaseError.setMessage(x.getMessage());
				this.smaseListener.error(name, invokeId, smaseError);
			}
			return cmiseObject;
		}

		/// <summary>
		/// With no filter it returns null and reports nothing, so the request goes out unfiltered.
		/// If a filter is given but the builder returns null, the listener gets InvalidScopeValue
		/// and a SmaseException is thrown; since the error is already reported, callers catch it
		/// only to skip the CMISE call.
		/// </summary>
		[LineNumberTable(new byte[] { 68, 98, 103, 109, 112, 99, 102, 104, 108, 108, 110, 171 })]
		[Throws(new string[] { "ralridor.smase.SmaseException" })]
		private Asn1Object buildFilter(string name, global::java.lang.Integer invokeId, SmaseObject smaseObject, SmaseFilter smaseFilter)
		{
			Asn1Object result = null;
			if (smaseFilter != null)
			{
				MibBase mibFromConnectionName = this.smaseContext.getMibObjectsFromConnectionName(name);
				result = this.smaseBuilder.buildFilter(mibFromConnectionName, smaseObject, smaseFilter);
				if (result == null)
				{
					SmaseError smaseError = new SmaseError();
					smaseError.setInvokeId(invokeId);
					smaseError.setProblem(SmaseProblem.InvalidScopeValue);
					smaseError.setMessage("Filter parsing failed.");
					this.smaseListener.error(name, invokeId, smaseError);
					throw new SmaseException();
				}
			}
			return result;
		}

		public virtual void setSmaseListener(SmaseListener smaseListener)
		{
			this.smaseListener = smaseListener;
		}

		public virtual void setSmaseConfigurationListener(SmaseConfigurationListener smaseConfigurationListener)
		{
			this.smaseConfigurationListener = smaseConfigurationListener;
		}

		public virtual void setCmiseService(CmiseService cmiseService)
		{
			this.cmiseService = cmiseService;
		}

		public virtual void setMibService(MibService mibService)
		{
			this.mibService = mibService;
		}

		public virtual void setSmaseBuilder(SmaseBuilder smaseBuilder)
		{
			this.smaseBuilder = smaseBuilder;
		}

		public virtual void setSmaseParser(SmaseParser smaseParser)
		{
			this.smaseParser = smaseParser;
		}

		public virtual void setSmaseContext(SmaseContext smaseContext)
		{
			this.smaseContext = smaseContext;
		}

		/// <summary>
		/// Hostname and port are stored before any check, so they are recorded even when the
		/// connect is refused. Only an attached MIB in Read state lets the connect reach CMISE.
		/// Every refusal is reported at once as disconnected: SyncInProgress gives
		/// OxiMibSynchroInProgress, any other state gives Initialised, and a missing or unnamed MIB
		/// gives NoSuchResource.
		/// </summary>
		[LineNumberTable(new byte[] { 14, 121, 98, 113, 109, 102, 109, 104, 149, 104, 127, 22, 168, 127, 22, 134, 130, 112, 134, 130, 112, 134, 99, 127, 32, 143 })]
		public virtual void connect(string name, string hostname, int port, int timeout)
		{
			this.smaseContext.getSmaseConnectionContext(name).setHostname(hostname).setPort(port);
			SmaseProblem smaseProblem = null;
			if (this.smaseContext.isMibAttached(name))
			{
				string mibNameFromConnectionName = this.smaseContext.getMibNameFromConnectionName(name);
				if (mibNameFromConnectionName != null)
				{
					SmaseContext.MibState mibState = this.smaseContext.getMibState(mibNameFromConnectionName);
					if (mibState == SmaseContext.MibState.Read)
					{
						this.cmiseService.connect(name, hostname, port, timeout);
					}
					else if (mibState == SmaseContext.MibState.SyncInProgress)
					{
						this.log.warn("received connect while mib " + mibNameFromConnectionName + " is in state " + mibState);
						smaseProblem = SmaseProblem.OxiMibSynchroInProgress;
					}
					else
					{
						this.log.warn("received connect while mib " + mibNameFromConnectionName + " is in state " + mibState);
						smaseProblem = SmaseProblem.Initialised;
					}
				}
				else
				{
					this.log.warn("received connect but mibName=null");
					smaseProblem = SmaseProblem.NoSuchResource;
				}
			}
			else
			{
				this.log.warn("received connect but mibName is not attached.");
				smaseProblem = SmaseProblem.NoSuchResource;
			}
			// smaseProblem is still null only on the path that forwarded to CMISE.
			if (smaseProblem != null)
			{
				this.log.warn("received connect, send disconnected( " + name + ", " + smaseProblem + " )");
				this.smaseListener.disconnected(name, smaseProblem);
			}
		}

		[LineNumberTable(new byte[] { 49, 110 })]
		public virtual void removeConnection(string name)
		{
			this.smaseContext.removeConnectionName(name);
		}

		[LineNumberTable(new byte[] { 54, 110 })]
		public virtual void disconnect(string name)
		{
			this.cmiseService.disconnect(name);
		}

		[LineNumberTable(new byte[] { 59, 111 })]
		public virtual void connected(string name, string eventsRoutingDiscriminatorId)
		{
			this.smaseListener.connected(name, eventsRoutingDiscriminatorId);
		}

		/// <summary>
		/// The parser turns the CMISE problem into a SmaseProblem, so listeners get the same
		/// problem type as for refused connects.
		/// </summary>
		[LineNumberTable(new byte[] { 64, 122 })]
		public virtual void disconnected(string name, CmiseProblem problem)
		{
			this.smaseListener.disconnected(name, this.smaseParser.parseCmiseProblem(problem));
		}

		/// <summary>
		/// A null cmiseObject means mOperation has already reported the error. The empty catch only
		/// skips the CMISE call, because buildFilter has already sent InvalidScopeValue.
		/// </summary>
		[LineNumberTable(new byte[] { 86, 112, 106, 131, 191, 5, 34, 161 })]
		public virtual void mGet(string name, global::java.lang.Integer invokeId, SmaseObject smaseObject, SmaseFilter smaseFilter)
		{
			this.log.trace("--> mGet ");
			CmiseObject cmiseObject = this.mOperation(name, invokeId, smaseObject);
			if (cmiseObject != null)
			{
				try
				{
					this.cmiseService.mGet(name, invokeId, cmiseObject, this.buildFilter(name, invokeId, smaseObject, smaseFilter));
				}
				catch (SmaseException)
				{
				}
			}
		}

		/// <summary>
		/// Same flow as mGet, using the CMISE set operation.
		/// </summary>
		[LineNumberTable(new byte[] { 99, 112, 106, 131, 191, 5, 34, 161 })]
		public virtual void mSet(string name, global::java.lang.Integer invokeId, SmaseObject smaseObject, SmaseFilter smaseFilter)
		{
			this.log.trace("--> mSet ");
			CmiseObject cmiseObject = this.mOperation(name, invokeId, smaseObject);
			if (cmiseObject != null)
			{
				try
				{
					this.cmiseService.mSet(name, invokeId, cmiseObject, this.buildFilter(name, invokeId, smaseObject, smaseFilter));
				}
				catch (SmaseException)
				{
				}
			}
		}

		/// <summary>
		/// Same flow as mGet, using the CMISE delete operation.
		/// </summary>
		[LineNumberTable(new byte[] { 112, 112, 106, 131, 191, 5, 34, 193 })]
		public virtual void mDelete(string name, global::java.lang.Integer invokeId, SmaseObject smaseObject, SmaseFilter smaseFilter)
		{
			this.log.trace("--> mDelete ");
			CmiseObject cmiseObject = this.mOperation(name, invokeId, smaseObject);
			if (cmiseObject != null)
			{
				try
				{
					this.cmiseService.mDelete(name, invokeId, cmiseObject, this.buildFilter(name, invokeId, smaseObject, smaseFilter));
				}
				catch (SmaseException)
				{
				}
			}
		}

		/// <summary>
		/// Default values are added to the caller's SmaseObject before conversion, so the CMISE
		/// object carries them. A failure there is reported as NotInitialised and ends the call
		/// before mOperation runs, so no operation context is saved. Create takes no filter.
		/// </summary>
		[LineNumberTable(new byte[] { 126, 144, 255, 11, 73, 226, 57, 97, 102, 104, 108, 109, 110, 129, 106, 99, 142 })]
		public virtual void mCreate(string name, global::java.lang.Integer invokeId, SmaseObject smaseObject)
		{
			this.log.trace("--> mCreate ");
			try
			{
				this.smaseBuilder.addDefaultValue(this.smaseContext.getMibObjectsFromConnectionName(name), smaseObject);
			}
			catch (SmaseException x)
			{
				SmaseError smaseError = new SmaseError();
				smaseError.setInvokeId(invokeId);
				smaseError.setProblem(SmaseProblem.NotInitialised);
				smaseError.setMessage(x.getMessage());
				this.smaseListener.error(name, invokeId, smaseError);
				return;
			}
			CmiseObject cmiseObject = this.mOperation(name, invokeId, smaseObject);
			if (cmiseObject != null)
			{
				this.cmiseService.mCreate(name, invokeId, cmiseObject);
			}
		}

		/// <summary>
		/// The action type is resolved to a numeric id against the connection's MIB first. If that
		/// fails, the call ends with NotInitialised before any object is built or context saved.
		/// After that it follows the mGet flow and passes the id along.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 82, 112, 130, 255, 14, 72, 226, 57, 97, 102, 104, 108, 109, 110, 129, 108, 132, 191, 8, 34, 161 })]
		public virtual void mAction(string name, global::java.lang.Integer invokeId, string actionType, SmaseObject smaseObject, SmaseFilter smaseFilter)
		{
			this.log.trace("--> mAction ");
			global::java.lang.Integer actionId;
			try
			{
				actionId = this.smaseBuilder.buildActionId(this.smaseContext.getMibObjectsFromConnectionName(name), actionType, smaseObject);
			}
			catch (SmaseException x)
			{
				SmaseError smaseError = new SmaseError();
				smaseError.setInvokeId(invokeId);
				smaseError.setProblem(SmaseProblem.NotInitialised);
				smaseError.setMessage(x.getMessage());
				this.smaseListener.error(name, invokeId, smaseError);
				return;
			}
			CmiseObject cmiseObject = this.mOperation(name, invokeId, smaseObject);
			if (cmiseObject != null)
			{
				try
				{
					this.cmiseService.mAction(name, invokeId, actionId, cmiseObject, this.buildFilter(name, invokeId, smaseObject, smaseFilter));
				}
				catch (SmaseException)
				{
				}
			}
		}

		/// <summary>
		/// The reply list is parsed against the connection's MIB and sent to the listener. Only
		/// then is the context for invokeId dropped, so the entry saved by mOperation is gone after
		/// the first result or error for that invokeId.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 123, 112, 109, 122, 110 })]
		[Signature("(Ljava/lang/String;Ljava/lang/Integer;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseObject;>;)V")]
		public virtual void result(string name, global::java.lang.Integer invokeId, global::java.util.List cmiseObjects)
		{
			this.log.trace("--> result ");
			MibBase mibFromConnectionName = this.smaseContext.getMibObjectsFromConnectionName(name);
			this.smaseListener.result(name, invokeId, this.smaseParser.parseCmiseObjects(mibFromConnectionName, cmiseObjects));
			this.smaseContext.removeOperationContext(invokeId);
		}

		/// <summary>
		/// Alarms use no operation context. The event type integer is mapped by the converter, and
		/// the time string is passed through unchanged.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 131, 112, 109, 127, 12 })]
		public virtual void alarm(string name, global::java.lang.Integer invokeId, CmiseObject cmiseObject, int eventType, string time)
		{
			this.log.trace("--> alarm ");
			MibBase mibFromConnectionName = this.smaseContext.getMibObjectsFromConnectionName(name);
			this.smaseListener.alarm(name, invokeId, this.smaseParser.parseCmiseObject(mibFromConnectionName, cmiseObject), this.converter.convertEvent(eventType), time);
		}

		/// <summary>
		/// Reads the object class that mOperation saved for invokeId, and the parser uses it with
		/// the MIB to build the SmaseError. As in result, the context is removed after the listener
		/// call.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 138, 112, 109, 109, 111, 127, 6, 110, 110 })]
		public virtual void error(string name, global::java.lang.Integer invokeId, CmiseError error)
		{
			this.log.trace("--> error ");
			MibBase mibFromConnectionName = this.smaseContext.getMibObjectsFromConnectionName(name);
			string operationContext = this.smaseContext.getOperationContext(invokeId);
			SmaseError smaseError = this.smaseParser.parseCmiseError(mibFromConnectionName, operationContext, error);
			this.log.warn("received error : " + error);
			this.smaseListener.error(name, invokeId, smaseError);
			this.smaseContext.removeOperationContext(invokeId);
		}

		/// <summary>
		/// The state becomes Read and the MIB object is stored before mibRead is sent. A caller
		/// reacting to mibRead can therefore attachMib this name and connect straight away.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 149, 112, 113, 109, 111 })]
		public virtual void mibResult(string name, object context, MibBase mo)
		{
			this.log.trace("--> mibResult ");
			this.smaseContext.updateMibVersionState(name, SmaseContext.MibState.Read);
			this.smaseContext.addMibVersion(name, mo);
			this.smaseConfigurationListener.mibRead(name, context);
		}

		/// <summary>
		/// The configuration listener is told first, then the recorded state for the name is
		/// removed, so the MIB no longer shows SyncInProgress afterwards.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 157, 112, 127, 22, 109, 110 })]
		public virtual void mibError(string name, object context, string error)
		{
			this.log.trace("--> mibError ");
			this.log.warn("received mibError : Name = " + name + ", error = " + error);
			this.smaseConfigurationListener.mibError(name, context);
			this.smaseContext.removeMibVersionState(name);
		}

		/// <summary>
		/// Each readMib overload marks the MIB SyncInProgress before handing off. Until mibResult
		/// or mibError arrives, a connect on a connection bound to it is refused with
		/// OxiMibSynchroInProgress.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 165, 112, 113, 111 })]
		public virtual void readMib(string mibName, object context)
		{
			this.log.trace("--> readMib ");
			this.smaseContext.updateMibVersionState(mibName, SmaseContext.MibState.SyncInProgress);
			this.mibService.readMib(mibName, context);
		}

		/// <summary>
		/// Same as the plain overload, except the MIB service reads from the given streams.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 172, 112, 113, 112 })]
		[Signature("(Ljava/lang/String;Ljava/lang/Object;Ljava/util/List<Ljava/io/InputStream;>;)V")]
		public virtual void readMib(string mibName, object context, global::java.util.List streams)
		{
			this.log.trace("--> readMib ");
			this.smaseContext.updateMibVersionState(mibName, SmaseContext.MibState.SyncInProgress);
			this.mibService.readMib(mibName, context, streams);
		}

		/// <summary>
		/// The addresses and FTP credentials are passed straight to the MIB service and are not
		/// stored here.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 179, 112, 113, 118 })]
		public virtual void readMib(string mibName, object context, string ip1, string ip2, string ftpLogin, string ftpPassword)
		{
			this.log.trace("--> readMib ");
			this.smaseContext.updateMibVersionState(mibName, SmaseContext.MibState.SyncInProgress);
			this.mibService.readMib(mibName, context, ip1, ip2, ftpLogin, ftpPassword);
		}

		/// <summary>
		/// When either path is null it falls back to the plain MIB service read. Both branches set
		/// SyncInProgress first.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 186, 112, 103, 113, 178, 113, 143 })]
		public virtual void readMib(string mibName, object context, string objectFilePath, string attributeFilePath)
		{
			this.log.trace("--> readMib ");
			if (objectFilePath != null && attributeFilePath != null)
			{
				this.smaseContext.updateMibVersionState(mibName, SmaseContext.MibState.SyncInProgress);
				this.mibService.readMib(mibName, context, objectFilePath, attributeFilePath);
			}
			else
			{
				this.smaseContext.updateMibVersionState(mibName, SmaseContext.MibState.SyncInProgress);
				this.mibService.readMib(mibName, context);
			}
		}

		/// <summary>
		/// Binding happens only when the MIB is already Read. Otherwise the listener gets mibError
		/// with a null message, and the connection's MIB name is left unchanged.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 199, 115, 114, 176, 145 })]
		public virtual void attachMib(string connectionName, object context, string mibName)
		{
			if (this.smaseContext.getMibState(mibName) == SmaseContext.MibState.Read)
			{
				this.smaseContext.getSmaseConnectionContext(connectionName).setMibName(mibName);
				this.smaseListener.mibAttached(connectionName, context, mibName);
			}
			else
			{
				this.smaseListener.mibError(connectionName, context, mibName, null);
			}
		}

		/// <summary>
		/// Resets the shared SmaseContext. Listeners and injected services stay as they are.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 209, 109 })]
		public virtual void shutdown()
		{
			this.smaseContext.clearContext();
		}
	}
}
