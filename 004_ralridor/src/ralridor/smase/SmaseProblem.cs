/*
 * Defines a Java-style enumeration of 38 problem codes for use from .NET through IKVM. It is a
 * sealed class deriving from java.lang.Enum, with one shared instance per code. The static
 * constructor creates every instance with a display name and an ordinal from 0 to 37, then
 * collects them into a private array in that same order. values() hands out a copy of that array,
 * and valueOf() finds an instance by its display name through java.lang.Enum. C# callers reach the
 * instances through static properties, including five alias properties that return existing
 * instances, and a nested __Enum repeats the same order as a plain .NET enum.
 */
namespace ralridor.smase
{

	/// <summary>
	/// Instances are compared by reference. The constructor is private and only the static
	/// constructor calls it, so each code exists once per loaded type, and == against a property
	/// value is enough to identify a code. The Modifiers attribute presents the type to Java-side
	/// code as a public final enum, which matches the sealed class.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/smase/SmaseProblem;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class SmaseProblem : global::java.lang.Enum
	{
		/// <summary>
		/// Each constant lives in an internal static field that the static constructor assigns
		/// once. Its Modifiers attribute presents it to Java-side code as public static final,
		/// while C# callers outside the assembly go through the matching public property further
		/// down. Every field here must also appear at its ordinal's position in the static
		/// constructor's allValues array and in __Enum.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem mibError;
		/// <summary>
		/// Ordinal 1, name "MibNotAttached". The NoSuchResource alias returns this same instance,
		/// so a change to this field also changes what that alias yields.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem mibNotAttached;
		/// <summary>
		/// Ordinal 2. The OxiMibSynchroInProgress alias returns this instance as well.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem mibNotReady;
		/// <summary>
		/// Ordinal 3. The NotInitialised alias returns this instance too.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem mibObjectNotFound;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem mibParsingError;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem cmiseProblem;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem roseProblem;
		/// <summary>
		/// None sits at ordinal 7, between RoseProblem and UnknownHost, not at 0. Code that treats
		/// ordinal 0 or default(__Enum) as the empty value would get MibError instead.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem none;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem unknownHost;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem connectionFailed;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem connectionClosed;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem slaveConnection;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem unknownConnection;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem accessDenied;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem classInstanceConflict;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem complexityLimitation;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem duplicateManagedObjectInstance;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem getListError;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem invalidArgumentValue;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem invalidAttributeValue;
		/// <summary>
		/// Ordinal 20. The InvalidScopeValue alias returns this instance, while the separate
		/// invalidScope field holds a different instance with ordinal 22.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem invalidFilter;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem invalidObjectInstance;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem invalidScope;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem missingAttributeValue;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem mistypedOperation;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem noSuchAction;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem noSuchArgument;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem noSuchAttribute;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem noSuchEventType;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem noSuchInvokeId;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem noSuchObjectClass;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem noSuchObjectInstance;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem noSuchReferenceObject;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem operationCancelled;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem processingFailure;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem setListError;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem syncNotSupported;
		/// <summary>
		/// Timeout is the last constant, at ordinal 37, so allValues and every array from values()
		/// have length 38.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::ralridor.smase.SmaseProblem timeout;
		/// <summary>
		/// Private master list in ordinal order, filled once at the end of the static constructor.
		/// Only values() reads it, and that method returns a clone so that callers cannot rearrange
		/// or overwrite the shared entries.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::ralridor.smase.SmaseProblem[] allValues;

		// The names SmaseServiceImpl reports, by meaning.
		public static SmaseProblem NoSuchResource { get { return mibNotAttached; } }
		/// <summary>
		/// These alias properties return instances that the static constructor already created, not
		/// new ones. Each shares its name and ordinal with the field it returns, so reference
		/// comparison against that field holds, and values() still lists each instance once.
		/// valueOf() does not accept the alias names, because only the names given to the
		/// constructor are registered.
		/// </summary>
		public static SmaseProblem OxiMibSynchroInProgress { get { return mibNotReady; } }
		public static SmaseProblem Initialised { get { return mibError; } }
		public static SmaseProblem NotInitialised { get { return mibObjectNotFound; } }
		public static SmaseProblem InvalidScopeValue { get { return invalidFilter; } }

		/// <summary>
		/// Returns a fresh 38-element array on each call, so changing the result never affects
		/// later calls or valueOf(). The clone is shallow: the elements are the shared instances
		/// themselves. The cast is needed because Array.Clone returns object.
		/// </summary>
		public static global::ralridor.smase.SmaseProblem[] values()
		{
			return (global::ralridor.smase.SmaseProblem[])global::ralridor.smase.SmaseProblem.allValues.Clone();
		}

		/// <summary>
		/// Private so that the only instances are the ones built in the static constructor. a
		/// becomes the name that name() and valueOf() use, and b the ordinal; both go straight to
		/// the java.lang.Enum base constructor.
		/// </summary>
		[global::IKVM.Attributes.Signature("()V")]
		private SmaseProblem(string a, int b)
			: base(a, b)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Looks up by the display name passed to the constructor, which is capitalised: "Timeout"
		/// finds the timeout instance but "timeout" does not. As with Java's Enum.valueOf, a name
		/// with no match throws IllegalArgumentException and a null name throws
		/// NullPointerException.
		/// </summary>
		public static global::ralridor.smase.SmaseProblem valueOf(string name)
		{
			// ClassLiteral supplies the java.lang.Class object for this type, which
			// java.lang.Enum.valueOf needs to search this enum's constants. The result is cast
			// back because the base method returns java.lang.Enum.
			return (global::ralridor.smase.SmaseProblem)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::ralridor.smase.SmaseProblem>.Value, name);
		}

		/// <summary>
		/// Runs once before the type is first used. It builds every constant in ordinal order and
		/// only then builds the allValues array. Building the array first would fill it with nulls,
		/// because the fields would not yet be assigned.
		/// </summary>
		static SmaseProblem()
		{
			// Each call pairs a display name with an ordinal, and the ordinal must equal the
			// constant's index in allValues and its value in __Enum. For example,
			// "MibParsingError" gets 4 here, sits at index 4 of allValues, and
			// __Enum.MibParsingError is 4.
			global::ralridor.smase.SmaseProblem.mibError = new global::ralridor.smase.SmaseProblem("MibError", 0);
			global::ralridor.smase.SmaseProblem.mibNotAttached = new global::ralridor.smase.SmaseProblem("MibNotAttached", 1);
			global::ralridor.smase.SmaseProblem.mibNotReady = new global::ralridor.smase.SmaseProblem("MibNotReady", 2);
			global::ralridor.smase.SmaseProblem.mibObjectNotFound = new global::ralridor.smase.SmaseProblem("MibObjectNotFound", 3);
			global::ralridor.smase.SmaseProblem.mibParsingError = new global::ralridor.smase.SmaseProblem("MibParsingError", 4);
			global::ralridor.smase.SmaseProblem.cmiseProblem = new global::ralridor.smase.SmaseProblem("CmiseProblem", 5);
			global::ralridor.smase.SmaseProblem.roseProblem = new global::ralridor.smase.SmaseProblem("RoseProblem", 6);
			// The display name keeps the capitalised spelling used throughout, so valueOf("None")
			// succeeds while valueOf("none"), the field's spelling, throws.
			global::ralridor.smase.SmaseProblem.none = new global::ralridor.smase.SmaseProblem("None", 7);
			global::ralridor.smase.SmaseProblem.unknownHost = new global::ralridor.smase.SmaseProblem("UnknownHost", 8);
			global::ralridor.smase.SmaseProblem.connectionFailed = new global::ralridor.smase.SmaseProblem("ConnectionFailed", 9);
			global::ralridor.smase.SmaseProblem.connectionClosed = new global::ralridor.smase.SmaseProblem("ConnectionClosed", 10);
			global::ralridor.smase.SmaseProblem.slaveConnection = new global::ralridor.smase.SmaseProblem("SlaveConnection", 11);
			global::ralridor.smase.SmaseProblem.unknownConnection = new global::ralridor.smase.SmaseProblem("UnknownConnection", 12);
			global::ralridor.smase.SmaseProblem.accessDenied = new global::ralridor.smase.SmaseProblem("AccessDenied", 13);
			global::ralridor.smase.SmaseProblem.classInstanceConflict = new global::ralridor.smase.SmaseProblem("ClassInstanceConflict", 14);
			global::ralridor.smase.SmaseProblem.complexityLimitation = new global::ralridor.smase.SmaseProblem("ComplexityLimitation", 15);
			global::ralridor.smase.SmaseProblem.duplicateManagedObjectInstance = new global::ralridor.smase.SmaseProblem("DuplicateManagedObjectInstance", 16);
			global::ralridor.smase.SmaseProblem.getListError = new global::ralridor.smase.SmaseProblem("GetListError", 17);
			global::ralridor.smase.SmaseProblem.invalidArgumentValue = new global::ralridor.smase.SmaseProblem("InvalidArgumentValue", 18);
			global::ralridor.smase.SmaseProblem.invalidAttributeValue = new global::ralridor.smase.SmaseProblem("InvalidAttributeValue", 19);
			// InvalidFilter gets 20 and InvalidScope gets 22. They are separate instances with
			// separate ordinals, so compareTo and ordinal() tell them apart.
			global::ralridor.smase.SmaseProblem.invalidFilter = new global::ralridor.smase.SmaseProblem("InvalidFilter", 20);
			global::ralridor.smase.SmaseProblem.invalidObjectInstance = new global::ralridor.smase.SmaseProblem("InvalidObjectInstance", 21);
			global::ralridor.smase.SmaseProblem.invalidScope = new global::ralridor.smase.SmaseProblem("InvalidScope", 22);
			global::ralridor.smase.SmaseProblem.missingAttributeValue = new global::ralridor.smase.SmaseProblem("MissingAttributeValue", 23);
			global::ralridor.smase.SmaseProblem.mistypedOperation = new global::ralridor.smase.SmaseProblem("MistypedOperation", 24);
			global::ralridor.smase.SmaseProblem.noSuchAction = new global::ralridor.smase.SmaseProblem("NoSuchAction", 25);
			global::ralridor.smase.SmaseProblem.noSuchArgument = new global::ralridor.smase.SmaseProblem("NoSuchArgument", 26);
			global::ralridor.smase.SmaseProblem.noSuchAttribute = new global::ralridor.smase.SmaseProblem("NoSuchAttribute", 27);
			global::ralridor.smase.SmaseProblem.noSuchEventType = new global::ralridor.smase.SmaseProblem("NoSuchEventType", 28);
			global::ralridor.smase.SmaseProblem.noSuchInvokeId = new global::ralridor.smase.SmaseProblem("NoSuchInvokeId", 29);
			global::ralridor.smase.SmaseProblem.noSuchObjectClass = new global::ralridor.smase.SmaseProblem("NoSuchObjectClass", 30);
			global::ralridor.smase.SmaseProblem.noSuchObjectInstance = new global::ralridor.smase.SmaseProblem("NoSuchObjectInstance", 31);
			global::ralridor.smase.SmaseProblem.noSuchReferenceObject = new global::ralridor.smase.SmaseProblem("NoSuchReferenceObject", 32);
			global::ralridor.smase.SmaseProblem.operationCancelled = new global::ralridor.smase.SmaseProblem("OperationCancelled", 33);
			global::ralridor.smase.SmaseProblem.processingFailure = new global::ralridor.smase.SmaseProblem("ProcessingFailure", 34);
			global::ralridor.smase.SmaseProblem.setListError = new global::ralridor.smase.SmaseProblem("SetListError", 35);
			global::ralridor.smase.SmaseProblem.syncNotSupported = new global::ralridor.smase.SmaseProblem("SyncNotSupported", 36);
			// Timeout, at 37, is the highest ordinal. A constant appended after it would take 38
			// and would also need a field, an allValues entry, an __Enum member and a property.
			global::ralridor.smase.SmaseProblem.timeout = new global::ralridor.smase.SmaseProblem("Timeout", 37);
			// Array order matches the ordinals passed above, so allValues[i].ordinal() equals i
			// for every entry. For example, allValues[9] is ConnectionFailed with ordinal 9 and
			// allValues[37] is Timeout.
			global::ralridor.smase.SmaseProblem.allValues = new global::ralridor.smase.SmaseProblem[]{ global::ralridor.smase.SmaseProblem.mibError, global::ralridor.smase.SmaseProblem.mibNotAttached, global::ralridor.smase.SmaseProblem.mibNotReady, global::ralridor.smase.SmaseProblem.mibObjectNotFound, global::ralridor.smase.SmaseProblem.mibParsingError, global::ralridor.smase.SmaseProblem.cmiseProblem, global::ralridor.smase.SmaseProblem.roseProblem, global::ralridor.smase.SmaseProblem.none, global::ralridor.smase.SmaseProblem.unknownHost, global::ralridor.smase.SmaseProblem.connectionFailed, global::ralridor.smase.SmaseProblem.connectionClosed, global::ralridor.smase.SmaseProblem.slaveConnection, global::ralridor.smase.SmaseProblem.unknownConnection, global::ralridor.smase.SmaseProblem.accessDenied, global::ralridor.smase.SmaseProblem.classInstanceConflict, global::ralridor.smase.SmaseProblem.complexityLimitation, global::ralridor.smase.SmaseProblem.duplicateManagedObjectInstance, global::ralridor.smase.SmaseProblem.getListError, global::ralridor.smase.SmaseProblem.invalidArgumentValue, global::ralridor.smase.SmaseProblem.invalidAttributeValue, global::ralridor.smase.SmaseProblem.invalidFilter, global::ralridor.smase.SmaseProblem.invalidObjectInstance, global::ralridor.smase.SmaseProblem.invalidScope, global::ralridor.smase.SmaseProblem.missingAttributeValue, global::ralridor.smase.SmaseProblem.mistypedOperation, global::ralridor.smase.SmaseProblem.noSuchAction, global::ralridor.smase.SmaseProblem.noSuchArgument, global::ralridor.smase.SmaseProblem.noSuchAttribute, global::ralridor.smase.SmaseProblem.noSuchEventType, global::ralridor.smase.SmaseProblem.noSuchInvokeId, global::ralridor.smase.SmaseProblem.noSuchObjectClass, global::ralridor.smase.SmaseProblem.noSuchObjectInstance, global::ralridor.smase.SmaseProblem.noSuchReferenceObject, global::ralridor.smase.SmaseProblem.operationCancelled, global::ralridor.smase.SmaseProblem.processingFailure, global::ralridor.smase.SmaseProblem.setListError, global::ralridor.smase.SmaseProblem.syncNotSupported, global::ralridor.smase.SmaseProblem.timeout };
		}

/// <summary>
/// Plain .NET enum with the same member order, so each member's integer value equals the ordinal of
/// the instance with the same name. For example, (int)__Enum.AccessDenied is 13 and AccessDenied
/// has ordinal 13. HideFromJava keeps it out of the Java view. The type itself has no conversion
/// between the two forms, so the match holds only while both lists stay in step.
/// </summary>
[System.Serializable]
[global::IKVM.Attributes.HideFromJavaAttribute]
public enum __Enum
{
/// <summary>
/// Value 0, which makes MibError the default of any __Enum field or local that is never assigned.
/// </summary>
MibError,
MibNotAttached,
MibNotReady,
MibObjectNotFound,
MibParsingError,
CmiseProblem,
RoseProblem,
/// <summary>
/// None is 7 here, matching the ordinal given to its instance in the static constructor.
/// </summary>
None,
UnknownHost,
ConnectionFailed,
ConnectionClosed,
SlaveConnection,
UnknownConnection,
AccessDenied,
ClassInstanceConflict,
ComplexityLimitation,
DuplicateManagedObjectInstance,
GetListError,
InvalidArgumentValue,
InvalidAttributeValue,
/// <summary>
/// InvalidFilter is 20 and InvalidScope, two lines below, is 22, again matching their instances'
/// ordinals.
/// </summary>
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
/// Timeout is 37, the last value. It is the highest valid integer when casting an int to __Enum.
/// </summary>
Timeout
}
		/// <summary>
		/// Public read-only access for C# callers. HideFromJava on the getter keeps the property
		/// out of the Java view, where the field itself already appears public. Each getter returns
		/// the shared instance, so repeated reads give the same reference and allocate nothing.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem MibError { [global::IKVM.Attributes.HideFromJava] get {
return mibError;
} }
		/// <summary>
		/// Returns the same instance as NoSuchResource, so callers may see either property name for
		/// one code.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem MibNotAttached { [global::IKVM.Attributes.HideFromJava] get {
return mibNotAttached;
} }
		/// <summary>
		/// Same instance as OxiMibSynchroInProgress, ordinal 2.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem MibNotReady { [global::IKVM.Attributes.HideFromJava] get {
return mibNotReady;
} }
		/// <summary>
		/// Same instance as NotInitialised, ordinal 3, name "MibObjectNotFound".
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem MibObjectNotFound { [global::IKVM.Attributes.HideFromJava] get {
return mibObjectNotFound;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem MibParsingError { [global::IKVM.Attributes.HideFromJava] get {
return mibParsingError;
} }
		/// <summary>
		/// Ordinal 5, name "CmiseProblem". The property name and display name match, so
		/// valueOf("CmiseProblem") returns the same reference as this getter.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem CmiseProblem { [global::IKVM.Attributes.HideFromJava] get {
return cmiseProblem;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem RoseProblem { [global::IKVM.Attributes.HideFromJava] get {
return roseProblem;
} }
		/// <summary>
		/// Returns the instance with ordinal 7, not the zero-valued one. Comparing an unset __Enum
		/// against this property's ordinal does not yield a match.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem None { [global::IKVM.Attributes.HideFromJava] get {
return none;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem UnknownHost { [global::IKVM.Attributes.HideFromJava] get {
return unknownHost;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem ConnectionFailed { [global::IKVM.Attributes.HideFromJava] get {
return connectionFailed;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem ConnectionClosed { [global::IKVM.Attributes.HideFromJava] get {
return connectionClosed;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem SlaveConnection { [global::IKVM.Attributes.HideFromJava] get {
return slaveConnection;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem UnknownConnection { [global::IKVM.Attributes.HideFromJava] get {
return unknownConnection;
} }
		/// <summary>
		/// Ordinal 13. It sits between UnknownConnection at 12 and ClassInstanceConflict at 14, so
		/// compareTo places it in that order.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem AccessDenied { [global::IKVM.Attributes.HideFromJava] get {
return accessDenied;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem ClassInstanceConflict { [global::IKVM.Attributes.HideFromJava] get {
return classInstanceConflict;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem ComplexityLimitation { [global::IKVM.Attributes.HideFromJava] get {
return complexityLimitation;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem DuplicateManagedObjectInstance { [global::IKVM.Attributes.HideFromJava] get {
return duplicateManagedObjectInstance;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem GetListError { [global::IKVM.Attributes.HideFromJava] get {
return getListError;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem InvalidArgumentValue { [global::IKVM.Attributes.HideFromJava] get {
return invalidArgumentValue;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem InvalidAttributeValue { [global::IKVM.Attributes.HideFromJava] get {
return invalidAttributeValue;
} }
		/// <summary>
		/// Same instance as InvalidScopeValue, ordinal 20.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem InvalidFilter { [global::IKVM.Attributes.HideFromJava] get {
return invalidFilter;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem InvalidObjectInstance { [global::IKVM.Attributes.HideFromJava] get {
return invalidObjectInstance;
} }
		/// <summary>
		/// A separate instance from InvalidFilter and InvalidScopeValue, with ordinal 22 and name
		/// "InvalidScope".
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem InvalidScope { [global::IKVM.Attributes.HideFromJava] get {
return invalidScope;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem MissingAttributeValue { [global::IKVM.Attributes.HideFromJava] get {
return missingAttributeValue;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem MistypedOperation { [global::IKVM.Attributes.HideFromJava] get {
return mistypedOperation;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem NoSuchAction { [global::IKVM.Attributes.HideFromJava] get {
return noSuchAction;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem NoSuchArgument { [global::IKVM.Attributes.HideFromJava] get {
return noSuchArgument;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem NoSuchAttribute { [global::IKVM.Attributes.HideFromJava] get {
return noSuchAttribute;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem NoSuchEventType { [global::IKVM.Attributes.HideFromJava] get {
return noSuchEventType;
} }
		/// <summary>
		/// Ordinal 29, name "NoSuchInvokeId". The display name's spelling is what valueOf()
		/// matches, including the capitalised first letter.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem NoSuchInvokeId { [global::IKVM.Attributes.HideFromJava] get {
return noSuchInvokeId;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem NoSuchObjectClass { [global::IKVM.Attributes.HideFromJava] get {
return noSuchObjectClass;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem NoSuchObjectInstance { [global::IKVM.Attributes.HideFromJava] get {
return noSuchObjectInstance;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem NoSuchReferenceObject { [global::IKVM.Attributes.HideFromJava] get {
return noSuchReferenceObject;
} }
		/// <summary>
		/// Ordinal 33, name "OperationCancelled". It follows NoSuchReferenceObject at 32 in
		/// allValues.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem OperationCancelled { [global::IKVM.Attributes.HideFromJava] get {
return operationCancelled;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem ProcessingFailure { [global::IKVM.Attributes.HideFromJava] get {
return processingFailure;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem SetListError { [global::IKVM.Attributes.HideFromJava] get {
return setListError;
} }
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem SyncNotSupported { [global::IKVM.Attributes.HideFromJava] get {
return syncNotSupported;
} }
		/// <summary>
		/// Returns the last constant, ordinal 37, which is also the final element of every array
		/// from values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
public static
SmaseProblem Timeout { [global::IKVM.Attributes.HideFromJava] get {
return timeout;
} }
	}
}
