/*
 * Translates a protocol Problem into the matching RoseProblem constant in two steps. The problem's
 * choice picks one of four groups: general, invoke, return-result or return-error. That group's
 * own enum value then picks the constant. Each enum ordinal is first turned into a small case
 * number through the lookup arrays in SwitchMap, which its static constructor fills once, so the
 * switches depend on those arrays rather than on raw ordinals. A null problem, a null choice, or a
 * value that reaches no case yields null.
 */
namespace ralridor.rose {
    using ralridor.rose.protocol;
    public class ProblemConverter : global::java.lang.Object {
        public ProblemConverter() {
        }
        
        /// <summary>
        /// Returns null for a null problem, a null choice, or any enum value whose lookup entry is
        /// 0, because 0 matches no case and the break leads to the final return. Example: a choice
        /// of ProblemChoice.avj maps to 2, so the invoke group is read; an invoke problem of
        /// InvokeProblem.auz then maps to 4, and the result is RoseProblem.ResourceLimitation.
        /// </summary>
        public virtual RoseProblem convertProblem(Problem problem) {
            if (((problem != null) 
                        && (problem.getChoice() != null))) {
                // The outer case numbers 1 to 4 come from SwitchMap.choice, not from the ordinal
                // itself, and only the getter for the chosen group is called.
                switch (SwitchMap.choice[problem.getChoice().ordinal()]) {
                    case 1:
                        // Worked case: GeneralProblem.mistypedApdu has ordinal 1,
                        // generalProblem[1] holds 2, so the result is RoseProblem.MistypedApdu.
                        switch (SwitchMap.generalProblem[problem.getGeneralProblem().ordinal()]) {
                            case 1:
                                return RoseProblem.UnrecognisedApdu;
                            case 2:
                                return RoseProblem.MistypedApdu;
                            case 3:
                                return RoseProblem.BadlyStructuredApdu;
                            case 4:
                                return RoseProblem.AssociationAborted;
                            case 5:
                                return RoseProblem.CommunicationsProblem;
                            case 6:
                                return RoseProblem.TimeLimitExceeded;
                            case 7:
                                return RoseProblem.TooManyOperations;
                            case 8:
                                return RoseProblem.AuthenticationFailure;
                        }
                        // Reached when the inner lookup gives a number with no case, such as an
                        // entry left at 0; control then drops to the final return of null.
                        break;
                    case 2:
                        switch (SwitchMap.invokeProblem[problem.getInvokeProblem().ordinal()]) {
                            case 1:
                                return RoseProblem.DuplicateInvocation;
                            case 2:
                                return RoseProblem.UnrecognisedOperation;
                            case 3:
                                return RoseProblem.MistypedArgument;
                            case 4:
                                return RoseProblem.ResourceLimitation;
                            case 5:
                                return RoseProblem.InitiatorReleasing;
                            case 6:
                                return RoseProblem.UnrecognisedLinkedId;
                            case 7:
                                return RoseProblem.LinkedResponseUnexpected;
                            case 8:
                                return RoseProblem.UnexpectedChildOperation;
                        }
                        break;
                    case 3:
                        switch (SwitchMap.returnResultProblem[problem.getReturnResultProblem().ordinal()]) {
                            case 1:
                                return RoseProblem.ResultUnrecognisedInvocation;
                            case 2:
                                return RoseProblem.ResultResponseUnexpected;
                            case 3:
                                return RoseProblem.MistypedResult;
                        }
                        break;
                    case 4:
                        switch (SwitchMap.returnErrorProblem[problem.getReturnErrorProblem().ordinal()]) {
                            case 1:
                                return RoseProblem.ErrorUnrecognisedInvocation;
                            case 2:
                                return RoseProblem.ErrorResponseUnexpected;
                            case 3:
                                return RoseProblem.UnrecognisedError;
                            case 4:
                                return RoseProblem.UnexpectedError;
                            case 5:
                                return RoseProblem.MistypedParameter;
                        }
                        break;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Holds one lookup array per enum, indexed by a constant's ordinal and holding the case
        /// number that convertProblem switches on. Entries that are never assigned stay 0, which no
        /// case matches.
        /// </summary>
        internal static class SwitchMap {
            internal static int[] generalProblem;
            internal static int[] invokeProblem;
            internal static int[] returnResultProblem;
            internal static int[] returnErrorProblem;
            internal static int[] choice;
            
            /// <summary>
            /// Runs once, before SwitchMap is first used, so every array is sized and filled before
            /// convertProblem reads it. Each array is sized from values().Length so that any
            /// ordinal of that enum is a valid index. The order in which the five arrays are built
            /// does not matter, because none of them reads another.
            /// </summary>
            static SwitchMap() {
                choice = new int[ProblemChoice.values().Length];
                Map(choice, () => ProblemChoice.avi, 1);
                Map(choice, () => ProblemChoice.avj, 2);
                Map(choice, () => ProblemChoice.avk, 3);
                Map(choice, () => ProblemChoice.avl, 4);
                returnErrorProblem = new int[ReturnErrorProblem.values().Length];
                Map(returnErrorProblem, () => ReturnErrorProblem.avo, 1);
                Map(returnErrorProblem, () => ReturnErrorProblem.avp, 2);
                Map(returnErrorProblem, () => ReturnErrorProblem.avq, 3);
                Map(returnErrorProblem, () => ReturnErrorProblem.avr, 4);
                Map(returnErrorProblem, () => ReturnErrorProblem.avs, 5);
                returnResultProblem = new int[ReturnResultProblem.values().Length];
                Map(returnResultProblem, () => ReturnResultProblem.avv, 1);
                Map(returnResultProblem, () => ReturnResultProblem.avw, 2);
                Map(returnResultProblem, () => ReturnResultProblem.avx, 3);
                invokeProblem = new int[InvokeProblem.values().Length];
                Map(invokeProblem, () => InvokeProblem.auw, 1);
                Map(invokeProblem, () => InvokeProblem.aux, 2);
                Map(invokeProblem, () => InvokeProblem.auy, 3);
                Map(invokeProblem, () => InvokeProblem.auz, 4);
                Map(invokeProblem, () => InvokeProblem.ava, 5);
                Map(invokeProblem, () => InvokeProblem.avb, 6);
                Map(invokeProblem, () => InvokeProblem.avc, 7);
                Map(invokeProblem, () => InvokeProblem.avd, 8);
                generalProblem = new int[GeneralProblem.values().Length];
                Map(generalProblem, () => GeneralProblem.unrecognisedApdu, 1);
                Map(generalProblem, () => GeneralProblem.mistypedApdu, 2);
                Map(generalProblem, () => GeneralProblem.badlyStructuredApdu, 3);
                Map(generalProblem, () => GeneralProblem.associationAborted, 4);
                Map(generalProblem, () => GeneralProblem.communicationsProblem, 5);
                Map(generalProblem, () => GeneralProblem.timeLimitExceeded, 6);
                Map(generalProblem, () => GeneralProblem.tooManyOperations, 7);
                Map(generalProblem, () => GeneralProblem.authenticationFailure, 8);
            }
            
            /// <summary>
            /// The constant is passed as a delegate so that reading it happens inside the try. If
            /// that read throws NoSuchFieldError, the error is swallowed and the slot keeps its 0,
            /// so that value later falls through to null in convertProblem.
            /// </summary>
            private static void Map(int[] map, global::System.Func<global::java.lang.Enum> constant, int index) {
                try {
                    map[constant().ordinal()] = index;
                }
                catch (global::java.lang.NoSuchFieldError) {
                }
            }
        }
    }
}
