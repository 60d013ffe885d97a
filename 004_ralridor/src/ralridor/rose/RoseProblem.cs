/*
 * Defines a fixed set of thirty problem values as a Java-style enum built on java.lang.Enum, so
 * Java code sees ordinary enum constants while .NET code reads them through public static
 * properties. The static constructor creates each constant with its name and ordinal, from
 * UnrecognisedApdu at 0 to UnknownConnection at 29, then stores them in the same order in a
 * private array that values() copies out. valueOf looks a constant up by its name string, and the
 * nested __Enum repeats the same names in the same order. RoseServiceImpl returns the last six
 * constants, None through UnknownConnection, when it turns an AcseProblem into one of these
 * values.
 */
using System;
using IKVM.Attributes;
using ikvm.@internal;

namespace ralridor.rose
{
	/// <summary>
	/// The constructor is private and the class is sealed, so the only instances are the thirty
	/// created in the static constructor; each constant exists once, and testing for a given
	/// problem by reference comparison is enough.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/rose/RoseProblem;>;")]
	[Modifiers(Modifiers.Final | Modifiers.Enum)]
	public sealed class RoseProblem : java.lang.Enum
	{
		/// <summary>
		/// Each internal field below is assigned exactly once, in the static constructor, and the
		/// public property of the same name further down returns that same instance.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem unrecognisedApdu;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem mistypedApdu;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem badlyStructuredApdu;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem associationAborted;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem communicationsProblem;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem timeLimitExceeded;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem tooManyOperations;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem authenticationFailure;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem duplicateInvocation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem unrecognisedOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem mistypedArgument;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem resourceLimitation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem initiatorReleasing;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem unrecognisedLinkedId;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem linkedResponseUnexpected;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem unexpectedChildOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem resultUnrecognisedInvocation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem resultResponseUnexpected;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem mistypedResult;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem errorUnrecognisedInvocation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem errorResponseUnexpected;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem unrecognisedError;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem unexpectedError;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem mistypedParameter;

		/// <summary>
		/// None is a real constant at ordinal 24, not an absence of value, so a RoseProblem
		/// reference can hold this instance or null, and the two mean different things to code that
		/// receives it.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem none;

		/// <summary>
		/// From here to the end of the list are the constants that convertProblem in
		/// RoseServiceImpl can return, together with None above; that method's case numbers do not
		/// follow these ordinals.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem unknownHost;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem connectionFailed;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem connectionClosed;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem slaveConnection;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static RoseProblem unknownConnection;

		/// <summary>
		/// Holds every constant in ordinal order; it stays private so outside code reaches it only
		/// through values(), which hands out a copy.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static RoseProblem[] allValues;

		/// <summary>
		/// Clone returns a new array of length 30 on each call, so writing into the result cannot
		/// change allValues or what later callers receive; the elements are still the shared
		/// constants.
		/// </summary>
		[LineNumberTable(3)]
		public static RoseProblem[] values()
		{
			return (RoseProblem[])allValues.Clone();
		}

		/// <summary>
		/// The name and ordinal are kept by java.lang.Enum for name(), ordinal() and toString();
		/// the ordinal given here matches the constant's index in allValues, so
		/// values()[n].ordinal() equals n.
		/// </summary>
		[LineNumberTable(3)]
		[Signature("()V")]
		private RoseProblem(string name, int ordinal) : base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Matches against the name strings passed to the constructor, which are capitalised:
		/// valueOf("UnknownHost") returns unknownHost, while valueOf("unknownHost") finds no match,
		/// and java.lang.Enum.valueOf then throws IllegalArgumentException; a null name throws
		/// NullPointerException.
		/// </summary>
		[LineNumberTable(3)]
		public static RoseProblem valueOf(string name)
		{
			return (RoseProblem)java.lang.Enum.valueOf(ClassLiteral<RoseProblem>.Value, name);
		}

		/// <summary>
		/// Runs once, before the type is first used, and creates every constant in a fixed order.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 147, 112, 112, 112, 112, 112, 112, 112, 144,
			112, 113, 113, 113, 113, 113, 113, 145, 113, 113,
			145, 113, 113, 113, 113, 145, 113, 113, 113, 113,
			113, 241, 29
		})]
		static RoseProblem()
		{
			// Ordinals run from 0 to 29 with no gaps and follow statement order; adding a constant
			// means giving it the next number here, a matching slot in allValues and a member at
			// the same position in __Enum, so the three lists stay aligned.
			unrecognisedApdu = new RoseProblem("UnrecognisedApdu", 0);
			mistypedApdu = new RoseProblem("MistypedApdu", 1);
			badlyStructuredApdu = new RoseProblem("BadlyStructuredApdu", 2);
			associationAborted = new RoseProblem("AssociationAborted", 3);
			communicationsProblem = new RoseProblem("CommunicationsProblem", 4);
			timeLimitExceeded = new RoseProblem("TimeLimitExceeded", 5);
			tooManyOperations = new RoseProblem("TooManyOperations", 6);
			authenticationFailure = new RoseProblem("AuthenticationFailure", 7);
			duplicateInvocation = new RoseProblem("DuplicateInvocation", 8);
			unrecognisedOperation = new RoseProblem("UnrecognisedOperation", 9);
			mistypedArgument = new RoseProblem("MistypedArgument", 10);
			resourceLimitation = new RoseProblem("ResourceLimitation", 11);
			initiatorReleasing = new RoseProblem("InitiatorReleasing", 12);
			unrecognisedLinkedId = new RoseProblem("UnrecognisedLinkedId", 13);
			linkedResponseUnexpected = new RoseProblem("LinkedResponseUnexpected", 14);
			unexpectedChildOperation = new RoseProblem("UnexpectedChildOperation", 15);
			resultUnrecognisedInvocation = new RoseProblem("ResultUnrecognisedInvocation", 16);
			resultResponseUnexpected = new RoseProblem("ResultResponseUnexpected", 17);
			mistypedResult = new RoseProblem("MistypedResult", 18);
			errorUnrecognisedInvocation = new RoseProblem("ErrorUnrecognisedInvocation", 19);
			errorResponseUnexpected = new RoseProblem("ErrorResponseUnexpected", 20);
			unrecognisedError = new RoseProblem("UnrecognisedError", 21);
			unexpectedError = new RoseProblem("UnexpectedError", 22);
			mistypedParameter = new RoseProblem("MistypedParameter", 23);
			none = new RoseProblem("None", 24);
			unknownHost = new RoseProblem("UnknownHost", 25);
			connectionFailed = new RoseProblem("ConnectionFailed", 26);
			connectionClosed = new RoseProblem("ConnectionClosed", 27);
			slaveConnection = new RoseProblem("SlaveConnection", 28);
			unknownConnection = new RoseProblem("UnknownConnection", 29);
			// Built only after every field above is assigned, so no slot is null; the element
			// order repeats the ordinal order, so allValues[25] is unknownHost.
			allValues = new RoseProblem[]
			{
				unrecognisedApdu,
				mistypedApdu,
				badlyStructuredApdu,
				associationAborted,
				communicationsProblem,
				timeLimitExceeded,
				tooManyOperations,
				authenticationFailure,
				duplicateInvocation,
				unrecognisedOperation,
				mistypedArgument,
				resourceLimitation,
				initiatorReleasing,
				unrecognisedLinkedId,
				linkedResponseUnexpected,
				unexpectedChildOperation,
				resultUnrecognisedInvocation,
				resultResponseUnexpected,
				mistypedResult,
				errorUnrecognisedInvocation,
				errorResponseUnexpected,
				unrecognisedError,
				unexpectedError,
				mistypedParameter,
				none,
				unknownHost,
				connectionFailed,
				connectionClosed,
				slaveConnection,
				unknownConnection
			};
		}

		/// <summary>
		/// The public properties give .NET callers read access to the same instances held in the
		/// internal fields; HideFromJava keeps each getter out of the Java-side view of the class.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem UnrecognisedApdu
		{
			[HideFromJava]
			get
			{
				return unrecognisedApdu;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem MistypedApdu
		{
			[HideFromJava]
			get
			{
				return mistypedApdu;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem BadlyStructuredApdu
		{
			[HideFromJava]
			get
			{
				return badlyStructuredApdu;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem AssociationAborted
		{
			[HideFromJava]
			get
			{
				return associationAborted;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem CommunicationsProblem
		{
			[HideFromJava]
			get
			{
				return communicationsProblem;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem TimeLimitExceeded
		{
			[HideFromJava]
			get
			{
				return timeLimitExceeded;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem TooManyOperations
		{
			[HideFromJava]
			get
			{
				return tooManyOperations;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem AuthenticationFailure
		{
			[HideFromJava]
			get
			{
				return authenticationFailure;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem DuplicateInvocation
		{
			[HideFromJava]
			get
			{
				return duplicateInvocation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem UnrecognisedOperation
		{
			[HideFromJava]
			get
			{
				return unrecognisedOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem MistypedArgument
		{
			[HideFromJava]
			get
			{
				return mistypedArgument;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem ResourceLimitation
		{
			[HideFromJava]
			get
			{
				return resourceLimitation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem InitiatorReleasing
		{
			[HideFromJava]
			get
			{
				return initiatorReleasing;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem UnrecognisedLinkedId
		{
			[HideFromJava]
			get
			{
				return unrecognisedLinkedId;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem LinkedResponseUnexpected
		{
			[HideFromJava]
			get
			{
				return linkedResponseUnexpected;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem UnexpectedChildOperation
		{
			[HideFromJava]
			get
			{
				return unexpectedChildOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem ResultUnrecognisedInvocation
		{
			[HideFromJava]
			get
			{
				return resultUnrecognisedInvocation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem ResultResponseUnexpected
		{
			[HideFromJava]
			get
			{
				return resultResponseUnexpected;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem MistypedResult
		{
			[HideFromJava]
			get
			{
				return mistypedResult;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem ErrorUnrecognisedInvocation
		{
			[HideFromJava]
			get
			{
				return errorUnrecognisedInvocation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem ErrorResponseUnexpected
		{
			[HideFromJava]
			get
			{
				return errorResponseUnexpected;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem UnrecognisedError
		{
			[HideFromJava]
			get
			{
				return unrecognisedError;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem UnexpectedError
		{
			[HideFromJava]
			get
			{
				return unexpectedError;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem MistypedParameter
		{
			[HideFromJava]
			get
			{
				return mistypedParameter;
			}
		}

		/// <summary>
		/// Returns the None constant, which is a real instance and not null, so checking a result
		/// against null and checking it against None are two different tests.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem None
		{
			[HideFromJava]
			get
			{
				return none;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem UnknownHost
		{
			[HideFromJava]
			get
			{
				return unknownHost;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem ConnectionFailed
		{
			[HideFromJava]
			get
			{
				return connectionFailed;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem ConnectionClosed
		{
			[HideFromJava]
			get
			{
				return connectionClosed;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem SlaveConnection
		{
			[HideFromJava]
			get
			{
				return slaveConnection;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static RoseProblem UnknownConnection
		{
			[HideFromJava]
			get
			{
				return unknownConnection;
			}
		}

		/// <summary>
		/// Lists the same thirty names in the same order with default numbering, so each member's
		/// integer value equals the ordinal of the constant of that name: (int)__Enum.UnknownHost
		/// is 25, and UnknownHost.ordinal() is 25 as well; nothing in this class converts between
		/// the two.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			UnrecognisedApdu,
			MistypedApdu,
			BadlyStructuredApdu,
			AssociationAborted,
			CommunicationsProblem,
			TimeLimitExceeded,
			TooManyOperations,
			AuthenticationFailure,
			DuplicateInvocation,
			UnrecognisedOperation,
			MistypedArgument,
			ResourceLimitation,
			InitiatorReleasing,
			UnrecognisedLinkedId,
			LinkedResponseUnexpected,
			UnexpectedChildOperation,
			ResultUnrecognisedInvocation,
			ResultResponseUnexpected,
			MistypedResult,
			ErrorUnrecognisedInvocation,
			ErrorResponseUnexpected,
			UnrecognisedError,
			UnexpectedError,
			MistypedParameter,
			None,
			UnknownHost,
			ConnectionFailed,
			ConnectionClosed,
			SlaveConnection,
			UnknownConnection
		}
	}
}
