/*
 * Adapts a request-and-callback service to an ApiListener. Each public request method wraps the
 * caller's opaque context in a small context object and hands it to zaldatoService. The reply
 * comes back through result, mibAttached, mibError or mibRead, and the runtime type of that
 * wrapper picks which listener callback fires. Creating a connection is a chain: addConnection,
 * then read or attach the "default" MIB, then, when FTP credentials were given, fetch the node's
 * version and attach a MIB of that name, falling back to reading it through smaseConfService.
 * Alarm subscriptions live in alarmContexts, one per connection; the subscription object is
 * created on the node only once a discriminator id arrives. The listener and both services must be
 * set before any request or callback runs, since every path dereferences them.
 */
using ralridor.impl;
using ralridor.smase;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.util;
using org.apache.commons.logging;

namespace ralridor.api
{
	/// <summary>
	/// Receives calls from callers and replies from zaldatoService and smaseConfService; the two
	/// sides are linked only by the context objects passed through each request and handed back
	/// with its reply.
	/// </summary>
	[Implements(new string[]
	{
		"ralridor.api.ApiComponent"
	})]
	public class ApiImpl : Object, ApiComponent, ApiService, ralridor.core.ZaldatoListener, ralridor.smase.SmaseConfigurationListener
	{
		// State carried through every step of connection creation. context is the caller's token
		// handed back to apiListener, and name is the generated connection name used for later
		// attachMib and get calls. The ip, FTP and version fields are set only by the FTP
		// overloads of createConnection and by the version lookup.
		public class CreateConnectionContext : Object
		{
			internal object context;

			internal string name;

			internal string ip1;

			internal string ip2;

			/// <summary>
			/// A non-null value makes mibAttached fetch the node version after the default MIB is
			/// attached; when null, creation ends with connectionCreated as soon as the default MIB
			/// is attached.
			/// </summary>
			internal string ftpLogin;

			internal string ftpPassword;

			/// <summary>
			/// Filled in result from the first attribute of the first object returned by the
			/// version get, then used as the MIB name to attach or read.
			/// </summary>
			internal string version;

			public Zaldato.ConnectionStatusListener connectionListener;

			[LineNumberTable(272)]
			public CreateConnectionContext()
			{
			}
		}

		// Lookup table from an OperationType ordinal to a fixed case number 1 to 5, used by the
		// switches in result. The context constructors that take this type are called with null
		// throughout; the argument only selects their non-private constructor.
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[EnclosingMethod("ralridor.api.ApiImpl", null, null)]
		internal class OperationTypeSwitchMap : Object
		{
			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			internal static int[] operationTypeCases;

			[LineNumberTable(196)]
			static OperationTypeSwitchMap()
			{
				// Sized by the number of enum values so every ordinal is a valid index; all five
				// are then filled. Example: Delete has ordinal 3, so operationTypeCases[3] is 4,
				// which result treats as the delete case.
				operationTypeCases = new int[ApiImpl.OperationType.values().Length];
				operationTypeCases[ApiImpl.OperationType.Create.ordinal()] = 1;
				operationTypeCases[ApiImpl.OperationType.Get.ordinal()] = 2;
				operationTypeCases[ApiImpl.OperationType.Set.ordinal()] = 3;
				operationTypeCases[ApiImpl.OperationType.Delete.ordinal()] = 4;
				operationTypeCases[ApiImpl.OperationType.Action.ordinal()] = 5;
			}

			private OperationTypeSwitchMap()
			{
			}
		}

		// The one alarm subscription held per connection. listener is the subscriber's token
		// passed to apiListener.alarm, and a null listener tells result not to re-create after a
		// successful delete. operationType records whether the pending request on object is a
		// create or a delete, so result knows what to do with the reply.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		public class AlarmContext : Object
		{
			internal object listener;

			internal object context;

			internal ApiImpl.OperationType operationType;

			internal ralridor.core.ZaldatoObject @object;

			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(372)]
			internal AlarmContext(ApiImpl.OperationTypeSwitchMap unused)
				: this()
			{
			}

			[LineNumberTable(372)]
			private AlarmContext()
			{
			}
		}

		// Records the original request in full (type, object, action name) so result can resend it
		// unchanged when the reply reports ResourceLimitation.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class OperationContext : Object
		{
			internal object context;

			/// <summary>
			/// Set only by the Request overloads of get and set; result then wraps returned objects
			/// in an AnswerImpl instead of passing the raw list.
			/// </summary>
			internal bool isAnswerOperation = false;

			internal ApiImpl.OperationType operationType;

			internal ralridor.core.ZaldatoObject @object;

			internal string actionType;

			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(362)]
			internal OperationContext(ApiImpl.OperationTypeSwitchMap unused)
				: this()
			{
			}

			[LineNumberTable(new byte[]
			{
				160, 248, 168
			})]
			private OperationContext()
			{
			}
		}

		// Marks a removeConnection reply so result reports connectionReleased or
		// connectionReleaseFailed.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class ReleaseConnectionContext : Object
		{
			internal object context;

			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(340)]
			internal ReleaseConnectionContext(ApiImpl.OperationTypeSwitchMap unused)
				: this()
			{
			}

			[LineNumberTable(340)]
			private ReleaseConnectionContext()
			{
			}
		}

		// Shared by getKeepAlive and setKeepAlive; both replies reach keepAliveTimeout with
		// genericValue cast to Long, so the listener cannot tell the two apart.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class KeepAliveContext : Object
		{
			internal object context;

			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(440)]
			internal KeepAliveContext(ApiImpl.OperationTypeSwitchMap unused)
				: this()
			{
			}

			[LineNumberTable(440)]
			private KeepAliveContext()
			{
			}
		}

		// Marks a setConnectionTimeout reply; on success result passes genericValue to the
		// listener as an Integer.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class ConnectionTimeoutContext : Object
		{
			internal object context;

			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(457)]
			internal ConnectionTimeoutContext(ApiImpl.OperationTypeSwitchMap unused)
				: this()
			{
			}

			[LineNumberTable(457)]
			private ConnectionTimeoutContext()
			{
			}
		}

		// Shared by all five setMax*Operations methods, so a maxOperationsSet callback does not
		// say which operation kind was limited.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class MaxOperationsContext : Object
		{
			internal object context;

			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(469)]
			internal MaxOperationsContext(ApiImpl.OperationTypeSwitchMap unused)
				: this()
			{
			}

			[LineNumberTable(469)]
			private MaxOperationsContext()
			{
			}
		}

		// Wraps the creation context for the version get, so its reply goes to the version branch
		// of result and not to the CreateConnectionContext branch used for addConnection.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class CreateConnectionContextGetVersion : Object
		{
			internal ApiImpl.CreateConnectionContext context;

			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(285)]
			internal CreateConnectionContextGetVersion(ApiImpl.OperationTypeSwitchMap unused)
				: this()
			{
			}

			[LineNumberTable(285)]
			private CreateConnectionContextGetVersion()
			{
			}
		}

		// Marks the attach of the version-named MIB. Because of it, mibAttached and mibError know
		// the default MIB is already attached and the chain is on its last step.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class CreateConnectionContextTryMib : Object
		{
			internal ApiImpl.CreateConnectionContext context;

			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(291)]
			internal CreateConnectionContextTryMib(ApiImpl.OperationTypeSwitchMap unused)
				: this()
			{
			}

			[LineNumberTable(291)]
			private CreateConnectionContextTryMib()
			{
			}
		}

		// Operation kinds recorded in OperationContext and AlarmContext and read back in result to
		// decide what to resend or follow up with.
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		[System.Serializable]
		[InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/api/ApiImpl$OperationType;>;")]
		internal sealed class OperationType : Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static OperationType Create;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static OperationType Get;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static OperationType Set;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static OperationType Delete;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static OperationType Action;

			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static OperationType[] allValues;

			/// <summary>
			/// Returns a copy, so callers cannot change the shared allValues array.
			/// </summary>
			[LineNumberTable(352)]
			public static OperationType[] values()
			{
				return (OperationType[])allValues.Clone();
			}

			[Signature("()V")]
			[LineNumberTable(352)]
			private OperationType(string name, int ordinal)
				: base(name, ordinal)
			{
				System.GC.KeepAlive(this);
			}

			[LineNumberTable(352)]
			public static OperationType valueOf(string name)
			{
				// Looks up a constant by its exact name, as java.lang.Enum.valueOf does; an
				// unknown name throws instead of returning null.
				return (OperationType)Enum.valueOf(ClassLiteral<ApiImpl.OperationType>.Value, name);
			}

			[LineNumberTable(new byte[]
			{
				160, 240, 112, 112, 112, 112, 240, 58
			})]
			static OperationType()
			{
				// Ordinals follow declaration order 0 to 4 and are the indexes into
				// OperationTypeSwitchMap.operationTypeCases.
				OperationType.Create = new OperationType("Create", 0);
				OperationType.Get = new OperationType("Get", 1);
				OperationType.Set = new OperationType("Set", 2);
				OperationType.Delete = new OperationType("Delete", 3);
				OperationType.Action = new OperationType("Action", 4);
				OperationType.allValues = new OperationType[]
				{
					OperationType.Create,
					OperationType.Get,
					OperationType.Set,
					OperationType.Delete,
					OperationType.Action
				};
			}
		}

		// HashMap from connection id to its AlarmContext. A later register for the same id
		// replaces the earlier entry, so at most one subscription per connection is tracked.
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/api/ApiImpl$AlarmContext;>;")]
		internal Map alarmContexts;

		private ralridor.smase.SmaseConfigurationService smaseConfService;

		internal Log log = null;

		// Stays false until retryOnResourceLimitation is called; no shown code sets it back.
		internal bool retryOnResourceLimit = false;

		// Shared by every connection of this instance: once any read of "default" completes, later
		// connections attach "default" directly instead of reading it again.
		internal bool defaultMibLoaded = false;

		private ApiListener apiListener;

		private ralridor.core.ZaldatoService zaldatoService;

		// Next number for getConnectionName; it only ever increases, so names from one instance
		// are unique.
		private int connectionNumber;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string DEFAULT_NAME;

		[LineNumberTable(new byte[]
		{
			161, 153, 111
		})]
		private void unregisterAlarmContext(string connectionId)
		{
			// Removing an id that has no entry leaves the map unchanged.
			alarmContexts.remove(connectionId);
		}

		// Builds a unique name per instance from a counter that starts at 1 and is read before it
		// is incremented. Examples: "a|b" on the first call gives "ZaldatoConnection_1_a|b". "a" with
		// no pipe gives "ZaldatoConnection_2_a|null". Null gives "ZaldatoConnection_3_null|null".
		[LineNumberTable(new byte[]
		{
			160, 140, 116, 155, 99, 159, 2, 110,
			221, 187
		})]
		internal virtual string getConnectionName(string addresses)
		{
			// The current value becomes this name's number and the field moves on by one, so the
			// first call uses 1 as set in the constructor.
			int num = connectionNumber;
			connectionNumber = num + 1;
			int num2 = num;
			string text = new StringBuilder().append("ZaldatoConnection_").append(num2).toString();
			if (addresses != null)
			{
				text = new StringBuilder().append(text).append("_").append(addresses).toString();
				// createConnection always passes "ip1|ip2", so for its calls the pipe is always
				// present; a null ip1 or ip2 becomes the text "null" through StringBuilder.append.
				if (addresses.IndexOf('|') == -1)
				{
					text = new StringBuilder().append(text).append("|null").toString();
				}
			}
			else
			{
				text = new StringBuilder().append(text).append("_null|null").toString();
			}
			return text;
		}

		[LineNumberTable(527)]
		public virtual AlarmContext getAlarmContext(string connexionId)
		{
			// Returns null when no subscription is registered for the id; every caller checks for
			// that.
			return (AlarmContext)alarmContexts.get(connexionId);
		}

		[LineNumberTable(new byte[]
		{
			161, 149, 112
		})]
		private void registerAlarmContext(string connectionId, AlarmContext alarmContext)
		{
			alarmContexts.put(connectionId, alarmContext);
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 136, 241, 80, 231, 69, 103,
			235, 160, 198, 103, 235, 160, 218
		})]
		public ApiImpl()
		{
			// The logger is named after the runtime class, so a subclass logs under its own name.
			log = LogFactory.getLog(((Object)this).getClass());
			retryOnResourceLimit = false;
			defaultMibLoaded = false;
			alarmContexts = new HashMap();
			connectionNumber = 1;
			DEFAULT_NAME = "ZaldatoConnection_";
		}

		public virtual void setApiListener(ApiListener listener)
		{
			// Every reply path calls this listener, so it must be set before any request is made.
			apiListener = listener;
		}

		public virtual void setZaldatoService(ralridor.core.ZaldatoService zaldatoService)
		{
			this.zaldatoService = zaldatoService;
		}

		public virtual void setSmaseConfigurationService(ralridor.smase.SmaseConfigurationService smaseConfService)
		{
			this.smaseConfService = smaseConfService;
		}

		public virtual void retryOnResourceLimitation()
		{
			// Once set, result resends any create, get, set, delete or action whose reply reports
			// ResourceLimitation, using the same context.
			retryOnResourceLimit = true;
		}

		[LineNumberTable(new byte[]
		{
			5, 107, 103, 123, 127, 36, 103, 103,
			115, 130, 146, 98, 104, 103, 153
		})]
		public virtual void mibAttached(string connectionName, object context, string mibName)
		{
			// A CreateConnectionContext here means the default MIB (or a MIB read under its
			// context) was just attached. With FTP credentials and the "default" MIB, creation
			// continues with a version lookup; otherwise the connection is reported created.
			if (context is CreateConnectionContext)
			{
				CreateConnectionContext createConnectionContext = (CreateConnectionContext)context;
				if ("default".Equals(mibName) && createConnectionContext.ftpLogin != null)
				{
					// Asks for attribute Nom_version of the Node instance whose
					// Network_Node_Number is 1; result reads the version from the first attribute
					// of the first returned object.
					ralridor.core.ZaldatoObject zaldatoObject = new ralridor.core.ZaldatoObject().setObjectClass("Node").addObjectInstance(new ralridor.core.ZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addAttribute(new ralridor.core.ZaldatoAttribute().setId("Nom_version"));
					CreateConnectionContextGetVersion createConnectionContextGetVersion = new CreateConnectionContextGetVersion(null);
					createConnectionContextGetVersion.context = createConnectionContext;
					// The reply carries the GetVersion wrapper, so result takes the version
					// branch, stores the version and attaches the MIB of that name.
					zaldatoService.get(createConnectionContext.name, createConnectionContextGetVersion, zaldatoObject);
				}
				else
				{
					apiListener.connectionCreated(createConnectionContext.context, connectionName);
				}
			}
			else if (context is CreateConnectionContextTryMib)
			{
				CreateConnectionContextTryMib createConnectionContextTryMib = (CreateConnectionContextTryMib)context;
				// The version-named MIB attached, which ends the chain; the caller's token sits
				// two levels down, inside the wrapped creation context.
				apiListener.connectionCreated(createConnectionContextTryMib.context.context, connectionName);
			}
		}

		[LineNumberTable(new byte[]
		{
			24, 104, 103, 102, 105, 108, 114, 101,
			107, 103, 109, 102, 105, 108, 119, 130,
			191, 43
		})]
		public virtual void mibError(string connectionName, object context, string mibName, string errorMessage)
		{
			// Attaching a MIB under the plain creation context failed, so creation fails with
			// MibError and the service's message.
			if (context is CreateConnectionContext)
			{
				CreateConnectionContext createConnectionContext = (CreateConnectionContext)context;
				ralridor.core.CoreError coreError = new ralridor.core.CoreError();
				coreError.setMessage(errorMessage);
				coreError.setProblem(ralridor.core.ZaldatoProblem.MibError);
				apiListener.connectionCreationFailed(createConnectionContext.context, coreError);
			}
			else if (context is CreateConnectionContextTryMib)
			{
				CreateConnectionContextTryMib createConnectionContextTryMib = (CreateConnectionContextTryMib)context;
				// A failed attach of the version-named MIB ends creation only when there are no
				// FTP credentials. Otherwise the MIB is read over FTP using the stored addresses.
				if (createConnectionContextTryMib.context.ftpLogin == null)
				{
					ralridor.core.CoreError coreError2 = new ralridor.core.CoreError();
					coreError2.setMessage(errorMessage);
					coreError2.setProblem(ralridor.core.ZaldatoProblem.MibError);
					apiListener.connectionCreationFailed(createConnectionContextTryMib.context.context, coreError2);
				}
				else
				{
					// Passes the inner CreateConnectionContext, not the wrapper. mibRead then
					// attaches the version name under that context, and mibAttached, seeing a name
					// other than "default", reports connectionCreated.
					smaseConfService.readMib(createConnectionContextTryMib.context.version, createConnectionContextTryMib.context, createConnectionContextTryMib.context.ip1, createConnectionContextTryMib.context.ip2, createConnectionContextTryMib.context.ftpLogin, createConnectionContextTryMib.context.ftpPassword);
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			46, 104, 103, 102, 108, 148
		})]
		public virtual void mibError(string name, object context)
		{
			// Same failure report as the four-argument form but with no message; other context
			// types are ignored.
			if (context is CreateConnectionContext)
			{
				CreateConnectionContext createConnectionContext = (CreateConnectionContext)context;
				ralridor.core.CoreError coreError = new ralridor.core.CoreError();
				coreError.setProblem(ralridor.core.ZaldatoProblem.MibError);
				apiListener.connectionCreationFailed(createConnectionContext.context, coreError);
			}
		}

		[LineNumberTable(new byte[]
		{
			55, 104, 103, 109, 103, 185, 181
		})]
		public virtual void mibRead(string name, object context)
		{
			// A MIB read finished; it is attached to the connection under the name it was read as,
			// keeping the creation context so mibAttached continues the chain.
			if (context is CreateConnectionContext)
			{
				CreateConnectionContext createConnectionContext = (CreateConnectionContext)context;
				if ("default".Equals(name))
				{
					// Set before the attach so any later connection skips reading "default".
					defaultMibLoaded = true;
					zaldatoService.attachMib(createConnectionContext.name, context, "default");
				}
				else
				{
					zaldatoService.attachMib(createConnectionContext.name, context, name);
				}
			}
		}

		[Signature("(Ljava/lang/String;Ljava/lang/Object;Lcom/tellazo/dalvaro/zaldato/core/CoreError;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;Ljava/lang/Object;)V")]
		[LineNumberTable(new byte[]
		{
			69, 104, 103, 117, 113, 169, 146, 101,
			107, 103, 123, 127, 19, 127, 42, 103,
			108, 120, 130, 151, 101, 107, 103, 117,
			104, 185, 211, 146, 101, 104, 104, 117,
			188, 148, 101, 104, 104, 117, 188, 148,
			101, 104, 104, 117, 188, 148, 101, 107,
			104, 117, 105, 103, 105, 117, 133, 186,
			127, 7, 159, 19, 117, 130, 117, 130,
			117, 130, 117, 130, 124, 194, 148, 101,
			107, 104, 120, 117, 156, 105, 108, 149,
			165, 127, 4, 159, 4, 117, 130, 117,
			162, 117, 108, 183, 182
		})]
		public virtual void result(string connectionName, object context, ralridor.core.CoreError coreError, List zaldatoObjects, object genericValue)
		{
			// Every reply comes back with the context object handed to zaldatoService, and the
			// context's type alone picks the branch. In every branch, only a non-null error whose
			// problem equals xx reaches the listener's positive callback. A null coreError falls
			// through to the failure callbacks.
			if (context is ReleaseConnectionContext)
			{
				// A successful release also drops the connection's alarm subscription from
				// alarmContexts.
				ReleaseConnectionContext releaseConnectionContext = (ReleaseConnectionContext)context;
				if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.NoError))
				{
					apiListener.connectionReleased(releaseConnectionContext.context);
					unregisterAlarmContext(connectionName);
				}
				else
				{
					apiListener.connectionReleaseFailed(releaseConnectionContext.context, coreError);
				}
			}
			else if (context is CreateConnectionContextGetVersion)
			{
				CreateConnectionContextGetVersion createConnectionContextGetVersion = (CreateConnectionContextGetVersion)context;
				if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.NoError))
				{
					// Assumes the get returned at least one object carrying at least one attribute
					// whose value is a string.
					createConnectionContextGetVersion.context.version = (string)((ralridor.core.ZaldatoAttribute)((ralridor.core.ZaldatoObject)zaldatoObjects.get(0)).getAttributes().get(0)).getValue();
					log.info(new StringBuilder().append("Oxe ").append(createConnectionContextGetVersion.context.name).append(" version: ")
						.append(createConnectionContextGetVersion.context.version)
						.toString());
					CreateConnectionContextTryMib createConnectionContextTryMib = new CreateConnectionContextTryMib(null);
					createConnectionContextTryMib.context = createConnectionContextGetVersion.context;
					// The version string becomes the MIB name; the TryMib wrapper routes the
					// outcome to the TryMib branches of mibAttached or mibError.
					zaldatoService.attachMib(connectionName, createConnectionContextTryMib, createConnectionContextGetVersion.context.version);
				}
				else
				{
					apiListener.connectionCreationFailed(createConnectionContextGetVersion.context.context, coreError);
				}
			}
			else if (context is CreateConnectionContext)
			{
				CreateConnectionContext createConnectionContext = (CreateConnectionContext)context;
				if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.NoError))
				{
					// addConnection succeeded. The default MIB is attached directly if already
					// loaded, or read first; mibRead then attaches it under this same context.
					if (defaultMibLoaded)
					{
						zaldatoService.attachMib(createConnectionContext.name, context, "default");
					}
					else
					{
						smaseConfService.readMib("default", context);
					}
				}
				else
				{
					apiListener.connectionCreationFailed(createConnectionContext.context, coreError);
				}
			}
			else if (context is KeepAliveContext)
			{
				KeepAliveContext keepAliveContext = (KeepAliveContext)context;
				if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.NoError))
				{
					// genericValue is cast to Long here, matching the long timeout of
					// setKeepAlive.
					apiListener.keepAliveTimeout(keepAliveContext.context, connectionName, (java.lang.Long)genericValue);
				}
				else
				{
					apiListener.keepAliveTimeoutFailed(keepAliveContext.context, connectionName, coreError);
				}
			}
			else if (context is ConnectionTimeoutContext)
			{
				ConnectionTimeoutContext connectionTimeoutContext = (ConnectionTimeoutContext)context;
				if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.NoError))
				{
					// genericValue is cast to Integer, matching the int timeout of
					// setConnectionTimeout.
					apiListener.connectionTimeout(connectionTimeoutContext.context, connectionName, (java.lang.Integer)genericValue);
				}
				else
				{
					apiListener.connectionTimeoutFailed(connectionTimeoutContext.context, connectionName, coreError);
				}
			}
			else if (context is MaxOperationsContext)
			{
				MaxOperationsContext maxOperationsContext = (MaxOperationsContext)context;
				if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.NoError))
				{
					// genericValue is cast to Integer and passed on.
					apiListener.maxOperationsSet(maxOperationsContext.context, connectionName, (java.lang.Integer)genericValue);
				}
				else
				{
					apiListener.maxOperationsFailed(maxOperationsContext.context, connectionName, coreError);
				}
			}
			else if (context is OperationContext)
			{
				OperationContext operationContext = (OperationContext)context;
				if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.NoError))
				{
					// Request-based get and set wrap the objects in an AnswerImpl. The ZaldatoObject
					// overloads deliver the raw list.
					if (operationContext.isAnswerOperation)
					{
						AnswerImpl answerImpl = new AnswerImpl();
						answerImpl.addZaldatoObjects(zaldatoObjects);
						apiListener.result(operationContext.context, connectionName, (Answer)answerImpl);
					}
					else
					{
						apiListener.result(operationContext.context, connectionName, zaldatoObjects);
					}
				}
				else if (retryOnResourceLimit && coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.ResourceLimitation))
				{
					// Resends the recorded request with the same OperationContext, so its next
					// reply lands in this branch again. Example: a Delete has ordinal 3, table
					// value 4, so delete is called again with the stored object.
					switch (OperationTypeSwitchMap.operationTypeCases[operationContext.operationType.ordinal()])
					{
					case 1:
						zaldatoService.create(connectionName, operationContext, operationContext.@object);
						break;
					case 2:
						zaldatoService.get(connectionName, operationContext, operationContext.@object);
						break;
					case 3:
						zaldatoService.set(connectionName, operationContext, operationContext.@object);
						break;
					case 4:
						zaldatoService.delete(connectionName, operationContext, operationContext.@object);
						break;
					case 5:
						zaldatoService.action(connectionName, operationContext, operationContext.actionType, operationContext.@object);
						break;
					}
				}
				else
				{
					apiListener.failed(operationContext.context, connectionName, coreError);
				}
			}
			else
			{
				// Any context type not matched above gets no callback at all.
				if (!(context is AlarmContext))
				{
					return;
				}
				AlarmContext alarmContext = (AlarmContext)context;
				if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.NoError))
				{
					apiListener.result(alarmContext.context, connectionName, zaldatoObjects);
					// A completed delete with a listener still set came from the
					// duplicate-instance branch, so the subscription is created again. An
					// unsubscribe delete has a null listener and stops here.
					if (OperationTypeSwitchMap.operationTypeCases[alarmContext.operationType.ordinal()] == 4)
					{
						if (alarmContext.listener != null)
						{
							// Switched to Create before sending, so the reply to this create is
							// read as a create.
							alarmContext.operationType = OperationType.Create;
							zaldatoService.create(connectionName, alarmContext, alarmContext.@object);
						}
					}
				}
				else if (retryOnResourceLimit && coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.ResourceLimitation))
				{
					// Only create and delete are resent for alarm subscriptions; any other
					// recorded type is dropped without a callback.
					int num = OperationTypeSwitchMap.operationTypeCases[alarmContext.operationType.ordinal()];
					if (num == 1)
					{
						zaldatoService.create(connectionName, alarmContext, alarmContext.@object);
						return;
					}
					if (num != 4)
					{
						return;
					}
					zaldatoService.delete(connectionName, alarmContext, alarmContext.@object);
				}
				else if (coreError != null && coreError.getProblem().equals(ralridor.core.ZaldatoProblem.DuplicateManagedObjectInstance))
				{
					// An instance with the same identity already exists on the node. It is deleted
					// first; the success branch above then re-creates it, because the listener is
					// still set.
					alarmContext.operationType = OperationType.Delete;
					zaldatoService.delete(connectionName, alarmContext, alarmContext.@object);
				}
				else
				{
					apiListener.failed(alarmContext.context, connectionName, coreError);
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 183, 102, 103, 127, 13, 118
		})]
		public virtual void createConnection(object context, string ip1, string ip2)
		{
			CreateConnectionContext createConnectionContext = new CreateConnectionContext();
			createConnectionContext.context = context;
			// The ip pair joined by a pipe becomes part of the generated connection name.
			createConnectionContext.name = getConnectionName(new StringBuilder().append(ip1).append("|").append(ip2).toString());
			// No FTP fields are set here, so once the default MIB is attached the connection is
			// reported created without a version lookup.
			zaldatoService.addConnection(createConnectionContext.name, createConnectionContext, ip1, ip2);
		}

		[LineNumberTable(new byte[]
		{
			160, 194, 102, 103, 127, 13, 104, 118
		})]
		public virtual void createConnection(object context, string ip1, string ip2, Zaldato.ConnectionStatusListener listener)
		{
			CreateConnectionContext createConnectionContext = new CreateConnectionContext();
			createConnectionContext.context = context;
			createConnectionContext.name = getConnectionName(new StringBuilder().append(ip1).append("|").append(ip2).toString());
			// Stores the status listener on the context; the rest of the flow is the same as the
			// three-argument form.
			createConnectionContext.connectionListener = listener;
			zaldatoService.addConnection(createConnectionContext.name, createConnectionContext, ip1, ip2);
		}

		[LineNumberTable(new byte[]
		{
			160, 202, 102, 103, 104, 104, 103, 103,
			127, 13, 118
		})]
		public virtual void createConnection(object context, string ip1, string ip2, string ftpLogin, string ftpPassword)
		{
			CreateConnectionContext createConnectionContext = new CreateConnectionContext();
			createConnectionContext.context = context;
			// Storing the FTP credentials and addresses turns on the version lookup after the
			// default MIB attaches, and lets mibError read the version MIB over FTP.
			createConnectionContext.ftpLogin = ftpLogin;
			createConnectionContext.ftpPassword = ftpPassword;
			createConnectionContext.ip1 = ip1;
			createConnectionContext.ip2 = ip2;
			createConnectionContext.name = getConnectionName(new StringBuilder().append(ip1).append("|").append(ip2).toString());
			zaldatoService.addConnection(createConnectionContext.name, createConnectionContext, ip1, ip2);
		}

		[LineNumberTable(new byte[]
		{
			160, 214, 102, 103, 104, 104, 103, 103,
			127, 13, 104, 118
		})]
		public virtual void createConnection(object context, string ip1, string ip2, string ftpLogin, string ftpPassword, Zaldato.ConnectionStatusListener listener)
		{
			CreateConnectionContext createConnectionContext = new CreateConnectionContext();
			createConnectionContext.context = context;
			createConnectionContext.ftpLogin = ftpLogin;
			createConnectionContext.ftpPassword = ftpPassword;
			createConnectionContext.ip1 = ip1;
			createConnectionContext.ip2 = ip2;
			createConnectionContext.name = getConnectionName(new StringBuilder().append(ip1).append("|").append(ip2).toString());
			createConnectionContext.connectionListener = listener;
			zaldatoService.addConnection(createConnectionContext.name, createConnectionContext, ip1, ip2);
		}

		[LineNumberTable(new byte[]
		{
			160, 232, 103, 103, 111
		})]
		public virtual void releaseConnection(object context, string connectionId)
		{
			ReleaseConnectionContext releaseConnectionContext = new ReleaseConnectionContext(null);
			releaseConnectionContext.context = context;
			// connectionId is the name the caller got through connectionCreated; result
			// unregisters its alarm subscription only when the release succeeds.
			zaldatoService.removeConnection(connectionId, releaseConnectionContext);
		}

		[LineNumberTable(new byte[]
		{
			161, 11, 103, 103, 107, 103, 112
		})]
		public virtual void create(object context, string connectionId, ralridor.core.ZaldatoObject @object)
		{
			// Operation type and object are recorded so result can resend this exact request on
			// ResourceLimitation.
			OperationContext operationContext = new OperationContext(null);
			operationContext.context = context;
			operationContext.operationType = OperationType.Create;
			operationContext.@object = @object;
			zaldatoService.create(connectionId, operationContext, @object);
		}

		[LineNumberTable(new byte[]
		{
			161, 19, 103, 103, 107, 103, 112
		})]
		public virtual void get(object context, string connectionId, ralridor.core.ZaldatoObject @object)
		{
			OperationContext operationContext = new OperationContext(null);
			operationContext.context = context;
			operationContext.operationType = OperationType.Get;
			operationContext.@object = @object;
			zaldatoService.get(connectionId, operationContext, @object);
		}

		[LineNumberTable(new byte[]
		{
			161, 27, 103, 103, 107, 103, 112
		})]
		public virtual void set(object context, string connectionId, ralridor.core.ZaldatoObject @object)
		{
			OperationContext operationContext = new OperationContext(null);
			operationContext.context = context;
			operationContext.operationType = OperationType.Set;
			operationContext.@object = @object;
			zaldatoService.set(connectionId, operationContext, @object);
		}

		[LineNumberTable(new byte[]
		{
			161, 35, 103, 103, 107, 103, 112
		})]
		public virtual void delete(object context, string connectionId, ralridor.core.ZaldatoObject @object)
		{
			OperationContext operationContext = new OperationContext(null);
			operationContext.context = context;
			operationContext.operationType = OperationType.Delete;
			operationContext.@object = @object;
			zaldatoService.delete(connectionId, operationContext, @object);
		}

		[LineNumberTable(new byte[]
		{
			161, 43, 103, 103, 107, 104, 103, 114
		})]
		public virtual void action(object context, string connectionId, string actionType, ralridor.core.ZaldatoObject @object)
		{
			// actionType is stored too, because resending an action needs it in addition to the
			// object.
			OperationContext operationContext = new OperationContext(null);
			operationContext.context = context;
			operationContext.operationType = OperationType.Action;
			operationContext.@object = @object;
			operationContext.actionType = actionType;
			zaldatoService.action(connectionId, operationContext, actionType, @object);
		}

		[LineNumberTable(new byte[]
		{
			161, 52, 103, 103, 107, 103, 113, 117
		})]
		public virtual void get(object context, string connectionId, Request request)
		{
			OperationContext operationContext = new OperationContext(null);
			operationContext.context = context;
			operationContext.operationType = OperationType.Get;
			operationContext.isAnswerOperation = true;
			// Only RequestImpl is accepted; any other Request implementation makes the cast throw
			// InvalidCastException. The extracted object is stored for a possible resend.
			operationContext.@object = ((ralridor.impl.RequestImpl)request).getZaldatoObject();
			zaldatoService.get(connectionId, operationContext, operationContext.@object);
		}

		[LineNumberTable(new byte[]
		{
			161, 61, 103, 103, 107, 103, 113, 117
		})]
		public virtual void set(object context, string connectionId, Request request)
		{
			OperationContext operationContext = new OperationContext(null);
			operationContext.context = context;
			operationContext.operationType = OperationType.Set;
			operationContext.isAnswerOperation = true;
			// isAnswerOperation makes result wrap the returned objects in an AnswerImpl, as for
			// the Request form of get.
			operationContext.@object = ((ralridor.impl.RequestImpl)request).getZaldatoObject();
			zaldatoService.set(connectionId, operationContext, operationContext.@object);
		}

		[LineNumberTable(new byte[]
		{
			161, 76, 103, 103, 111
		})]
		public virtual void getKeepAlive(object context, string connectionId)
		{
			KeepAliveContext keepAliveContext = new KeepAliveContext(null);
			keepAliveContext.context = context;
			// The reply reaches keepAliveTimeout with the current value in genericValue.
			zaldatoService.getConnectionKeepAlive(connectionId, keepAliveContext);
		}

		[LineNumberTable(new byte[]
		{
			161, 82, 103, 103, 112
		})]
		public virtual void setKeepAlive(object context, string connectionId, long timeout)
		{
			KeepAliveContext keepAliveContext = new KeepAliveContext(null);
			keepAliveContext.context = context;
			// Uses the same context type as getKeepAlive, so both replies reach the listener
			// through the same callbacks.
			zaldatoService.setConnectionKeepAlive(connectionId, keepAliveContext, timeout);
		}

		[LineNumberTable(new byte[]
		{
			161, 93, 103, 103, 112
		})]
		public virtual void setConnectionTimeout(object context, string connectionId, int timeout)
		{
			ConnectionTimeoutContext connectionTimeoutContext = new ConnectionTimeoutContext(null);
			connectionTimeoutContext.context = context;
			zaldatoService.setConnectionTimeout(connectionId, connectionTimeoutContext, timeout);
		}

		[LineNumberTable(new byte[]
		{
			161, 105, 103, 103, 112
		})]
		public virtual void setMaxGetOperations(object context, string connectionId, int maxOperation)
		{
			MaxOperationsContext maxOperationsContext = new MaxOperationsContext(null);
			maxOperationsContext.context = context;
			// All five setMax methods differ only in the service call; their replies are handled
			// alike.
			zaldatoService.setMaxGetOperations(connectionId, maxOperationsContext, maxOperation);
		}

		[LineNumberTable(new byte[]
		{
			161, 111, 103, 103, 112
		})]
		public virtual void setMaxSetOperations(object context, string connectionId, int maxOperation)
		{
			MaxOperationsContext maxOperationsContext = new MaxOperationsContext(null);
			maxOperationsContext.context = context;
			zaldatoService.setMaxSetOperations(connectionId, maxOperationsContext, maxOperation);
		}

		[LineNumberTable(new byte[]
		{
			161, 117, 103, 103, 112
		})]
		public virtual void setMaxCreateOperations(object context, string connectionId, int maxOperation)
		{
			MaxOperationsContext maxOperationsContext = new MaxOperationsContext(null);
			maxOperationsContext.context = context;
			zaldatoService.setMaxCreateOperations(connectionId, maxOperationsContext, maxOperation);
		}

		[LineNumberTable(new byte[]
		{
			161, 123, 103, 103, 112
		})]
		public virtual void setMaxDeleteOperations(object context, string connectionId, int maxOperation)
		{
			MaxOperationsContext maxOperationsContext = new MaxOperationsContext(null);
			maxOperationsContext.context = context;
			zaldatoService.setMaxDeleteOperations(connectionId, maxOperationsContext, maxOperation);
		}

		[LineNumberTable(new byte[]
		{
			161, 129, 103, 103, 112
		})]
		public virtual void setMaxActionOperations(object context, string connectionId, int maxOperation)
		{
			MaxOperationsContext maxOperationsContext = new MaxOperationsContext(null);
			maxOperationsContext.context = context;
			zaldatoService.setMaxActionOperations(connectionId, maxOperationsContext, maxOperation);
		}

		[LineNumberTable(new byte[]
		{
			161, 137, 159, 23, 136, 99, 102, 103,
			159, 5
		})]
		public virtual void alarm(string connectionName, java.lang.Integer invokeId, ralridor.core.ZaldatoObject zaldatoObject, Event zaldatoEvent, string time)
		{
			log.info(new StringBuilder().append("alarm received on object ").append((object)zaldatoObject).append(" event ")
				.append((object)zaldatoEvent)
				.toString());
			// Alarms are matched to subscriptions by connection name; an alarm on a connection
			// with no registered subscription is only logged.
			AlarmContext alarmContext = getAlarmContext(connectionName);
			if (alarmContext != null)
			{
				SingleAnswerImpl singleAnswerImpl = new SingleAnswerImpl();
				singleAnswerImpl.setZaldatoObject(zaldatoObject);
				// SingleAnswerImpl splits the object into class and instance; the subscriber's
				// listener token is passed back, not the caller context.
				apiListener.alarm(alarmContext.listener, connectionName, singleAnswerImpl.getObjectClass(), singleAnswerImpl.getObjectInstance(), zaldatoEvent, time);
			}
		}

		[LineNumberTable(new byte[]
		{
			161, 163, 108, 103, 103, 107, 114, 100,
			159, 13, 103, 106
		})]
		public virtual void subscribeToAlarms(string connectionId, object context, object alarmContext, Request request, string filter)
		{
			// Asks for the events routing discriminator id; the subscription object is created on
			// the node only when onEventsRoutingDiscriminatorIdReceveived fills in its efdId
			// attribute.
			zaldatoService.getEventsRoutingDiscriminatorId(connectionId);
			AlarmContext alarmContext2 = new AlarmContext(null);
			alarmContext2.context = context;
			// Recorded as Create, so a success reply delivers a result and a
			// DuplicateManagedObjectInstance reply triggers delete then re-create.
			alarmContext2.operationType = OperationType.Create;
			alarmContext2.@object = ((ralridor.impl.RequestImpl)request).getZaldatoObject();
			// A null filter adds no @discriminator attribute. Otherwise the filter expression is
			// attached to the request's own ZaldatoObject, which is also the object later deleted and
			// re-created.
			if (filter != null)
			{
				alarmContext2.@object.addAttribute(new ralridor.core.ZaldatoAttribute().setId("@discriminator").setValue(new SmaseFilter().setExpr(filter)));
			}
			alarmContext2.listener = alarmContext;
			// Replaces any earlier subscription on the same connection in the map; a delete is not
			// sent for the earlier one.
			registerAlarmContext(connectionId, alarmContext2);
		}

		[LineNumberTable(new byte[]
		{
			161, 177, 104, 99, 107, 103, 103, 115,
			169, 148
		})]
		public virtual void unsubscribeToAlarms(string connectionId, object context)
		{
			AlarmContext alarmContext = getAlarmContext(connectionId);
			if (alarmContext != null)
			{
				// Delete with a null listener makes result stop after the delete succeeds instead
				// of re-creating; the reply goes to the new caller context.
				alarmContext.operationType = OperationType.Delete;
				alarmContext.listener = null;
				alarmContext.context = context;
				zaldatoService.delete(connectionId, alarmContext, alarmContext.@object);
				// Removed right away, before the delete reply, so alarms arriving in between are
				// dropped; a later ResourceLimitation resend still works because the context
				// travels with the request.
				unregisterAlarmContext(connectionId);
			}
			else
			{
				// With no subscription, the caller still gets a success callback, with an empty
				// list.
				apiListener.result(context, connectionId, new ArrayList());
			}
		}

		[LineNumberTable(new byte[]
		{
			161, 193, 127, 6, 104, 102, 127, 9,
			117, 114, 104, 152, 113, 103, 103, 107,
			108, 140, 107, 103, 179, 115, 168, 133
		})]
		public virtual void onEventsRoutingDiscriminatorIdReceveived(string connectionName, string eventsRoutingDiscriminatorId)
		{
			log.debug(new StringBuilder().append("onEventsRoutingDiscriminatorIdReceveived::").append(eventsRoutingDiscriminatorId).toString());
			AlarmContext alarmContext = getAlarmContext(connectionName);
			if (alarmContext != null)
			{
				// Scans the subscription object's instance attributes for "efdId"; if none is
				// present, nothing is sent.
				Iterator iterator = alarmContext.@object.getObjectInstance().iterator();
				while (iterator.hasNext())
				{
					ralridor.core.ZaldatoAttribute zaldatoAttribute = (ralridor.core.ZaldatoAttribute)iterator.next();
					if ("efdId".Equals(zaldatoAttribute.getId()))
					{
						// An efdId still equal to "" means the subscription has not been created
						// yet; it takes the received id and a create is sent.
						if (zaldatoAttribute.getValue().Equals(""))
						{
							zaldatoAttribute.setValue(eventsRoutingDiscriminatorId);
							zaldatoService.create(connectionName, alarmContext, alarmContext.@object);
						}
						else if (!zaldatoAttribute.getValue().Equals(eventsRoutingDiscriminatorId))
						{
							AlarmContext alarmContext2 = new AlarmContext(null);
							alarmContext2.context = alarmContext.context;
							alarmContext2.operationType = OperationType.Create;
							// The replacement shares the same ZaldatoObject and subscriber
							// listener as the old context; only the contexts differ.
							alarmContext2.@object = alarmContext.@object;
							alarmContext2.listener = alarmContext.listener;
							// The old context gets Delete and a null listener, so its successful
							// delete is not followed by a create in result; the replacement create
							// is sent directly below.
							alarmContext.operationType = OperationType.Delete;
							alarmContext.listener = null;
							zaldatoService.delete(connectionName, alarmContext, alarmContext.@object);
							zaldatoService.create(connectionName, alarmContext2, alarmContext2.@object);
							// The replacement takes the old one's place in alarmContexts, so later
							// alarms reach the preserved listener.
							registerAlarmContext(connectionName, alarmContext2);
						}
					}
				}
			}
		}
	}
}
