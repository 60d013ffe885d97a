/*
 * Defines 48 shared instances of a Java-style enum, built once in the static constructor with
 * ordinals 0 to 47 in the order written. Code in this assembly reads the camel-case fields; other
 * code reads the properties, which mostly mirror those fields one to one, plus five names that
 * alias the same instances by meaning. Since every name returns one of the 48 objects, a problem
 * is tested by reference comparison with ==.
 */
using IKVM.Attributes;

namespace ralridor.core
{
	/// <summary>
	/// What a core request ended with: None for success, then the problems of the session, of the
	/// layers below (MIB, CMISE, ROSE, connection) and of the PBX's answer, in the order of the API's
	/// Problem, which ProblemConverter maps them onto.
	/// </summary>
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoProblem;>;")]
	public sealed class ZaldatoProblem : global::java.lang.Enum
	{
		/// <summary>
		/// Each field is assigned once, in the static constructor below, and holds the single
		/// instance for its name.
		/// </summary>
		internal static ZaldatoProblem timeOut;
		internal static ZaldatoProblem attachingMibAlreadyInProgress;
		internal static ZaldatoProblem mibError;
		internal static ZaldatoProblem mibObjectNotFound;
		internal static ZaldatoProblem mibParsingError;
		internal static ZaldatoProblem mibNotAttached;
		internal static ZaldatoProblem mibNotReady;
		internal static ZaldatoProblem cmiseProblem;
		internal static ZaldatoProblem roseProblem;
		/// <summary>
		/// No property exposes this one, so only code in this assembly can reach it.
		/// </summary>
		internal static ZaldatoProblem zaldatoProblem;
		/// <summary>
		/// Exposed only under the session name zaldatoSessionNotFound.
		/// </summary>
		internal static ZaldatoProblem noSuchConnection;
		internal static ZaldatoProblem initNotMade;
		internal static ZaldatoProblem resourceLimitation;
		internal static ZaldatoProblem macAddressAlreadyUsed;
		internal static ZaldatoProblem typeModificationNotAllowed;
		/// <summary>
		/// Exposed only as zaldatoParameterNeeded.
		/// </summary>
		internal static ZaldatoProblem nullParameter;
		internal static ZaldatoProblem badParameterValue;
		/// <summary>
		/// Exposed only as zaldatoSessionAlreadyExists.
		/// </summary>
		internal static ZaldatoProblem duplicateConnection;
		/// <summary>
		/// Success, exposed as both NoError and zaldatoSuccessful; both return this same object.
		/// </summary>
		internal static ZaldatoProblem none;
		internal static ZaldatoProblem unknownHost;
		internal static ZaldatoProblem connectionFailed;
		internal static ZaldatoProblem connectionClosed;
		internal static ZaldatoProblem slaveConnection;
		internal static ZaldatoProblem noPrimaryOrSlaveConnection;
		internal static ZaldatoProblem accessDenied;
		internal static ZaldatoProblem classInstanceConflict;
		internal static ZaldatoProblem complexityLimitation;
		internal static ZaldatoProblem duplicateManagedObjectInstance;
		internal static ZaldatoProblem getListError;
		internal static ZaldatoProblem invalidArgumentValue;
		internal static ZaldatoProblem invalidAttributeValue;
		internal static ZaldatoProblem invalidFilter;
		internal static ZaldatoProblem invalidObjectInstance;
		internal static ZaldatoProblem invalidScope;
		internal static ZaldatoProblem missingAttributeValue;
		internal static ZaldatoProblem mistypedOperation;
		internal static ZaldatoProblem noSuchAction;
		internal static ZaldatoProblem noSuchArgument;
		internal static ZaldatoProblem noSuchAttribute;
		internal static ZaldatoProblem noSuchEventType;
		internal static ZaldatoProblem noSuchInvokeId;
		internal static ZaldatoProblem noSuchObjectClass;
		internal static ZaldatoProblem noSuchObjectInstance;
		internal static ZaldatoProblem noSuchReferenceObject;
		internal static ZaldatoProblem operationCancelled;
		internal static ZaldatoProblem processingFailure;
		internal static ZaldatoProblem setListError;
		internal static ZaldatoProblem syncNotSupported;

		/// <summary>
		/// Private, so the 48 objects made in the static constructor are the only instances; name
		/// is what name() and toString() return, and ordinal is the position passed in.
		/// </summary>
		private ZaldatoProblem(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		/// <summary>
		/// Runs once before the first read of any static member, so no property can return a field
		/// that is still null. Ordinals run 0 to 47 in the order written; inserting or moving a
		/// line shifts the ordinal of every later entry, and any order-based mapping shifts with
		/// it.
		/// </summary>
		static ZaldatoProblem()
		{
			// TimeOut takes ordinal 0, so a zero ordinal means a time-out, not success.
			timeOut = new ZaldatoProblem("TimeOut", 0);
			attachingMibAlreadyInProgress = new ZaldatoProblem("AttachingMibAlreadyInProgress", 1);
			mibError = new ZaldatoProblem("MibError", 2);
			mibObjectNotFound = new ZaldatoProblem("MibObjectNotFound", 3);
			mibParsingError = new ZaldatoProblem("MibParsingError", 4);
			mibNotAttached = new ZaldatoProblem("MibNotAttached", 5);
			mibNotReady = new ZaldatoProblem("MibNotReady", 6);
			cmiseProblem = new ZaldatoProblem("CmiseProblem", 7);
			roseProblem = new ZaldatoProblem("RoseProblem", 8);
			zaldatoProblem = new ZaldatoProblem("ZaldatoProblem", 9);
			noSuchConnection = new ZaldatoProblem("NoSuchConnection", 10);
			initNotMade = new ZaldatoProblem("InitNotMade", 11);
			resourceLimitation = new ZaldatoProblem("ResourceLimitation", 12);
			macAddressAlreadyUsed = new ZaldatoProblem("MacAddressAlreadyUsed", 13);
			typeModificationNotAllowed = new ZaldatoProblem("TypeModificationNotAllowed", 14);
			nullParameter = new ZaldatoProblem("NullParameter", 15);
			badParameterValue = new ZaldatoProblem("BadParameterValue", 16);
			duplicateConnection = new ZaldatoProblem("DuplicateConnection", 17);
			// None gets ordinal 18: success sits in the middle of the list, so no test such as
			// ordinal() == 0 or ordinal() < n can stand for success; compare against NoError
			// instead.
			none = new ZaldatoProblem("None", 18);
			// UnknownHost, ConnectionFailed and ConnectionClosed follow None at 19 to 21, with the
			// same names as the connection layer's ConnectionProblem values, whose None is at 0
			// rather than 18.
			unknownHost = new ZaldatoProblem("UnknownHost", 19);
			connectionFailed = new ZaldatoProblem("ConnectionFailed", 20);
			connectionClosed = new ZaldatoProblem("ConnectionClosed", 21);
			slaveConnection = new ZaldatoProblem("SlaveConnection", 22);
			noPrimaryOrSlaveConnection = new ZaldatoProblem("NoPrimaryOrSlaveConnection", 23);
			// Entries from AccessDenied (24) to SyncNotSupported (47) run in alphabetical order of
			// their names, so a new one placed by name among them also shifts every later ordinal.
			accessDenied = new ZaldatoProblem("AccessDenied", 24);
			classInstanceConflict = new ZaldatoProblem("ClassInstanceConflict", 25);
			complexityLimitation = new ZaldatoProblem("ComplexityLimitation", 26);
			duplicateManagedObjectInstance = new ZaldatoProblem("DuplicateManagedObjectInstance", 27);
			getListError = new ZaldatoProblem("GetListError", 28);
			invalidArgumentValue = new ZaldatoProblem("InvalidArgumentValue", 29);
			invalidAttributeValue = new ZaldatoProblem("InvalidAttributeValue", 30);
			invalidFilter = new ZaldatoProblem("InvalidFilter", 31);
			invalidObjectInstance = new ZaldatoProblem("InvalidObjectInstance", 32);
			invalidScope = new ZaldatoProblem("InvalidScope", 33);
			missingAttributeValue = new ZaldatoProblem("MissingAttributeValue", 34);
			mistypedOperation = new ZaldatoProblem("MistypedOperation", 35);
			noSuchAction = new ZaldatoProblem("NoSuchAction", 36);
			noSuchArgument = new ZaldatoProblem("NoSuchArgument", 37);
			noSuchAttribute = new ZaldatoProblem("NoSuchAttribute", 38);
			noSuchEventType = new ZaldatoProblem("NoSuchEventType", 39);
			noSuchInvokeId = new ZaldatoProblem("NoSuchInvokeId", 40);
			noSuchObjectClass = new ZaldatoProblem("NoSuchObjectClass", 41);
			noSuchObjectInstance = new ZaldatoProblem("NoSuchObjectInstance", 42);
			noSuchReferenceObject = new ZaldatoProblem("NoSuchReferenceObject", 43);
			operationCancelled = new ZaldatoProblem("OperationCancelled", 44);
			processingFailure = new ZaldatoProblem("ProcessingFailure", 45);
			setListError = new ZaldatoProblem("SetListError", 46);
			syncNotSupported = new ZaldatoProblem("SyncNotSupported", 47);
		}

		// The names callers read, in declaration order.
		public static ZaldatoProblem TimeOut { get { return timeOut; } }
		/// <summary>
		/// Each property returns the field of the same name, so ZaldatoProblem.MibError ==
		/// ZaldatoProblem.mibError holds inside this assembly.
		/// </summary>
		public static ZaldatoProblem AttachingMibAlreadyInProgress { get { return attachingMibAlreadyInProgress; } }
		public static ZaldatoProblem MibError { get { return mibError; } }
		public static ZaldatoProblem MibObjectNotFound { get { return mibObjectNotFound; } }
		public static ZaldatoProblem MibParsingError { get { return mibParsingError; } }
		public static ZaldatoProblem MibNotAttached { get { return mibNotAttached; } }
		public static ZaldatoProblem MibNotReady { get { return mibNotReady; } }
		public static ZaldatoProblem CmiseProblem { get { return cmiseProblem; } }
		public static ZaldatoProblem RoseProblem { get { return roseProblem; } }
		/// <summary>
		/// RoseProblem is followed by InitNotMade: ZaldatoProblem (ordinal 9) has no property, and
		/// NoSuchConnection (10) appears only as zaldatoSessionNotFound.
		/// </summary>
		public static ZaldatoProblem InitNotMade { get { return initNotMade; } }
		public static ZaldatoProblem ResourceLimitation { get { return resourceLimitation; } }
		public static ZaldatoProblem MacAddressAlreadyUsed { get { return macAddressAlreadyUsed; } }
		public static ZaldatoProblem TypeModificationNotAllowed { get { return typeModificationNotAllowed; } }
		/// <summary>
		/// NullParameter (15) is skipped just before this one and is reached as
		/// zaldatoParameterNeeded.
		/// </summary>
		public static ZaldatoProblem BadParameterValue { get { return badParameterValue; } }
		/// <summary>
		/// DuplicateConnection (17) and None (18) are skipped just before this one; they are read
		/// as zaldatoSessionAlreadyExists and NoError.
		/// </summary>
		public static ZaldatoProblem UnknownHost { get { return unknownHost; } }
		public static ZaldatoProblem ConnectionFailed { get { return connectionFailed; } }
		public static ZaldatoProblem ConnectionClosed { get { return connectionClosed; } }
		public static ZaldatoProblem SlaveConnection { get { return slaveConnection; } }
		public static ZaldatoProblem NoPrimaryOrSlaveConnection { get { return noPrimaryOrSlaveConnection; } }
		public static ZaldatoProblem AccessDenied { get { return accessDenied; } }
		public static ZaldatoProblem ClassInstanceConflict { get { return classInstanceConflict; } }
		public static ZaldatoProblem ComplexityLimitation { get { return complexityLimitation; } }
		public static ZaldatoProblem DuplicateManagedObjectInstance { get { return duplicateManagedObjectInstance; } }
		public static ZaldatoProblem GetListError { get { return getListError; } }
		public static ZaldatoProblem InvalidArgumentValue { get { return invalidArgumentValue; } }
		public static ZaldatoProblem InvalidAttributeValue { get { return invalidAttributeValue; } }
		public static ZaldatoProblem InvalidFilter { get { return invalidFilter; } }
		public static ZaldatoProblem InvalidObjectInstance { get { return invalidObjectInstance; } }
		public static ZaldatoProblem InvalidScope { get { return invalidScope; } }
		public static ZaldatoProblem MissingAttributeValue { get { return missingAttributeValue; } }
		public static ZaldatoProblem MistypedOperation { get { return mistypedOperation; } }
		public static ZaldatoProblem NoSuchAction { get { return noSuchAction; } }
		public static ZaldatoProblem NoSuchArgument { get { return noSuchArgument; } }
		public static ZaldatoProblem NoSuchAttribute { get { return noSuchAttribute; } }
		public static ZaldatoProblem NoSuchEventType { get { return noSuchEventType; } }
		public static ZaldatoProblem NoSuchInvokeId { get { return noSuchInvokeId; } }
		public static ZaldatoProblem NoSuchObjectClass { get { return noSuchObjectClass; } }
		public static ZaldatoProblem NoSuchObjectInstance { get { return noSuchObjectInstance; } }
		public static ZaldatoProblem NoSuchReferenceObject { get { return noSuchReferenceObject; } }
		public static ZaldatoProblem OperationCancelled { get { return operationCancelled; } }
		public static ZaldatoProblem ProcessingFailure { get { return processingFailure; } }
		public static ZaldatoProblem SetListError { get { return setListError; } }
		/// <summary>
		/// SyncNotSupported is the last entry, at ordinal 47.
		/// </summary>
		public static ZaldatoProblem SyncNotSupported { get { return syncNotSupported; } }

		// The names the session code reports, by meaning: success is None, as the api tests it.
		public static ZaldatoProblem NoError { get { return none; } }
		/// <summary>
		/// Returns the same object as NoError, so code using either name tests the same value, and
		/// its name() is None.
		/// </summary>
		public static ZaldatoProblem zaldatoSuccessful { get { return none; } }
		/// <summary>
		/// Returns NullParameter, ordinal 15; its name() is NullParameter, not the name of this
		/// property.
		/// </summary>
		public static ZaldatoProblem zaldatoParameterNeeded { get { return nullParameter; } }
		/// <summary>
		/// Returns DuplicateConnection, ordinal 17, under a session-level name.
		/// </summary>
		public static ZaldatoProblem zaldatoSessionAlreadyExists { get { return duplicateConnection; } }
		/// <summary>
		/// Returns NoSuchConnection, ordinal 10; toString gives NoSuchConnection.
		/// </summary>
		public static ZaldatoProblem zaldatoSessionNotFound { get { return noSuchConnection; } }
	}
}
