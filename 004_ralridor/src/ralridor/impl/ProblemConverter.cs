/*
 * Maps the cause held by a core-layer CoreError onto the public Problem value by testing it
 * against a fixed chain of equality checks, one per known cause. The class has no fields, so each
 * result depends only on the argument and calls can come in any order. Every input gets some
 * Problem back, including null ones, so callers never need their own null handling for the result.
 */
using ralridor.core;

namespace ralridor.impl
{
    /// <summary>
    /// Has no fields or other state.
    /// </summary>
    public class ProblemConverter : global::java.lang.Object
    {
        /// <summary>
        /// Does nothing, so no setup is needed before convertProblem is called.
        /// </summary>
        public ProblemConverter()
        {
        }

        /// <summary>
        /// Never returns null. A missing error or cause gives Problem.None, and an unlisted cause
        /// gives Problem.UNSPECIFIED.
        /// </summary>
        public virtual Problem convertProblem(CoreError error)
        {
            // The casts to object make both tests plain reference null checks, so any == operator
            // defined on CoreError or ZaldatoProblem is not used here.
            if ((object)error == null || (object)error.getProblem() == null)
            {
                return Problem.None;
            }

            // The cause is read again after the null check, and the chain below compares this
            // local copy.
            ZaldatoProblem problem = error.getProblem();

            // The first matching line returns. A cause with no line here falls through to
            // Problem.UNSPECIFIED.
            if (problem == ZaldatoProblem.ConnectionClosed) return Problem.ConnectionClosed;
            // The connection-related causes map to Problem values of the same name.
            if (problem == ZaldatoProblem.ConnectionFailed) return Problem.ConnectionFailed;
            if (problem == ZaldatoProblem.UnknownHost) return Problem.UnknownHost;
            if (problem == ZaldatoProblem.SlaveConnection) return Problem.SlaveConnection;
            if (problem == ZaldatoProblem.NoPrimaryOrSlaveConnection) return Problem.NoPrimaryOrSlaveConnection;
            if (problem == ZaldatoProblem.RoseProblem) return Problem.RoseProblem;
            // xx shares Problem.None with a missing error or cause, so callers cannot tell these
            // cases apart.
            if (problem == ZaldatoProblem.NoError) return Problem.None;
            // From here on most causes keep their name; the lines whose target name differs are
            // the only places where the mapping is not one-to-one by name.
            if (problem == ZaldatoProblem.AccessDenied) return Problem.AccessDenied;
            if (problem == ZaldatoProblem.ClassInstanceConflict) return Problem.ClassInstanceConflict;
            if (problem == ZaldatoProblem.ComplexityLimitation) return Problem.ComplexityLimitation;
            if (problem == ZaldatoProblem.DuplicateManagedObjectInstance) return Problem.DuplicateManagedObjectInstance;
            if (problem == ZaldatoProblem.GetListError) return Problem.GetListError;
            if (problem == ZaldatoProblem.InvalidArgumentValue) return Problem.InvalidArgumentValue;
            if (problem == ZaldatoProblem.InvalidAttributeValue) return Problem.InvalidAttributeValue;
            if (problem == ZaldatoProblem.InvalidFilter) return Problem.InvalidFilter;
            if (problem == ZaldatoProblem.InvalidObjectInstance) return Problem.InvalidObjectInstance;
            if (problem == ZaldatoProblem.InvalidScope) return Problem.InvalidScope;
            if (problem == ZaldatoProblem.MissingAttributeValue) return Problem.MissingAttributeValue;
            if (problem == ZaldatoProblem.MistypedOperation) return Problem.MistypedOperation;
            if (problem == ZaldatoProblem.NoSuchAction) return Problem.NoSuchAction;
            if (problem == ZaldatoProblem.NoSuchArgument) return Problem.NoSuchArgument;
            if (problem == ZaldatoProblem.NoSuchAttribute) return Problem.NoSuchAttribute;
            if (problem == ZaldatoProblem.NoSuchEventType) return Problem.NoSuchEventType;
            if (problem == ZaldatoProblem.NoSuchInvokeId) return Problem.NoSuchInvokeId;
            if (problem == ZaldatoProblem.NoSuchObjectClass) return Problem.NoSuchObjectClass;
            if (problem == ZaldatoProblem.NoSuchObjectInstance) return Problem.NoSuchObjectInstance;
            if (problem == ZaldatoProblem.NoSuchReferenceObject) return Problem.NoSuchReferenceObject;
            if (problem == ZaldatoProblem.OperationCancelled) return Problem.OperationCancelled;
            if (problem == ZaldatoProblem.ProcessingFailure) return Problem.ProcessingFailure;
            if (problem == ZaldatoProblem.SetListError) return Problem.SetListError;
            if (problem == ZaldatoProblem.SyncNotSupported) return Problem.SyncNotSupported;
            if (problem == ZaldatoProblem.AttachingMibAlreadyInProgress) return Problem.AttachingMibAlreadyInProgress;
            // For example, a BadParameterValue cause fails every earlier check, matches here and
            // returns Problem.INVALID_PARAMETER rather than a same-named value.
            if (problem == ZaldatoProblem.BadParameterValue) return Problem.INVALID_PARAMETER;
            // A session that already exists is reported to callers as a duplicate connection.
            if (problem == ZaldatoProblem.zaldatoSessionAlreadyExists) return Problem.DuplicateConnection;
            if (problem == ZaldatoProblem.InitNotMade) return Problem.InitNotMade;
            if (problem == ZaldatoProblem.MacAddressAlreadyUsed) return Problem.MacAddressAlreadyUsed;
            // The lowercase zaldatoProblem member maps to the capitalised Problem.ZaldatoProblem.
            if (problem == ZaldatoProblem.zaldatoProblem) return Problem.ZaldatoProblem;
            // A MibError cause becomes Problem.BAD_MIB, while the more specific MIB causes further
            // down keep their own names.
            if (problem == ZaldatoProblem.MibError) return Problem.BAD_MIB;
            // These two rename session and parameter causes: a missing session becomes
            // NoSuchConnection and a needed parameter becomes NULL_PARAMETER.
            if (problem == ZaldatoProblem.zaldatoSessionNotFound) return Problem.NoSuchConnection;
            if (problem == ZaldatoProblem.zaldatoParameterNeeded) return Problem.NULL_PARAMETER;
            if (problem == ZaldatoProblem.ResourceLimitation) return Problem.ResourceLimitation;
            if (problem == ZaldatoProblem.TimeOut) return Problem.TimeOut;
            if (problem == ZaldatoProblem.TypeModificationNotAllowed) return Problem.TypeModificationNotAllowed;
            if (problem == ZaldatoProblem.CmiseProblem) return Problem.CmiseProblem;
            if (problem == ZaldatoProblem.MibObjectNotFound) return Problem.MibObjectNotFound;
            // Each ZaldatoProblem name appears in only one check, so reordering these lines does
            // not change any result; a new cause needs its own line above the fallback to avoid
            // UNSPECIFIED.
            if (problem == ZaldatoProblem.MibParsingError) return Problem.MibParsingError;

            // Fallback for every ZaldatoProblem value not listed above.
            return Problem.UNSPECIFIED;
        }
    }
}
