using System;
using System.Text;
using System.Web.Script.Serialization;
using ApplicationManager;
using log4net;
using NOE__Widgets;
using WebSocketSharp;

namespace WSVVXManager
{
    /// <summary>
    /// The client of the VVX server (006_VVXServer) on ws://127.0.0.1:1443/PcmmAction, the
    /// protocol written at the top of its PcmmWSBehavior.cs. NOE events go to the callback the
    /// phone screen registered; pcmm status frames [code][payload] go to the screen's window as
    /// the message WM_USER + code (NOEManager.UAs), and the link's state with them: connecting when
    /// a connection is asked, connected on link up, disconnected on link down or when the server
    /// goes away. The screen's key and widget events go back as NOE_NOTIFY.
    /// </summary>
    public class WSManager : ValnoraManagerInterface
    {
        public static ILog log = LogManager.GetLogger(typeof(WSManager));
        private static WSManager _instance = null;

        public string url = "ws://127.0.0.1:1443/PcmmAction";
        public string vvxVersion = "";
        private WebSocket ws = null;
        private Func<int, byte, string, object, int> noeCallback = null;
        private object noeCallbackObject = null;
        private bool updateVVXLaunched = false;
        private bool iniFileTransfer = false;

        public static WSManager instance()
        {
            if (_instance == null)
                _instance = new WSManager();
            return _instance;
        }

        public void registerNoeCallback(Func<int, byte, string, object, int> callback, object cbObj)
        {
            noeCallback = callback;
            noeCallbackObject = cbObj;
        }

        /// <summary>True once a new VVX server was sent to be installed.</summary>
        public bool isUpdateVVXLaunched()
        {
            return updateVVXLaunched;
        }

        public bool isConnected()
        {
            return ws != null && ws.ReadyState == WebSocketState.Open;
        }

        /// <summary>Opens the session with the VVX server at url.</summary>
        public void initWSManager()
        {
            ws = new WebSocket(url);
            ws.OnMessage += (sender, e) => receive(e);
            ws.OnClose += (sender, e) => postState(NOEManager.UAs.NOE_MSG_STATE_DISCONNECTED, 1);
            ws.Connect();
            log.Info("VVX server " + url + " " + ws.ReadyState);
        }

        public void closeWSManager()
        {
            if (ws != null)
                ws.Close();
        }

        /// <summary>Sends a command (PcmmMessages.cs); false when the session is not open.</summary>
        public bool sendMessage(PcmmActionType action, PcmmMessage message)
        {
            if (!isConnected())
            {
                log.Error("sendMessage " + action + ": not connected to the VVX server");
                return false;
            }
            message.actionType = (int)action;
            if (action == PcmmActionType.CONNECT || action == PcmmActionType.CONNECT_WITH_PARAM)
                postState(NOEManager.UAs.NOE_MSG_STATE_CONNECTING, 0);
            else if (action == PcmmActionType.INSTALL_MSI)
                updateVVXLaunched = true;
            ws.Send(new JavaScriptSerializer().Serialize(message));
            return true;
        }

        /// <summary>Sends the file the command before it announced (audio settings, ringtone, MSI).</summary>
        public bool sendData(byte[] data)
        {
            if (!isConnected())
                return false;
            ws.Send(data);
            return true;
        }

        public bool sndPcmmNoeNotify(byte opcode, short objid, byte index, byte[] value, uint context, byte routing)
        {
            return sendMessage(PcmmActionType.NOE_NOTIFY, new PcmmMessage
            {
                opcode = opcode,
                objid = objid,
                index = index,
                value = value == null ? null : Encoding.UTF8.GetString(value),
                context = (int)context,
                routing = routing
            });
        }

        private void receive(MessageEventArgs e)
        {
            if (e.IsText)
            {
                if (e.Data.StartsWith("{"))
                {
                    noeCallbackMessage message = new JavaScriptSerializer().Deserialize<noeCallbackMessage>(e.Data);
                    if (noeCallback != null)
                        noeCallback(message.code, message.wparam, message.data, noeCallbackObject);
                }
                else
                {
                    // REQUEST_AUDIO_SETTINGS, REQUEST_RINGING_SOUNDS and the audio settings sent back.
                    log.Info("VVX server: " + e.Data);
                    if (e.Data == "INI_FILE_TRANSFERT_START" || e.Data == "INI_FILE_TRANSFERT_END")
                        iniFileTransfer = e.Data == "INI_FILE_TRANSFERT_START";
                }
                return;
            }
            string text = Encoding.ASCII.GetString(e.RawData);
            if (iniFileTransfer || text.StartsWith("##AudioNotification"))
            {
                log.Info("VVX server audio: " + text);
            }
            else if (text.StartsWith("Version:"))
            {
                vvxVersion = text.Substring("Version:".Length);
            }
            else if (e.RawData.Length > 0)
            {
                int code = e.RawData[0];
                NOEManager.PostMessage(NOEManager.WndHandle, NOEManager.WM_USER + code, new IntPtr(e.RawData.Length > 1 ? e.RawData[1] : 0), IntPtr.Zero);
                if (code == (int)pcmmCbMessagesCodes.UA_LINK_UP)
                    postState(NOEManager.UAs.NOE_MSG_STATE_CONNECTED, 0);
                else if (code == (int)pcmmCbMessagesCodes.UA_LINK_DOWN)
                    postState(NOEManager.UAs.NOE_MSG_STATE_DISCONNECTED, 0);
            }
        }

        private void postState(NOEManager.UAs state, int wparam)
        {
            NOEManager.PostMessage(NOEManager.WndHandle, (int)state, new IntPtr(wparam), IntPtr.Zero);
        }
    }
}
