using log4net;
using System;
using System.Configuration;
using System.Net;
using WebSocketSharp.Server;

namespace IPDSPUpdateService
{
    /// <summary>
    /// Owns the service's WebSocket server on 127.0.0.1 (port and path from the config) and
    /// broadcasts text to its sessions.
    /// </summary>
    class WSManager
    {
        public static ILog log = LogManager.GetLogger("IPDSPUpdateService");
        static WSManager _instance = null;
        WebSocketServer wssv = null;
        string serviceName = null;

        public static WSManager instance()
        {
            if (_instance == null)
            {
                _instance = new WSManager();
            }
            return _instance;
        }

        public void initWSManager()
        {
            int servPort = Convert.ToInt32(ConfigurationManager.AppSettings["serverPort"]);
            serviceName = ConfigurationManager.AppSettings["serviceName"];
            if (wssv == null)
            {
                log.Info("WebSocketService Start listening port:" + servPort.ToString());
                wssv = new WebSocketServer(IPAddress.Loopback, servPort);
                wssv.AddWebSocketService<UpdateWSBehavior>(serviceName);
                wssv.Start();
                log.Info("WebSocketService Started");
            }
        }

        //We need to stop the server thread before quitting
        public void stopWS()
        {
            if (wssv != null)
            {
                wssv.Stop();
                wssv = null;
                log.Info("WebSocketService Stoped");
            }
        }

        //Send a data as string to the connected client
        public void sendData(String data)
        {
            if (wssv != null)
            {
                wssv.WebSocketServices[serviceName].Sessions.Broadcast(data);
            }
        }
    }
}
