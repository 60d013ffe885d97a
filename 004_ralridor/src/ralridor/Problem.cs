/*
 * Defines a closed set of 48 problem codes as a Java-style enum, where each value is one shared
 * Problem instance built on java.lang.Enum with a name and an ordinal. The static constructor
 * creates every instance in a fixed order and then records them in a private array. values()
 * copies that array out, and valueOf finds an instance by name through java.lang.Enum. .NET
 * callers reach each instance through a read-only property, and a few upper-case aliases return
 * existing instances under other names. The nested __Enum repeats the names in the same order, so
 * its integer values line up with the ordinals.
 */
namespace ralridor
{
	/// <summary>
	/// The Modifiers and Signature attributes describe the type to the Java side as a public final
	/// enum, and Serializable lets the .NET serializer accept instances. The class is sealed and
	/// its constructor private, so the instances built in the static constructor are the only ones
	/// there are. Comparing two Problem values by reference is therefore enough to tell them apart.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/Problem;>;")]
	[global::System.Serializable]
	public sealed class Problem : global::java.lang.Enum
	{
		/// <summary>
		/// Each field below holds one enum instance, which the static constructor assigns. The
		/// Modifiers attribute presents each field to Java as a public final static enum constant,
		/// even though in C# it is internal. This one is ordinal 0.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem timeOut;
		/// <summary>
		/// Ordinal 1; the first-seen field order here matches the ordinal order used in the static
		/// constructor and in the constants array.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem attachingMibAlreadyInProgress;
		/// <summary>
		/// Ordinal 2; BAD_MIB returns this same instance.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem mibError;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem mibObjectNotFound;
		/// <summary>
		/// Ordinal 4. It is a separate instance from mibError, so a reference test against BAD_MIB
		/// does not match it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem mibParsingError;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem cmiseProblem;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem roseProblem;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem zaldatoProblem;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchConnection;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem initNotMade;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem resourceLimitation;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem macAddressAlreadyUsed;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem typeModificationNotAllowed;
		/// <summary>
		/// Ordinal 13; NULL_PARAMETER returns this same instance.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem nullParameter;
		/// <summary>
		/// Ordinal 14; INVALID_PARAMETER returns this instance rather than invalidArgumentValue at
		/// ordinal 27.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem badParameterValue;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem duplicateConnection;
		/// <summary>
		/// Ordinal 16, in the middle of the list rather than first.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem none;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem unknownHost;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem connectionFailed;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem connectionClosed;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem slaveConnection;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noPrimaryOrSlaveConnection;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem accessDenied;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem classInstanceConflict;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem complexityLimitation;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem duplicateManagedObjectInstance;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem getListError;
		/// <summary>
		/// Ordinal 27. It is a different instance from badParameterValue, so it never equals
		/// INVALID_PARAMETER by reference.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem invalidArgumentValue;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem invalidAttributeValue;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem invalidFilter;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem invalidObjectInstance;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem invalidScope;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem missingAttributeValue;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem mistypedOperation;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchAction;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchArgument;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchAttribute;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchEventType;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchInvokeId;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchObjectClass;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchObjectInstance;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem noSuchReferenceObject;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem operationCancelled;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem processingFailure;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem setListError;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem syncNotSupported;
		/// <summary>
		/// Ordinal 46; UNSPECIFIED returns this same instance.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem unknownError;
		/// <summary>
		/// Ordinal 47, the last constant; ZALDATO_UNEXPECTED_RETURNED_FORMAT returns this same
		/// instance.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static Problem invalidType;
		/// <summary>
		/// Holds all 48 instances indexed by ordinal, so constants[16] is none and constants[47] is
		/// invalidType. It is never handed out directly, because values() returns a copy. The
		/// Modifiers attribute marks it private and synthetic for the Java view.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::ralridor.Problem[] constants;

		// The names the user and agent implementations and the exceptions read, by meaning.
		public static Problem NULL_PARAMETER { get { return nullParameter; } }
		/// <summary>
		/// Returns the same instance as BadParameterValue (ordinal 14), so a reference comparison
		/// between the two is true. Its name() is "BadParameterValue", not the alias, so
		/// valueOf("INVALID_PARAMETER") finds nothing.
		/// </summary>
		public static Problem INVALID_PARAMETER { get { return badParameterValue; } }
		/// <summary>
		/// Returns mibError at ordinal 2. A caller that tests for BAD_MIB by reference will not
		/// match MibParsingError (4) or MibObjectNotFound (3).
		/// </summary>
		public static Problem BAD_MIB { get { return mibError; } }
		/// <summary>
		/// Returns invalidType, ordinal 47, whose name() is "InvalidType".
		/// </summary>
		public static Problem ZALDATO_UNEXPECTED_RETURNED_FORMAT { get { return invalidType; } }
		/// <summary>
		/// Returns unknownError, so code that switches on ordinal sees 46 for this alias.
		/// </summary>
		public static Problem UNSPECIFIED { get { return unknownError; } }

		/// <summary>
		/// Its body is empty, but Problem has an explicit static constructor, so a call here makes
		/// the runtime run that constructor first if it has not yet run. Afterwards every field and
		/// the constants array are set.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}

		/// <summary>
		/// Returns a fresh shallow copy of the constants array: 48 entries in ordinal order,
		/// holding the shared instances. A caller may reorder or overwrite the returned array
		/// without changing what later calls return.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(3)]
		public static global::ralridor.Problem[] values()
		{
			// Clone copies only the array slots, not the instances, so values()[0] is the same
			// object as TimeOut.
			return (global::ralridor.Problem[])constants.Clone();
		}

		/// <summary>
		/// The constructor is private, so only the static constructor creates instances. The name
		/// and ordinal go to java.lang.Enum, which returns them through name() and ordinal() and
		/// orders instances by ordinal in compareTo.
		/// </summary>
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(3)]
		private Problem(string name, int ordinal)
			 : base(name, ordinal)
		{
			// Keeps this instance reachable up to this point; it leaves the name, the ordinal and
			// every field unchanged.
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Finds an instance by its exact constant name through java.lang.Enum.valueOf and this
		/// class's class literal. The match is case-sensitive on the strings given in the static
		/// constructor. For example, valueOf("MibError") returns mibError, while "mibError" or
		/// "BAD_MIB" find nothing, and java.lang.Enum.valueOf then throws IllegalArgumentException;
		/// a null name makes it throw NullPointerException.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(3)]
		public static global::ralridor.Problem valueOf(string name)
		{
			// The cast through object turns the java.lang.Enum result back into Problem. The
			// lookup runs on this class alone, so a found value is always a Problem.
			return (global::ralridor.Problem)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.Problem>.Value, name);
		}

		/// <summary>
		/// Runs once, before any static member is first used, and builds every instance before the
		/// constants array because the array initializer reads the fields. If the array line came
		/// first, it would be filled with nulls. Ordinals run from 0 to 47 in assignment order.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 146, 112, 112, 112, 112, 144, 112, 112, 112, 112, 113, 113, 113, 113, 113, 113, 145, 113, 113, 113, 113, 113, 145, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 145, 241, 12 })]
		static Problem()
		{
			// Ordinal 0. The string given here, not the field name, is what name() returns and
			// what valueOf matches.
			timeOut = new global::ralridor.Problem("TimeOut", 0);
			attachingMibAlreadyInProgress = new global::ralridor.Problem("AttachingMibAlreadyInProgress", 1);
			mibError = new global::ralridor.Problem("MibError", 2);
			mibObjectNotFound = new global::ralridor.Problem("MibObjectNotFound", 3);
			mibParsingError = new global::ralridor.Problem("MibParsingError", 4);
			cmiseProblem = new global::ralridor.Problem("CmiseProblem", 5);
			roseProblem = new global::ralridor.Problem("RoseProblem", 6);
			zaldatoProblem = new global::ralridor.Problem("ZaldatoProblem", 7);
			noSuchConnection = new global::ralridor.Problem("NoSuchConnection", 8);
			initNotMade = new global::ralridor.Problem("InitNotMade", 9);
			resourceLimitation = new global::ralridor.Problem("ResourceLimitation", 10);
			macAddressAlreadyUsed = new global::ralridor.Problem("MacAddressAlreadyUsed", 11);
			typeModificationNotAllowed = new global::ralridor.Problem("TypeModificationNotAllowed", 12);
			// Ordinal 13, the instance NULL_PARAMETER returns.
			nullParameter = new global::ralridor.Problem("NullParameter", 13);
			badParameterValue = new global::ralridor.Problem("BadParameterValue", 14);
			duplicateConnection = new global::ralridor.Problem("DuplicateConnection", 15);
			// Ordinal 16, not 0, so code must not treat ordinal 0 as the no-problem case; ordinal
			// 0 is TimeOut.
			none = new global::ralridor.Problem("None", 16);
			unknownHost = new global::ralridor.Problem("UnknownHost", 17);
			connectionFailed = new global::ralridor.Problem("ConnectionFailed", 18);
			connectionClosed = new global::ralridor.Problem("ConnectionClosed", 19);
			slaveConnection = new global::ralridor.Problem("SlaveConnection", 20);
			noPrimaryOrSlaveConnection = new global::ralridor.Problem("NoPrimaryOrSlaveConnection", 21);
			accessDenied = new global::ralridor.Problem("AccessDenied", 22);
			classInstanceConflict = new global::ralridor.Problem("ClassInstanceConflict", 23);
			complexityLimitation = new global::ralridor.Problem("ComplexityLimitation", 24);
			duplicateManagedObjectInstance = new global::ralridor.Problem("DuplicateManagedObjectInstance", 25);
			getListError = new global::ralridor.Problem("GetListError", 26);
			invalidArgumentValue = new global::ralridor.Problem("InvalidArgumentValue", 27);
			invalidAttributeValue = new global::ralridor.Problem("InvalidAttributeValue", 28);
			invalidFilter = new global::ralridor.Problem("InvalidFilter", 29);
			invalidObjectInstance = new global::ralridor.Problem("InvalidObjectInstance", 30);
			invalidScope = new global::ralridor.Problem("InvalidScope", 31);
			missingAttributeValue = new global::ralridor.Problem("MissingAttributeValue", 32);
			mistypedOperation = new global::ralridor.Problem("MistypedOperation", 33);
			noSuchAction = new global::ralridor.Problem("NoSuchAction", 34);
			noSuchArgument = new global::ralridor.Problem("NoSuchArgument", 35);
			noSuchAttribute = new global::ralridor.Problem("NoSuchAttribute", 36);
			noSuchEventType = new global::ralridor.Problem("NoSuchEventType", 37);
			noSuchInvokeId = new global::ralridor.Problem("NoSuchInvokeId", 38);
			noSuchObjectClass = new global::ralridor.Problem("NoSuchObjectClass", 39);
			noSuchObjectInstance = new global::ralridor.Problem("NoSuchObjectInstance", 40);
			noSuchReferenceObject = new global::ralridor.Problem("NoSuchReferenceObject", 41);
			operationCancelled = new global::ralridor.Problem("OperationCancelled", 42);
			processingFailure = new global::ralridor.Problem("ProcessingFailure", 43);
			setListError = new global::ralridor.Problem("SetListError", 44);
			syncNotSupported = new global::ralridor.Problem("SyncNotSupported", 45);
			// Ordinal 46; together with invalidType at 47, these are the two highest ordinals.
			unknownError = new global::ralridor.Problem("UnknownError", 46);
			// Ordinal 47, the last instance created, so the array below needs exactly 48 slots.
			invalidType = new global::ralridor.Problem("InvalidType", 47);
			// The length 48 must equal the number of instances above, and the entries must follow
			// ordinal order so that constants[i].ordinal() == i. Adding a constant means adding it
			// at the same position in the field list, the assignments, this array, a property and
			// __Enum.
			constants = new global::ralridor.Problem[48] { timeOut, attachingMibAlreadyInProgress, mibError, mibObjectNotFound, mibParsingError, cmiseProblem, roseProblem, zaldatoProblem, noSuchConnection, initNotMade, resourceLimitation, macAddressAlreadyUsed, typeModificationNotAllowed, nullParameter, badParameterValue, duplicateConnection, none, unknownHost, connectionFailed, connectionClosed, slaveConnection, noPrimaryOrSlaveConnection, accessDenied, classInstanceConflict, complexityLimitation, duplicateManagedObjectInstance, getListError, invalidArgumentValue, invalidAttributeValue, invalidFilter, invalidObjectInstance, invalidScope, missingAttributeValue, mistypedOperation, noSuchAction, noSuchArgument, noSuchAttribute, noSuchEventType, noSuchInvokeId, noSuchObjectClass, noSuchObjectInstance, noSuchReferenceObject, operationCancelled, processingFailure, setListError, syncNotSupported, unknownError, invalidType };
		}

		/// <summary>
		/// Each property getter gives .NET callers read-only access to a field, and HideFromJava
		/// keeps the getter out of the Java view, where the field itself is the member. The static
		/// constructor has run before any getter returns, so none of them returns null. TimeOut is
		/// ordinal 0 and the first entry of values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem TimeOut
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return timeOut;
			}
		}

		/// <summary>
		/// Ordinal 1, the second entry of values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem AttachingMibAlreadyInProgress
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return attachingMibAlreadyInProgress;
			}
		}

		/// <summary>
		/// Ordinal 2; the same object that BAD_MIB returns.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem MibError
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return mibError;
			}
		}

		/// <summary>
		/// Ordinal 3, a separate instance from MibError.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem MibObjectNotFound
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return mibObjectNotFound;
			}
		}

		/// <summary>
		/// Ordinal 4, also a separate instance from MibError and BAD_MIB.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem MibParsingError
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return mibParsingError;
			}
		}

		/// <summary>
		/// Ordinal 5.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem CmiseProblem
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return cmiseProblem;
			}
		}

		/// <summary>
		/// Ordinal 6.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem RoseProblem
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return roseProblem;
			}
		}

		/// <summary>
		/// Ordinal 7. It is not the instance ZALDATO_UNEXPECTED_RETURNED_FORMAT returns; that alias
		/// maps to InvalidType.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem ZaldatoProblem
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return zaldatoProblem;
			}
		}

		/// <summary>
		/// Ordinal 8.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchConnection
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchConnection;
			}
		}

		/// <summary>
		/// Ordinal 9.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem InitNotMade
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return initNotMade;
			}
		}

		/// <summary>
		/// Ordinal 10.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem ResourceLimitation
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return resourceLimitation;
			}
		}

		/// <summary>
		/// Ordinal 11.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem MacAddressAlreadyUsed
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return macAddressAlreadyUsed;
			}
		}

		/// <summary>
		/// Ordinal 12.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem TypeModificationNotAllowed
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return typeModificationNotAllowed;
			}
		}

		/// <summary>
		/// Ordinal 13; the same object that NULL_PARAMETER returns.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NullParameter
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return nullParameter;
			}
		}

		/// <summary>
		/// Ordinal 14; the same object that INVALID_PARAMETER returns.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem BadParameterValue
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return badParameterValue;
			}
		}

		/// <summary>
		/// Ordinal 15.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem DuplicateConnection
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return duplicateConnection;
			}
		}

		/// <summary>
		/// Ordinal 16, matching __Enum.None.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem None
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return none;
			}
		}

		/// <summary>
		/// Ordinal 17.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem UnknownHost
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return unknownHost;
			}
		}

		/// <summary>
		/// Ordinal 18.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem ConnectionFailed
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return connectionFailed;
			}
		}

		/// <summary>
		/// Ordinal 19, distinct from ConnectionFailed at 18.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem ConnectionClosed
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return connectionClosed;
			}
		}

		/// <summary>
		/// Ordinal 20.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem SlaveConnection
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return slaveConnection;
			}
		}

		/// <summary>
		/// Ordinal 21.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoPrimaryOrSlaveConnection
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noPrimaryOrSlaveConnection;
			}
		}

		/// <summary>
		/// Ordinal 22.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem AccessDenied
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return accessDenied;
			}
		}

		/// <summary>
		/// Ordinal 23.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem ClassInstanceConflict
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return classInstanceConflict;
			}
		}

		/// <summary>
		/// Ordinal 24.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem ComplexityLimitation
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return complexityLimitation;
			}
		}

		/// <summary>
		/// Ordinal 25.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem DuplicateManagedObjectInstance
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return duplicateManagedObjectInstance;
			}
		}

		/// <summary>
		/// Ordinal 26.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem GetListError
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return getListError;
			}
		}

		/// <summary>
		/// Ordinal 27. It is not the instance INVALID_PARAMETER returns.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem InvalidArgumentValue
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return invalidArgumentValue;
			}
		}

		/// <summary>
		/// Ordinal 28.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem InvalidAttributeValue
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return invalidAttributeValue;
			}
		}

		/// <summary>
		/// Ordinal 29.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem InvalidFilter
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return invalidFilter;
			}
		}

		/// <summary>
		/// Ordinal 30.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem InvalidObjectInstance
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return invalidObjectInstance;
			}
		}

		/// <summary>
		/// Ordinal 31.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem InvalidScope
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return invalidScope;
			}
		}

		/// <summary>
		/// Ordinal 32.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem MissingAttributeValue
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return missingAttributeValue;
			}
		}

		/// <summary>
		/// Ordinal 33.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem MistypedOperation
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return mistypedOperation;
			}
		}

		/// <summary>
		/// Ordinal 34.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchAction
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchAction;
			}
		}

		/// <summary>
		/// Ordinal 35.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchArgument
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchArgument;
			}
		}

		/// <summary>
		/// Ordinal 36.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchAttribute
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchAttribute;
			}
		}

		/// <summary>
		/// Ordinal 37.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchEventType
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchEventType;
			}
		}

		/// <summary>
		/// Ordinal 38.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchInvokeId
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchInvokeId;
			}
		}

		/// <summary>
		/// Ordinal 39.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchObjectClass
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchObjectClass;
			}
		}

		/// <summary>
		/// Ordinal 40.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchObjectInstance
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchObjectInstance;
			}
		}

		/// <summary>
		/// Ordinal 41.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem NoSuchReferenceObject
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noSuchReferenceObject;
			}
		}

		/// <summary>
		/// Ordinal 42.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem OperationCancelled
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return operationCancelled;
			}
		}

		/// <summary>
		/// Ordinal 43.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem ProcessingFailure
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return processingFailure;
			}
		}

		/// <summary>
		/// Ordinal 44.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem SetListError
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return setListError;
			}
		}

		/// <summary>
		/// Ordinal 45.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem SyncNotSupported
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return syncNotSupported;
			}
		}

		/// <summary>
		/// Ordinal 46; the same object that UNSPECIFIED returns.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem UnknownError
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return unknownError;
			}
		}

		/// <summary>
		/// Ordinal 47, the last entry of values(); the same object that
		/// ZALDATO_UNEXPECTED_RETURNED_FORMAT returns.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::ralridor.Problem InvalidType
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return invalidType;
			}
		}

		/// <summary>
		/// Lists the same 48 names in the same order, so each member's integer value equals the
		/// ordinal of the Problem with that name; for example, __Enum.None is 16 and
		/// __Enum.InvalidType is 47. Nothing here converts between the two types, so a conversion
		/// has to go by ordinal, through values()[(int)x], or by name, through
		/// valueOf(x.ToString()).
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Value 0, paired with Problem.TimeOut.
			/// </summary>
			TimeOut,
			AttachingMibAlreadyInProgress,
			/// <summary>
			/// Value 2, paired with Problem.MibError and the BAD_MIB alias.
			/// </summary>
			MibError,
			MibObjectNotFound,
			MibParsingError,
			CmiseProblem,
			RoseProblem,
			ZaldatoProblem,
			NoSuchConnection,
			InitNotMade,
			ResourceLimitation,
			MacAddressAlreadyUsed,
			TypeModificationNotAllowed,
			/// <summary>
			/// Value 13, paired with Problem.NullParameter.
			/// </summary>
			NullParameter,
			/// <summary>
			/// Value 14, paired with Problem.BadParameterValue.
			/// </summary>
			BadParameterValue,
			DuplicateConnection,
			/// <summary>
			/// Value 16, paired with Problem.None; it is not the default value 0 of this enum.
			/// </summary>
			None,
			UnknownHost,
			ConnectionFailed,
			ConnectionClosed,
			SlaveConnection,
			NoPrimaryOrSlaveConnection,
			AccessDenied,
			ClassInstanceConflict,
			ComplexityLimitation,
			DuplicateManagedObjectInstance,
			GetListError,
			InvalidArgumentValue,
			InvalidAttributeValue,
			InvalidFilter,
			InvalidObjectInstance,
			InvalidScope,
			MissingAttributeValue,
			MistypedOperation,
			NoSuchAction,
			NoSuchArgument,
			NoSuchAttribute,
			NoSuchEventType,
			NoSuchInvokeId,
			NoSuchObjectClass,
			NoSuchObjectInstance,
			NoSuchReferenceObject,
			OperationCancelled,
			ProcessingFailure,
			SetListError,
			SyncNotSupported,
			/// <summary>
			/// Value 46, paired with Problem.UnknownError.
			/// </summary>
			UnknownError,
			/// <summary>
			/// Value 47, the last member. A member added after it would need a matching Problem at
			/// ordinal 48 and a larger constants array.
			/// </summary>
			InvalidType,
		}
	}
}
