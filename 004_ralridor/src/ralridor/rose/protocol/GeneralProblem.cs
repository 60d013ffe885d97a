/*
 * Defines the eight general problem kinds as a fixed set of Java-style enum instances, each with a
 * name and an ordinal from 0 to 7. The static constructor creates them once and stores them in
 * allValues in ordinal order. The values and valueOf methods and the read-only properties all hand
 * out those same instances. The ordinals also matter outside this type, because ProblemConverter
 * sizes its lookup arrays by values().Length and indexes them by ordinal.
 */
namespace ralridor.rose.protocol {
    [System.Serializable]
    public sealed class GeneralProblem : global::java.lang.Enum {
        internal static GeneralProblem unrecognisedApdu;
        internal static GeneralProblem mistypedApdu;
        internal static GeneralProblem badlyStructuredApdu;
        internal static GeneralProblem associationAborted;
        internal static GeneralProblem communicationsProblem;
        internal static GeneralProblem timeLimitExceeded;
        internal static GeneralProblem tooManyOperations;
        internal static GeneralProblem authenticationFailure;
        /// <summary>
        /// Kept in ordinal order, so allValues[i].ordinal() equals i for every entry.
        /// </summary>
        private static GeneralProblem[] allValues;
        
        /// <summary>
        /// Returns a copy of the array so callers cannot reorder or replace entries in allValues;
        /// the instances inside it are shared.
        /// </summary>
        public static GeneralProblem[] values() {
            return (GeneralProblem[])allValues.Clone();
        }
        
        /// <summary>
        /// Private, so only the static constructor can create instances and the set stays at these
        /// eight.
        /// </summary>
        private GeneralProblem(string name, int ordinal) : 
                base(name, ordinal) {
        }
        
        /// <summary>
        /// Matches the name given to the constructor, such as "MistypedApdu", not the lower-case
        /// field name; java.lang.Enum.valueOf throws IllegalArgumentException for a name it does
        /// not know.
        /// </summary>
        public static GeneralProblem valueOf(string name) {
            return (GeneralProblem)(object)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<GeneralProblem>.Value, name);
        }
        
        /// <summary>
        /// Ordinals are given explicitly here. Changing one moves the slot ProblemConverter reads
        /// for that constant, and the allValues order must still match.
        /// </summary>
        static GeneralProblem() {
            unrecognisedApdu = new GeneralProblem("UnrecognisedApdu", 0);
            mistypedApdu = new GeneralProblem("MistypedApdu", 1);
            badlyStructuredApdu = new GeneralProblem("BadlyStructuredApdu", 2);
            associationAborted = new GeneralProblem("AssociationAborted", 3);
            communicationsProblem = new GeneralProblem("CommunicationsProblem", 4);
            timeLimitExceeded = new GeneralProblem("TimeLimitExceeded", 5);
            tooManyOperations = new GeneralProblem("TooManyOperations", 6);
            authenticationFailure = new GeneralProblem("AuthenticationFailure", 7);
            allValues = new GeneralProblem[] {
                    unrecognisedApdu, 
                    mistypedApdu, 
                    badlyStructuredApdu, 
                    associationAborted, 
                    communicationsProblem, 
                    timeLimitExceeded, 
                    tooManyOperations, 
                    authenticationFailure};
        }
        
        /// <summary>
        /// Each property returns the single instance held in the matching field, so two references
        /// to the same kind compare equal by reference.
        /// </summary>
        public static GeneralProblem UnrecognisedApdu {
            get {
                return unrecognisedApdu;
            }
        }
        
        public static GeneralProblem MistypedApdu {
            get {
                return mistypedApdu;
            }
        }
        
        public static GeneralProblem BadlyStructuredApdu {
            get {
                return badlyStructuredApdu;
            }
        }
        
        public static GeneralProblem AssociationAborted {
            get {
                return associationAborted;
            }
        }
        
        public static GeneralProblem CommunicationsProblem {
            get {
                return communicationsProblem;
            }
        }
        
        public static GeneralProblem TimeLimitExceeded {
            get {
                return timeLimitExceeded;
            }
        }
        
        public static GeneralProblem TooManyOperations {
            get {
                return tooManyOperations;
            }
        }
        
        public static GeneralProblem AuthenticationFailure {
            get {
                return authenticationFailure;
            }
        }
    }
}
