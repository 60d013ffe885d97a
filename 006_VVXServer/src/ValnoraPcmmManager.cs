/*
 * Wraps a native library loaded from squalelibs\pcmm.dll behind a lazily created singleton, and
 * forwards everything that library reports through WSManager.instance().sendData. The setters
 * store connection, AOM, HTTPS/TFTP and DTLS settings, and some of them write straight into the C
 * runtime environment. initialize creates the native instance once and then pushes the stored
 * settings into it on every call, so the setters have to run before it. Native events come back on
 * two static callbacks. pcmmCallback packs each event into a byte array whose first byte is the
 * event code. noeParserCallback copies the native struct behind the pointer into a serializable
 * form and sends it as JSON. The remaining methods forward client commands, report the server
 * version, and append an uploaded MSI to disk before running an install batch file.
 */
using log4net;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Web.Script.Serialization;

namespace VVXServer
{
    /// <summary>
    /// Keeps one native handle (myPcmm) together with the settings applied to it. Every instance
    /// method passes that handle to pcmm.dll. The static callback for code 78 reaches the same
    /// handle through instance().
    /// </summary>
    public class ValnoraPcmmManager
    {
        /// <summary>
        /// Sets a variable in the C runtime's own environment table, which native code calling
        /// getenv in this process reads. It is used for NB_AOMS and for the HTTPS hostname-check
        /// override. The function returns zero on success, and the callers here do not look at the
        /// result.
        /// </summary>
        [DllImport("ucrtbase.dll", EntryPoint = "_putenv_s")]
        public static extern int _putenv_s([MarshalAs(UnmanagedType.LPStr)]string name, [MarshalAs(UnmanagedType.LPStr)] string value);

        [DllImport("kernel32", EntryPoint = "unLoadLibrary", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr unLoadLibrary();

        /// <summary>
        /// Size in bytes of the path buffer that pcmmCallback fills for code 77 before it reads the
        /// named file.
        /// </summary>
        public const int MAX_PATH = 260;

        /// <summary>
        /// File names that initialize looks for in the directory of the executing assembly. Both
        /// files must exist there before they are handed to pcmm_dtls_set_pkey_cert_file.
        /// </summary>
        public const string IPDSP_PKEY_FILE = "softphone_pkey.pem";
        public const string IPDSP_CERT_FILE = "softphone_cert.pem";

        /// <summary>
        /// Every pcmm entry point below uses the Cdecl calling convention. Each one, except
        /// pcmm_new itself, takes as its first argument the handle returned by pcmm_new, which is
        /// held in myPcmm here.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_new", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pcmm_new();

        /// <summary>
        /// Called only from deleteInterface, which zeroes myPcmm straight afterwards so that no
        /// later call reuses the deleted handle.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_delete", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_delete(IntPtr lppcmm);

        /// <summary>
        /// initialize calls this once, right after the NOE parser registration succeeds. Both flags
        /// are false, and the customization block is passed as UTF-8 bytes.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_set_internals", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_set_internals(IntPtr lppcmm, bool use_wnd_messaging, bool use_named_mutex, byte[] customization);

        /// <summary>
        /// Signature that native code uses for connection events. pcmmCallback matches it, and the
        /// delegate object is held in the pcmmCb field so the garbage collector cannot reclaim it
        /// while native code still holds the function pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PcmmCallbackDelegate(int code, IntPtr param);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_connect", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_connect(IntPtr lppcmm, [MarshalAs(UnmanagedType.LPStr)] string local_ip_address,
                                                    [MarshalAs(UnmanagedType.LPStr)] string cpu_address,
                                                    [MarshalAs(UnmanagedType.LPStr)] string tftpServer_address,
                                                    [MarshalAs(UnmanagedType.LPStr)] string tscip_identifier,
                                                    [MarshalAs(UnmanagedType.FunctionPtr)] PcmmCallbackDelegate callback, IntPtr context, int nBTPort, bool bIsSecurityModeProtect, int nCSMPort, int nIKEPort);

        /// <summary>
        /// Used by isUaConnected and disconnectPbx to decide whether a connect or disconnect is
        /// needed.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_is_connected", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_is_connected(IntPtr lppcmm);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_is_ua_connected", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_is_ua_connected(IntPtr lppcmm);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_is_fsne_enabled", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_is_fsne_enabled(IntPtr lppcmm);

        /// <summary>
        /// Read by pcmmCallback for code 78. Only its low byte is sent, as the third byte of that
        /// message.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_dtls_get_cert_mgr_flags", CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcmm_dtls_get_cert_mgr_flags(IntPtr lppcmm);

        /// <summary>
        /// disconnectPbx always passes false for wait_for_ua_being_released_by_pbx.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_disconnect", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_disconnect(IntPtr lppcmm, bool wait_for_ua_being_released_by_pbx);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_release_ua_link", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_release_ua_link(IntPtr lppcmm);

        /// <summary>
        /// Takes an integer command and an integer parameter. initialize issues commands 4 and 5
        /// itself, and sndPcmmDtlsManagerCmd forwards commands coming from the client.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_dtls_manager_cmd", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_dtls_manager_cmd(IntPtr lppcmm, int cmd, int param);

        /// <summary>
        /// muteMic passes the flag through and does not look at the returned bool.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_mute_microphone", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_mute_microphone(IntPtr lppcmm, bool do_mute);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_is_microphone_muted", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_is_microphone_muted(IntPtr lppcmm);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_test_microphone", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_test_microphone(IntPtr lppcmm, bool start_test, byte[] deviceName);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_test_speaker", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_test_speaker(IntPtr lppcmm, bool start_test, byte[] deviceName, byte[] soundPath);

        /// <summary>
        /// This overload takes a byte buffer and returns a bool. The string overload further down
        /// binds the same export, and that is the one loadaudioproperties calls.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_load_audio_properties", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_load_audio_properties(IntPtr lppcmm, byte[] fileName);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_getVtaType", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte pcmm_getVtaType(IntPtr lppcmm);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_setVtaType", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_setVtaType(IntPtr lppcmm, byte type, byte aom_type);

        /// <summary>
        /// Signature of the second native callback, used for NOE parser events. The extra byte
        /// reaches the client unchanged as noeCallbackMessage.wparam. The noeCb field keeps this
        /// delegate alive for the same reason pcmmCb does.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void NoeParserCallbackDelegate(int code, IntPtr param, byte wparam);

        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_initNoeParser", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_initNoeParser(IntPtr lppcmm, [MarshalAs(UnmanagedType.FunctionPtr)] NoeParserCallbackDelegate callback);

        /// <summary>
        /// Called by sndPcmmNoeNotify, which narrows its int arguments to these byte, short and
        /// uint types before the call.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_noe_snd_notify", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_noe_snd_notify(
        IntPtr lppcmm,
        byte evtopcode,
        short objid,
        byte index,
        byte[] value,
        uint contextorslidebarvalue,
        byte iRoutingCode);

        /// <summary>
        /// sndPcmmLoudSpeaker passes its flag straight through as handsfreedevice.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_loudSpeaker", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool pcmm_loudSpeaker(IntPtr lppcmm, bool handsfreedevice);

        /// <summary>
        /// initialize always sends the same fixed subtype string, paired with selected_aom narrowed
        /// to a byte.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_setDeviceSubType", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_setDeviceSubType(IntPtr lppcmm, [MarshalAs(UnmanagedType.LPStr)] string subType, byte aom_type);

        /// <summary>
        /// Binds the same export as the byte[] overload above. It marshals the path as an ANSI
        /// string and discards the return value.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_load_audio_properties", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_load_audio_properties(IntPtr lppcmm, [MarshalAs(UnmanagedType.LPStr)] string iniFilepath);

        /// <summary>
        /// initialize uses parameter 3 for lanpbx_path and parameter 2 for https_port, and sends
        /// both as ANSI strings.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_set_custom_param", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_set_custom_param(IntPtr lppcmm, int param, [MarshalAs(UnmanagedType.LPStr)] string value);

        /// <summary>
        /// Defaults for https_port and lanpbx_path. initialize sends these as custom parameters 2
        /// and 3 unless setHttpsPort or setLanpbxRemotePath has replaced them first.
        /// </summary>
        public const string FSNE_DEFAULT_HTTPS_PORT_VALUE = "443";
        public const string FSNE_DEFAULT_LANPBX_REMOTE_PATH = "/DM/VHE8082/lanpbx.cfg";
        /// <summary>
        /// Name of the C runtime environment variable that setBypassHttpsHostnameCheck either sets
        /// to "1" or clears.
        /// </summary>
        public const string IPDSP_OVERRIDE_HOSTNAME_CHECK_ON_HTTPS = "IPDSP_OVERRIDE_HOSTNAME_CHECK_ON_HTTPS";

        /// <summary>
        /// Receives https_tftp_mode, which setHttpsTftpMode has already mapped from the client's
        /// index.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_set_https_tftp_order", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_set_https_tftp_order(IntPtr lppcmm, int mode);

        /// <summary>
        /// Note the argument order: the certificate path comes first and the key path second, and
        /// initialize calls it that way.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_dtls_set_pkey_cert_file", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_dtls_set_pkey_cert_file(IntPtr lppcmm, [MarshalAs(UnmanagedType.LPStr)] string cert_file, [MarshalAs(UnmanagedType.LPStr)] string pkey_file);

        /// <summary>
        /// initialize calls this only when the passphrase is non-empty. It catches
        /// EntryPointNotFoundException so that a pcmm.dll without this export only produces a log
        /// line.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_dtls_set_pkey_passphrase", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_dtls_set_pkey_passphrase(IntPtr lppcmm, [MarshalAs(UnmanagedType.LPStr)] string passphrase);

        /// <summary>
        /// Unlike the other string imports, this one marshals as UTF-16 (LPWStr). initialize calls
        /// it only for a non-empty certificate_name and catches a missing export.
        /// </summary>
        [DllImport("squalelibs\\pcmm.dll", EntryPoint = "pcmm_dtls_set_win_store_cert_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void pcmm_dtls_set_win_store_cert_name(IntPtr lppcmm, [MarshalAs(UnmanagedType.LPWStr)] string cn);

        /// <summary>
        /// A single log4net logger for the whole class, named after the declaring type. It is
        /// static so the static callbacks can use it too.
        /// </summary>
        public static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Backing field for instance(). It stays null until the first call.
        /// </summary>
        private static ValnoraPcmmManager _instance = null;

        /// <summary>
        /// Native instance handle. IntPtr.Zero means the instance has not been created yet or has
        /// been deleted, and initialize calls pcmm_new only while the handle is zero.
        /// </summary>
        private IntPtr myPcmm = IntPtr.Zero;

        /// <summary>
        /// Passed as aom_type to pcmm_setDeviceSubType on every initialize. setSelectedAOM
        /// overwrites it.
        /// </summary>
        private int selected_aom = 2;
        /// <summary>
        /// Sent as the parameter of DTLS manager command 4 on every initialize, converted to 1 or
        /// 0.
        /// </summary>
        private bool fsne_enabled = true;

        /// <summary>
        /// These three fields are stored by setConnectionParam and replayed by
        /// connectToPbxWithParam, in the order cpu, tftp, mac.
        /// </summary>
        public string cpuField;
        public string tftpField;
        public string macField;

        /// <summary>
        /// Despite its name, this value reaches pcmm_connect as the bIsSecurityModeProtect flag.
        /// </summary>
        public bool start_testField = false;
        /// <summary>
        /// Set to true by the first setConnectionParam call and never reset here. Until it is true,
        /// connectToPbxWithParam does nothing.
        /// </summary>
        public bool connectionParamSet = false;

        /// <summary>
        /// Both strings are sent to native code only from initialize. Changing them afterwards has
        /// no effect until initialize runs again.
        /// </summary>
        private string https_port = FSNE_DEFAULT_HTTPS_PORT_VALUE;
        private string lanpbx_path = FSNE_DEFAULT_LANPBX_REMOTE_PATH;
        /// <summary>
        /// Once setHttpsTftpMode has run, this holds the mapped value 1, 2, 3 or 6. Before that it
        /// keeps the int default of zero, and that zero is what initialize sends if
        /// setHttpsTftpMode was never called.
        /// </summary>
        private int https_tftp_mode;

        /// <summary>
        /// installNewMsi and updateInstallBatFile join paths with this backslash.
        /// </summary>
        public const string PATH_DELIM = "\\";
        public const string MSI_VVX_NAME = "SetupVVXServer_new.msi";
        public const string BAT_VVX_NAME = "installVVXServer.bat";
        public const string CMD_NAME = "cmd.exe";

        /// <summary>
        /// Defaults to true, which makes DTLS command 5 receive 1 whatever the HTTPS/TFTP mode is.
        /// Only the field is set here. The environment variable changes only when
        /// setBypassHttpsHostnameCheck runs.
        /// </summary>
        private bool bypassHttpsHostnameCheck = true;
        /// <summary>
        /// Both default to empty, and initialize skips the matching native call while a value stays
        /// empty.
        /// </summary>
        private string pkey_passphrase = "";
        private string certificate_name = "";

        /// <summary>
        /// Static, and set by setMsiFileName. installNewMsi uses it both as the file the uploaded
        /// bytes are appended to and as the source of the version number. That version is the text
        /// after the last underscore of the full path, minus its last four characters.
        /// </summary>
        private static string msiFileName = "";

        /// <summary>
        /// Both delegates are instance fields so they live as long as the singleton. A temporary
        /// delegate could be collected while pcmm.dll still calls its function pointer.
        /// </summary>
        NoeParserCallbackDelegate noeCb = new NoeParserCallbackDelegate(noeParserCallback);
        PcmmCallbackDelegate pcmmCb = new PcmmCallbackDelegate(pcmmCallback);

        /// <summary>
        /// Holds the last text built by sendVersion.
        /// </summary>
        private string serverVersion;

        /// <summary>
        /// Creates the single shared instance on the first call and returns that same object on
        /// every later call.
        /// </summary>
        public static ValnoraPcmmManager instance()
        {
            if (_instance == null)
            {
                _instance = new ValnoraPcmmManager();
            }
            return _instance;
        }

        /// <summary>
        /// type is only stored until the next initialize. nb is written immediately into NB_AOMS as
        /// decimal text, so 3 becomes "3".
        /// </summary>
        public void setSelectedAOM(int type, int nb)
        {
            selected_aom = type;
            _putenv_s("NB_AOMS", nb.ToString());
        }

        /// <summary>
        /// Stored only. It reaches the native side as command 4 on the next initialize.
        /// </summary>
        public void setFsneEnabled(bool enable)
        {
            fsne_enabled = enable;
        }

        /// <summary>
        /// Only records the values; nothing connects until connectToPbxWithParam or connectToPbx
        /// runs. bStart_test later goes to pcmm_connect as its security-mode flag.
        /// </summary>
        public void setConnectionParam(string sCpu, string sTftp, string sMac, bool bStart_test)
        {
            cpuField = sCpu;
            tftpField = sTftp;
            macField = sMac;
            start_testField = bStart_test;
            connectionParamSet = true;
        }

        /// <summary>
        /// The result comes from pcmm_is_connected on the current native instance. The two log
        /// lines record the call with fixed text.
        /// </summary>
        public bool isUaConnected()
        {
            bool lpPcmmisuaconnected = false;
            log.Info("isUaConnected");
            if (myPcmm != null)
            {
                lpPcmmisuaconnected = pcmm_is_connected(myPcmm);
            }
            log.Info("lpPcmmisuaconnected");
            return lpPcmmisuaconnected;
        }

        /// <summary>
        /// Connects with the stored parameters only when setConnectionParam has run and the native
        /// side reports no connection. Repeated calls while connected therefore do nothing.
        /// </summary>
        public void connectToPbxWithParam()
        {
            log.Info("connectToPbxWithParam");
            // isUaConnected is evaluated only when parameters are set, because && short-circuits.
            if (connectionParamSet && (!isUaConnected()))
            {
                connectToPbx(cpuField, tftpField, macField, start_testField);
            }
        }

        /// <summary>
        /// Maps the client's index to the value passed to pcmm_set_https_tftp_order: 0→1, 1→2, 2→3,
        /// 3→6. Any other value, negative ones included, falls back to 1. The result is only
        /// stored, so initialize must run afterwards for native code to see it.
        /// </summary>
        public void setHttpsTftpMode(int mode)
        {
            switch (mode)
            {
                case 0:
                    https_tftp_mode = 1;
                    break;
                case 1:
                    https_tftp_mode = 2;
                    break;
                case 2:
                    https_tftp_mode = 3;
                    break;
                case 3:
                    https_tftp_mode = 6;
                    break;
                default:
                    https_tftp_mode = 1;
                    break;
            }
        }

        /// <summary>
        /// Stored as text without any check and sent as custom parameter 2 at the next initialize.
        /// </summary>
        public void setHttpsPort(string port)
        {
            https_port = port;
        }

        public void setLanpbxRemotePath(string path)
        {
            // only used to initialize lanpbx_path at startup, after it can only change by accessing the file waiting for the notification from WS
            lanpbx_path = path;
        }

        /// <summary>
        /// Stored only, and applied by the next initialize. An empty value means no passphrase call
        /// is made at all.
        /// </summary>
        public void setDTLSPKeyPassphrase(string value)
        {
            pkey_passphrase = value;
        }

        /// <summary>
        /// Stored only. initialize hands a non-empty value to pcmm_dtls_set_win_store_cert_name.
        /// </summary>
        public void setDTLSPCertificateName(string value)
        {
            certificate_name = value;
        }

        /// <summary>
        /// Updates the field and the C runtime environment together. Passing an empty value to
        /// _putenv_s removes the variable. The field also feeds DTLS command 5 in initialize
        /// whenever the mode is not 1.
        /// </summary>
        public void setBypassHttpsHostnameCheck(bool value)
        {
            bypassHttpsHostnameCheck = value;
            if (true == value)
            {
                _putenv_s(IPDSP_OVERRIDE_HOSTNAME_CHECK_ON_HTTPS, "1");
            }
            else
            {
                _putenv_s(IPDSP_OVERRIDE_HOSTNAME_CHECK_ON_HTTPS, "");
            }
        }

        /// <summary>
        /// Static, so the value is shared by every installNewMsi call until it is set again.
        /// </summary>
        public void setMsiFileName(string value)
        {
            msiFileName = value;
        }

        /// <summary>
        /// Can be called more than once. pcmm_new, parser registration and set_internals happen
        /// only while myPcmm is zero, but every call re-sends all stored settings and files.
        /// </summary>
        public void initialize()
        {
            if (myPcmm == IntPtr.Zero)
            {
                // If creation fails, the method returns before sending any setting. myPcmm stays
                // zero, so a later call tries again.
                myPcmm = pcmm_new();
                if (myPcmm == IntPtr.Zero)
                {
                    log.Error("Error creating pcmm instance");
                    return;
                }
                // set_internals runs only when parser registration reports success. If
                // registration fails, the settings below are still applied.
                if (pcmm_initNoeParser(myPcmm, noeCb) == true)
                {
                    pcmm_set_internals(myPcmm, false, false, System.Text.Encoding.UTF8.GetBytes("VoIP_Plugin=on"));
                }
            }

            // Each of these calls runs on every initialize, so values changed through the setters
            // reach native code here.
            pcmm_setDeviceSubType(myPcmm, "NOE_C_COLOR_IP_8068s_SIM", (byte)selected_aom);
            pcmm_dtls_manager_cmd(myPcmm, 4, Convert.ToInt32(fsne_enabled));
            // The condition reduces to "mode is 1, or bypass is on". For example,
            // setHttpsTftpMode(2) gives mode 3: with bypass false the parameter is 0, and with
            // bypass true it is 1.
            pcmm_dtls_manager_cmd(myPcmm, 5, (https_tftp_mode == 1 || (https_tftp_mode != 1 && true == bypassHttpsHostnameCheck)) ? 1 : 0);
            pcmm_set_custom_param(myPcmm, 3, lanpbx_path);
            pcmm_set_custom_param(myPcmm, 2, https_port);
            pcmm_set_https_tftp_order(myPcmm, https_tftp_mode);
            // The certificate and key are looked up next to the running assembly and handed over
            // only as a pair. If either file is missing, neither is set and a warning is logged.
            String assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            String pkeyPath = assemblyPath + PATH_DELIM + IPDSP_PKEY_FILE;
            String certPath = assemblyPath + PATH_DELIM + IPDSP_CERT_FILE;
            if (System.IO.File.Exists(pkeyPath) == true && System.IO.File.Exists(certPath) == true)
            {
                log.Info("initialize, setting cert and pkey files : " + certPath + ", " + pkeyPath);
                pcmm_dtls_set_pkey_cert_file(myPcmm, certPath, pkeyPath);
            }
            else
            {
                log.Warn("setSkinVtaType, setting cert and pkey files : files not available under installation directory");
            }
            // Only a mask is ever logged, never the passphrase itself. A missing export is logged
            // as an error instead of propagating.
            if (pkey_passphrase.Length > 0)
            {
                log.Info("setSkinVtaType, setting pkey passphrase " + "******");
                try
                {
                    pcmm_dtls_set_pkey_passphrase(myPcmm, pkey_passphrase);
                }
                catch (EntryPointNotFoundException ex)
                {
                    log.Error("Function not found in DLL: " + ex.Message);
                }
            }
            // The non-empty check sits inside the try, so a missing export is caught only when a
            // name was actually supplied.
            try
            {
                if (certificate_name.Length > 0)
                {
                    log.Info("pcmm_dtls_set_win_store_cert_name: " + certificate_name);
                    pcmm_dtls_set_win_store_cert_name(myPcmm, certificate_name);
                }
            }
            catch (EntryPointNotFoundException ex)
            {
                log.Error("Function pcmm_dtls_set_win_store_cert_name not found in DLL: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts the native connect and returns. The bool result of pcmm_connect is not kept, and
        /// connection events then arrive through pcmmCb.
        /// </summary>
        public void connectToPbx(String cpu, String tftp, String macaddr, bool protectedmode)
        {
            log.Info("connectToPbx");
            if (myPcmm != null)
            {
                pcmm_connect(myPcmm, "0.0.0.0", cpu, tftp, macaddr, pcmmCb, (IntPtr)0, 0, protectedmode, 0, 14500);
            }
        }

        /// <summary>
        /// Does nothing when pcmm_is_connected reports no connection.
        /// </summary>
        public void disconnectPbx()
        {
            log.Info("disconnectPbx");
            if (pcmm_is_connected(myPcmm))
            {
                pcmm_disconnect(myPcmm, false);
            }
        }

        /// <summary>
        /// The order matters. The handle is deleted first, then zeroed so a later initialize builds
        /// a fresh instance instead of reusing a freed pointer, and only then is any library loaded
        /// through LoadDll released.
        /// </summary>
        public void deleteInterface()
        {
            log.Info("-->deleteInterface");
            pcmm_delete(myPcmm);
            myPcmm = IntPtr.Zero;
            unLoadDll();
            log.Info("<-- lpPcmmdelete");
        }

        /// <summary>
        /// Passes the current handle straight to pcmm_release_ua_link, with no connection check.
        /// </summary>
        public void releaseUAlink()
        {
            log.Info("releaseUAlink");
            pcmm_release_ua_link(myPcmm);
        }

        /// <summary>
        /// The returned bool is ignored. pcmm_is_microphone_muted can be queried for the resulting
        /// state.
        /// </summary>
        public void muteMic(bool mute)
        {
            log.Info("muteMic");
            pcmm_mute_microphone(myPcmm, mute);
        }

        /// <summary>
        /// A null value is passed as a null array; any other value becomes UTF-8 bytes. In the
        /// default unchecked context each int is narrowed by truncation, so opcode 300 arrives as
        /// byte 44 and objid 70000 as short 4464.
        /// </summary>
        public void sndPcmmNoeNotify(int opcode, int objid, int index, string value, int contextsliderbarvalue, int routing_code)
        {
            log.Info("sndPcmmNoeNotify");
            byte[] streamvalue = null;
            if (value != null)
            {
                streamvalue = Encoding.UTF8.GetBytes(value);
            }
            pcmm_noe_snd_notify(myPcmm, (byte)opcode, (short)objid, (byte)index, streamvalue, (uint)contextsliderbarvalue, (byte)routing_code);
        }

        /// <summary>
        /// Logs the flag and forwards it. The native bool result is ignored.
        /// </summary>
        public void sndPcmmLoudSpeaker(bool handsfree)
        {
            log.Info("sndPcmmLoudSpeaker " + handsfree.ToString());
            pcmm_loudSpeaker(myPcmm, handsfree);
        }

        /// <summary>
        /// Both byte arrays go to native code exactly as given, with no encoding step here.
        /// </summary>
        public void sndPcmmTestSpeaker(bool start_test, byte[] devicename, byte[] soundpath)
        {
            log.Info("sndPcmmTestSpeaker for : " + devicename);
            pcmm_test_speaker(myPcmm, start_test, devicename, soundpath);
        }

        /// <summary>
        /// Uses the string overload, so the path is marshalled as an ANSI string.
        /// </summary>
        public void loadaudioproperties(string iniFilepath)
        {
            log.Info("loadaudioproperties");
            pcmm_load_audio_properties(myPcmm, iniFilepath);
        }

        /// <summary>
        /// LoadDll and unLoadDll use these two imports to manage the module handle in m_hUALib.
        /// </summary>
        [DllImport("kernel32", EntryPoint ="LoadLibrary", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CharSet = CharSet.Unicode, SetLastError = false)]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Each char is cast to a byte, which keeps only its low eight bits. The client therefore
        /// receives one byte per character rather than UTF-8; "Mic", for example, becomes 3 bytes.
        /// </summary>
        public void sendAudioNotification(String device)
        {
            FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            Console.WriteLine("sendAudioNotification device = " + device);
            log.Info("sendAudioNotification device = " + device);
            int length = device.Length;
            byte[] bDevice = new byte[length];
            for (int i = 0; i < length; i++)
            {
                bDevice[i] = (byte)device[i];
            }
            WSManager.instance().sendData(bDevice);
        }

        public void sendVersion()
        {
            FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            serverVersion = "Version:" + fileInfo.FileVersion;
            Console.WriteLine("getVxxVersion version = " + serverVersion);
            log.Info("getVxxVersion version=" + serverVersion);
            int length = serverVersion.Length;
            byte[] bServerVersion = new byte[length];
            for (int i = 0; i < length; i++)
            {
                bServerVersion[i] = (byte)serverVersion[i];
            }
            WSManager.instance().sendData(bServerVersion);
        }

        public string updateVersion(string msiVVXServerVesrion)
        {
            log.Info("updateVersion  msiVVXServerVesrion before=" + msiVVXServerVesrion);
            string[] versionParts = msiVVXServerVesrion.Split('.');
            string version = "";
            int partIndex = 0;
            foreach (string part in versionParts)
            {
                partIndex++;
                if (partIndex == 4 && part.CompareTo("0") == 0)
                {
                    break;
                }
                // A dot goes before every part after the first, so the kept parts are rejoined
                // with single dots.
                if (partIndex >= 2)
                {
                    version += ".";
                }
                version += part;
            }
            msiVVXServerVesrion = version;
            log.Info("updateVersion  msiVVXServerVesrion after=" + msiVVXServerVesrion);
            return msiVVXServerVesrion;
        }

        /// <summary>
        /// Rewrites installVVXServer.bat in filePath line by line. In each line, only the first of
        /// INSTALL_DIR=, MSI_DIR= or INSTALL_VERSION= that matches gets the given value inserted
        /// after every occurrence of that key, so "set INSTALL_DIR=" becomes "set
        /// INSTALL_DIR=&lt;installPath&gt;". The output goes to a .tmp file that then replaces the
        /// original, and any exception is logged rather than rethrown.
        /// </summary>
        public void updateInstallBatFile(string installPath, string filePath, string sVersion)
        {
            log.Info("updateInstallBatFile.");
            try
            {
                string batPath = filePath + PATH_DELIM + BAT_VVX_NAME;
                string tmpPath = batPath + ".tmp";
                string line;
                StreamWriter writer = new StreamWriter(tmpPath);
                StreamReader reader = new StreamReader(batPath);
                // Lines are copied in order, and lines without a key pass through unchanged.
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Contains("INSTALL_DIR="))
                    {
                        line = line.Replace("INSTALL_DIR=", "INSTALL_DIR=" + installPath);
                    }
                    else if (line.Contains("MSI_DIR="))
                    {
                        line = line.Replace("MSI_DIR=", "MSI_DIR=" + filePath);
                    }
                    else if (line.Contains("INSTALL_VERSION="))
                    {
                        line = line.Replace("INSTALL_VERSION=", "INSTALL_VERSION=" + sVersion);
                    }
                    writer.WriteLine(line);
                }
                // Both streams must be closed before the delete and the move, because both files
                // stay open until then.
                reader.Close();
                writer.Close();
                // The original is deleted first because File.Move refuses to overwrite an existing
                // destination.
                File.Delete(batPath);
                File.Move(tmpPath, batPath);
            }
            catch (Exception ex)
            {
                log.Error("updateInstallBatFile: error : " + ex.Message);
            }
        }

        /// <summary>
        /// Each call appends the given bytes to the MSI file in the config folder under
        /// LOCALAPPDATA. It then derives the version, prepares the batch file and runs it, whether
        /// or not the write succeeded. Any exception outside the inner blocks is logged rather than
        /// rethrown.
        /// </summary>
        public void installNewMsi(byte[] installNewMsi)
        {
            Console.WriteLine("installNewMsi.");
            log.Info("installNewMsi.");
            try
            {
                string configPath = "";
                string fileName = "";
                string assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                configPath = Environment.GetEnvironmentVariable("LOCALAPPDATA") + "\\Lormevan-Lucent Enterprise\\IP Desktop Softphone\\config";
                fileName = configPath + PATH_DELIM + msiFileName;
                log.Info("installNewMsi fileName=" + fileName);
                log.Info("installNewMsi installNewMsi.Length=" + installNewMsi.Length.ToString());
                try
                {
                    // FileMode.Append creates the file if it is missing and otherwise writes at
                    // its end, so bytes accumulate over successive calls.
                    BinaryWriter bWrite = new BinaryWriter(File.Open(fileName, FileMode.Append));
                    log.Info("installNewMsi bWrite open");
                    log.Info("installNewMsi bWrite not null, start writting.");
                    bWrite.Write(installNewMsi, 0, installNewMsi.Length);
                    log.Info("installNewMsi bWrite not null, end writting.");
                    bWrite.Close();
                }
                catch (Exception ex)
                {
                    log.Error("sendAppliInstallToVxxServer: error during writing binary data to bWrite : " + ex.Message);
                }
                string versionSuffix = fileName.Substring(fileName.LastIndexOf('_') + 1);
                int suffixLength = versionSuffix.Length;
                string sVersion = versionSuffix.Substring(0, suffixLength - 4);
                log.Info("installNewMsi sVersion=" + sVersion);
                sVersion = updateVersion(sVersion);
                sVersion = Regex.Replace(sVersion, "[^0-9.]", "");
                string batArguments = "\"" + assemblyPath + "\" \"" + configPath + "\" " + sVersion;
                string sourceBatName = assemblyPath + PATH_DELIM + BAT_VVX_NAME;
                string batName = configPath + PATH_DELIM + BAT_VVX_NAME;
                // The template batch next to the assembly is copied over any earlier copy in the
                // config folder, and only that copy is rewritten. The template therefore keeps its
                // bare assignments for the next install.
                File.Copy(sourceBatName, batName, true);
                // Quoted because the config path contains spaces, and cmd /C has to see it as one
                // token.
                batName = "\"" + batName + "\"";
                log.Info("installNewMsi batName=" + batName);
                log.Info("installNewMsi batArguments=" + batArguments);
                updateInstallBatFile(assemblyPath, configPath, sVersion);
                // cmd.exe /C runs the batch and exits. The runas verb requests elevation, and the
                // window settings keep the console out of sight.
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.CreateNoWindow = true;
                startInfo.FileName = CMD_NAME;
                startInfo.Verb = "runas";
                startInfo.Arguments = "/C " + batName;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                try
                {
                    // WaitForExit blocks this call until the batch finishes. A failure to start
                    // the process, for example a refused elevation prompt, is caught with no log
                    // entry.
                    Process process = new Process() { StartInfo = startInfo };
                    process.Start();
                    process.WaitForExit();
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                log.Error("sendAppliInstallToVxxServer: error to send msi file : " + ex.Message);
            }
        }

        /// <summary>
        /// Stores the module handle in the static m_hUALib. A zero handle raises a Win32Exception
        /// whose message names the file.
        /// </summary>
        private void LoadDll(string fileName)
        {
            m_hUALib = LoadLibrary(fileName);
            if (m_hUALib == IntPtr.Zero)
            {
                throw new Win32Exception("Cannot load " + fileName);
            }
        }

        /// <summary>
        /// Frees only a handle that LoadDll obtained, then zeroes it so a second call does nothing.
        /// </summary>
        private void unLoadDll()
        {
            if (m_hUALib != IntPtr.Zero)
            {
                FreeLibrary(m_hUALib);
                m_hUALib = IntPtr.Zero;
            }
        }

        /// <summary>
        /// For commands 1, 2 and 3, the caller's param is replaced by newServerCertificateIntValue,
        /// the value last received with pcmmCallback code 79. Every other command passes param
        /// through unchanged.
        /// </summary>
        public void sndPcmmDtlsManagerCmd(int cmd, int param)
        {
            log.Info("sndPcmmDtlsManagerCmd for : " + cmd);
            if (cmd == 2 ||
                cmd == 1 ||
                cmd == 3)
            {
                pcmm_dtls_manager_cmd(myPcmm, cmd, newServerCertificateIntValue);
            }
            else
            {
                pcmm_dtls_manager_cmd(myPcmm, cmd, param);
            }
        }

        /// <summary>
        /// Set from param cast to int in pcmmCallback case 79, and read back by
        /// sndPcmmDtlsManagerCmd. It stays zero until that event arrives.
        /// </summary>
        private static int newServerCertificateIntValue = 0;

        /// <summary>
        /// Module handle from LoadDll. It is zero whenever nothing is loaded.
        /// </summary>
        private static IntPtr m_hUALib = IntPtr.Zero;

        /// <summary>
        /// Turns each native event into a byte message for WSManager. Byte 0 is the event code and
        /// the bytes after it depend on the code. When param is a pointer, only the bytes described
        /// for that case are copied, and they are copied during this call. Codes with no case of
        /// their own send the code byte alone.
        /// </summary>
        public static void pcmmCallback(int code, IntPtr param)
        {
            int size = 1; // the first byte is dedicated to store the cmd's value
            byte[] buffer = null;

            pcmmCbMessagesCodes pcmmCbMessagesCodesType = (pcmmCbMessagesCodes)code;
            // The name is used only in the log. A code outside pcmmCbMessagesCodes makes
            // Enum.GetName return null, and string concatenation prints that as empty.
            string pcmmCbMessagesCodesName = Enum.GetName(pcmmCbMessagesCodesType.GetType(), pcmmCbMessagesCodesType);
            log.Info("pcmmCallback = " + pcmmCbMessagesCodesName + " (" + code + ")");

            switch (code)
            {
                // One payload byte is read through the pointer. A null pointer leaves it at zero,
                // giving [39, 0].
                case 39:
                    size = 2;
                    buffer = new byte[size];
                    unsafe
                    {
                        byte* line1 = (byte*)param.ToPointer();
                        if (line1 != null)
                        {
                            buffer[1] = *line1;
                        }
                    }
                    break;
                // Here param carries a number, not an address. Only its low byte is kept, so 258
                // is sent as [code, 2].
                case 13:
                case 99:
                    int n = (int)param;
                    size = 2;
                    buffer = new byte[size];
                    buffer[1] = (byte)n;
                    break;
                // The first byte pointed to decides the length: 0 gives one payload byte and
                // anything else gives nine (size 10). A null pointer leaves size at 1, so only
                // [40] is sent and Marshal.Copy is skipped.
                case 40:
                    {
                        unsafe
                        {
                            byte* call_type = (byte*)param.ToPointer();
                            if (call_type != null)
                            {
                                if (*call_type == 0)
                                {
                                    size = 2;
                                }
                                else
                                {
                                    size = 10;
                                }
                            }
                        }
                        buffer = new byte[size];
                        if (size > 1)
                        {
                            Marshal.Copy(param, buffer, 1, size - 1);
                        }
                    }
                    break;
                // Four bytes are copied from the pointer after the code byte. A null pointer
                // leaves buffer null, and the code byte is then sent alone.
                case 16:
                case 41:
                case 43:
                case 45:
                    if (param != IntPtr.Zero)
                    {
                        size = 5;
                        buffer = new byte[size];
                        Marshal.Copy(param, buffer, 1, size - 1);
                    }
                    break;
                // The base payload is six bytes, and each non-zero byte at offset 6 or offset 10
                // adds four more. For example, when both are non-zero the size is 15, so 14 bytes
                // are copied from the start of the native data. A null pointer sends the code byte
                // only.
                case 50:
                    {
                        unsafe
                        {
                            byte* state = (byte*)param.ToPointer();
                            if (state != null)
                            {
                                size = 7;
                                if (state[6] != 0)
                                {
                                    size += 4;
                                }
                                if (state[10] != 0)
                                {
                                    size += 4;
                                }
                                buffer = new byte[size];
                                Marshal.Copy(param, buffer, 1, size - 1);
                            }
                        }
                    }
                    break;
                // The native side passes a NUL-terminated path, and the file's full content is
                // sent after the code byte, followed by a trailing zero. A 100-byte file gives
                // size 102. If the file cannot be read, the message is [77, 0].
                case 77: // UA_LANPBXFILEAVAILABLE
                    unsafe
                    {
                        byte[] lanpbx_path = new byte[MAX_PATH];
                        byte* lanpbx_path_ptr = (byte*)param.ToPointer();
                        int j = 0;
                        while (*lanpbx_path_ptr != 0x00)
                        {
                            lanpbx_path[j] = *lanpbx_path_ptr;
                            lanpbx_path_ptr++;
                            j++;
                        }
                        // The path is decoded as UTF-8 from the j bytes before the terminator.
                        string pathLance = Encoding.UTF8.GetString(lanpbx_path, 0, j);
                        byte[] content = null;
                        try
                        {
                            content = System.IO.File.ReadAllBytes(pathLance);
                            size += content.Length + 1;
                        }
                        catch (Exception exception)
                        {
                            log.Info("UA_LANPBXFILEAVAILABLE cab not read content of file " + pathLance + " Excpetion: " + exception.Message);
                            size = 2;
                        }
                        buffer = new byte[size];
                        buffer[size-1] = 0x00; // need to add a last char, otherwise msf fsne lib ends reading at 'size', last char of content would be missed
                        if (content != null)
                        {
                            // Here size - 2 equals content.Length, so the content fills bytes 1
                            // through size-2 and the final zero stays in place.
                            System.Array.Copy(content, 0, buffer, 1, size - 2);
                        }
                    }
                    break;
                // param is remembered as an int for later DTLS commands and is also read as a
                // NUL-terminated string. For example, "abc" gives size 5 and the message [79, 'a',
                // 'b', 'c', 0].
                case 79:
                    {
                        newServerCertificateIntValue = (int)param;
                        unsafe
                        {
                            byte* subject_cn_ptr = (byte*)param.ToPointer();
                            int length = 0;
                            while (subject_cn_ptr[length] != 0x00)
                            {
                                length++;
                            }
                            size = length + 2;
                        }
                        buffer = new byte[size];
                        Marshal.Copy(param, buffer, 1, size - 2); // string has already the last 0 char, no need to add it for the copy
                        buffer[size - 1] = 0x00; // but c# needs it to read all chars
                    }
                    break;
                // param is a flag here, not an address, and any non-zero value is sent as 1. The
                // third byte is the low byte of the certificate-manager flags, read through the
                // singleton's handle.
                case 78: // UA_FSNE_ENABLE
                    {
                        int cert_removed = (int)param;
                        int flags = pcmm_dtls_get_cert_mgr_flags(instance().myPcmm);
                        buffer = new byte[3];
                        buffer[1] = (cert_removed != 0) ? (byte)1 : (byte)0;
                        buffer[2] = (byte)flags;
                        log.Info("UA_FSNE_ENABLE " + buffer[1] + " " + buffer[2]);
                    }
                    break;
                // The first byte pointed to is a count n. The code copies n + 2 bytes starting at
                // that count byte, so the message is the code, then n, then n + 1 further bytes;
                // for example, n = 133 gives size 136. A null pointer or n = 0 leaves buffer null,
                // and only the code byte is sent.
                case 20:
                    {
                        unsafe
                        {
                            byte* user_key_setting_ptr = (byte*)param.ToPointer();
                            if (user_key_setting_ptr != null)
                            {
                                // size of tab[12][11] + size of ending 0
                                size = *user_key_setting_ptr;
                                if (size > 0)
                                {
                                    // since TCP with power consumption controller, need to put another char after the size to send to the client
                                    size += 3;
                                    buffer = new byte[size];
                                    Marshal.Copy(param, buffer, 1, size - 1);
                                }
                            }
                        }

                    }
                    break;
                // Same NUL-terminated string packing as code 79, but param is not remembered. An
                // empty string gives [92, 0].
                case 92:
                    {
                        unsafe
                        {
                            byte* bytePtr = (byte*)param.ToPointer();
                            if (bytePtr != null)
                            {
                                int i = 0;
                                while (bytePtr[i] != 0)
                                {
                                    i++;
                                }
                                size = i + 2; // added one for the last 0
                                buffer = new byte[size];
                                Marshal.Copy(param, buffer, 1, size - 2); // no need to Marshal for last char
                                buffer[size - 1] = 0x00;
                            }
                        }
                    }
                    break;
                default:
                    buffer = new byte[size];
                    break;
            }
            // Covers the cases that did not build a buffer, so every event reaches WSManager with
            // at least its code byte.
            if (buffer == null)
            {
                buffer = new byte[1];
            }
            // The cast keeps only the low byte, so a code of 300 would go out as 44.
            buffer[0] = (byte)code;
            WSManager.instance().sendData(buffer);
        }

        /// <summary>
        /// Wraps each parser event in a noeCallbackMessage holding code, wparam and data, and sends
        /// it to WSManager as JSON text. data is itself a JSON string, so the struct is serialized
        /// twice and arrives as an escaped string inside the outer object. Codes with no case of
        /// their own leave data null.
        /// </summary>
        public static void  noeParserCallback(int code, IntPtr param, byte wparam)
        {
            callback_code NoeParserCallbackMessagesCodesType = (callback_code)code;
            string NoeParserCallbackMessagesCodesName = Enum.GetName(NoeParserCallbackMessagesCodesType.GetType(), NoeParserCallbackMessagesCodesType);
            log.Info("noeparserCallback = " + NoeParserCallbackMessagesCodesName + " (" + code + ")");

            // code and wparam are copied unchanged for every event, before the switch decides what
            // goes into data.
            noeCallbackMessage noeMessage = new noeCallbackMessage();
            noeMessage.code = code;
            noeMessage.wparam = wparam;

            // A fresh serializer is created per event and used both for the inner struct and for
            // the outer message.
            JavaScriptSerializer js = new JavaScriptSerializer();
            string parameterString;

            switch (code)
            {
                // The struct is read in place through param. The CopyUnsafe helpers copy each
                // field into the matching _serial type and turn native string pointers into
                // managed strings that JavaScriptSerializer can emit.
                case 31:
                case 38: //GR_END_RECEIVING_ACTIONBOX :
                case 73: //GR_SET_ACTIONBOX :
                    unsafe
                    {
                        C_actionbox_t* p = (C_actionbox_t*)param.ToPointer();
                        C_actionbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_actionbox_t_serial();
                        CopyUnsafe_actionboxToSerial(p, ref data_struct_bridge);
                        string jsonGauche = js.Serialize(data_struct_bridge);
                        noeMessage.data = jsonGauche;
                    }
                    break;
                // Marshal.PtrToStructure copies the native bytes into a managed C_framebox_t,
                // which is serialized as it is. The unsafe pointer p is not read on this path.
                case 32:
                case 39:
                case 56:
                    unsafe
                    {
                        C_framebox_t* p = (C_framebox_t*)param.ToPointer();
                        C_framebox_t data_struct_bridge = (C_framebox_t)Marshal.PtrToStructure(param, typeof(C_framebox_t));
                        string jsonGauche = js.Serialize(data_struct_bridge);
                        noeMessage.data = jsonGauche;
                    }
                    break;
                case 36:
                case 43:
                case 54: //GR_SET_TEXT :
                    unsafe
                    {
                        C_textbox_t* p = (C_textbox_t*)param.ToPointer();
                        C_textbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_textbox_t_serial();
                        CopyUnsafe_textboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 66:
                case 67:
                case 68:
                    unsafe
                    {
                        C_datebox_t* p = (C_datebox_t*)param.ToPointer();
                        C_datebox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_datebox_t_serial();
                        CopyUnsafe_dateboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 34:
                case 41:
                case 49:
                    unsafe
                    {
                        C_listbox_t* p = (C_listbox_t*)param.ToPointer();
                        C_listbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_listbox_t_serial();
                        CopyUnsafe_listboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 35:
                case 42:
                case 72:
                    unsafe
                    {
                        C_actionlistbox_t* p = (C_actionlistbox_t*)param.ToPointer();
                        C_actionlistbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_actionlistbox_t_serial();
                        CopyUnsafe_actionlistboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 47:
                case 48:
                case 74:
                    unsafe
                    {
                        C_dialogbox_t* p = (C_dialogbox_t*)param.ToPointer();
                        C_dialogbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_dialogbox_t_serial();
                        CopyUnsafe_dialogboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 69:
                case 70:
                case 71:
                    unsafe
                    {
                        C_date_t* p = (C_date_t*)param.ToPointer();
                        C_date_t_serial data_struct_bridge;
                        data_struct_bridge = new C_date_t_serial();
                        CopyUnsafe_dateToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                // Handled the same way as the frame box: the native layout is copied whole by
                // PtrToStructure and then serialized.
                case 50:
                case 51:
                case 80:
                    unsafe
                    {
                        C_telephonicbox_t* p = (C_telephonicbox_t*)param.ToPointer();
                        // 1 - read C_telephonicbox_t
                        C_telephonicbox_t data_struct_bridge = (C_telephonicbox_t)Marshal.PtrToStructure(param, typeof(C_telephonicbox_t));
                        string valeur = js.Serialize(data_struct_bridge);
                        noeMessage.data = valeur;
                    }
                    break;
                // Item structs go through a helper so that the label pointer becomes text before
                // serialization.
                case 52:
                case 53:
                case 81:
                    unsafe
                    {
                        C_telephonicboxitem_t* p = (C_telephonicboxitem_t*)param.ToPointer();
                        C_telephonicboxitem_t_serial data_struct_bridge;
                        data_struct_bridge = new C_telephonicboxitem_t_serial();
                        CopyUnsafe_telephonicboxitemToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 45:
                case 46:
                case 55:
                    unsafe
                    {
                        C_headerbox_t* p = (C_headerbox_t*)param.ToPointer();
                        C_headerbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_headerbox_t_serial();
                        CopyUnsafe_headerboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 33:
                case 40:
                case 79:
                    unsafe
                    {
                        C_tabbox_t* p = (C_tabbox_t*)param.ToPointer();
                        C_tabbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_tabbox_t_serial();
                        CopyUnsafe_tabboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 37:
                case 44:
                case 75:
                    unsafe
                    {
                        C_iconbox_t* p = (C_iconbox_t*)param.ToPointer();
                        C_iconbox_t data_struct_bridge = (C_iconbox_t)Marshal.PtrToStructure(param, typeof(C_iconbox_t));
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 76:
                case 77:
                case 78:
                    unsafe
                    {
                        C_popupbox_t* p = (C_popupbox_t*)param.ToPointer();
                        C_popupbox_t data_struct_bridge = (C_popupbox_t)Marshal.PtrToStructure(param, typeof(C_popupbox_t));
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                // The order matters: the managed copy is serialized before the flag in native
                // memory is touched, so this message still reports true.
                case 104:
                    unsafe
                    {
                        C_screen_t* p = (C_screen_t*)param.ToPointer();
                        C_screen_t data_struct_bridge = (C_screen_t)Marshal.PtrToStructure(param, typeof(C_screen_t));
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                        if (p->clearscreen == true) // reset the screen cleared switch to false after usage
                        {
                            p->clearscreen = !p->clearscreen;
                        }
                    }
                    break;
                case 89:
                    unsafe
                    {
                        C_leds_t* p = (C_leds_t*)param.ToPointer();
                        C_leds_t data_struct_bridge = (C_leds_t)Marshal.PtrToStructure(param, typeof(C_leds_t));
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 109:
                    unsafe
                    {
                        C_terminal_t* p = (C_terminal_t*)param.ToPointer();
                        C_terminal_t data_struct_bridge = (C_terminal_t)Marshal.PtrToStructure(param, typeof(C_terminal_t));
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 98:
                case 99:
                case 100:
                    unsafe
                    {
                        // The fourteen item fields are copied one by one by
                        // CopyUnsafe_aomelToSerial.
                        C_AOMEL_t* p = (C_AOMEL_t*)param.ToPointer();
                        C_AOMEL_t_serial data_struct_bridge;
                        data_struct_bridge = new C_AOMEL_t_serial();
                        CopyUnsafe_aomelToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 101:
                case 102:
                case 103:
                    unsafe
                    {
                        C_AOM_t* p = (C_AOM_t*)param.ToPointer();
                        C_AOM_t data_struct_bridge = (C_AOM_t)Marshal.PtrToStructure(param, typeof(C_AOM_t));
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 105:
                case 106:
                case 107:
                    unsafe
                    {
                        C_AOM40_t* p = (C_AOM40_t*)param.ToPointer();
                        C_AOM40_t data_struct_bridge = (C_AOM40_t)Marshal.PtrToStructure(param, typeof(C_AOM40_t));
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 83:
                case 84:
                case 85:
                    unsafe
                    {
                        C_AOMVbox_t* p = (C_AOMVbox_t*)param.ToPointer();
                        C_AOMVbox_t data_struct_bridge = (C_AOMVbox_t)Marshal.PtrToStructure(param, typeof(C_AOMVbox_t));
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                // The seventy-two item fields are copied by CopyUnsafe_AOMVToSerial, each through
                // the item helper.
                case 90:
                    unsafe
                    {
                        C_AOMV_t* p = (C_AOMV_t*)param.ToPointer();
                        C_AOMV_t_serial data_struct_bridge;
                        data_struct_bridge = new C_AOMV_t_serial();
                        CopyUnsafe_AOMVToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 57:
                case 58:
                case 59:
                    unsafe
                    {
                        // CopyUnsafe_inputboxToSerial also writes into the native value buffer, so
                        // this case changes native memory.
                        C_inputbox_t* p = (C_inputbox_t*)param.ToPointer();
                        C_inputbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_inputbox_t_serial();
                        CopyUnsafe_inputboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 97:
                    unsafe
                    {
                        C_keyboard_context_t* p = (C_keyboard_context_t*)param.ToPointer();
                        C_keyboard_context_t_serial data_struct_bridge;
                        data_struct_bridge = new C_keyboard_context_t_serial();
                        CopyUnsafe_keyboard_contextToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 91:
                case 92:
                case 93:
                    unsafe
                    {
                        // CopyUnsafe_timerboxToSerial writes -1 into the native value field after
                        // copying it.
                        C_timerbox_t* p = (C_timerbox_t*)param.ToPointer();
                        C_timerbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_timerbox_t_serial();
                        CopyUnsafe_timerboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 94:
                case 95:
                case 96:
                    unsafe
                    {
                        C_sliderbar_t* p = (C_sliderbar_t*)param.ToPointer();
                        C_sliderbar_t_serial data_struct_bridge;
                        data_struct_bridge = new C_sliderbar_t_serial();
                        CopyUnsafe_sliderbarToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 60:
                case 61:
                case 62:
                    unsafe
                    {
                        C_checkbox_t* p = (C_checkbox_t*)param.ToPointer();
                        C_checkbox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_checkbox_t_serial();
                        CopyUnsafe_checkboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 63:
                case 64:
                case 65:
                    unsafe
                    {
                        C_context_t* p = (C_context_t*)param.ToPointer();
                        C_context_t_serial data_struct_bridge;
                        data_struct_bridge = new C_context_t_serial();
                        CopyUnsafe_contextToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 86:
                case 87:
                case 88:
                    unsafe
                    {
                        C_imagebox_t* p = (C_imagebox_t*)param.ToPointer();
                        C_imagebox_t_serial data_struct_bridge;
                        data_struct_bridge = new C_imagebox_t_serial();
                        CopyUnsafe_imageboxToSerial(p, ref data_struct_bridge);
                        parameterString = js.Serialize(data_struct_bridge);
                        noeMessage.data = parameterString;
                    }
                    break;
                case 82: // GR_END_EVENTS has no underlying  C memory structure to share with C# but need to inform c# that C lib is done while transfering event's object memory
                    noeMessage.data = "";
                    break;
                default:
                    break;
            }

            // This is the outer serialization. Codes with no case of their own reach it too,
            // sending code and wparam with data null.
            parameterString = js.Serialize(noeMessage);
            WSManager.instance().sendData(parameterString);
        }

        /// <summary>
        /// Reformats a JSON string by indenting nested levels.
        /// </summary>
        /// <param name="json">The original JSON string.</param>
        /// <returns>The formatted JSON string.</returns>
        public static string beautifyJson(string json)
        {
            // Each match becomes one output line. Group 1 is an empty pair such as "{}" or "[],",
            // group 2 an opening bracket, and group 3 a closing bracket with an optional comma.
            // Groups 4 and 5 are a key with its colon and the value that follows, group 6 is set
            // when that value opens an object or array, and group 7 is a bare element with an
            // optional comma. The atomic grouping stops backtracking into an alternative once it
            // has matched.
            Match match = Regex.Match(json, @"(?>([{\[][}\]],?)|([{\[])|([}\]],?)|([^{}:]+:)([^{}\[\],]*(?>([{\[])|,)?)|([^{}\[\],]+,?))", RegexOptions.Multiline);

            StringBuilder strBuilder = new StringBuilder();
            // Four spaces per level: closing brackets dedent before they are printed, and openers
            // indent after. For example, {"a":1} becomes the three lines {, then "a": 1 indented
            // by four spaces, then }.
            int indentation = 0;
            while (match.Success)
            {
                // Decrease indentation before appending if input is closing bracket
                if (match.Groups[3].Length > 0)
                    indentation--;

                strBuilder.AppendLine(
                      new string(' ', indentation * 4)    // Indent the line
                    + (match.Groups[4].Length > 0 ? match.Groups[4].Value + " " + match.Groups[5].Value :   // Check empty array or object
                       match.Groups[7].Length > 0 ? match.Groups[7].Value : match.Value));   // Check element or beginning of array/object

                // Increase indentation after appending if input is opening bracket
                if (match.Groups[2].Length > 0 || match.Groups[6].Length > 0)
                    indentation++;

                // Continues from the end of the previous match, and the loop stops at the first
                // position where no alternative matches.
                match = match.NextMatch();
            }
            // Every backslash is removed at the end, so an escaped quote \" comes out as a bare
            // quote.
            return strBuilder.ToString().Replace("\\","");
        }

        /// <summary>
        /// Copies the numeric fields one by one and decodes label and append from native UTF-8
        /// pointers. Padding fields are copied too, so the serialized form lists every native
        /// field.
        /// </summary>
        public unsafe static void CopyUnsafe_textboxToSerial(C_textbox_t* src, ref C_textbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.halign = src->halign;
            dst.valign = src->valign;
            dst.padding_1 = src->padding_1;
            dst.icon = src->icon;
            dst.padding_2 = src->padding_2;
            dst.label = StringFromNativeUtf8(src->label);
            dst.append = StringFromNativeUtf8(src->append);
            dst.mode = src->mode;
        }

        /// <summary>
        /// Same pattern for the date box, where format is the only string field.
        /// </summary>
        public unsafe static void CopyUnsafe_dateboxToSerial(C_datebox_t* src, ref C_datebox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.halign = src->halign;
            dst.valign = src->valign;
            dst.padding_1 = src->padding_1;
            dst.format = StringFromNativeUtf8(src->format);
        }

        /// <summary>
        /// The two nested items are passed by value, and CopyUnsafe_date_itemToSerial decodes their
        /// string pointers.
        /// </summary>
        public unsafe static void CopyUnsafe_dateToSerial(C_date_t* src, ref C_date_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.year = src->year;
            dst.month = src->month;
            dst.day = src->day;
            dst.h = src->h;
            dst.m = src->m;
            dst.s = src->s;
            dst.padding_2 = src->padding_2;
            dst.padding_3 = src->padding_3;
            CopyUnsafe_date_itemToSerial(src->item0, ref dst.item0);
            CopyUnsafe_date_itemToSerial(src->item1, ref dst.item1);
        }

        /// <summary>
        /// A zero pointer in either field becomes "" through StringFromNativeUtf8.
        /// </summary>
        public static void CopyUnsafe_date_itemToSerial(s_date_item src, ref s_date_item_serial dst)
        {
            dst.today = StringFromNativeUtf8(src.today);
            dst.tomorrow = StringFromNativeUtf8(src.tomorrow);
        }

        /// <summary>
        /// The native struct has 32 separately named item fields rather than an array, so each
        /// field is copied by its own call. All 32 are copied regardless of count.
        /// </summary>
        public unsafe static void CopyUnsafe_listboxToSerial(C_listbox_t* src, ref C_listbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.halign = src->halign;
            dst.valign = src->valign;
            dst.mode = src->mode;
            dst.active = src->active;
            dst.showevent = src->showevent;
            dst.showactive = src->showactive;
            dst.circular = src->circular;
            dst.realcount = src->realcount;
            dst.start = src->start;
            dst.count = src->count;
            dst.border = src->border;
            dst.disablelongpress = src->disablelongpress;
            dst.padding_1 = src->padding_1;
            dst.padding_2 = src->padding_2;
            CopyUnsafelistbox_itemToSerial(src->item1, ref dst.item1);
            CopyUnsafelistbox_itemToSerial(src->item2, ref dst.item2);
            CopyUnsafelistbox_itemToSerial(src->item3, ref dst.item3);
            CopyUnsafelistbox_itemToSerial(src->item4, ref dst.item4);
            CopyUnsafelistbox_itemToSerial(src->item5, ref dst.item5);
            CopyUnsafelistbox_itemToSerial(src->item6, ref dst.item6);
            CopyUnsafelistbox_itemToSerial(src->item7, ref dst.item7);
            CopyUnsafelistbox_itemToSerial(src->item8, ref dst.item8);
            CopyUnsafelistbox_itemToSerial(src->item9, ref dst.item9);
            CopyUnsafelistbox_itemToSerial(src->item10, ref dst.item10);
            CopyUnsafelistbox_itemToSerial(src->item11, ref dst.item11);
            CopyUnsafelistbox_itemToSerial(src->item12, ref dst.item12);
            CopyUnsafelistbox_itemToSerial(src->item13, ref dst.item13);
            CopyUnsafelistbox_itemToSerial(src->item14, ref dst.item14);
            CopyUnsafelistbox_itemToSerial(src->item15, ref dst.item15);
            CopyUnsafelistbox_itemToSerial(src->item16, ref dst.item16);
            CopyUnsafelistbox_itemToSerial(src->item17, ref dst.item17);
            CopyUnsafelistbox_itemToSerial(src->item18, ref dst.item18);
            CopyUnsafelistbox_itemToSerial(src->item19, ref dst.item19);
            CopyUnsafelistbox_itemToSerial(src->item20, ref dst.item20);
            CopyUnsafelistbox_itemToSerial(src->item21, ref dst.item21);
            CopyUnsafelistbox_itemToSerial(src->item22, ref dst.item22);
            CopyUnsafelistbox_itemToSerial(src->item23, ref dst.item23);
            CopyUnsafelistbox_itemToSerial(src->item24, ref dst.item24);
            CopyUnsafelistbox_itemToSerial(src->item25, ref dst.item25);
            CopyUnsafelistbox_itemToSerial(src->item26, ref dst.item26);
            CopyUnsafelistbox_itemToSerial(src->item27, ref dst.item27);
            CopyUnsafelistbox_itemToSerial(src->item28, ref dst.item28);
            CopyUnsafelistbox_itemToSerial(src->item29, ref dst.item29);
            CopyUnsafelistbox_itemToSerial(src->item30, ref dst.item30);
            CopyUnsafelistbox_itemToSerial(src->item31, ref dst.item31);
            CopyUnsafelistbox_itemToSerial(src->item32, ref dst.item32);
        }

        /// <summary>
        /// Decodes label and value from their native pointers and copies the other fields
        /// unchanged.
        /// </summary>
        public static void CopyUnsafelistbox_itemToSerial(s_listbox_item src, ref s_listbox_item_serial dst)
        {
            dst.icon = src.icon;
            dst.padding_1 = src.padding_1;
            dst.label = StringFromNativeUtf8(src.label);
            dst.value = StringFromNativeUtf8(src.value);
            dst.ownership = src.ownership;
            dst.padding_2 = src.padding_2;
            dst.padding_3 = src.padding_3;
        }

        /// <summary>
        /// All 16 item fields are copied regardless of count, and each is converted by the item
        /// helper.
        /// </summary>
        public unsafe static void CopyUnsafe_actionlistboxToSerial(C_actionlistbox_t* src, ref C_actionlistbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.active = src->active;
            dst.count = src->count;
            dst.border = src->border;
            dst.mode = src->mode;
            dst.padding_1 = src->padding_1;
            dst.padding_2 = src->padding_2;
            dst.timeout = src->timeout;
            CopyUnsafe_actionlistbox_itemToSerial(src->item1, ref dst.item1);
            CopyUnsafe_actionlistbox_itemToSerial(src->item2, ref dst.item2);
            CopyUnsafe_actionlistbox_itemToSerial(src->item3, ref dst.item3);
            CopyUnsafe_actionlistbox_itemToSerial(src->item4, ref dst.item4);
            CopyUnsafe_actionlistbox_itemToSerial(src->item5, ref dst.item5);
            CopyUnsafe_actionlistbox_itemToSerial(src->item6, ref dst.item6);
            CopyUnsafe_actionlistbox_itemToSerial(src->item7, ref dst.item7);
            CopyUnsafe_actionlistbox_itemToSerial(src->item8, ref dst.item8);
            CopyUnsafe_actionlistbox_itemToSerial(src->item9, ref dst.item9);
            CopyUnsafe_actionlistbox_itemToSerial(src->item10, ref dst.item10);
            CopyUnsafe_actionlistbox_itemToSerial(src->item11, ref dst.item11);
            CopyUnsafe_actionlistbox_itemToSerial(src->item12, ref dst.item12);
            CopyUnsafe_actionlistbox_itemToSerial(src->item13, ref dst.item13);
            CopyUnsafe_actionlistbox_itemToSerial(src->item14, ref dst.item14);
            CopyUnsafe_actionlistbox_itemToSerial(src->item15, ref dst.item15);
            CopyUnsafe_actionlistbox_itemToSerial(src->item16, ref dst.item16);
        }

        /// <summary>
        /// Decodes label and value and copies ownership and padding. Unlike the list-box item,
        /// there is no icon field here.
        /// </summary>
        public static void CopyUnsafe_actionlistbox_itemToSerial(s_actionlistbox_item src, ref s_actionlistbox_item_serial dst)
        {
            dst.label = StringFromNativeUtf8(src.label);
            dst.value = StringFromNativeUtf8(src.value);
            dst.ownership = src.ownership;
            dst.padding_2 = src.padding_2;
            dst.padding_3 = src.padding_3;
        }

        /// <summary>
        /// The four action items are copied through the CopyUnsafe_dialogboxToSerial overload that
        /// takes s_dialogbox_item. C# picks that overload from the argument type.
        /// </summary>
        public unsafe static void CopyUnsafe_dialogboxToSerial(C_dialogbox_t* src, ref C_dialogbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.halign = src->halign;
            dst.valign = src->valign;
            dst.border = src->border;
            dst.modal = src->modal;
            dst.mode = src->mode;
            dst.padding_1 = src->padding_1;
            dst.timeout = src->timeout;
            dst.icon = src->icon;
            dst.padding_2 = src->padding_2;
            dst.label = StringFromNativeUtf8(src->label);
            dst.count = src->count;
            dst.padding_3 = src->padding_3;
            dst.padding_4 = src->padding_4;
            CopyUnsafe_dialogboxToSerial(src->item1, ref dst.item1);
            CopyUnsafe_dialogboxToSerial(src->item2, ref dst.item2);
            CopyUnsafe_dialogboxToSerial(src->item3, ref dst.item3);
            CopyUnsafe_dialogboxToSerial(src->item4, ref dst.item4);
        }

        /// <summary>
        /// Decodes the action label and value strings and copies the icon and padding.
        /// </summary>
        public static void CopyUnsafe_dialogboxToSerial(s_dialogbox_item src, ref s_dialogbox_item_serial dst)
        {
            dst.action_icon = src.action_icon;
            dst.padding_1 = src.padding_1;
            dst.action_label = StringFromNativeUtf8(src.action_label);
            dst.action_value = StringFromNativeUtf8(src.action_value);
        }

        /// <summary>
        /// Copies the identifiers, icon, access key and focus, and label is the only decoded
        /// string.
        /// </summary>
        public unsafe static void CopyUnsafe_telephonicboxitemToSerial(C_telephonicboxitem_t* src, ref C_telephonicboxitem_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.icon = src->icon;
            dst.accesskey = src->accesskey;
            dst.focus = src->focus;
            dst.label = StringFromNativeUtf8(src->label);
        }

        /// <summary>
        /// Header box fields are copied the same way, with label as the only string.
        /// </summary>
        public unsafe static void CopyUnsafe_headerboxToSerial(C_headerbox_t* src, ref C_headerbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.padding_1 = src->padding_1;
            dst.icon = src->icon;
            dst.label = StringFromNativeUtf8(src->label);
        }

        /// <summary>
        /// All 16 tab fields are copied regardless of count, and each tab's label and value are
        /// decoded.
        /// </summary>
        public unsafe static void CopyUnsafe_tabboxToSerial(C_tabbox_t* src, ref C_tabbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.active = src->active;
            dst.count = src->count;
            dst.padding_1 = src->padding_1;
            CopyUnsafe_tabbox_itemToSerial(src->tab1, ref dst.tab1);
            CopyUnsafe_tabbox_itemToSerial(src->tab2, ref dst.tab2);
            CopyUnsafe_tabbox_itemToSerial(src->tab3, ref dst.tab3);
            CopyUnsafe_tabbox_itemToSerial(src->tab4, ref dst.tab4);
            CopyUnsafe_tabbox_itemToSerial(src->tab5, ref dst.tab5);
            CopyUnsafe_tabbox_itemToSerial(src->tab6, ref dst.tab6);
            CopyUnsafe_tabbox_itemToSerial(src->tab7, ref dst.tab7);
            CopyUnsafe_tabbox_itemToSerial(src->tab8, ref dst.tab8);
            CopyUnsafe_tabbox_itemToSerial(src->tab9, ref dst.tab9);
            CopyUnsafe_tabbox_itemToSerial(src->tab10, ref dst.tab10);
            CopyUnsafe_tabbox_itemToSerial(src->tab11, ref dst.tab11);
            CopyUnsafe_tabbox_itemToSerial(src->tab12, ref dst.tab12);
            CopyUnsafe_tabbox_itemToSerial(src->tab13, ref dst.tab13);
            CopyUnsafe_tabbox_itemToSerial(src->tab14, ref dst.tab14);
            CopyUnsafe_tabbox_itemToSerial(src->tab15, ref dst.tab15);
            CopyUnsafe_tabbox_itemToSerial(src->tab16, ref dst.tab16);
        }

        public static void CopyUnsafe_tabbox_itemToSerial(s_tabbox_item src, ref s_tabbox_item_serial dst)
        {
            dst.icon = src.icon;
            dst.padding_1 = src.padding_1;
            dst.label = StringFromNativeUtf8(src.label);
            dst.value = StringFromNativeUtf8(src.value);
        }

        /// <summary>
        /// Copies the action box fields and decodes label and value.
        /// </summary>
        public unsafe static void CopyUnsafe_actionboxToSerial(C_actionbox_t* src, ref C_actionbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.padding_1 = src->padding_1;
            dst.icon = src->icon;
            dst.label = StringFromNativeUtf8(src->label);
            dst.value = StringFromNativeUtf8(src->value);
            dst.ownership = src->ownership;
        }

        /// <summary>
        /// All 72 item fields are copied one by one regardless of count.
        /// </summary>
        public unsafe static void CopyUnsafe_AOMVToSerial(C_AOMV_t* src, ref C_AOMV_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.count = src->count;
            dst.padding_1 = src->padding_1;
            CopyUnsafe_AOMV_itemToSerial(src->item1, ref dst.item1);
            CopyUnsafe_AOMV_itemToSerial(src->item2, ref dst.item2);
            CopyUnsafe_AOMV_itemToSerial(src->item3, ref dst.item3);
            CopyUnsafe_AOMV_itemToSerial(src->item4, ref dst.item4);
            CopyUnsafe_AOMV_itemToSerial(src->item5, ref dst.item5);
            CopyUnsafe_AOMV_itemToSerial(src->item6, ref dst.item6);
            CopyUnsafe_AOMV_itemToSerial(src->item7, ref dst.item7);
            CopyUnsafe_AOMV_itemToSerial(src->item8, ref dst.item8);
            CopyUnsafe_AOMV_itemToSerial(src->item9, ref dst.item9);
            CopyUnsafe_AOMV_itemToSerial(src->item10, ref dst.item10);
            CopyUnsafe_AOMV_itemToSerial(src->item11, ref dst.item11);
            CopyUnsafe_AOMV_itemToSerial(src->item12, ref dst.item12);
            CopyUnsafe_AOMV_itemToSerial(src->item13, ref dst.item13);
            CopyUnsafe_AOMV_itemToSerial(src->item14, ref dst.item14);
            CopyUnsafe_AOMV_itemToSerial(src->item15, ref dst.item15);
            CopyUnsafe_AOMV_itemToSerial(src->item16, ref dst.item16);
            CopyUnsafe_AOMV_itemToSerial(src->item17, ref dst.item17);
            CopyUnsafe_AOMV_itemToSerial(src->item18, ref dst.item18);
            CopyUnsafe_AOMV_itemToSerial(src->item19, ref dst.item19);
            CopyUnsafe_AOMV_itemToSerial(src->item20, ref dst.item20);
            CopyUnsafe_AOMV_itemToSerial(src->item21, ref dst.item21);
            CopyUnsafe_AOMV_itemToSerial(src->item22, ref dst.item22);
            CopyUnsafe_AOMV_itemToSerial(src->item23, ref dst.item23);
            CopyUnsafe_AOMV_itemToSerial(src->item24, ref dst.item24);
            CopyUnsafe_AOMV_itemToSerial(src->item25, ref dst.item25);
            CopyUnsafe_AOMV_itemToSerial(src->item26, ref dst.item26);
            CopyUnsafe_AOMV_itemToSerial(src->item27, ref dst.item27);
            CopyUnsafe_AOMV_itemToSerial(src->item28, ref dst.item28);
            CopyUnsafe_AOMV_itemToSerial(src->item29, ref dst.item29);
            CopyUnsafe_AOMV_itemToSerial(src->item30, ref dst.item30);
            CopyUnsafe_AOMV_itemToSerial(src->item31, ref dst.item31);
            CopyUnsafe_AOMV_itemToSerial(src->item32, ref dst.item32);
            CopyUnsafe_AOMV_itemToSerial(src->item33, ref dst.item33);
            CopyUnsafe_AOMV_itemToSerial(src->item34, ref dst.item34);
            CopyUnsafe_AOMV_itemToSerial(src->item35, ref dst.item35);
            CopyUnsafe_AOMV_itemToSerial(src->item36, ref dst.item36);
            CopyUnsafe_AOMV_itemToSerial(src->item37, ref dst.item37);
            CopyUnsafe_AOMV_itemToSerial(src->item38, ref dst.item38);
            CopyUnsafe_AOMV_itemToSerial(src->item39, ref dst.item39);
            CopyUnsafe_AOMV_itemToSerial(src->item40, ref dst.item40);
            CopyUnsafe_AOMV_itemToSerial(src->item41, ref dst.item41);
            CopyUnsafe_AOMV_itemToSerial(src->item42, ref dst.item42);
            CopyUnsafe_AOMV_itemToSerial(src->item43, ref dst.item43);
            CopyUnsafe_AOMV_itemToSerial(src->item44, ref dst.item44);
            CopyUnsafe_AOMV_itemToSerial(src->item45, ref dst.item45);
            CopyUnsafe_AOMV_itemToSerial(src->item46, ref dst.item46);
            CopyUnsafe_AOMV_itemToSerial(src->item47, ref dst.item47);
            CopyUnsafe_AOMV_itemToSerial(src->item48, ref dst.item48);
            CopyUnsafe_AOMV_itemToSerial(src->item49, ref dst.item49);
            CopyUnsafe_AOMV_itemToSerial(src->item50, ref dst.item50);
            CopyUnsafe_AOMV_itemToSerial(src->item51, ref dst.item51);
            CopyUnsafe_AOMV_itemToSerial(src->item52, ref dst.item52);
            CopyUnsafe_AOMV_itemToSerial(src->item53, ref dst.item53);
            CopyUnsafe_AOMV_itemToSerial(src->item54, ref dst.item54);
            CopyUnsafe_AOMV_itemToSerial(src->item55, ref dst.item55);
            CopyUnsafe_AOMV_itemToSerial(src->item56, ref dst.item56);
            CopyUnsafe_AOMV_itemToSerial(src->item57, ref dst.item57);
            CopyUnsafe_AOMV_itemToSerial(src->item58, ref dst.item58);
            CopyUnsafe_AOMV_itemToSerial(src->item59, ref dst.item59);
            CopyUnsafe_AOMV_itemToSerial(src->item60, ref dst.item60);
            CopyUnsafe_AOMV_itemToSerial(src->item61, ref dst.item61);
            CopyUnsafe_AOMV_itemToSerial(src->item62, ref dst.item62);
            CopyUnsafe_AOMV_itemToSerial(src->item63, ref dst.item63);
            CopyUnsafe_AOMV_itemToSerial(src->item64, ref dst.item64);
            CopyUnsafe_AOMV_itemToSerial(src->item65, ref dst.item65);
            CopyUnsafe_AOMV_itemToSerial(src->item66, ref dst.item66);
            CopyUnsafe_AOMV_itemToSerial(src->item67, ref dst.item67);
            CopyUnsafe_AOMV_itemToSerial(src->item68, ref dst.item68);
            CopyUnsafe_AOMV_itemToSerial(src->item69, ref dst.item69);
            CopyUnsafe_AOMV_itemToSerial(src->item70, ref dst.item70);
            CopyUnsafe_AOMV_itemToSerial(src->item71, ref dst.item71);
            CopyUnsafe_AOMV_itemToSerial(src->item72, ref dst.item72);
        }

        /// <summary>
        /// Decodes label and value and copies the type, icon, ownership and padding fields as they
        /// are.
        /// </summary>
        public static void CopyUnsafe_AOMV_itemToSerial(s_AOMV_item src, ref s_AOMV_item_serial dst)
        {
            dst.type = src.type;
            dst.all_icons_off = src.all_icons_off;
            dst.icon = src.icon;
            dst.label = StringFromNativeUtf8(src.label);
            dst.value = StringFromNativeUtf8(src.value);
            dst.ownership = src.ownership;
            dst.padding_1 = src.padding_1;
            dst.padding_2 = src.padding_2;
        }

        /// <summary>
        /// Copies the input box fields. After the value text is copied, the first two bytes of the
        /// native value buffer are overwritten with 0x3F and a zero. Any later read of that native
        /// buffer therefore sees a single-character string instead of the text already sent.
        /// </summary>
        public unsafe static void CopyUnsafe_inputboxToSerial(C_inputbox_t* src, ref C_inputbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.halign = src->halign;
            dst.valign = src->valign;
            dst.padding_1 = src->padding_1;
            dst.icon = src->icon;
            dst.padding_2 = src->padding_2;
            dst.label = StringFromNativeUtf8(src->label);

            // Decoded before the zero check. If the pointer is zero, dst.value keeps its default
            // instead of becoming "".
            var value = StringFromNativeUtf8(src->value);
            if (src->value != IntPtr.Zero)
            {
                dst.value = value;
                byte* text = (byte*)((IntPtr)src->value).ToPointer();
                if (text != null)
                {
                    (*text) = (byte)0x3F;
                    text++;
                    (*text) = 0x00;
                }
            }
            dst.enable = src->enable;
            dst.password = src->password;
            dst.border = src->border;
            dst.size = src->size;
            dst.mask = StringFromNativeUtf8(src->mask);
            dst.focus = src->focus;
            dst.inputborder = src->inputborder;
            dst.count = src->count;
        }

        /// <summary>
        /// All 78 item fields are copied regardless of count, two ownership and event-mode bytes
        /// each.
        /// </summary>
        public unsafe static void CopyUnsafe_keyboard_contextToSerial(C_keyboard_context_t* src, ref C_keyboard_context_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.ownership = src->ownership;
            dst.eventmode = src->eventmode;
            dst.numpad_ownership = src->numpad_ownership;
            dst.navigator_ownership = src->navigator_ownership;
            dst.telephony_ownership = src->telephony_ownership;
            dst.softkeys_ownership = src->softkeys_ownership;
            dst.progkeys_ownership = src->progkeys_ownership;
            dst.alphakeys_ownership = src->alphakeys_ownership;
            dst.numpad_eventmode = src->numpad_eventmode;
            dst.count = src->count;
            CopyUnsafe_keyboard_context_itemToSerial(src->item1, ref dst.item1);
            CopyUnsafe_keyboard_context_itemToSerial(src->item2, ref dst.item2);
            CopyUnsafe_keyboard_context_itemToSerial(src->item3, ref dst.item3);
            CopyUnsafe_keyboard_context_itemToSerial(src->item4, ref dst.item4);
            CopyUnsafe_keyboard_context_itemToSerial(src->item5, ref dst.item5);
            CopyUnsafe_keyboard_context_itemToSerial(src->item6, ref dst.item6);
            CopyUnsafe_keyboard_context_itemToSerial(src->item7, ref dst.item7);
            CopyUnsafe_keyboard_context_itemToSerial(src->item8, ref dst.item8);
            CopyUnsafe_keyboard_context_itemToSerial(src->item9, ref dst.item9);
            CopyUnsafe_keyboard_context_itemToSerial(src->item10, ref dst.item10);
            CopyUnsafe_keyboard_context_itemToSerial(src->item11, ref dst.item11);
            CopyUnsafe_keyboard_context_itemToSerial(src->item12, ref dst.item12);
            CopyUnsafe_keyboard_context_itemToSerial(src->item13, ref dst.item13);
            CopyUnsafe_keyboard_context_itemToSerial(src->item14, ref dst.item14);
            CopyUnsafe_keyboard_context_itemToSerial(src->item15, ref dst.item15);
            CopyUnsafe_keyboard_context_itemToSerial(src->item16, ref dst.item16);
            CopyUnsafe_keyboard_context_itemToSerial(src->item17, ref dst.item17);
            CopyUnsafe_keyboard_context_itemToSerial(src->item18, ref dst.item18);
            CopyUnsafe_keyboard_context_itemToSerial(src->item19, ref dst.item19);
            CopyUnsafe_keyboard_context_itemToSerial(src->item20, ref dst.item20);
            CopyUnsafe_keyboard_context_itemToSerial(src->item21, ref dst.item21);
            CopyUnsafe_keyboard_context_itemToSerial(src->item22, ref dst.item22);
            CopyUnsafe_keyboard_context_itemToSerial(src->item23, ref dst.item23);
            CopyUnsafe_keyboard_context_itemToSerial(src->item24, ref dst.item24);
            CopyUnsafe_keyboard_context_itemToSerial(src->item25, ref dst.item25);
            CopyUnsafe_keyboard_context_itemToSerial(src->item26, ref dst.item26);
            CopyUnsafe_keyboard_context_itemToSerial(src->item27, ref dst.item27);
            CopyUnsafe_keyboard_context_itemToSerial(src->item28, ref dst.item28);
            CopyUnsafe_keyboard_context_itemToSerial(src->item29, ref dst.item29);
            CopyUnsafe_keyboard_context_itemToSerial(src->item30, ref dst.item30);
            CopyUnsafe_keyboard_context_itemToSerial(src->item31, ref dst.item31);
            CopyUnsafe_keyboard_context_itemToSerial(src->item32, ref dst.item32);
            CopyUnsafe_keyboard_context_itemToSerial(src->item33, ref dst.item33);
            CopyUnsafe_keyboard_context_itemToSerial(src->item34, ref dst.item34);
            CopyUnsafe_keyboard_context_itemToSerial(src->item35, ref dst.item35);
            CopyUnsafe_keyboard_context_itemToSerial(src->item36, ref dst.item36);
            CopyUnsafe_keyboard_context_itemToSerial(src->item37, ref dst.item37);
            CopyUnsafe_keyboard_context_itemToSerial(src->item38, ref dst.item38);
            CopyUnsafe_keyboard_context_itemToSerial(src->item39, ref dst.item39);
            CopyUnsafe_keyboard_context_itemToSerial(src->item40, ref dst.item40);
            CopyUnsafe_keyboard_context_itemToSerial(src->item41, ref dst.item41);
            CopyUnsafe_keyboard_context_itemToSerial(src->item42, ref dst.item42);
            CopyUnsafe_keyboard_context_itemToSerial(src->item43, ref dst.item43);
            CopyUnsafe_keyboard_context_itemToSerial(src->item44, ref dst.item44);
            CopyUnsafe_keyboard_context_itemToSerial(src->item45, ref dst.item45);
            CopyUnsafe_keyboard_context_itemToSerial(src->item46, ref dst.item46);
            CopyUnsafe_keyboard_context_itemToSerial(src->item47, ref dst.item47);
            CopyUnsafe_keyboard_context_itemToSerial(src->item48, ref dst.item48);
            CopyUnsafe_keyboard_context_itemToSerial(src->item49, ref dst.item49);
            CopyUnsafe_keyboard_context_itemToSerial(src->item50, ref dst.item50);
            CopyUnsafe_keyboard_context_itemToSerial(src->item51, ref dst.item51);
            CopyUnsafe_keyboard_context_itemToSerial(src->item52, ref dst.item52);
            CopyUnsafe_keyboard_context_itemToSerial(src->item53, ref dst.item53);
            CopyUnsafe_keyboard_context_itemToSerial(src->item54, ref dst.item54);
            CopyUnsafe_keyboard_context_itemToSerial(src->item55, ref dst.item55);
            CopyUnsafe_keyboard_context_itemToSerial(src->item56, ref dst.item56);
            CopyUnsafe_keyboard_context_itemToSerial(src->item57, ref dst.item57);
            CopyUnsafe_keyboard_context_itemToSerial(src->item58, ref dst.item58);
            CopyUnsafe_keyboard_context_itemToSerial(src->item59, ref dst.item59);
            CopyUnsafe_keyboard_context_itemToSerial(src->item60, ref dst.item60);
            CopyUnsafe_keyboard_context_itemToSerial(src->item61, ref dst.item61);
            CopyUnsafe_keyboard_context_itemToSerial(src->item62, ref dst.item62);
            CopyUnsafe_keyboard_context_itemToSerial(src->item63, ref dst.item63);
            CopyUnsafe_keyboard_context_itemToSerial(src->item64, ref dst.item64);
            CopyUnsafe_keyboard_context_itemToSerial(src->item65, ref dst.item65);
            CopyUnsafe_keyboard_context_itemToSerial(src->item66, ref dst.item66);
            CopyUnsafe_keyboard_context_itemToSerial(src->item67, ref dst.item67);
            CopyUnsafe_keyboard_context_itemToSerial(src->item68, ref dst.item68);
            CopyUnsafe_keyboard_context_itemToSerial(src->item69, ref dst.item69);
            CopyUnsafe_keyboard_context_itemToSerial(src->item70, ref dst.item70);
            CopyUnsafe_keyboard_context_itemToSerial(src->item71, ref dst.item71);
            CopyUnsafe_keyboard_context_itemToSerial(src->item72, ref dst.item72);
            CopyUnsafe_keyboard_context_itemToSerial(src->item73, ref dst.item73);
            CopyUnsafe_keyboard_context_itemToSerial(src->item74, ref dst.item74);
            CopyUnsafe_keyboard_context_itemToSerial(src->item75, ref dst.item75);
            CopyUnsafe_keyboard_context_itemToSerial(src->item76, ref dst.item76);
            CopyUnsafe_keyboard_context_itemToSerial(src->item77, ref dst.item77);
            CopyUnsafe_keyboard_context_itemToSerial(src->item78, ref dst.item78);
        }

        public static void CopyUnsafe_keyboard_context_itemToSerial(s_keyboard_context_item src, ref s_keyboard_context_item_serial dst)
        {
            dst.key_ownership = src.key_ownership;
            dst.key_eventmode = src.key_eventmode;
        }

        /// <summary>
        /// After value is taken, -1 is written into the native struct. A later copy of the same
        /// native object therefore reports -1 unless native code has stored a new value in between.
        /// </summary>
        public unsafe static void CopyUnsafe_timerboxToSerial(C_timerbox_t* src, ref C_timerbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.halign = src->halign;
            dst.valign = src->valign;
            dst.paddig1 = src->paddig1;
            dst.icon = src->icon;
            dst.paddig2 = src->paddig2;
            dst.label = StringFromNativeUtf8(src->label);
            dst.state = src->state;
            dst.incdec = src->incdec;
            dst.paddig3 = src->paddig3;
            dst.format = StringFromNativeUtf8(src->format);
            dst.mode = src->mode;
            dst.paddig4 = src->paddig4;
            dst.paddig5 = src->paddig5;
            dst.value = src->value;
            src->value = -1;
            dst.value_notify = src->value_notify;
        }

        /// <summary>
        /// Plain field copy in which label is the only decoded string, and value, min and max are
        /// copied as numbers.
        /// </summary>
        public unsafe static void CopyUnsafe_sliderbarToSerial(C_sliderbar_t* src, ref C_sliderbar_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.halign = src->halign;
            dst.valign = src->valign;
            dst.paddig1 = src->paddig1;
            dst.icon = src->icon;
            dst.paddig2 = src->paddig2;
            dst.label = StringFromNativeUtf8(src->label);
            dst.value = src->value;
            dst.min = src->min;
            dst.max = src->max;
            dst.incdec = src->incdec;
            dst.border = src->border;
        }

        /// <summary>
        /// Plain field copy in which label is the only decoded string.
        /// </summary>
        public unsafe static void CopyUnsafe_checkboxToSerial(C_checkbox_t* src, ref C_checkbox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.fontid = src->fontid;
            dst.halign = src->halign;
            dst.valign = src->valign;
            dst.padding_1 = src->padding_1;
            dst.icon = src->icon;
            dst.padding_2 = src->padding_2;
            dst.label = StringFromNativeUtf8(src->label);
            dst.enable = src->enable;
            dst.state = src->state;
        }

        /// <summary>
        /// Copies just the object id and the ownership.
        /// </summary>
        public unsafe static void CopyUnsafe_contextToSerial(C_context_t* src, ref C_context_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.ownership = src->ownership;
        }

        /// <summary>
        /// data, append and uri are each decoded as UTF-8 up to their first zero byte. Their length
        /// comes from that zero byte, not from datasize or appendsize.
        /// </summary>
        public unsafe static void CopyUnsafe_imageboxToSerial(C_imagebox_t* src, ref C_imagebox_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.anchorid = src->anchorid;
            dst.grid = src->grid;
            dst.x = src->x;
            dst.y = src->y;
            dst.w = src->w;
            dst.h = src->h;
            dst.visible = src->visible;
            dst.cycling_time = src->cycling_time;
            dst.format = src->format;
            dst.paddig1 = src->paddig1;
            dst.paddig2 = src->paddig2;
            dst.size = src->size;
            dst.data = StringFromNativeUtf8(src->data);
            dst.datasize = src->datasize;
            dst.append = StringFromNativeUtf8(src->append);
            dst.appendsize = src->appendsize;
            dst.uri = StringFromNativeUtf8(src->uri);
        }

        /// <summary>
        /// Allocates the UTF-8 byte count plus one, and the extra byte stays zero as the
        /// terminator; "é", for example, takes 3 bytes. The caller owns the memory and must release
        /// it with Marshal.FreeHGlobal. A null string returns IntPtr.Zero.
        /// </summary>
        public static IntPtr NativeUtf8FromString(string managedString)
        {
            if (managedString == null)
                return IntPtr.Zero;

            byte[] buffer = new byte[Encoding.UTF8.GetByteCount(managedString) + 1];
            Encoding.UTF8.GetBytes(managedString, 0, managedString.Length, buffer, 0);

            IntPtr nativeUtf8 = Marshal.AllocHGlobal(buffer.Length);
            Marshal.Copy(buffer, 0, nativeUtf8, buffer.Length);

            return nativeUtf8;
        }

        /// <summary>
        /// Counts the bytes up to the first zero and decodes exactly those. Both a zero pointer and
        /// an empty native string give "".
        /// </summary>
        public static string StringFromNativeUtf8(IntPtr nativeUtf8)
        {
            if (nativeUtf8 == IntPtr.Zero)
                return "";

            int len = 0;
            while (Marshal.ReadByte(nativeUtf8, len) != 0) ++len;
            byte[] buffer = new byte[len];
            Marshal.Copy(nativeUtf8, buffer, 0, buffer.Length);
            return Encoding.UTF8.GetString(buffer);
        }

        /// <summary>
        /// Copies the header fields, then all 14 item fields regardless of count.
        /// </summary>
        public unsafe static void CopyUnsafe_aomelToSerial(C_AOMEL_t* src, ref C_AOMEL_t_serial dst)
        {
            dst.objectid = src->objectid;
            dst.address = src->address;
            dst.all_icons_off = src->all_icons_off;
            dst.all_labels_off = src->all_labels_off;
            dst.contrast = src->contrast;
            dst.eventmode = src->eventmode;
            dst.count = src->count;
            CopyUnsafeAomel_itemToSerial(src->items1, ref dst.items1);
            CopyUnsafeAomel_itemToSerial(src->items2, ref dst.items2);
            CopyUnsafeAomel_itemToSerial(src->items3, ref dst.items3);
            CopyUnsafeAomel_itemToSerial(src->items4, ref dst.items4);
            CopyUnsafeAomel_itemToSerial(src->items5, ref dst.items5);
            CopyUnsafeAomel_itemToSerial(src->items6, ref dst.items6);
            CopyUnsafeAomel_itemToSerial(src->items7, ref dst.items7);
            CopyUnsafeAomel_itemToSerial(src->items8, ref dst.items8);
            CopyUnsafeAomel_itemToSerial(src->items9, ref dst.items9);
            CopyUnsafeAomel_itemToSerial(src->items10, ref dst.items10);
            CopyUnsafeAomel_itemToSerial(src->items11, ref dst.items11);
            CopyUnsafeAomel_itemToSerial(src->items12, ref dst.items12);
            CopyUnsafeAomel_itemToSerial(src->items13, ref dst.items13);
            CopyUnsafeAomel_itemToSerial(src->items14, ref dst.items14);
        }

        /// <summary>
        /// label is decoded from its native pointer, and the other fields are copied as they are.
        /// </summary>
        public static void CopyUnsafeAomel_itemToSerial(Aomel_items src, ref Aomel_items_serial dst)
        {
            dst.type = src.type;
            dst.icon = src.icon;
            dst.label = StringFromNativeUtf8(src.label);
            dst.value = src.value;
            dst.ownership = src.ownership;
        }
    }
}
