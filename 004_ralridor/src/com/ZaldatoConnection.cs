/*
 * Client entry point that owns one ZaldatoAdapter and keeps a server name, port, service name and
 * retry count, with defaults set by every constructor. The addPbx overloads register a PBX
 * connection in the adapter under localName, with IP as the primary address and IP2 as the
 * failover, and deletePbx removes it by that same name. Every addPbx and deletePbx answers 0 "OK"
 * whatever the adapter did, since the adapter logs its failures instead of raising them.
 * getClientVersion reports a version built from two static parts, and shutdown stops the adapter's
 * stack together with all its connections.
 */
using com.lormevan.dalvaro.mcdopbx.common;
using com.lormevan.dalvaro.mcdopbx.common.constants;
using com.lormevan.dalvaro.mcdopbx.adapter;

namespace com {
  namespace lormevan {
    namespace dalvaro {
      namespace mcdopbx {
        namespace client {
          public class ZaldatoConnection : java.lang.Object, com.lormevan.dalvaro.mcdopbx.common.constants.PbxObject, com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxPincodeConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxAttendantConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxDDIConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxDiscriminatorConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxHardConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxEntityConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxLDAPPhoneBookConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxTimerConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxKeyConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxIpDomainConstants, com.lormevan.dalvaro.mcdopbx.common.constants.PbxCostCenterConstants {
            /// <summary>
            /// Settable through the constructors, the init overloads and the setters.
            /// </summary>
            private string zaldatoServer;
            private int zaldatoPort;
            private string zaldatoServiceName;
            /// <summary>
            /// Defaults to 5 in every constructor; the init overloads never change it.
            /// </summary>
            private int retry;
            /// <summary>
            /// Together with zaldaToRelease, set once in the static constructor and joined with a
            /// dot by getClientVersion.
            /// </summary>
            private static string zaldaToVersion;
            private static string zaldaToRelease;
            /// <summary>
            /// Assigned only in the constructors, so each instance keeps its own adapter and its
            /// own set of named connections.
            /// </summary>
            private com.lormevan.dalvaro.mcdopbx.adapter.ZaldatoAdapter adapter;
            internal virtual com.lormevan.dalvaro.mcdopbx.adapter.ZaldatoAdapter getAdapter()
            {
                return this.adapter;
            }
            /// <summary>
            /// Every constructor creates its own adapter. It also fills each field not passed with
            /// the same defaults: localhost, port 43879, service "zaldato" and 5 retries. A new
            /// constructor must do the same, or addPbx and deletePbx will dereference a null
            /// adapter.
            /// </summary>
            public ZaldatoConnection()
            {
                this.adapter = new com.lormevan.dalvaro.mcdopbx.adapter.ZaldatoAdapter();
                this.zaldatoServer = "localhost";
                this.zaldatoPort = 43879;
                this.zaldatoServiceName = "zaldato";
                this.retry = 5;
            }
            /// <summary>
            /// Changes only the fields passed; unlike the constructors, it neither creates an
            /// adapter nor resets the other fields or retry.
            /// </summary>
            public virtual void init(string zaldatoServer)
            {
                this.zaldatoServer = zaldatoServer;
            }
            public virtual void init(string zaldatoServer, int zaldatoPort)
            {
                this.zaldatoServer = zaldatoServer;
                this.zaldatoPort = zaldatoPort;
            }
            public virtual void init(string zaldatoServer, int zaldatoPort, string zaldatoServiceName)
            {
                this.zaldatoServer = zaldatoServer;
                this.zaldatoPort = zaldatoPort;
                this.zaldatoServiceName = zaldatoServiceName;
            }
            /// <summary>
            /// Same defaults as the no-argument constructor for every field not passed.
            /// </summary>
            public ZaldatoConnection(string zaldatoServer)
            {
                this.adapter = new com.lormevan.dalvaro.mcdopbx.adapter.ZaldatoAdapter();
                this.zaldatoServer = zaldatoServer;
                this.zaldatoPort = 43879;
                this.zaldatoServiceName = "zaldato";
                this.retry = 5;
            }
            public ZaldatoConnection(string zaldatoServer, int zaldatoPort)
            {
                this.adapter = new com.lormevan.dalvaro.mcdopbx.adapter.ZaldatoAdapter();
                this.zaldatoServer = zaldatoServer;
                this.zaldatoPort = zaldatoPort;
                this.zaldatoServiceName = "zaldato";
                this.retry = 5;
            }
            public ZaldatoConnection(string zaldatoServer, int zaldatoPort, string zaldatoServiceName)
            {
                this.adapter = new com.lormevan.dalvaro.mcdopbx.adapter.ZaldatoAdapter();
                this.zaldatoServer = zaldatoServer;
                this.zaldatoPort = zaldatoPort;
                this.zaldatoServiceName = zaldatoServiceName;
                this.retry = 5;
            }
            public virtual int getZaldatoPort()
            {
                return this.zaldatoPort;
            }
            public virtual void setZaldatoPort(int zaldatoPort)
            {
                this.zaldatoPort = zaldatoPort;
            }
            public virtual string getZaldatoServer()
            {
                return this.zaldatoServer;
            }
            public virtual void setZaldatoServer(string zaldatoServer)
            {
                this.zaldatoServer = zaldatoServer;
            }
            public virtual string getZaldatoServiceName()
            {
                return this.zaldatoServiceName;
            }
            public virtual void setZaldatoServiceName(string zaldatoServiceName)
            {
                this.zaldatoServiceName = zaldatoServiceName;
            }
            public virtual int getRetry()
            {
                return this.retry;
            }
            /// <summary>
            /// Stored as given, with no range check.
            /// </summary>
            public virtual void setRetry(int retry)
            {
                this.retry = retry;
            }
            /// <summary>
            /// With the static values this gives "1.1" + "." + "0" = "1.1.0" under the single name
            /// MCDOCLIENTVERSION; the other result arrays are left null.
            /// </summary>
            public virtual PbxAnswer getClientVersion()
            {
                string[] values = new string[1];
                string[] names = new string[1];
                values[0] = ZaldatoConnection.zaldaToVersion + "." + ZaldatoConnection.zaldaToRelease;
                names[0] = "MCDOCLIENTVERSION";
                return new PbxAnswer(0, "OK", values, names, (int[])null, (string[])null, (bool[])null, (string[])null);
            }
            /// <summary>
            /// Applies the keep-alive right after adding. If addConnection failed, the lookup finds
            /// nothing and the keep-alive is skipped silently. If the name already existed, the
            /// timeout applies to the old connection.
            /// </summary>
            public virtual PbxAnswer addPbx(string IP, string IP2, string localName, string login, string password, bool secureFTP, int timeOut)
            {
                this.adapter.addConnection(localName, IP, IP2);
                this.adapter.setConnectionKeepAlive(localName, timeOut);
                return new PbxAnswer(0, "OK");
            }
            /// <summary>
            /// Registers the connection without setting a keep-alive.
            /// </summary>
            public virtual PbxAnswer addPbx(string IP, string IP2, string localName, string login, string password, bool secureFTP)
            {
                this.adapter.addConnection(localName, IP, IP2);
                return new PbxAnswer(0, "OK");
            }
            public virtual PbxAnswer addPbx(string IP, string IP2, string localName, string login, string password, int numberOfConnections, bool secureFTP)
            {
                this.adapter.addConnection(localName, IP, IP2);
                return new PbxAnswer(0, "OK");
            }
            /// <summary>
            /// Passes null as the failover address, so only IP is given to the stack.
            /// </summary>
            public virtual PbxAnswer addPbx(string IP, string localName)
            {
                this.adapter.addConnection(localName, IP, null);
                return new PbxAnswer(0, "OK");
            }
            /// <summary>
            /// The argument is looked up as a connection name, so it must be the localName given to
            /// addPbx. An unknown name releases nothing and still answers OK.
            /// </summary>
            public virtual PbxAnswer deletePbx(string IP)
            {
                this.adapter.removeConnection(IP);
                return new PbxAnswer(0, "OK");
            }
            /// <summary>
            /// Stops the adapter's stack and clears every registered name; a later addPbx starts a
            /// new stack.
            /// </summary>
            public virtual void shutdown()
            {
                this.adapter.shutdown();
            }
            
            /// <summary>
            /// Runs once before any instance is used, so getClientVersion never sees these fields
            /// unset.
            /// </summary>
            static ZaldatoConnection()
            {
                zaldaToVersion = "1.1";
                zaldaToRelease = "0";
            }
          }
        }
      }
    }
  }
}
