/*
 * Translates errors reported by the smase layer into ZaldatoProblem values and message strings.
 * convertProblem looks up the error's SmaseProblem in the static ProblemSwitchMap table to get a
 * case number, then picks a fixed ZaldatoProblem for it. Two cases hand off: RoseProblem goes to
 * convertRoseProblem, which inspects the message text, and ProcessingFailure goes to
 * convertProcessingFailure, which scans the attribute list for known integer codes. getMessage
 * returns the error's own text and falls back to getProcessingFailureMessage for a
 * ProcessingFailure with no text. Null inputs are logged as warnings and yield null rather than
 * throwing.
 */
using System;
using ralridor.smase;

namespace ralridor.core
{
	using System.Runtime.CompilerServices;
	using Log = org.apache.commons.logging.Log;
	using LogFactory = org.apache.commons.logging.LogFactory;
	using SmaseAttribute = ralridor.smase.SmaseAttribute;
	using SmaseError = ralridor.smase.SmaseError;
	using SmaseProblem = ralridor.smase.SmaseProblem;

	/// <summary>
	/// Maps each SmaseError onto an ZaldatoProblem and a readable message. Two kinds of error look
	/// further, into the message text or into the attribute list.
	/// </summary>
	public class CoreProblemConverter : java.lang.Object
	{
		/// <summary>
		/// Logger created per instance in the constructor and named after the runtime class, so a
		/// subclass logs under its own name.
		/// </summary>
		private Log log;
		public CoreProblemConverter()
		{
			log = LogFactory.getLog(getClass());
		}

		public virtual ZaldatoProblem convertProblem(SmaseError error)
		{
			// A missing error or missing problem returns null instead of a ZaldatoProblem, so
			// callers must handle null; the inner check only chooses which warning to log.
			if (error == null || error.getProblem() == null)
			{
				if (error == null)
				{
					log.warn("convertProblem, error=null.");
				}
				else
				{
					log.warn("convertProblem, error.getProblem()=null.");
				}
				return null;
			}
			// The case number comes from ProblemSwitchMap, not from the enum order. problemIndex
			// is indexed by ordinal and holds 1 to 38, or 0 for any SmaseProblem it does not list,
			// which falls to default. For example UnknownConnection is given 5 and so returns
			// NoPrimaryOrSlaveConnection, and InvalidScopeValue is given 15 and returns
			// InvalidFilter.
			switch (ralridor.core.CoreProblemConverter.ProblemSwitchMap.problemIndex[error.getProblem().ordinal()])
			{
				case 1:
					return ZaldatoProblem.ConnectionClosed;
				case 2:
					return ZaldatoProblem.ConnectionFailed;
				case 3:
					return ZaldatoProblem.UnknownHost;
				case 4:
					return ZaldatoProblem.SlaveConnection;
				case 5:
					return ZaldatoProblem.NoPrimaryOrSlaveConnection;
				case 6:
					// A RoseProblem is refined by its message text; only an exact
					// ResourceLimitation message changes the result.
					return convertRoseProblem(error.getMessage());
				case 7:
					return ZaldatoProblem.NoError;
				case 8:
					return ZaldatoProblem.AccessDenied;
				case 9:
					return ZaldatoProblem.ClassInstanceConflict;
				case 10:
					return ZaldatoProblem.ComplexityLimitation;
				case 11:
					return ZaldatoProblem.DuplicateManagedObjectInstance;
				case 12:
					return ZaldatoProblem.GetListError;
				case 13:
					return ZaldatoProblem.InvalidArgumentValue;
				case 14:
					return ZaldatoProblem.InvalidAttributeValue;
				case 15:
					return ZaldatoProblem.InvalidFilter;
				case 16:
					return ZaldatoProblem.InvalidObjectInstance;
				case 17:
					return ZaldatoProblem.InvalidScope;
				case 18:
					return ZaldatoProblem.MissingAttributeValue;
				case 19:
					return ZaldatoProblem.MistypedOperation;
				case 20:
					return ZaldatoProblem.NoSuchAction;
				case 21:
					return ZaldatoProblem.NoSuchArgument;
				case 22:
					return ZaldatoProblem.NoSuchAttribute;
				case 23:
					return ZaldatoProblem.NoSuchEventType;
				case 24:
					return ZaldatoProblem.NoSuchInvokeId;
				case 25:
					return ZaldatoProblem.NoSuchObjectClass;
				case 26:
					return ZaldatoProblem.NoSuchObjectInstance;
				case 27:
					return ZaldatoProblem.NoSuchReferenceObject;
				case 28:
					return ZaldatoProblem.OperationCancelled;
				case 29:
					// A ProcessingFailure is refined by scanning the attribute codes; with no
					// recognised code it stays ProcessingFailure.
					return convertProcessingFailure(error.getAttributeList());
				case 30:
					return ZaldatoProblem.SetListError;
				case 31:
					return ZaldatoProblem.SyncNotSupported;
				case 32:
					return ZaldatoProblem.MibError;
				case 33:
					return ZaldatoProblem.MibNotAttached;
				case 34:
					return ZaldatoProblem.MibNotReady;
				case 35:
					return ZaldatoProblem.MibObjectNotFound;
				case 36:
					return ZaldatoProblem.MibParsingError;
				case 37:
					return ZaldatoProblem.CmiseProblem;
				case 38:
					return ZaldatoProblem.TimeOut;
				default:
					// Reached for any problem whose table entry is still 0, including a constant
					// that was missing at runtime when the table was built.
					return ZaldatoProblem.zaldatoProblem;
			}
		}

		public virtual string getMessage(SmaseError error)
		{
			if (error == null)
			{
				log.warn("getMessage, error=null.");
				return null;
			}
			// A non-null message text is returned as is, whatever the problem. Only a
			// ProcessingFailure without text gets a message built from its attributes; any other
			// problem without text logs a warning and returns null.
			if (error.getMessage() == null)
			{
				if (error.getProblem() == SmaseProblem.ProcessingFailure)
				{
					return getProcessingFailureMessage(error.getAttributeList());
				}
				log.warn("getMessage, message=null, problem=" + error.getProblem() + ".");
				return null;
			}
			return error.getMessage();
		}

		/// <summary>
		/// Matching is exact and case-sensitive, and a null message gives RoseProblem;
		/// "resourcelimitation", for example, also gives RoseProblem.
		/// </summary>
		virtual internal ZaldatoProblem convertRoseProblem(string message)
		{
			if (message != null && message.Equals("ResourceLimitation"))
			{
				return ZaldatoProblem.ResourceLimitation;
			}
			return ZaldatoProblem.RoseProblem;
		}

		/// <summary>
		/// Converts error code in Processing Failure parameter to Zaldato problem
		/// Implementation details (pdutEnv.h):
		/// #define NbiFunctionRejection                           77
		/// #define NbiMgrFunctionRejection                        83
		/// #define NbiMgrQosFunctionRejection                     4115
		/// </summary>
		virtual internal ZaldatoProblem convertProcessingFailure(java.util.List attributeList)
		{
			// A null or empty list, or one with no recognised code, falls through to
			// ProcessingFailure.
			if (attributeList != null)
			{
				java.util.Iterator iterator = attributeList.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					// Each element is cast to SmaseAttribute, so an element of another type throws
					// InvalidCastException; null elements and non-Integer values are skipped.
					SmaseAttribute attribute = (SmaseAttribute)iterator.next();
					if (attribute != null)
					{
						object value = attribute.getValue();
						if (value is java.lang.Integer)
						{
							int code = ((java.lang.Integer)value).intValue();
							// The first value equal to 77, 83 or 4115 decides the result; other
							// integer codes are skipped and the scan goes on. For values [5, 83]
							// the 5 is passed over and MacAddressAlreadyUsed is returned.
							switch (code)
							{
								case 77:
									return ZaldatoProblem.TypeModificationNotAllowed;
								case 83:
									return ZaldatoProblem.MacAddressAlreadyUsed;
								case 4115:
									return ZaldatoProblem.ResourceLimitation;
								default:
									continue;
							}
						}
					}
				}
			}
			return ZaldatoProblem.ProcessingFailure;
		}

		/// <summary>
		/// Converts error code in Processing Failure parameter to message
		/// Implementation details (pdutEnv.h):
		/// #define NbiFunctionRejection                           77
		/// #define NbiMgrFunctionRejection                        83
		/// #define NbiMgrQosFunctionRejection                     4115
		/// </summary>
		public virtual string getProcessingFailureMessage(java.util.List attributeList)
		{
			// Unlike convertProcessingFailure, the first Integer value ends the scan: a recognised
			// code gives null and any other code gives a message naming that attribute. For values
			// [5, 83] this returns a message with the first attribute's id and error=5, while [83,
			// 5] returns null.
			if (attributeList != null)
			{
				java.util.Iterator iterator = attributeList.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					SmaseAttribute attribute = (SmaseAttribute)iterator.next();
					if (attribute != null)
					{
						object value = attribute.getValue();
						if (value is java.lang.Integer)
						{
							int code = ((java.lang.Integer)value).intValue();
							// The three codes that convertProcessingFailure maps to specific
							// problems produce no message here.
							switch (code)
							{
								case 77:
									return null;
								case 83:
									return null;
								case 4115:
									return null;
								default:
									return "Processing Failure for Attribute id=" + attribute.getId() + " error=" + code;
							}
						}
					}
				}
			}
			// Also returned when the list is null or holds no Integer value.
			return null;
		}

		/// <summary>
		/// Auto generated class for synthetic switch map
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		internal class ProblemSwitchMap : java.lang.Object
		{
			/// <summary>
			/// Sized to the number of SmaseProblem values and indexed by ordinal; unset entries
			/// stay 0, which convertProblem sends to its default case.
			/// </summary>
			internal static int[] problemIndex;

			static ProblemSwitchMap()
			{
				problemIndex = new int[SmaseProblem.values().Length];
				// Each assignment sits in its own try, so a constant missing at runtime
				// (NoSuchFieldError) leaves only that entry at 0 while the rest are still filled.
				try
				{
					problemIndex[SmaseProblem.ConnectionClosed.ordinal()] = 1;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.ConnectionFailed.ordinal()] = 2;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.UnknownHost.ordinal()] = 3;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.SlaveConnection.ordinal()] = 4;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.UnknownConnection.ordinal()] = 5;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.RoseProblem.ordinal()] = 6;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.None.ordinal()] = 7;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.AccessDenied.ordinal()] = 8;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.ClassInstanceConflict.ordinal()] = 9;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.ComplexityLimitation.ordinal()] = 10;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.DuplicateManagedObjectInstance.ordinal()] = 11;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.GetListError.ordinal()] = 12;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.InvalidArgumentValue.ordinal()] = 13;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.InvalidAttributeValue.ordinal()] = 14;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.InvalidScopeValue.ordinal()] = 15;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.InvalidObjectInstance.ordinal()] = 16;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.InvalidScope.ordinal()] = 17;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.MissingAttributeValue.ordinal()] = 18;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.MistypedOperation.ordinal()] = 19;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchAction.ordinal()] = 20;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchArgument.ordinal()] = 21;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchAttribute.ordinal()] = 22;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchEventType.ordinal()] = 23;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchInvokeId.ordinal()] = 24;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchObjectClass.ordinal()] = 25;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchObjectInstance.ordinal()] = 26;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchReferenceObject.ordinal()] = 27;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.OperationCancelled.ordinal()] = 28;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.ProcessingFailure.ordinal()] = 29;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.SetListError.ordinal()] = 30;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.SyncNotSupported.ordinal()] = 31;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.Initialised.ordinal()] = 32;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NoSuchResource.ordinal()] = 33;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.OxiMibSynchroInProgress.ordinal()] = 34;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.NotInitialised.ordinal()] = 35;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.MibParsingError.ordinal()] = 36;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.CmiseProblem.ordinal()] = 37;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.Timeout.ordinal()] = 38;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
			}

			/// <summary>
			/// Any attempt to create an instance throws, so the table is reached through the static
			/// field.
			/// </summary>
			internal ProblemSwitchMap()
			{
				throw null;
			}
		}
	}

}
