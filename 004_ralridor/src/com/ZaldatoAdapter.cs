/*
 * Wraps one ralridor Zaldato stack for the client side. It keeps connections in a map under
 * caller-chosen names and creates the stack lazily on the first addConnection. It reads or writes
 * a user's call forward through a retry loop, turning the ralridor Problem of each try into the
 * numeric code and text of a ZaldatoAnswer. addConnection, getConnection, removeConnection and
 * shutdown are synchronized on the instance, so the map and the stack field change under one lock,
 * while the calls on a fetched connection run outside it. ProblemSwitchMap turns each Problem's
 * ordinal into a small case number that both converters switch on. After shutdown, the next
 * addConnection builds a new stack.
 */
namespace com {
  namespace lormevan {
    namespace dalvaro {
      namespace mcdopbx {
        namespace adapter {
          public class ZaldatoAdapter : java.lang.Object {
            /// <summary>
            /// Set in the constructor from the runtime class, so a subclass logs under its own
            /// name.
            /// </summary>
            private org.apache.commons.logging.Log log;
            /// <summary>
            /// Null until the first successful factory call in addConnection, and null again after
            /// shutdown.
            /// </summary>
            private ralridor.Zaldato zaldato;
            // The connections added, by name.
            private java.util.Map connections = new java.util.HashMap();
            /// <summary>
            /// Translates between ralridor forward types and the MIB strings that checkForward
            /// accepts and that getForward returns.
            /// </summary>
            private ralridor.impl.ForwardTypeConverter converter = new ralridor.impl.ForwardTypeConverter();
            /// <summary>
            /// Opens a session with the PBX at ip1 (ip2 its failover) under the name; a name added
            /// before keeps its connection. The stack starts with the first connection.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public virtual void addConnection(string name, string ip1, string ip2) {
              // A repeated name keeps its old connection even if ip1 or ip2 differ; to point a
              // name elsewhere, removeConnection must run first.
              if (connections.containsKey(name)) {
                return;
              }
              try {
                // If the factory throws a ZaldatoException, zaldato stays null and the next
                // addConnection tries again.
                if (zaldato == null) {
                  zaldato = new ralridor.ZaldatoFactory().makeZaldato();
                }
                // If makeConnection throws, nothing is put, so getConnection returns null for this
                // name and forward reports NoSuchConnection.
                connections.put(name, zaldato.makeConnection(ip1, ip2));
              } catch (ralridor.ZaldatoException e) {
                log.error("addConnection " + name + ": " + e);
              }
            }
            /// <summary>
            /// Reads the forward type and number of the user QMCDU on the connection named IP: the
            /// answer's strings are the type (NO_RV, RV_IMD...) and the number.
            /// </summary>
            public virtual com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer getForward(string IP, string QMCDU, bool makeControls, int retry) {
              // Passing a null UserForward selects the read branch of forward.
              return forward(IP, QMCDU, null, retry);
            }
            /// <summary>
            /// With controls, a forward type other than the five gives INVALID FORWARD MODE and
            /// nothing is sent.
            /// </summary>
            public virtual com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer setForward(string IP, string QMCDU, string forward, string forwardNumber, bool makeControls, int retry) {
              // When makeControls is false, the string goes to the converter unchecked.
              if (makeControls && !checkForward(forward)) {
                return new com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer(com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.INVALID_FORWARD_MODE_INT, com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.INVALID_FORWARD_MODE_STRING);
              }
              ralridor.UserForward userForward = new ralridor.ZaldatoBeansFactory().createUserForward();
              userForward.setForwardType(converter.mibValueToForwardType(forward));
              userForward.setForwardNumber(forwardNumber);
              return this.forward(IP, QMCDU, userForward, retry);
            }
            /// <summary>
            /// Gets the user's forward (userForward null) or sets it, again up to retry times while
            /// the PBX is not reached; the problem of the last try gives the answer's code and text.
            /// </summary>
            private com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer forward(string IP, string QMCDU, ralridor.UserForward userForward, int retry) {
              ralridor.Problem problem = null;
              // The loop makes at most retry + 1 tries: retry 0 gives one try. A negative retry
              // gives none, so problem stays null and the answer is TIMEOUT_INT with "TIME OUT".
              for (int i = 0; i <= retry; i++) {
                try {
                  ralridor.Connection connection = getConnection(IP);
                  // A name never added, or one whose addConnection failed, becomes
                  // NoSuchConnection. That Problem has no entry in ProblemSwitchMap, so it falls
                  // to the REMOTE FAILURE default.
                  if (connection == null) {
                    throw new ralridor.ZaldatoProblemException(ralridor.Problem.NoSuchConnection);
                  }
                  ralridor.User user = connection.makeUser(QMCDU);
                  string[] values = null;
                  if (userForward == null) {
                    // The read branch fills values with two strings: the MIB name of the forward
                    // type, then the forward number.
                    ralridor.UserForward read = user.getForward();
                    values = new string[] { converter.forwardTypeToMibValue(read.getForwardType()), read.getForwardNumber() };
                  } else {
                    // The write branch leaves values null, so a successful set answers with no
                    // strings.
                    user.setForward(userForward);
                  }
                  // Success returns at once with the code and text of Problem.None (case 8),
                  // ending the retries.
                  return new com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer(convertProblemToInt(ralridor.Problem.None), convertProblemToString(ralridor.Problem.None), values, null, null, null, null, null);
                } catch (ralridor.ZaldatoProblemException e) {
                  log.info("forward " + IP + " " + QMCDU + ": " + e);
                  problem = e.getProblem();
                }
                int code = convertProblemToInt(problem);
                // Only codes -1, -6 and -31 lead to another try. For example, NoSuchObjectInstance
                // maps through case 7 to INVALID_USER_NUMBER_INT, and unless that constant is one
                // of these three, the loop stops after the first try.
                if (code != -1 && code != -6 && code != -31) {
                  break;
                }
              }
              // Reached only after a failed try or when the loop never ran; the code and text come
              // from the last problem recorded.
              return new com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer(convertProblemToInt(problem), convertProblemToString(problem));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            private ralridor.Connection getConnection(string name) {
              return (ralridor.Connection)connections.get(name);
            }

            /// <summary>
            /// The field initializers for the map and the converter have already run when this body
            /// sets the log.
            /// </summary>
            public ZaldatoAdapter() {
              this.log = org.apache.commons.logging.LogFactory.getLog(java.lang.Object.instancehelper_getClass(this));
            }

            /// <summary>
            /// Flattens the attribute values of every object, in list order, into one array. Two
            /// objects with attributes [a, b] and [c] give {a, b, c}. An element that is not a
            /// ZaldatoObject throws a cast exception.
            /// </summary>
            private string[] convertToStringArray(java.util.List objects)
            {
                java.util.ArrayList values = new java.util.ArrayList();
                if (objects != null) {
                    var objectIterator = objects.iterator();
                    while (objectIterator.hasNext()) {
                        var zaldatoObject = (ralridor.core.ZaldatoObject)objectIterator.next();
                        if (zaldatoObject.getAttributes() != null) {
                            var attributeIterator = zaldatoObject.getAttributes().iterator();
                            while (attributeIterator.hasNext()) {
                                var attribute = (ralridor.core.ZaldatoAttribute)attributeIterator.next();
                                values.add(java.lang.String.valueOf(attribute.getValue()));
                            }
                        }
                    }
                }

                // No collected values, whether from a null list, an empty one or objects without
                // attributes, gives null rather than an empty array.
                string[] result = null;
                if (!values.isEmpty()) {
                    result = new string[values.size()];
                    for (var i = 0; i < values.size(); i++) {
                        result[i] = (string)values.get(i);
                    }
                }

                return result;
            }

            /// <summary>
            /// A null problem means no try recorded a Problem and gives TIMEOUT_INT; any other
            /// value goes through ProblemSwitchMap.
            /// </summary>
            private int convertProblemToInt(ralridor.Problem problem)
            {
                if (problem == null) {
                    return com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.TIMEOUT_INT;
                } else {
                    // An ordinal without an entry in the map reads 0, which no case label matches,
                    // so it takes the default.
                    switch (ZaldatoAdapter.ProblemSwitchMap.cases[problem.ordinal()]) {
                        case 1:
                            return com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.SERVER_UNREACHABLE_INT;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            return com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.PBX_UNREACHABLE_INT;
                        case 6:
                            return com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.REMOTE_FAILURE_INT;
                        case 7:
                            return com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.INVALID_USER_NUMBER_INT;
                        case 8:
                            return com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.OK_INT;
                        default:
                            return com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants.REMOTE_FAILURE_INT;
                    }
                }
            }

            /// <summary>
            /// Must stay in step with convertProblemToInt case by case, since the two results are
            /// paired in every answer.
            /// </summary>
            private string convertProblemToString(ralridor.Problem problem)
            {
                if (problem == null) {
                    return "TIME OUT";
                } else {
                    switch (ZaldatoAdapter.ProblemSwitchMap.cases[problem.ordinal()]) {
                        case 1:
                            return "SERVER UNREACHABLE";
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            return "PBX UNREACHABLE";
                        case 6:
                            return "REMOTE FAILURE";
                        case 7:
                            return "INVALID USER NUMBER";
                        case 8:
                            return "OK";
                        default:
                            return "REMOTE FAILURE";
                    }
                }
            }

            /// <summary>
            /// Exact, case-sensitive match against the five MIB forward names; null and any other
            /// spelling give false.
            /// </summary>
            protected internal virtual bool checkForward(string forward)
            {
                if (forward == null) {
                    return false;
                } else {
                    return forward.Equals("NO_RV") || forward.Equals("RV_IMD") || forward.Equals("RV_SU_OCC") || forward.Equals("RV_SU_NON_REP") || forward.Equals("RV_OC_OR_NON_REP");
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public virtual void removeConnection(string name)
            {
                // The entry leaves the map before release, so if releaseConnection throws, the
                // name is already free and the error is only logged.
                ralridor.Connection connection = (ralridor.Connection)connections.remove(name);
                try {
                    if (connection != null) {
                        zaldato.releaseConnection(connection);
                    }
                } catch (ralridor.ZaldatoException e) {
                    log.error("removeConnection " + name + ": " + e);
                }
            }
            /// <summary>
            /// Not synchronized itself: the lookup takes the lock through getConnection, but
            /// setKeepConnected runs outside it. An unknown name does nothing.
            /// </summary>
            public virtual void setConnectionKeepAlive(string name, int timeout)
            {
                ralridor.Connection connection = getConnection(name);
                try {
                    if (connection != null) {
                        connection.setKeepConnected(timeout);
                    }
                } catch (ralridor.ZaldatoException e) {
                    log.error("setConnectionKeepAlive " + name + ": " + e);
                }
            }
            /// <summary>
            /// Stops the stack; the connections go with it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public virtual void shutdown()
            {
                // Nulling the field makes the next addConnection create a fresh stack instead of
                // using the stopped one.
                if (zaldato != null) {
                    zaldato.shutdown();
                    zaldato = null;
                }
                // The map is emptied without calling releaseConnection on each entry; the stack's
                // shutdown stands in for that.
                connections.clear();
            }

            /// <summary>
            /// cases is indexed by Problem ordinal. Problems not listed keep 0 and reach the
            /// default branch of both converters, and the numbers 1 to 8 here must match the case
            /// labels in both switches.
            /// </summary>
            internal static class ProblemSwitchMap {
                internal static int[] cases;
                static ProblemSwitchMap()
                {
                    cases = new int[ralridor.Problem.values().Length];
                    cases[ralridor.Problem.ConnectionClosed.ordinal()] = 1;
                    cases[ralridor.Problem.ConnectionFailed.ordinal()] = 2;
                    cases[ralridor.Problem.UnknownHost.ordinal()] = 3;
                    cases[ralridor.Problem.NoPrimaryOrSlaveConnection.ordinal()] = 4;
                    cases[ralridor.Problem.SlaveConnection.ordinal()] = 5;
                    cases[ralridor.Problem.RoseProblem.ordinal()] = 6;
                    cases[ralridor.Problem.NoSuchObjectInstance.ordinal()] = 7;
                    cases[ralridor.Problem.None.ordinal()] = 8;
                }
            }
          }
        }
      }
    }
  }
}
