/*
 * Connects to a PBX through a Zaldato connection and reads or changes per-extension data: last and
 * first directory names, node numbers, and the Ethernet (MAC) address held by a subscriber. init
 * must succeed first, because it creates the factory, the Zaldato instance and the shared
 * connection that the other methods use; destroy releases the connection and shuts Zaldato down.
 * The user operations build a User from an extension number, and all of them except
 * getExtentionNodeNb accept the caller only when the given pin equals that user's secret code
 * under an ordinal comparison. setUserMacAddress uses getUserExtentionFromMacAddress to find the
 * current holder of an address, resets it there and assigns it to the target extension. If that
 * assignment fails, it writes the address back to the previous holder.
 */
using System;
using ralridor;

namespace com.ale.lorlalin
{
    public class ZaldatoReassignUser
    {
        /// <summary>
        /// Created lazily by init and kept if init runs again, while zaldato and connection are
        /// replaced on each call.
        /// </summary>
        private ZaldatoFactory factory = null;
        /// <summary>
        /// Set by init and used by destroy. Only the two node-number methods check connection for
        /// null before using it.
        /// </summary>
        private Zaldato zaldato = null;
        private Connection connection = null;

        /// <summary>
        /// Object class and attribute names for the subscriber query built in
        /// getUserExtentionFromMacAddress.
        /// </summary>
        private const string NETWORK_NODE_NUMBER = "Network_Node_Number";
        private const string ONE_INSTANCE = "One_Instance";
        private const string SUBSCRIBER = "Tsc_IP_subscriber";
        private const string DIRECTORY_NUMBER = "Directory_Number";
        private const string ETHERNET_ADDRESS = "Ethernet_Address";

        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual string getUserExtentionFromMacAddress (string mac) {

            java.lang.System.@out.println ( new java.util.Date() + " getUserExtentionFromMacAddress ...");

            // Colons become underscores, so "00:1A:2B:3C:4D:5E" is looked up as
            // "00_1A_2B_3C_4D_5E" in the filter below.
            string macAddress = mac.Replace (":", "_");

            Request request = factory.makeRequest ();
            // Scopes the request to subscriber objects on network node 1, with Directory_Number
            // given as an empty instance value; that attribute is read from the first answer
            // below.
            request.setObjectClass (SUBSCRIBER).addObjectInstance (NETWORK_NODE_NUMBER, java.lang.Integer.valueOf (1)).addObjectInstance (DIRECTORY_NUMBER, "");

            // Restricts the answers to subscribers whose Ethernet_Address equals the converted
            // address.
            request.setFilter (ETHERNET_ADDRESS + "=" + macAddress);

            Answer answer;
            java.util.List allAnswers;

            try {
                answer = connection.get (request);
                allAnswers = answer.getAnswerList ();
                // An empty string means no subscriber holds the address; setUserMacAddress relies
                // on this by testing the length of the result.
                if (allAnswers == null || allAnswers.size () == 0)
                    return "";
            } catch (ZaldatoException e) {
                java.lang.System.@out.println ( new java.util.Date() + " getUserExtentionFromMacAddress error: " + e);
                return "";
            }

            try {

                // Only the first answer is used, and concatenating with "" turns the attribute
                // value into a string, giving "" if the value is null.
                string dirNum = "" + ((SingleAnswer)allAnswers.get (0)).getAttributeValue (DIRECTORY_NUMBER);
                java.lang.System.@out.println ( new java.util.Date() + " Directory number = " + dirNum);
                return dirNum;

            } catch (ZaldatoException e) {
                java.lang.System.@out.println ( new java.util.Date() + " getUserExtentionFromMacAddress error: " + e);
                return "";
            }

        }

        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual int init (string oxeAddress) {

            if (factory == null)
                factory = new ZaldatoFactory ();

            // A new Zaldato instance is made on every init, even when the factory is reused.
            zaldato = factory.makeZaldato ();

            try {
                connection = zaldato.makeConnection (oxeAddress, null);
                // The timeout is set before the first request below, so it also bounds the version
                // query.
                connection.setConnectionTimeout (5000);
                Node node = connection.makeNode ();
                // Reading the node version is the first round trip to the PBX; any
                // ZaldatoException raised here or while connecting makes init return -1.
                string version = node.getVersion ();
                java.lang.System.@out.println ( new java.util.Date() + " Connected to pbx: " + oxeAddress + " version " + version);

            } catch (ZaldatoException e) {
                java.lang.System.@out.println ( new java.util.Date() + " init error: " + e);
                return -1;
            }

            // 0 signals success; main runs a job only when init returns 0.
            return 0;
        }




        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual string getUserDirectoryName (string extentionNumber, string pin) {

            // Stays null when the pin does not match or a ZaldatoException is caught, while a
            // missing user, secret or name returns "". Callers can therefore get either kind of
            // empty result.
            string dirName = null;

            java.lang.System.@out.println ( new java.util.Date() + " getUserDirectoryName ...");

            try {

                User myUser = connection.makeUser (extentionNumber);
                if (myUser == null) {
                    java.lang.System.@out.println ( new java.util.Date() + " user not found.");
                    return "";
                }

                string secretCode = myUser.getSecretCode ();
                if (secretCode == null) {
                    java.lang.System.@out.println ( new java.util.Date() + " user secret null.");
                    return "";
                }


                // CompareOrdinal is an exact, case-sensitive match; a null pin compares as less
                // than any secret, so it never matches.
                if (string.CompareOrdinal (secretCode, pin) == 0) {

                    UserName myName = myUser.getUserName ();
                    if (myName == null) {
                        java.lang.System.@out.println ( new java.util.Date() + " userName null.");
                        return "";
                    }


                    // The last name is what this method returns as the directory name.
                    string dirN = myName.getLastName ();
                    if (dirN == null) {
                        java.lang.System.@out.println ( new java.util.Date() + " Empty Directory name.");
                        return "";
                    }


                    java.lang.System.@out.println ( new java.util.Date() + " Directory name = " + dirN);
                    dirName = dirN;

                }

            } catch (ZaldatoException e) {
                java.lang.System.@out.println ( new java.util.Date() + " getUserDirectoryName " + e);
            }

            return dirName;

        }

        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual string getUserDirectoryFirstName (string extentionNumber, string pin) {

            // As in getUserDirectoryName, null means a wrong pin or a caught exception, and ""
            // means a missing user, secret or name.
            string dirName= null;

            java.lang.System.@out.println ( new java.util.Date() + " getUserDirectoryFirstName ...");

            try {

                User myUser = connection.makeUser (extentionNumber);
                if (myUser == null) {
                    java.lang.System.@out.println ( new java.util.Date() + " user not found.");
                    return "";
                }

                string secretCode = myUser.getSecretCode ();
                if (secretCode == null) {
                    java.lang.System.@out.println ( new java.util.Date() + " user secret null.");
                    return "";
                }


                if (string.CompareOrdinal (secretCode, pin) == 0) {

                    UserName myName = myUser.getUserName ();
                    if (myName == null) {
                        java.lang.System.@out.println ( new java.util.Date() + " userName null.");
                        return "";
                    }


                    // Same lookup as getUserDirectoryName, but it reads the first name instead of
                    // the last name.
                    string dirN = myName.getFirstName ();
                    if (dirN == null) {
                        java.lang.System.@out.println ( new java.util.Date() + " Empty Directory first name.");
                        return "";
                    }


                    java.lang.System.@out.println ( new java.util.Date() + " Directory first name = " + dirN);
                    dirName = dirN;

                }




            } catch (ZaldatoException e) {
                java.lang.System.@out.println ( new java.util.Date() + " getUserDirectoryFirstName: " + e);
            }

            return dirName;

        }

        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual void destroy () {

            java.lang.System.@out.println ( new java.util.Date() + " destroy ...");


            // If init was never called there is nothing to release and only the log line is
            // printed.
            if (zaldato != null) {
                try {

                    // The connection is released before shutdown. The field is cleared only after
                    // shutdown succeeds, so it keeps its value if either call throws.
                    if (connection != null)
                        zaldato.releaseConnection (connection);

                    zaldato.shutdown ();
                    connection = null;

                } catch (ZaldatoException e) {
                    java.lang.System.@out.println ( new java.util.Date() + " Destroy error: " + e);
                }

            }
        }




        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual string getUserMacAddress (string extentionNumber, string pin) {

            java.lang.System.@out.println ( new java.util.Date() + " getUserMacAddress ...");

            // Remains null when the user does not have IP softphone emulation or a
            // ZaldatoException is caught.
            string strMacAddress = null;

            try {

                User myUser = connection.makeUser (extentionNumber);
                // The pin is checked and the address read only for users with softphone emulation
                // enabled.
                if (myUser.getIpSoftphoneEmulation ()) {

                    string secretCode = myUser.getSecretCode ();
                    if (string.CompareOrdinal (secretCode, pin) == 0) {

                        MacAddress mac = myUser.getMacAddress ();
                        if (mac.getMacAddress () == null) {
                            java.lang.System.@out.println ( new java.util.Date() + " Empty Mac address");
                            return "";
                        }

                        System.Text.StringBuilder sb = new System.Text.StringBuilder ();
                        foreach (byte b in mac.getMacAddress ())
                        {
                            // Each byte becomes two uppercase hex digits and a colon; for example,
                            // bytes 0x00 and 0x1A give "00:1A:".
                            int byteAsInt = b & 0xFF;
                            sb.Append (byteAsInt.ToString ("X2") + ":");
                        }

                        // remove last ":"
                        string strMacAddress2 = sb.ToString (0, sb.Length - 1);
                        // The ToString(0, Length - 1) call above drops the trailing colon, so six
                        // bytes give the usual 17-character form.
                        strMacAddress = strMacAddress2;

                    } else {
                        java.lang.System.@out.println ( new java.util.Date() + " Invalid pin");
                        // A wrong pin yields this all-zero address string, which differs from both
                        // "" and null.
                        return "00:00:00:00:00:00";
                    }
                }

            } catch (ZaldatoException e) {
                java.lang.System.@out.println ( new java.util.Date() + " getUserMacAddress error: " + e);
            }

            return strMacAddress;

        }


        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual int setUserMacAddress (string extentionNumber, string newMacAddress, string pin) {
            java.lang.System.@out.println ( new java.util.Date() + " setUserMacAddress ...");

            // Set to 1 once the previous holder's address has been reset, so that the recovery
            // path in the later catch knows there is something to restore.
            int bChanged = 0;
            string extNum;

            try {

                // An empty extension means only releasing the address from its current holder; in
                // that case the pin is checked against that holder below.
                if (extentionNumber.Length > 0) {
                    User myUserNew = connection.makeUser (extentionNumber);
                    if (string.CompareOrdinal (myUserNew.getSecretCode (), pin) != 0) {
                        java.lang.System.@out.println ( new java.util.Date() + " Invalid pin");
                        return -1;
                    }
                }

                // Finds which extension currently holds newMacAddress; "" means none does, and the
                // reset step is skipped.
                extNum = getUserExtentionFromMacAddress (newMacAddress);
                if (extNum.Length > 0) {

                    // reset previous mac address
                    try {
                        // Both the previous holder and the target extension are looked up on the
                        // same connection.
                        User myUserPrev = connection.makeUser (extNum);

                        // without an extension, the pin is the owner's
                        if (extentionNumber.Length == 0 && string.CompareOrdinal (myUserPrev.getSecretCode (), pin) != 0) {
                            java.lang.System.@out.println ( new java.util.Date() + " Invalid pin");
                            return -1;
                        }

                        java.lang.System.@out.println ( new java.util.Date() + " resetting mac address begin");
                        // After the reset, the previous holder's station type is set to
                        // StationType.NOE_C_COLOR_IP_8068s.
                        myUserPrev.resetMacAddress ();
                        myUserPrev.setStationType (StationType.NOE_C_COLOR_IP_8068s);
                        java.lang.System.@out.println ( new java.util.Date() + " resetting mac address end");

                        bChanged = 1;

                        // In release-only mode the work ends after the reset and the method
                        // returns 0.
                        if (extentionNumber.Length == 0)
                            return  0;

                    } catch (Exception e) {
                        // A failure during the reset is logged without returning. If
                        // resetMacAddress itself threw, bChanged stays 0 and the assignment below
                        // is still attempted.
                        java.lang.System.@out.println ( new java.util.Date() + " resetMacAddress: " + e);
                    }

                }

                if (extentionNumber.Length > 0) {

                    // change mac address
                    try {
                        User myUser = connection.makeUser (extentionNumber);

                        string secretCode = myUser.getSecretCode ();
                        // The pin is compared again here; a mismatch skips the assignment, logs
                        // "Invalid pin" and ends in the final -1.
                        if (string.CompareOrdinal (secretCode, pin) == 0) {

                            java.lang.System.@out.println ( new java.util.Date() + " setMacAddressWithEmptyFirst begin " + extentionNumber);

                            MacAddress mac = myUser.getMacAddress ();
                            // parse is called on the user's current MacAddress object to build the
                            // new value from the text form.
                            mac = mac.parse (newMacAddress);

                            // The address is written with setMacAddressWithEmptyFirst; success
                            // returns 0 at once.
                            myUser.setMacAddressWithEmptyFirst (mac);
                            java.lang.System.@out.println ( new java.util.Date() + " setMacAddressWithEmptyFirst end");
                            return 0;
                        }
                        java.lang.System.@out.println ( new java.util.Date() + " Invalid pin");
                    } catch (Exception e) {
                        java.lang.System.@out.println ( new java.util.Date() + " setMacAddressWithEmptyFirst: " + e);

                        // setting the mac fails so we configure the previous user to old value
                        if (bChanged != 0) {

                            // Waits five seconds before reading the previous holder again;
                            // java.lang.Thread.sleep takes milliseconds.
                            java.lang.Thread.sleep (5000);

                            User myUserPrev = connection.makeUser (extNum);

                            java.lang.System.@out.println ( new java.util.Date() + " recovering mac that has been reset" + extNum + " " + newMacAddress);

                            MacAddress mac = myUserPrev.getMacAddress ();
                            java.lang.System.@out.println ( new java.util.Date() + " recovering: myUser.getMacAddress() old " + mac );

                            // newMacAddress is written back because it was the address the
                            // previous holder had before the reset.
                            mac = mac.parse (newMacAddress);

                            java.lang.System.@out.println ( new java.util.Date() + " recovering: myUser.getMacAddress() new " + mac );

                            // Even after this recovery, control falls through to the final return
                            // of -1.
                            myUserPrev.setMacAddressWithEmptyFirst (mac);
                            java.lang.System.@out.println ( new java.util.Date() + " recovering: recovered" );

                        }
                    }

                }

            } catch (Exception e) {
                // Catches exceptions from the first pin check, the holder lookup and the recovery
                // block, then returns -1.
                java.lang.System.@out.println ( new java.util.Date() + " resetMacAddress: " + e);
            }

            // -1 covers every failure, including a wrong pin, a missing address holder in
            // release-only mode, and a recovered assignment.
            return -1;

        }


        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual int getConnectionNodeNb() {

            java.lang.System.@out.println ( new java.util.Date() + " getConnectionNodeNb ...");

            try {
                // Returns -1 when init has not created a connection; -1 also means a
                // ZaldatoException was caught.
                if (connection == null)
                    return -1;

                Node connNode = connection.makeNode ();
                // The node number of the PBX node that this connection is attached to.
                return connNode.getNodeNumber ();

            } catch (ZaldatoException e) {
                java.lang.System.@out.println ( new java.util.Date() + " getConnectionNodeNb " + e);
            }

            return -1;
        }

        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public virtual int getExtentionNodeNb(string extentionNumber) {

            java.lang.System.@out.println ( new java.util.Date() + " getExtentionNodeNb ...");

            try {
                if (connection == null)
                    return -1;

                User myUser = connection.makeUser (extentionNumber);
                // The node number that the extension's user belongs to, which can be compared with
                // getConnectionNodeNb.
                return myUser.getNodeNumber ();

            } catch (ZaldatoException e) {
                java.lang.System.@out.println ( new java.util.Date() + " getExtentionNodeNb " + e);
            }

            return -1;
        }

        /*--------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------*/
        public static void main (string[] args) {

            ZaldatoReassignUser mcdn = new ZaldatoReassignUser();

            // The PBX address, then the job and its values: names <extension> <pin>, mac <extension> <pin>,
            // find <mac>, move <extension> <mac> <pin>, node [<extension>].
            string job = args.Length > 1 ? args[1] : "";
            // init runs only when a PBX address is given. destroy runs on both branches, and it
            // releases whatever init managed to create.
            if (args.Length > 0 && mcdn.init (args[0]) == 0) {
                object result;
                switch (job) {
                // Each job reads its values from args[2] onward in the order listed above, so the
                // pin comes last for "move".
                case "mac": result = mcdn.getUserMacAddress (args[2], args[3]); break;
                case "find": result = mcdn.getUserExtentionFromMacAddress (args[2]); break;
                case "move": result = mcdn.setUserMacAddress (args[2], args[3], args[4]); break;
                // With an extension it reports that extension's node number; otherwise it reports
                // the node number of the connection.
                case "node": result = args.Length > 2 ? mcdn.getExtentionNodeNb (args[2]) : mcdn.getConnectionNodeNb (); break;
                case "names":
                    result = mcdn.getUserDirectoryName (args[2], args[3]);
                    // Joins the last name and the first name with a space; a null result from
                    // either lookup shows up as empty text.
                    result = result + " " + mcdn.getUserDirectoryFirstName (args[2], args[3]);
                    break;
                // Unknown jobs, including a missing one (empty string), print "no such job"
                // without contacting the PBX.
                default: result = "no such job"; break;
                }
                java.lang.System.@out.println ( new java.util.Date() + " " + job + ": " + result);
            } else {
                java.lang.System.@out.println ("Failed to initialize");
            }

            mcdn.destroy ();
        }


    }
}
