/*
 * Serves the single WebSocket client that drives updates. Text frames are parsed as JSON into
 * UpdateMessage and dispatched on actionType to UpdateContoller's uninstall or install method. The
 * same message is then returned with actionResult filled in: it is serialized and passed to
 * WSManager.instance().sendData. A stop request ends the process. OnOpen refuses a second
 * concurrent session, and isConnectionOpen reports whether exactly one session exists.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Configuration.Install;
using WebSocketSharp;
using WebSocketSharp.Server;
using System.Web;
using System.Web.Script.Serialization;
using log4net;
using log4net.Config;

using System.Management;


namespace IPDSPUpdateService
{
    public class UpdateWSBehavior : WebSocketBehavior
    {   
       public bool installNewVersion = false;
       public bool installVVXInProgress = false;
       public bool transfertFileInProgress = false;
       public bool transfertSoundFileInProgress = false;

       public static ILog log = LogManager.GetLogger("IPDSPUpdateService");
        
        public UpdateWSBehavior() 
        {
           
        }


        /// <summary>
        /// When the count is above one, the session being opened is closed, and the earlier client
        /// stays connected.
        /// </summary>
        protected override void OnOpen()
        {
            log.Info("WebSocket Open session count:" + Sessions.Count.ToString());
            // Close connection is already one session => only one client supported in this service
            if (Sessions.Count > 1)
            {
                log.Error("WebSocket already one session => closing");
                Sessions.CloseSession(this.ID, CloseStatusCode.ServerError, "One session max");
                
            }
        }

        protected override void OnClose(CloseEventArgs e)
        {
            log.Info("WebSocket Closed" );
        }

        protected override void OnMessage(MessageEventArgs e)
        {
            // Binary frames are only logged; no action or reply follows.
            if(e.IsBinary)
            {
                log.Info("received data from socket:Binary data length" + e.RawData.Length.ToString() + " bytes");
            }
            else if(e.IsText)
            {
                log.Info("received data from socket:Text data " + e.Data );
                try
                {
                    var serializer = new JavaScriptSerializer();
                    var serializer2 = new JavaScriptSerializer();
                    // Fields missing from the JSON keep their defaults. A message without
                    // actionType therefore reads as 0 and is handled as UNINSTALL.
                    UpdateMessage um = serializer.Deserialize<UpdateMessage>(e.Data);

                    // Any other actionType matches no case and is ignored without a reply.
                    switch (um.actionType)
                    {
                        case (int)ActionType.UNINSTALL :
                            log.Info("received data from socket: UNINSTALL: "+um.version);
                            
                            string version =um.version;

                            // A null or empty version skips the uninstall and sends no reply.
                            if (version != null && version.Length > 0)
                            {

                                // The uninstall runs synchronously inside OnMessage, so the
                                // handler waits for msiexec to exit before it replies.
                                int resultUninstall = UpdateContoller.removeInstalledVersion(version);
                                log.Info(string.Format("Uninstall result = {0}",
                                                resultUninstall));
                                um.actionResult = resultUninstall;

                                string pJsonResult = serializer2.Serialize(um);
                                WSManager.instance().sendData(pJsonResult);
                            }
                            break;

                        case (int)ActionType.INSTALL :
                            log.Info("received data from socket: INSTALL: "+um.msifile + " " + um.parameters);
                            // Unlike uninstall, install always replies. A missing MSI path comes
                            // back as actionResult -1.
                            int resultInstall = UpdateContoller.launchVersionInstallation(um.msifile, um.parameters);

                            log.Info(string.Format("install result = {0}",
                                            resultInstall));
                            um.actionResult = resultInstall;
                            string pJsonResult1 = serializer2.Serialize(um);
                            WSManager.instance().sendData(pJsonResult1);
                            break;

                        case (int)ActionType.STOP :
                            log.Info("received data from socket: STOP: stopping the service, it will start automatically cause automatic mode used");
                            // Environment.Exit ends the process right after Stop, so the break
                            // below is not reached and no reply is sent.
                            UpdateService.instance().ExitCode = -1;
                            UpdateService.instance().Stop();
                            System.Environment.Exit(-1);
                            break;      
                    }
                }
                catch(Exception ex)
                {
                    // Malformed JSON and other failures are only logged; the client gets no reply.
                    log.Error(string.Format("OnMessage error: {0}",
                        ex));
                }
            }
        }

        /// <summary>
        /// True only for exactly one session; zero or several sessions give false.
        /// </summary>
        public bool isConnectionOpen()
        {
            log.Info("WebSocket Open session count:" + Sessions.Count.ToString());
            //WSChannel is considered as open only if one session exists => only one client supported in this service
            if (Sessions.Count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
