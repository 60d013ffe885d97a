namespace com {
  namespace lormevan {
    namespace dalvaro {
      namespace mcdopbx {
        namespace adapter {
          /// <summary>
          /// Turns server problems into the fixed codes and texts that callers get back.
          /// convertProblemToInt and convertProblemToString must stay in step so each problem
          /// yields a matching pair.
          /// </summary>
          public class ZaldatoAdapter : java.lang.Object {
            private org.apache.commons.logging.Log log;
            public virtual void addConnection(string name, string ip1, string ip2) {
            }
            public virtual com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer getForward(string IP, string QMCDU, bool makeControls, int retry) {
              return null;
            }
            public virtual com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer setForward(string IP, string QMCDU, string forward, string forwardNumber, bool makeControls, int retry) {
              return null;
            }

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
                                // String.valueOf turns a null attribute value into the text "null"
                                // rather than skipping it.
                                values.add(java.lang.String.valueOf(attribute.getValue()));
                            }
                        }
                    }
                }

                // The result stays null rather than an empty array when the list is null, empty,
                // or holds no attributes.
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
            /// Returns 0 for success and negative values for failures. A null problem gives -31,
            /// which pairs with "TIME OUT" in convertProblemToString.
            /// </summary>
            private int convertProblemToInt(ralridor.Problem problem)
            {
                if (problem == null) {
                    return -31;
                } else {
                    // A Problem constant not entered in ProblemSwitchMap keeps slot value 0 and
                    // falls to default. It then gives -2, the same as case 6.
                    switch (ZaldatoAdapter.ProblemSwitchMap.cases[problem.ordinal()]) {
                        case 1:
                            return -1;
                        case 2:
                        // Four different problems share one code, so callers cannot tell them
                        // apart.
                        case 3:
                        case 4:
                        case 5:
                            return -6;
                        case 6:
                            return -2;
                        case 7:
                            return -7;
                        case 8:
                            return 0;
                        default:
                            return -2;
                    }
                }
            }

            /// <summary>
            /// Each case here must give the text for the code in the same case of
            /// convertProblemToInt. For example, case 7 gives -7 and "INVALID USER NUMBER".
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
            /// Matches exactly and is case sensitive against the five accepted forward types. A
            /// null type returns false instead of throwing.
            /// </summary>
            protected internal virtual bool checkForward(string forward)
            {
                if (forward == null) {
                    return false;
                } else {
                    return forward.Equals("NO_RV") || forward.Equals("RV_IMD") || forward.Equals("RV_SU_OCC") || forward.Equals("RV_SU_NON_REP") || forward.Equals("RV_OC_OR_NON_REP");
                }
            }
            public virtual void removeConnection(string name)
            {
            }
            public virtual void setConnectionKeepAlive(string name, int timeout)
            {
            }
            public virtual void shutdown()
            {
            }

            /// <summary>
            /// Maps each Problem ordinal to a case number, so the switches do not depend on the
            /// order of the enum. The array is sized from values(), so every ordinal is in range.
            /// Adding a case number means updating both convert methods.
            /// </summary>
            internal static class ProblemSwitchMap {
                internal static int[] cases;
                static ProblemSwitchMap()
                {
                    cases = new int[ralridor.Problem.values().Length];
                    cases[ralridor.Problem.apw.ordinal()] = 1;
                    cases[ralridor.Problem.apv.ordinal()] = 2;
                    cases[ralridor.Problem.apu.ordinal()] = 3;
                    cases[ralridor.Problem.apy.ordinal()] = 4;
                    cases[ralridor.Problem.apx.ordinal()] = 5;
                    cases[ralridor.Problem.aph.ordinal()] = 6;
                    cases[ralridor.Problem.aqr.ordinal()] = 7;
                    cases[ralridor.Problem.aps.ordinal()] = 8;
                }
            }
          }
        }
      }
    }
  }
}
