/*
 * Defines the JSON message sent over the WebSocket for install, uninstall and stop requests.
 */
using System.Configuration.Install;
using System.ServiceProcess;
using log4net;
using System.Net.Sockets;
using log4net.Config;

namespace IPDSPUpdateService
{
    enum ActionType
    {
        UNINSTALL,
        INSTALL,
        STOP
        
    }

    public struct UpdateMessage
    {
        /// <summary>
        /// Holds an ActionType value: 0 uninstall, 1 install, 2 stop.
        /// </summary>
        public int actionType;
        public string version;
        public string msifile;
        public string parameters;
        public int actionResult;

    }
}
