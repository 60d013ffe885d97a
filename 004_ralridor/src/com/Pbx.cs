/*
 * Holds what one client object needs to reach a PBX: the ZaldatoConnection to the server, the IP
 * string and a flag saying whether controls are made. An instance can be built empty and filled
 * later through init or the setters, or built with connection and IP at once. Both paths leave the
 * flag true until makeControls(bool) changes it. treatException turns an exception caught from a
 * remote call into a PbxAnswer whose code and text depend only on the exception's exact class.
 */
using com.lormevan.dalvaro.mcdopbx.common;
using com.lormevan.dalvaro.mcdopbx.common.constants;

namespace com {
  namespace lormevan {
    namespace dalvaro {
      namespace mcdopbx {
        namespace client {
          public class Pbx : java.lang.Object, com.lormevan.dalvaro.mcdopbx.common.constants.PbxObject, com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxPincodeConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxAttendantConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxDDIConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxDiscriminatorConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxHardConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxEntityConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxLDAPPhoneBookConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxTimerConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxKeyConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxIpDomainConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxCostCenterConstants {
            /// <summary>
            /// Shared server connection; it is null after the no-argument constructor until init or
            /// setZaldatoConnection assigns one.
            /// </summary>
            protected internal ZaldatoConnection zaldatoConnection;
            /// <summary>
            /// An empty string when the no-argument constructor is used.
            /// </summary>
            protected internal string IP;
            /// <summary>
            /// True by default; it is read and written through both makeControls overloads and the
            /// qu property.
            /// </summary>
            protected internal bool controlsEnabled;
            // PbxUser's name for controlsEnabled.
            protected internal bool qu { get { return this.controlsEnabled; } set { this.controlsEnabled = value; } }
            /// <summary>
            /// Leaves no connection set; one must be supplied through init or setZaldatoConnection.
            /// </summary>
            public Pbx()
            {
                this.zaldatoConnection = null;
                this.IP = "";
                this.controlsEnabled = true;
            }
            /// <summary>
            /// Sets the same three fields as the two-argument constructor, so it also sets
            /// controlsEnabled back to true and discards an earlier makeControls(false).
            /// </summary>
            public virtual void init(ZaldatoConnection connection, string IP)
            {
                this.zaldatoConnection = connection;
                this.IP = IP;
                this.controlsEnabled = true;
            }
            public Pbx(ZaldatoConnection connection, string IP)
            {
                this.zaldatoConnection = connection;
                this.IP = IP;
                this.controlsEnabled = true;
            }
            /// <summary>
            /// Overloaded pair: without an argument it reads the flag, and with a bool it sets it.
            /// </summary>
            public virtual bool makeControls()
            {
                return this.controlsEnabled;
            }
            public virtual void makeControls(bool makeControls)
            {
                this.controlsEnabled = makeControls;
            }
            public virtual ZaldatoConnection getZaldatoConnection()
            {
                return this.zaldatoConnection;
            }
            public virtual void setZaldatoConnection(ZaldatoConnection connection)
            {
                this.zaldatoConnection = connection;
            }
            public virtual string getIP()
            {
                return this.IP;
            }
            public virtual void setIP(string ip)
            {
                this.IP = ip;
            }
            /// <summary>
            /// Compares the runtime class name in the "class &lt;name&gt;" form that Class.toString
            /// produces, ignoring case. Only these exact classes give -1 "SERVER UNREACHABLE";
            /// subclasses and every other exception give -2 "REMOTE FAILURE". Both pairs match what
            /// ZaldatoAdapter returns for case 1 and for its default.
            /// </summary>
            protected internal static PbxAnswer treatException(java.lang.Exception e)
            {
                // Class.toString puts "class " in front of a class's name, so each literal carries
                // that prefix. A class of the same simple name from another package does not
                // match: java.net.UnknownHostException gives -2, while
                // java.rmi.UnknownHostException gives -1.
                if (java.lang.String.instancehelper_equalsIgnoreCase(java.lang.Object.instancehelper_getClass(e).toString(), "class java.rmi.UnknownHostException")
                    || java.lang.String.instancehelper_equalsIgnoreCase(java.lang.Object.instancehelper_getClass(e).toString(), "class java.net.MalformedURLException")
                    || java.lang.String.instancehelper_equalsIgnoreCase(java.lang.Object.instancehelper_getClass(e).toString(), "class java.rmi.NotBoundException")
                    || java.lang.String.instancehelper_equalsIgnoreCase(java.lang.Object.instancehelper_getClass(e).toString(), "class java.rmi.ConnectException"))
                {
                    return new PbxAnswer(-1, "SERVER UNREACHABLE");
                }
                else
                {
                    return new PbxAnswer(-2, "REMOTE FAILURE");
                }
            }
          }
        }
      }
    }
  }
}
