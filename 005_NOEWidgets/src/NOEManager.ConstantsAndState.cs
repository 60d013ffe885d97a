/*
 * Gathers, as static members of the NOEManager partial class, the constants and shared state of
 * the widget layer: drawing brushes, colors and fonts, widget object IDs, DPI steps, event opcode
 * bytes, the UAs message codes, the current widget objects, caller strings and call-state flags.
 * Because every member is static, all NOEManager instances in the process share one copy. No field
 * is const or readonly, so any code can reassign even the values named like constants at run time.
 * Static initializers in this file run in textual order when the type is first used, so a field
 * that copies another must stay below it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using System.Media;
using System.Resources;
using log4net;

namespace NOE__Widgets
{
    public partial class NOEManager : UserControl
    {
//this instance will be static from process view        
        public static System.Object thisLock = new System.Object();
        /// <summary>
        /// A second process-wide lock object, separate from thisLock, so code that locks it does
        /// not contend with code that locks thisLock.
        /// </summary>
        public static System.Object SplashLock = new System.Object();
        /// <summary>
        /// Read once during type initialization; it is the assembly that contains NOEManager
        /// itself, not the calling application's assembly.
        /// </summary>
        private static Assembly thisExe = Assembly.GetExecutingAssembly();
        
        /// <summary>
        /// Shared GDI+ brushes: one object serves every caller, so disposing or recoloring it from
        /// any one place changes it for all code that paints with it.
        /// </summary>
        public static SolidBrush blackBrush = new SolidBrush(Color.FromArgb(15, 15, 15));
        public static SolidBrush whiteBrush = new SolidBrush(Color.White);
        /// <summary>
        /// Same color as lightblueBrush, but a separate brush object, so changing one leaves the
        /// other as it is.
        /// </summary>
        public static SolidBrush blueBrush = new SolidBrush(Color.FromArgb(0, 133, 202));
        /// <summary>
        /// Starts as plain black; the name alone does not make it vary.
        /// </summary>
        public static SolidBrush rainbowBrush = new SolidBrush(Color.Black);

        public static SolidBrush grayBrush =  new SolidBrush(Color.FromArgb(66, 66,66));
        public static SolidBrush darkgrayBrush = new SolidBrush(Color.FromArgb(38, 38, 38));
        public static SolidBrush customBrush1 = new SolidBrush(Color.FromArgb(148, 148, 148));

        /// <summary>
        /// Duplicates blueBrush's color (0, 133, 202) in its own instance.
        /// </summary>
        public static SolidBrush lightblueBrush = new SolidBrush(Color.FromArgb(0, 133, 202));
        public static SolidBrush yellowBrush = new SolidBrush(Color.FromArgb(255, 246, 98)); 
        
        
        /// <summary>
        /// Plain Color values, unlike the brushes above; painting with them needs a brush or pen
        /// built from them.
        /// </summary>
        public static Color DARK_COLOR_1 = Color.FromArgb(38, 40, 42);
        public static Color LIGHT_COLOR_1 = Color.FromArgb(232, 234, 237);
        
        //transparency color.
        public static Color transparencyColor = Color.FromArgb(255, 0, 240);

        /// <summary>
        /// Widget object IDs as ushort. The info listbox IDs below equal OXE_LISTBOX_OBJID (4672)
        /// and OXO_LISTBOX_OBJID (4132), which are declared as int further down, so a comparison
        /// between the two sets mixes types.
        /// </summary>
        public static ushort TERMINAL_OBJECTID = 1;
        public static ushort CONTEXT_OBJECTID = 0;
        public static ushort KEYBOARD_OBJECTID = 2;
        public static ushort LEDS_OBJECTID = 5;
        public static ushort SCREEN_OBJECTID = 6;
        public static ushort AOMV_OBJECTID = 8;
        public static ushort CS_OBJECTID = 130;
        public static ushort PS_OBJECTID = 131;
        public static ushort DATE_OBJECTID = 7;
        public static ushort CONNECT_DIALOGBOX_OBJECTID = 11;
        public static ushort TELEPHONIC_POPUP_OBJECTID = 12;
        public static ushort PS_ACTIONBOX1250 = 13;
        public static ushort PS_ACTIONBOX1260 = 14;
        /// <summary>
        /// The two keyboard-context IDs (128, 129) sit just below the CS and PS frame IDs (130,
        /// 131).
        /// </summary>
        public static ushort CS_KEYBOARD_CONTEXT_OBJECTID = 128;
        public static ushort PS_KEYBOARD_CONTEXT_OBJECTID = 129;
        public static ushort INFO_LISTBOX_OBJECTID = 4672;
        public static ushort INFO_LISTBOX_OBJECTID_OXO = 4132;

        /// <summary>
        /// Standard Windows DPI steps: 96 is 100% scaling, 120 is 125%, 144 is 150% and 192 is
        /// 200%.
        /// </summary>
        public static ushort SMALLER_DPI = 96;  
        public static ushort MEDIUM_DPI = 120;  
        public static ushort LARGER_DPI = 144;  
        public static ushort CUSTOM_DPI = 192;  

        //keypress / keylongpress / keyshortpress opcodes for context & widgets
        public static Byte OPCODE_EVT_CONTEXT_SWITCH = 0x0;
        /// <summary>
        /// General events run contiguously from 0x00 to 0x21; widget-specific events start at 0x80,
        /// so the high bit separates the two groups.
        /// </summary>
        public static Byte OPCODE_EVT_RESET = 0x1;
        public static Byte OPCODE_EVT_KEY_PRESS = 0x2;
        public static Byte OPCODE_EVT_KEY_RELEASE = 0x3;
        public static Byte OPCODE_EVT_KEY_SHORTPRESS = 0x4;
        public static Byte OPCODE_EVT_KEY_LONGPRESS = 0x5;
        public static Byte OPCODE_EVT_ONHOOK = 0x06;
        public static Byte OPCODE_EVT_OFFHOOK = 0x7;
        public static Byte OPCODE_EVT_HELP = 0x8;
        public static Byte OPCODE_EVT_WIDGETS_GC = 0x9;
        public static Byte OPCODE_EVT_ERROR_PROTOCOL = 0xA;
        public static Byte OPCODE_EVT_ERROR_CREATE = 0xB;
        public static Byte OPCODE_EVT_ERROR_DELETE = 0xC;
        public static Byte OPCODE_EVT_ERROR_SET_PROPERTY = 0xD;
        public static Byte OPCODE_EVT_ERROR_GET_PROPERTY = 0xE;
        public static Byte OPCODE_EVT_SUCCESS_CREATE = 0xF;
        public static Byte OPCODE_EVT_SUCCESS_DELETE = 0x10;
        public static Byte OPCODE_EVT_SUCCESS_SET_PROPERTY = 0x11;
        public static Byte OPCODE_EVT_ERROR_INSERT_ITEM = 0x12;
        public static Byte OPCODE_EVT_ERROR_DELETE_ITEM = 0x13;
        public static Byte OPCODE_EVT_SUCCESS_INSERT_ITEM = 0x14;
        public static Byte OPCODE_EVT_DEVICE_PRESENCE = 0x15;
        public static Byte OPCODE_EVT_KEY_LINE = 0x16;
        public static Byte OPCODE_EVT_SUCCESS_DELETE_ITEM = 0x17;
        public static Byte OPCODE_EVT_BT_BONDING_RESULT = 0x18;
        public static Byte OPCODE_EVT_BT_KEY_SHORTPRESS = 0x19;
        public static Byte OPCODE_EVT_BT_KEY_LONGPRESS = 0x1A;
        public static Byte OPCODE_EVT_BT_KEY_VERYLONGPRESS = 0x1B;
        public static Byte OPCODE_EVT_LOCAL_APPLICATION = 0x1C;
        public static Byte OPCODE_EVT_WARNING_CREATE = 0x1D;
        public static Byte OPCODE_EVT_WARNING_SET_PROPERTY = 0x1E;
        public static Byte OPCODE_EVT_ARP_SPOOFING = 0x1F;
        public static Byte OPCODE_EVT_CHAR_NOT_FOUND = 0x20;
        public static Byte OPCODE_EVT_CHAR_BAD_LENGTH = 0x21;

        /// <summary>
        /// Widget events run from 0x80 to 0x9B, then skip to 0xA2; no opcode in this list uses 0x9C
        /// through 0xA1.
        /// </summary>
        public static Byte OPCODE_EVT_TABBOX = 0x80;
        public static Byte OPCODE_EVT_LISTBOX = 0x81;
        public static Byte OPCODE_EVT_LISTBOX_FIRST = 0x82;
        public static Byte OPCODE_EVT_LISTBOX_LAST = 0x83;
        public static Byte OPCODE_EVT_ACTIONLISTBOX = 0x84;
        public static Byte OPCODE_EVT_ACTIONBOX = 0x85;
        public static Byte OPCODE_EVT_INPUTBOX = 0x86;
        public static Byte OPCODE_EVT_INPUTBOX_FOCUS_LOST = 0x87;
        public static Byte OPCODE_EVT_CHECKBOX = 0x88;
        public static Byte OPCODE_EVT_TIMERBOX = 0x89;
        public static Byte OPCODE_EVT_POPUPBOX_TIMEOUT = 0x8A;
        public static Byte OPCODE_EVT_DIALOGBOX = 0x8B;
        public static Byte OPCODE_EVT_SLIDERBAR = 0x8C;
        public static Byte OPCODE_EVT_PROGRESSBAR = 0x8D;
        public static Byte OPCODE_EVT_AOMVBOX = 0x8E;
        public static Byte OPCODE_EVT_TELEPHONICBOX_FOCUS = 0x8F;
        public static Byte OPCODE_EVT_AOM_INSERTED = 0x90;
        public static Byte OPCODE_EVT_AOM_REMOVED = 0x91;
        public static Byte OPCODE_EVT_AOM_KEY_PRESS = 0x92;
        public static Byte OPCODE_EVT_IDLETIMER = 0x93;
        public static Byte OPCODE_EVT_GET_PROPERTY_RESULT = 0x94;
        public static Byte OPCODE_EVT_AOM_KEY_RELEASE = 0x95;
        public static Byte OPCODE_EVT_POPUPBOX_DISMISSED = 0x96;
        public static Byte OPCODE_EVT_DIALOGBOX_TIMEOUT = 0x97;
        public static Byte OPCODE_EVT_DIALOGBOX_DISMISSED = 0x98;
        public static Byte OPCODE_EVT_BT_BONDED_DEVICE = 0x99;
        public static Byte OPCODE_EVT_BT_INQUIRY_RESULT = 0x9A;
        public static Byte OPCODE_EVT_BT_NAME_DISCOVERY = 0x9B;
        public static Byte OPCODE_EVT_TELEPHONICBOX_EVENT = 0xA2;
        public static Byte OPCODE_EVT_ACTLISTBOX_TIMEOUT = 0xA3;
        public static Byte OPCODE_EVT_ACTLISTBOX_DISMISSED = 0xA4;   

        /// <summary>
        /// Starts null; any lookup on it before it is assigned throws a NullReferenceException.
        /// </summary>
        public static Hashtable objects = null;
        /// <summary>
        /// Copies OPCODE_EVT_KEY_SHORTPRESS (0x4) at type initialization; if this line moved above
        /// that field it would read 0 instead. Reassigning the opcode field later does not update
        /// this copy.
        /// </summary>
        public static byte opcodeKey = OPCODE_EVT_KEY_SHORTPRESS;
        /// <summary>
        /// Starts at the 96 DPI step, stored as float so scale factors such as 120 / 96 = 1.25 come
        /// out without integer truncation.
        /// </summary>
        public static float dpiValue = SMALLER_DPI;
        /// <summary>
        /// Current widget singletons, each null until assigned; every read must allow for null
        /// before that point.
        /// </summary>
        public static NOETerminal terminal = null;
        public static NOEKeyboard keyboard = null;
        public static NOEAomv aomv = null;
        public static NOEContext context = null;
        public static NOEDate date = null;
        public static NOEScreen screen = null; 
        /// <summary>
        /// cs and ps are both frame boxes; CS_OBJECTID (130) and PS_OBJECTID (131) distinguish
        /// them.
        /// </summary>
        public static NOEFrameBox cs = null;
        public static NOEFrameBox ps = null;
        public static NOELeds leds = null;
        public static NOEKeyboardContext cs_keyb_ctx = null;  
        public static NOEKeyboardContext ps_keyb_ctx = null;  
        public static NOEDialogBox ConnectDialogBox = null;
        public static NOEDialogBox telephonicBoxPopup = null;
        /// <summary>
        /// -1 lies outside the ushort range used for object IDs, so it can never match a real ID
        /// and serves as the no-link value.
        /// </summary>
        public static int telephonicBoxPopupLinkedItemObjectId = -1;
        
        public static Notification notifForm = null;
        /// <summary>
        /// Starts false, matching notifForm starting null.
        /// </summary>
        public static bool notifDisplayed = false;
        
        /// <summary>
        /// Current caller details with matching old* copies; all start empty rather than null, so
        /// string comparisons on them need no null check.
        /// </summary>
        public static string callerNumber = "";
        public static string callerName = "";
        public static string notificationMsg = "";
        public static string oldCallerName = "";
        public static string oldCallerNumber = "";
        public static string oldNotificationMsg= "";
        public static string lorlalinCallerNumber = "";
        public static string lorlalinCallerName = "";
        public static string oldLorlalinCallerName = "";
        public static string oldLorlalinCallerNumber = "";
        /// <summary>
        /// Default label text for an external caller.
        /// </summary>
        public static string externalLabel = "External Call";
        
        /// <summary>
        /// Status keys whose values are spelled exactly like their field names, so a key and its
        /// text compare equal.
        /// </summary>
        public static string LINK_DISCONNECTED = "LINK_DISCONNECTED";
        public static string LINK_CONNECTING = "LINK_CONNECTING";
        public static string LINK_RESETTING = "LINK_RESETTING";
        public static string NO_AUDIO_DEVICES = "NO_AUDIO_DEVICES"; 
        public static string PHONE_RESTARTING = "PHONE_RESTARTING";
        public static string PHONE_EXITING = "PHONE_EXITING";
        public static string LINK_DOWN = "LINK_DOWN";
        public static string ST_ATTEMPT = "ST_ATTEMPT";
        /// <summary>
        /// Window caption and module names for the notification module, kept as plain string
        /// values.
        /// </summary>
        public static string LORLALIN_NITIFICATION_WND_CAPTION = "IPDSP Notification Module Window";
        public static string LORLALIN_NOTIFICATION_MODULE_NAME = "IPDSPNotification";
        public static string LORLALIN_NOTIFICATION_MODULE_DISPLAY_NAME = "IP Desktop Softphone Notification Module";

        /// <summary>
        /// Shares its name with the enum member UAs.NET_NOTCONNECTED, but this one is a string, not
        /// a message code.
        /// </summary>
        public static string NET_NOTCONNECTED = "NET_NOTCONNECTED";

        /// <summary>
        /// Translations of the label words; the arrays hold 4, 6 and 6 entries, so the same index
        /// does not line up across them.
        /// </summary>
        public static string[] NAME_LANG_VALUES = { "Name", "Nom", "Apellido", "Nome" };
        public static string[] PHONE_LANG_VALUES = { "Phone", "Poste", "Telefon", "Terminal", "Telefone", "Telefono" };
        public static string[] NUMBER_LANG_VALUES = { "Number", "Numéro", "Número", "Nummer", "Número", "Numero" };
        
        /// <summary>
        /// Object-ID and anchor-ID pairs, one pair per variant; each anchor belongs to the object
        /// ID declared just above it.
        /// </summary>
        public static int OXO_LISTBOX_OBJID = 4132;
        public static int OXO_LISTBOX_ANCHORID = 4129;
        public static int OXE_LISTBOX_OBJID = 4672;
        public static int OXE_LISTBOX_ANCHORID = 4867;
        public static int OXO_1080_LISTBOX_OBJID = 4224;
        public static int OXO_1080_LISTBOX_ANCHORID = 4225;
        public static int OXE_2F50_LISTBOX_OBJID = 12112;
        public static int OXE_2F50_LISTBOX_ANCHORID = 12048;
        /// <summary>
        /// Fixed count of 3 items.
        /// </summary>
        public static int LISTBOX_ITEM_COUNT = 3;
        /// <summary>
        /// Starts false until something sets it.
        /// </summary>
        public static bool isLorlalinNotificationModuleInstallled = false;

        /// <summary>
        /// Sizes are in points, the Font constructor's default unit; if Trebuchet MS is not
        /// installed, GDI+ substitutes a default font.
        /// </summary>
        public static Font fontSmall = new Font("Trebuchet MS", 11, FontStyle.Regular);
        public static Font fontRegular = new Font("Trebuchet MS", 13, FontStyle.Regular);
        public static Font fontBold = new Font("Trebuchet MS", 13, FontStyle.Bold);
        public static Font fontExtraBold = new Font("Trebuchet MS", 14, FontStyle.Bold);
        public static Font fontUnderline = new Font("Trebuchet MS", 13, FontStyle.Underline);
        /// <summary>
        /// Start null; code that draws with them has to fall back to the fonts above until they are
        /// set.
        /// </summary>
        public static Font fontDownloaded1 = null;
        public static Font fontDownloaded2 = null;
        public static Font fontDownloaded3 = null;
        
        
        public static NotificationListener mainIPDSPnotificationlistener = null;

        /// <summary>
        /// Delegate shape for processing a message: an int code, a single byte parameter and a
        /// string payload.
        /// </summary>
        public delegate void NoeProcessDelegate(int code, byte wparam, string data);

        //callback_code: the window messages processAllMessages handles (UAs)
        
        public enum UAs
        {
            /// <summary>
            /// Members after this one take implicit values counting up from 1024, so MEMORY_FAILURE
            /// is 1025 and RINGING_OFF is 1054. Inserting or removing a member shifts every later
            /// implicit value.
            /// </summary>
            SOCKET_FAILURE = 1024,
            MEMORY_FAILURE,
            TFTP_FAILURE,
            TFTP_OK,
            RTP_JITTER_ALARM,
            RTP_FAILURE,
            RTP_RESET,
            RTP_NACK,
            UA_LINK_UP,
            UA_LINK_DOWN,
            UA_PROTOCOL_ERROR,
            UA_HANGUP,
            UA_NO_CONNECT,
            UA_RESET,
            LINK_DOWN,
            IP_PARAMS_STEP,
            CONFIG_STEP,
            UPD_SOFT_STEP,
            STARTNOEIP_STEP,
            INIT_STEP_DONE,
            START_RTP,
            STOP_RTP,
            INIT_APP_HOME_PAGE,
            FLASHAGECODE_STEP,
            FLASHAGEDATA_STEP,
            BIN_STEP,
            DATA_STEP,
            RESET_POSTE,VERSION_REFRESH,
            RINGING_ON,
            RINGING_OFF,
            
            /* NOE OPERATION. */
          
            NOE_MSG_CREATE_ACTIONBOX,      
            /// <summary>
            /// Counting continues from RINGING_OFF (1054): NOE_MSG_CREATE_ACTIONBOX is 1055, and
            /// NOE_MSG_DELETE_TELEPHONICBOX_ITEM ends the run at 1105.
            /// </summary>
            NOE_MSG_CREATE_FRAMEBOX,       
            NOE_MSG_CREATE_TABBOX,         
            NOE_MSG_CREATE_LISTBOX,        
            NOE_MSG_CREATE_ACTIONLISTBOX,  
            NOE_MSG_CREATE_TEXTBOX,        
            NOE_MSG_CREATE_ICONBOX,        
            NOE_MSG_SET_ACTIONBOX,         
            NOE_MSG_SET_FRAMEBOX,          
            NOE_MSG_SET_TABBOX,            
            NOE_MSG_SET_LISTBOX,           
            NOE_MSG_SET_ACTIONLISTBOX,     
            NOE_MSG_SET_TEXTBOX,           
            NOE_MSG_SET_ICONBOX,           
            NOE_MSG_CREATE_HEADERBOX,      
            NOE_MSG_SET_HEADERBOX,         
            NOE_MSG_CREATE_DIALOGBOX,      
            NOE_MSG_SET_DIALOGBOX,         
            NOE_MSG_DELETE_LISTBOX,        
            NOE_MSG_CREATE_TELEPHONICBOX,  
            NOE_MSG_SET_TELEPHONICBOX,     
            NOE_MSG_CREATE_TELEPHONICBOX_ITEM,
            NOE_MSG_SET_TELEPHONICBOX_ITEM,   
            NOE_MSG_DELETE_TEXTBOX,        
            NOE_MSG_DELETE_HEADERBOX,      
            NOE_MSG_DELETE_FRAMEBOX,       
            NOE_MSG_CREATE_INPUTBOX,       
            NOE_MSG_SET_INPUTBOX,          
            NOE_MSG_DELETE_INPUTBOX,       
            NOE_MSG_CREATE_CHECKBOX,       
            NOE_MSG_SET_CHECKBOX,          
            NOE_MSG_DELETE_CHECKBOX,       
            NOE_MSG_CREATE_CONTEXT,        
            NOE_MSG_SET_CONTEXT,           
            NOE_MSG_DELETE_CONTEXT,        
            NOE_MSG_CREATE_DATEBOX,        
            NOE_MSG_SET_DATEBOX,           
            NOE_MSG_DELETE_DATEBOX,        
            NOE_MSG_CREATE_DATE,           
            NOE_MSG_SET_DATE,              
            NOE_MSG_DELETE_DATE,           
            NOE_MSG_DELETE_ACTIONLISTBOX,  
            NOE_MSG_DELETE_ACTIONBOX,      
            NOE_MSG_DELETE_DIALOGBOX,      
            NOE_MSG_DELETE_ICONBOX,        
            NOE_MSG_CREATE_POPUPBOX,       
            NOE_MSG_SET_POPUPBOX,          
            NOE_MSG_DELETE_POPUPBOX,       
            NOE_MSG_DELETE_TABBOX,         
            NOE_MSG_DELETE_TELEPHONICBOX,  
            NOE_MSG_DELETE_TELEPHONICBOX_ITEM,
            /// <summary>
            /// An explicit value restarts counting, so DELETE_AOMVBOX is 1108 and SET_AOMVBOX is
            /// 1109. REFRESH then takes the skipped 1106, and CREATE_IMAGEBOX resumes at 1110.
            /// </summary>
            NOE_MSG_CREATE_AOMVBOX = 1107,        
            NOE_MSG_DELETE_AOMVBOX,        
            NOE_MSG_SET_AOMVBOX,
            REFRESH = 1106,                      
            NOE_MSG_CREATE_IMAGEBOX = 1110,      
            NOE_MSG_DELETE_IMAGEBOX,       
            NOE_MSG_SET_IMAGEBOX,          
            /// <summary>
            /// From 1110, SET_LED is 1113 and SET_KEYBOARD_CONTEXT is 1121; SET_SCREEN is pinned to
            /// 1128.
            /// </summary>
            NOE_MSG_SET_LED,               
            NOE_MSG_SET_AOMV,              
            NOE_MSG_CREATE_TIMERBOX,       
            NOE_MSG_SET_TIMERBOX,          
            NOE_MSG_DELETE_TIMERBOX,       
            NOE_MSG_CREATE_SLIDERBAR,      
            NOE_MSG_SET_SLIDERBAR,         
            NOE_MSG_DELETE_SLIDERBAR,      
            NOE_MSG_SET_KEYBOARD_CONTEXT,  
            NOE_MSG_SET_SCREEN = 1128,            
            NOE_MSG_GET_PROPERTY = 1132,
            /// <summary>
            /// From 1174, the counting reaches MSG_CALL_NUMBER at 1183; NOTIFY_COUNTER (1186) and
            /// SLIDER (1189) are pinned.
            /// </summary>
            MSG_NOTIFICATION_WND = 1174,
            MSG_CLOSE_NOTIFICATION_WND,
            MSG_MESSAGE_WND,
            MSG_CLOSE_MESSAGE_WND,
            MSG_OPEN_GENERAL_MENU,
            MSG_INCOMING_CALL_BEGIN,
            MSG_INCOMING_CALL_END,
            MSG_OUTGOING_CALL_BEGIN,
            MSG_OUTGOING_CALL_END,
            MSG_CALL_NUMBER,
            MSG_NOTIFY_COUNTER = 1186,
            MSG_SLIDER = 1189,
            /// <summary>
            /// From 1194, MSG_FORWARD lands on 1207. MSG_NO_HP (1192) and MSG_NO_MIC (1193) are
            /// pinned below, filling the gap between SLIDER (1189) and this member.
            /// </summary>
            MSG_REFRESH_SHOW_AOM = 1194,
            MSG_APPLY_AUDIOSETTING,
            MSG_CANCEL_AUDIOSETTING,
            MSG_RESTART_IPDSP,
            MSG_RECONNECT_IPDSP,
            UA_AUDIO_IDLE,
            UA_START_RTP,
            UA_STOP_RTP,
            UA_RING_ON_OFF,
            UA_START_TONE,
            UA_STOP_TONE,
            MSG_SPLASHSCREEN_HIDDEN, 
            MSG_EXITING, 
            MSG_FORWARD

,
            /// <summary>
            /// From 1209, MONITOR_CHANGE is 1212, just below the pinned NO_AUDIO_CONF at 1213.
            /// AUDIO_DEVICE_RESTABLISHED at 1219 starts the last run, which ends with
            /// APPLY_AUDIOSETTING_GUI at 1225.
            /// </summary>
            MSG_PCMM_NOE_SND_NOTIFY = 1209, 
            MSG_PCMM_DTLS_MANAGER_CMD  , 
            MSG_PCMM_TEST_SPEAKER ,
            MSG_MONITOR_CHANGE,
            MSG_NO_HP = 1192,
            MSG_NO_MIC,
            MSG_NO_AUDIO_CONF = 1213,
            MSG_AUDIO_DEVICE_RESTABLISHED = 1219,
            MSG_NETWORK_NOT_CONNECTED,
            WM_CLOSEBUTTON,
            MSG_AOMEL_ANIMATED,
            WM_MINMAXBUTTON,
            WM_MINBUTTON,
            MSG_APPLY_AUDIOSETTING_GUI,

            // The names processAllMessages reads for the pcmm status codes and the NOE messages
            // above, then the states the VVX client (WSVVXManager) reports.
            NOE_MSG_SOCKET = SOCKET_FAILURE,
            /// <summary>
            /// Aliases share the value of their target, so a switch over UAs cannot have case
            /// labels for both an alias and its target. Enum.ToString on such a value may return
            /// either name.
            /// </summary>
            NOE_MSG_MEMORY = MEMORY_FAILURE,
            NOE_MSG_TFTP = TFTP_FAILURE,
            NOE_MSG_TFTP_UPDATE_OK = TFTP_OK,
            NOE_MSG_RTP_JITTER = RTP_JITTER_ALARM,
            NOE_MSG_RTP = RTP_FAILURE,
            NOE_MSG_RTP_RESET = RTP_RESET,
            NOE_MSG_RTP_NACK = RTP_NACK,
            UA_NOE_MSG_LINK_DOWN = LINK_DOWN,
            NOE_MSG_START_RTP = START_RTP,
            NOE_MSG_STOP_RTP = STOP_RTP,
            NOE_MSG_RING = RINGING_ON,
            NOE_MSG_RING_STOP = RINGING_OFF,
            NOE_MSG_REFRESH = REFRESH,
            NOE_MSG_SET_LEDS = NOE_MSG_SET_LED,
            NOE_MSG_SET_KEYBOARDCONTEXT = NOE_MSG_SET_KEYBOARD_CONTEXT,
            NOE_MSG_AUDIO_NO = MSG_NO_AUDIO_CONF,
            NOE_MSG_AUDIO_DEVICES = MSG_AUDIO_DEVICE_RESTABLISHED,
            NET_NOTCONNECTED = MSG_NETWORK_NOT_CONNECTED,
            /// <summary>
            /// Starts a separate block: 1300 through NOE_MSG_DELETE_ASLIDERBOX at 1310.
            /// </summary>
            NOE_MSG_STATE_RESETTING = 1300,
            NOE_MSG_STATE_DISCONNECTED,
            NOE_MSG_STATE_CONNECTING,
            NOE_MSG_STATE_CONNECTED,
            NOE_MSG_STATE_EXITING,
            NOE_MSG_SWITCH_CONTEXT,
            NOE_MSG_SEND_NOTIFY_ACK,
            NOE_MSG_UNMUTE_FASTCALL,
            NOE_MSG_CREATE_ASLIDERBOX,
            NOE_MSG_SET_ASLIDERBOX,
            NOE_MSG_DELETE_ASLIDERBOX,
        }
        
        /// <summary>
        /// Numbered 1 to 5 in this listed order.
        /// </summary>
        public enum loglevel
        {
        ERROR=1,
        FATAL =2,
        WARN =3,
        INFO =4,
        DEBUG =5    
        }

        //IPDSP message informations.
        public enum LORLALIN_NOTIF_ID
        {
            /// <summary>
            /// No explicit values, so these run from 0 to 5 in the listed order.
            /// </summary>
            LORLALIN_INCOMING_CALL,
            LORLALIN_CALL_ANSWERED,
            LORLALIN_CALL_ENDED,
            LORLALIN_RESET_CALL_COUNTERS,
            LORLALIN_SET_MY_OWN_NUMBER,
            LORLALIN_SET_TARGET_PBX
        }
        
        /// <summary>
        /// Font-size selector values 0 and 1.
        /// </summary>
        public static int FONT_MEDUIM = 0;
        public static int FONT_LARGE = 1;

        /// <summary>
        /// Starts null until assigned.
        /// </summary>
        public static NOETrace trace = null;
        
        /// <summary>
        /// Logger looked up by a fixed name, separate from the class-named logger below.
        /// </summary>
        public static log4net.ILog logMain = log4net.LogManager.GetLogger("Application Main");
        /// <summary>
        /// Inside a static field initializer, GetCurrentMethod is the type initializer, so
        /// DeclaringType is NOEManager and this logger is named after the class.
        /// </summary>
        public static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /* External application events */
        
        public static int EXTAPP_ON_CALL_RINGING = 1;
        /// <summary>
        /// External-application call events numbered 1 to 3.
        /// </summary>
        public static int EXTAPP_ON_CALL_ANSWERED = 2;
        public static int EXTAPP_ON_CALL_RELEASED = 3;
        
        public static string urlCallerNumber = "";
        public static string urlCallerName = "";
        public static bool EXTAPPModuleUp = false;
        /// <summary>
        /// Starts at 0, a value none of the EXTAPP_ON_CALL_* codes (1 to 3) uses.
        /// </summary>
        public static int callStepExtApp = 0;
        public static bool inCallHold = false;
        public static bool isOnCallRingingPaused = false;
        public static bool callReleased = false;
        public static bool releasePressed = false;
        /// <summary>
        /// A counter starting at 0, not a flag.
        /// </summary>
        public static int secondCall = 0;
        /// <summary>
        /// Separate First and Answered copies of the caller number and name, all starting empty.
        /// </summary>
        public static string FirstUrlCallerNumber = "";
        public static string FirstUrlCallerName = "";
        public static string AnsweredUrlCallerNumber = "";
        public static string AnsweredUrlCallerName = "";
        
        public static string OxoUrlCallerName = "";
        
        
        /// <summary>
        /// Starts as IntPtr.Zero, the null window handle, until a real handle is stored.
        /// </summary>
        public static IntPtr WndHandle = IntPtr.Zero;

        public static bool isConnected = false;


/// <summary>
/// Mirrors the Win32 COPYDATASTRUCT carried by WM_COPYDATA. The field order and sizes must stay as
/// they are, since the struct's default sequential layout has to match the native one, with IntPtr
/// covering the pointer-sized members.
/// </summary>
public struct COPYDATASTRUCT
{
   public IntPtr dwData ;   // unsigned
   /// <summary>
   /// Byte count of the block that lpData points to.
   /// </summary>
   public int    cbData ;
   public IntPtr lpData ;
}; 

/// <summary>
/// Has no members beyond an empty constructor, so an instance carries nothing but its own identity.
/// </summary>
protected class TimerStateObj
  {
    public TimerStateObj()
    {
    }
  }

/// <summary>
/// Static reference to one NOEManager instance, null until assigned.
/// </summary>
static public NOEManager staticThis = null;


    }
}
