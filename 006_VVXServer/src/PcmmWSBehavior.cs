using System;
using System.Text;
using System.Web.Script.Serialization;
using log4net;
using VVXServer;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace ApplicationManager
{
    /// <summary>
    /// The server's half of the protocol on ws://127.0.0.1:1443/PcmmAction, one instance per
    /// client session.
    ///
    /// Client to server:
    /// - text: a PcmmMessage as JSON, e.g. {"actionType":11,"cpu":"10.0.0.1","tftp":"10.0.0.1",
    ///   "mac":"00:11:22:33:44:55","flag":false}; actionType is a PcmmActionType (PcmmMessages.cs),
    ///   whose comments name the fields each action reads.
    /// - binary: its meaning comes from the command before it: after AUDIO_SETTINGS the client's
    ///   audio-settings.ini, after SOUND_FILE the ringtone, after INSTALL_MSI the whole MSI.
    ///
    /// Server to client, sent to every client:
    /// - text REQUEST_AUDIO_SETTINGS when a client opens, REQUEST_RINGING_SOUNDS once its audio
    ///   settings are applied: the client answers with AUDIO_SETTINGS, SOUND_FILE and their files;
    /// - binary pcmm status [code][payload] (pcmmCbMessagesCodes: 8 link up, 9 link down, 79 the
    ///   server certificate to accept, answered by DTLS_MANAGER_CMD 1 or 2, or 3 to refuse);
    /// - text NOE events {"code":..,"wparam":..,"data":"<object JSON>"} (callback_code, NOEStructures.cs);
    /// - binary "Version:<file version>" and "##AudioNotification1##<device>" (2 for hands-free);
    /// - text INI_FILE_TRANSFERT_START, binary audio-settings.ini, text INI_FILE_TRANSFERT_END
    ///   when the local audio settings change.
    /// </summary>
    public class PcmmWSBehavior : WebSocketBehavior
    {
        public bool installNewVersion = false;
        public bool transfertFileInProgress = false;
        public bool transfertSoundFileInProgress = false;

        public static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public PcmmWSBehavior()
        {
        }

        protected override void OnOpen()
        {
            log.Info("WebSocket Open session count:" + Sessions.Count.ToString());
            AudioManager.instance().setClientConnectionOpened();
            AudioManager.instance().requestAudioSettings();
        }

        protected override void OnClose(CloseEventArgs e)
        {
            log.Info("WebSocket Closed");
            AudioManager.instance().setClientConnectionClosed();
        }

        protected override void OnMessage(MessageEventArgs e)
        {
            try
            {
                if (e.IsBinary)
                {
                    log.Info("received data from socket:Binary data length" + e.RawData.Length.ToString() + " bytes");
                    receiveFile(e.RawData);
                }
                else if (e.IsText)
                {
                    log.Info("received data from socket:Text data " + e.Data);
                    PcmmMessage pm = new JavaScriptSerializer().Deserialize<PcmmMessage>(e.Data);
                    runAction(pm);
                }
            }
            catch (Exception ex)
            {
                log.Error(string.Format("OnMessage error: {0}", ex));
            }
        }

        private void receiveFile(byte[] data)
        {
            if (transfertFileInProgress)
            {
                transfertFileInProgress = false;
                AudioManager.instance().getAudioSettings(data);
                AudioManager.instance().getSoundFiles();
            }
            else if (transfertSoundFileInProgress)
            {
                transfertSoundFileInProgress = false;
                AudioManager.instance().getAndSetSoundFile(data);
            }
            else if (installNewVersion)
            {
                installNewVersion = false;
                ValnoraPcmmManager.instance().installNewMsi(data);
            }
            else
            {
                log.Error("binary data received with no command before it");
            }
        }

        private void runAction(PcmmMessage pm)
        {
            ValnoraPcmmManager pcmm = ValnoraPcmmManager.instance();
            switch ((PcmmActionType)pm.actionType)
            {
                case PcmmActionType.SET_AOM:
                    pcmm.setSelectedAOM(pm.param1, pm.param2);
                    break;
                case PcmmActionType.SET_FSNE:
                    pcmm.setFsneEnabled(pm.flag);
                    break;
                case PcmmActionType.SET_HTTPS_TFTP_MODE:
                    pcmm.setHttpsTftpMode(pm.param1);
                    break;
                case PcmmActionType.SET_HTTPS_PORT:
                    pcmm.setHttpsPort(pm.value);
                    break;
                case PcmmActionType.SET_LANPBX_PATH:
                    pcmm.setLanpbxRemotePath(pm.value);
                    break;
                case PcmmActionType.SET_DTLS_PASSPHRASE:
                    pcmm.setDTLSPKeyPassphrase(pm.value);
                    break;
                case PcmmActionType.SET_DTLS_CERT_NAME:
                    pcmm.setDTLSPCertificateName(pm.value);
                    break;
                case PcmmActionType.SET_BYPASS_HOSTNAME_CHECK:
                    pcmm.setBypassHttpsHostnameCheck(pm.flag);
                    break;
                case PcmmActionType.INITIALIZE:
                    pcmm.initialize();
                    break;
                case PcmmActionType.SET_CONNECTION_PARAM:
                    pcmm.setConnectionParam(pm.cpu, pm.tftp, pm.mac, pm.flag);
                    break;
                case PcmmActionType.CONNECT_WITH_PARAM:
                    pcmm.connectToPbxWithParam();
                    break;
                case PcmmActionType.CONNECT:
                    pcmm.connectToPbx(pm.cpu, pm.tftp, pm.mac, pm.flag);
                    break;
                case PcmmActionType.DISCONNECT:
                    pcmm.disconnectPbx();
                    break;
                case PcmmActionType.RELEASE_UA_LINK:
                    pcmm.releaseUAlink();
                    break;
                case PcmmActionType.NOE_NOTIFY:
                    pcmm.sndPcmmNoeNotify(pm.opcode, pm.objid, pm.index, pm.value, pm.context, pm.routing);
                    break;
                case PcmmActionType.MUTE:
                    pcmm.muteMic(pm.flag);
                    break;
                case PcmmActionType.LOUDSPEAKER:
                    pcmm.sndPcmmLoudSpeaker(pm.flag);
                    break;
                case PcmmActionType.TEST_SPEAKER:
                    // The native side reads C strings: the terminating zero goes with the bytes.
                    pcmm.sndPcmmTestSpeaker(pm.flag, Encoding.UTF8.GetBytes(pm.value + "\0"), Encoding.UTF8.GetBytes(pm.sound + "\0"));
                    break;
                case PcmmActionType.DTLS_MANAGER_CMD:
                    pcmm.sndPcmmDtlsManagerCmd(pm.param1, pm.param2);
                    break;
                case PcmmActionType.LOAD_AUDIO_PROPERTIES:
                    AudioManager.instance().loadaudioproperties(pm.value);
                    break;
                case PcmmActionType.GET_VERSION:
                    pcmm.sendVersion();
                    break;
                case PcmmActionType.AUDIO_SETTINGS:
                    transfertFileInProgress = true;
                    break;
                case PcmmActionType.SOUND_FILE:
                    AudioManager.instance().setSoundName(pm.value);
                    transfertSoundFileInProgress = true;
                    break;
                case PcmmActionType.INSTALL_MSI:
                    pcmm.setMsiFileName(pm.value);
                    installNewVersion = true;
                    break;
                case PcmmActionType.SHOW_AUDIO_SETTINGS:
                    AudioManager.instance().displayAudioSettingsForm();
                    break;
                default:
                    log.Error("unknown actionType " + pm.actionType);
                    break;
            }
        }
    }
}
