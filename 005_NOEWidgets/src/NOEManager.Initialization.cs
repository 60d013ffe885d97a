/*
 * Builds and starts the NOEManager widget control, and holds the helpers it uses to pass data to
 * and from native code. The constructor reads the INI-backed display options, creates every widget
 * object and stores it in the `objects` table and in a typed field, sizes fonts from the screen
 * DPI, and registers for display-change and native callbacks. Native exchange goes through
 * `SendMessage_to_WndProc`, which copies a struct into unmanaged memory for one synchronous
 * message and then logs it as indented JSON. UTF-8 helpers convert strings to and from unmanaged
 * buffers that `freeUnsafe_AOMV` releases. The rest handles dialog-box messages and
 * keyboard-driven accessibility focus.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Collections;
using System.Resources;
using System.Threading;
using System.Text.RegularExpressions;
using System.Text;
using log4net;
using log4net.Repository.Hierarchy;
using log4net.Layout;
using log4net.Appender;
using System.Drawing;
using WSVVXManager;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Win32;
using Advanced_IP_Desktop;
using NOE__Widgets.Properties;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using System.Media;

namespace NOE__Widgets
{
    /// <summary>
    /// Summary description for NOEManager.
    /// </summary>
    public partial class NOEManager : System.Windows.Forms.UserControl
    {
        #region Unsafe
        /// <summary>
        /// Releases the unmanaged `label` and `value` buffers of all 72 items, labels first and
        /// then values. Each pointer must have come from `Marshal.AllocHGlobal`, for example
        /// through `NativeUtf8FromString`. After this call the pointers still held in `obj` point
        /// to freed memory, so they must not be read or freed again.
        /// </summary>
        public static void freeUnsafe_AOMV(C_AOMV_t obj)
        {
            Marshal.FreeHGlobal(obj.item1.label);
            Marshal.FreeHGlobal(obj.item2.label);
            Marshal.FreeHGlobal(obj.item3.label);
            Marshal.FreeHGlobal(obj.item4.label);
            Marshal.FreeHGlobal(obj.item5.label);
            Marshal.FreeHGlobal(obj.item6.label);
            Marshal.FreeHGlobal(obj.item7.label);
            Marshal.FreeHGlobal(obj.item8.label);
            Marshal.FreeHGlobal(obj.item9.label);
            Marshal.FreeHGlobal(obj.item10.label);
            Marshal.FreeHGlobal(obj.item11.label);
            Marshal.FreeHGlobal(obj.item12.label);
            Marshal.FreeHGlobal(obj.item13.label);
            Marshal.FreeHGlobal(obj.item14.label);
            Marshal.FreeHGlobal(obj.item15.label);
            Marshal.FreeHGlobal(obj.item16.label);
            Marshal.FreeHGlobal(obj.item17.label);
            Marshal.FreeHGlobal(obj.item18.label);
            Marshal.FreeHGlobal(obj.item19.label);
            Marshal.FreeHGlobal(obj.item20.label);
            Marshal.FreeHGlobal(obj.item21.label);
            Marshal.FreeHGlobal(obj.item22.label);
            Marshal.FreeHGlobal(obj.item23.label);
            Marshal.FreeHGlobal(obj.item24.label);
            Marshal.FreeHGlobal(obj.item25.label);
            Marshal.FreeHGlobal(obj.item26.label);
            Marshal.FreeHGlobal(obj.item27.label);
            Marshal.FreeHGlobal(obj.item28.label);
            Marshal.FreeHGlobal(obj.item29.label);
            Marshal.FreeHGlobal(obj.item30.label);
            Marshal.FreeHGlobal(obj.item31.label);
            Marshal.FreeHGlobal(obj.item32.label);
            Marshal.FreeHGlobal(obj.item33.label);
            Marshal.FreeHGlobal(obj.item34.label);
            Marshal.FreeHGlobal(obj.item35.label);
            Marshal.FreeHGlobal(obj.item36.label);
            Marshal.FreeHGlobal(obj.item37.label);
            Marshal.FreeHGlobal(obj.item38.label);
            Marshal.FreeHGlobal(obj.item39.label);
            Marshal.FreeHGlobal(obj.item40.label);
            Marshal.FreeHGlobal(obj.item41.label);
            Marshal.FreeHGlobal(obj.item42.label);
            Marshal.FreeHGlobal(obj.item43.label);
            Marshal.FreeHGlobal(obj.item44.label);
            Marshal.FreeHGlobal(obj.item45.label);
            Marshal.FreeHGlobal(obj.item46.label);
            Marshal.FreeHGlobal(obj.item47.label);
            Marshal.FreeHGlobal(obj.item48.label);
            Marshal.FreeHGlobal(obj.item49.label);
            Marshal.FreeHGlobal(obj.item50.label);
            Marshal.FreeHGlobal(obj.item51.label);
            Marshal.FreeHGlobal(obj.item52.label);
            Marshal.FreeHGlobal(obj.item53.label);
            Marshal.FreeHGlobal(obj.item54.label);
            Marshal.FreeHGlobal(obj.item55.label);
            Marshal.FreeHGlobal(obj.item56.label);
            Marshal.FreeHGlobal(obj.item57.label);
            Marshal.FreeHGlobal(obj.item58.label);
            Marshal.FreeHGlobal(obj.item59.label);
            Marshal.FreeHGlobal(obj.item60.label);
            Marshal.FreeHGlobal(obj.item61.label);
            Marshal.FreeHGlobal(obj.item62.label);
            Marshal.FreeHGlobal(obj.item63.label);
            Marshal.FreeHGlobal(obj.item64.label);
            Marshal.FreeHGlobal(obj.item65.label);
            Marshal.FreeHGlobal(obj.item66.label);
            Marshal.FreeHGlobal(obj.item67.label);
            Marshal.FreeHGlobal(obj.item68.label);
            Marshal.FreeHGlobal(obj.item69.label);
            Marshal.FreeHGlobal(obj.item70.label);
            Marshal.FreeHGlobal(obj.item71.label);
            Marshal.FreeHGlobal(obj.item72.label);

            Marshal.FreeHGlobal(obj.item1.value);
            Marshal.FreeHGlobal(obj.item2.value);
            Marshal.FreeHGlobal(obj.item3.value);
            Marshal.FreeHGlobal(obj.item4.value);
            Marshal.FreeHGlobal(obj.item5.value);
            Marshal.FreeHGlobal(obj.item6.value);
            Marshal.FreeHGlobal(obj.item7.value);
            Marshal.FreeHGlobal(obj.item8.value);
            Marshal.FreeHGlobal(obj.item9.value);
            Marshal.FreeHGlobal(obj.item10.value);
            Marshal.FreeHGlobal(obj.item11.value);
            Marshal.FreeHGlobal(obj.item12.value);
            Marshal.FreeHGlobal(obj.item13.value);
            Marshal.FreeHGlobal(obj.item14.value);
            Marshal.FreeHGlobal(obj.item15.value);
            Marshal.FreeHGlobal(obj.item16.value);
            Marshal.FreeHGlobal(obj.item17.value);
            Marshal.FreeHGlobal(obj.item18.value);
            Marshal.FreeHGlobal(obj.item19.value);
            Marshal.FreeHGlobal(obj.item20.value);
            Marshal.FreeHGlobal(obj.item21.value);
            Marshal.FreeHGlobal(obj.item22.value);
            Marshal.FreeHGlobal(obj.item23.value);
            Marshal.FreeHGlobal(obj.item24.value);
            Marshal.FreeHGlobal(obj.item25.value);
            Marshal.FreeHGlobal(obj.item26.value);
            Marshal.FreeHGlobal(obj.item27.value);
            Marshal.FreeHGlobal(obj.item28.value);
            Marshal.FreeHGlobal(obj.item29.value);
            Marshal.FreeHGlobal(obj.item30.value);
            Marshal.FreeHGlobal(obj.item31.value);
            Marshal.FreeHGlobal(obj.item32.value);
            Marshal.FreeHGlobal(obj.item33.value);
            Marshal.FreeHGlobal(obj.item34.value);
            Marshal.FreeHGlobal(obj.item35.value);
            Marshal.FreeHGlobal(obj.item36.value);
            Marshal.FreeHGlobal(obj.item37.value);
            Marshal.FreeHGlobal(obj.item38.value);
            Marshal.FreeHGlobal(obj.item39.value);
            Marshal.FreeHGlobal(obj.item40.value);
            Marshal.FreeHGlobal(obj.item41.value);
            Marshal.FreeHGlobal(obj.item42.value);
            Marshal.FreeHGlobal(obj.item43.value);
            Marshal.FreeHGlobal(obj.item44.value);
            Marshal.FreeHGlobal(obj.item45.value);
            Marshal.FreeHGlobal(obj.item46.value);
            Marshal.FreeHGlobal(obj.item47.value);
            Marshal.FreeHGlobal(obj.item48.value);
            Marshal.FreeHGlobal(obj.item49.value);
            Marshal.FreeHGlobal(obj.item50.value);
            Marshal.FreeHGlobal(obj.item51.value);
            Marshal.FreeHGlobal(obj.item52.value);
            Marshal.FreeHGlobal(obj.item53.value);
            Marshal.FreeHGlobal(obj.item54.value);
            Marshal.FreeHGlobal(obj.item55.value);
            Marshal.FreeHGlobal(obj.item56.value);
            Marshal.FreeHGlobal(obj.item57.value);
            Marshal.FreeHGlobal(obj.item58.value);
            Marshal.FreeHGlobal(obj.item59.value);
            Marshal.FreeHGlobal(obj.item60.value);
            Marshal.FreeHGlobal(obj.item61.value);
            Marshal.FreeHGlobal(obj.item62.value);
            Marshal.FreeHGlobal(obj.item63.value);
            Marshal.FreeHGlobal(obj.item64.value);
            Marshal.FreeHGlobal(obj.item65.value);
            Marshal.FreeHGlobal(obj.item66.value);
            Marshal.FreeHGlobal(obj.item67.value);
            Marshal.FreeHGlobal(obj.item68.value);
            Marshal.FreeHGlobal(obj.item69.value);
            Marshal.FreeHGlobal(obj.item70.value);
            Marshal.FreeHGlobal(obj.item71.value);
            Marshal.FreeHGlobal(obj.item72.value);
        }

        /// <summary>
        /// Copies a managed string into a new unmanaged UTF-8 buffer ending in a zero byte, and
        /// returns null input as `IntPtr.Zero`. The caller owns the buffer and must release it with
        /// `Marshal.FreeHGlobal`.
        /// </summary>
        public static IntPtr NativeUtf8FromString(string managedString)
        {
            if (managedString == null)
            {
                return IntPtr.Zero;
            }
            int byteCount = Encoding.UTF8.GetByteCount(managedString);
            // One spare byte is allocated for the terminator. A new byte array is zero-filled, so
            // this last byte is already 0 after `GetBytes`; for "é" that gives 2 data bytes plus
            // 1, so 3 bytes.
            byte[] buffer = new byte[byteCount + 1];
            Encoding.UTF8.GetBytes(managedString, 0, managedString.Length, buffer, 0);
            IntPtr nativeUtf8 = Marshal.AllocHGlobal(buffer.Length);
            Marshal.Copy(buffer, 0, nativeUtf8, buffer.Length);
            return nativeUtf8;
        }

        /// <summary>
        /// Reverses `NativeUtf8FromString`: counts bytes up to the first zero byte and decodes that
        /// many as UTF-8. A zero pointer gives an empty string. The buffer must contain a zero
        /// byte, because the scan has no other limit.
        /// </summary>
        public static string StringFromNativeUtf8(IntPtr nativeUtf8)
        {
            if (nativeUtf8 == IntPtr.Zero)
            {
                return "";
            }
            int length = 0;
            while (Marshal.ReadByte(nativeUtf8, length) != 0)
            {
                length++;
            }
            byte[] buffer = new byte[length];
            Marshal.Copy(nativeUtf8, buffer, 0, buffer.Length);
            return Encoding.UTF8.GetString(buffer);
        }
        #endregion region
        /// <summary>
        /// Window that `SystemEvents_DisplaySettingsChanged` posts to. It starts as `IntPtr.Zero`.
        /// </summary>
        public nint mainIpdspFormHandle = IntPtr.Zero;
        /// <summary>
        /// Passed to the `NOEScreen` constructor. `read_lcd_type` runs earlier in the constructor,
        /// before the screen is built.
        /// </summary>
        public byte lcdType = 1;
        public string video_tab = "NO_VIDEO";
        public string myOwnNumber = "";
        /// <summary>
        /// The order of steps matters. The INI file is opened before the option readers run.
        /// `lcdType` is read before `NOEScreen` receives it. `dpiValue` and `blind_option` are set
        /// before `adaptFontsToDpi` runs. `InitializeComponent` creates `labelPageNb` before
        /// `adaptFontsToDpi` and `setPageNb` touch it.
        /// </summary>
        public NOEManager()
        {
            staticThis = this;
            // The file name is appended directly to the `INI_LOCATION` value, so that value needs
            // its own trailing separator. If the variable is missing, null concatenates as empty
            // and the bare file name is used as a relative path.
            ini = new IniFile(Environment.GetEnvironmentVariable("INI_LOCATION") + "MyPhoneIPDesktop.ini");
            read_malvoyant_option();
            adaptFontForMalVoyant();
            read_blind_option();
            read_lcd_type();
            init_lcd_parameters();
            handsfreeSet = false;

            trace = new NOETrace("C:/TEMP/NOE__Widgets.log");
            log.Info("############### Starting application ###############");
            NOEGraphics.initPictureList();

            // Maps each object id constant to its widget. `Hashtable.Add` throws on a duplicate
            // key, so every id added below must be distinct.
            objects = new Hashtable();

            //get the Dpi
            Graphics flagGraphic = this.CreateGraphics();
            // Horizontal DPI of this control's device context. `getDpiFontSize` and
            // `adaptFontsToDpi` compare it against the DPI constants.
            dpiValue = flagGraphic.DpiX;
            flagGraphic.Dispose();

            // Each widget is added under its id and then read back with a cast into a typed field.
            // Later code can reach it either through the table or through the field.
            objects.Add(NOEManager.TERMINAL_OBJECTID, new NOETerminal(NOEManager.TERMINAL_OBJECTID));
            terminal = (NOETerminal)objects[NOEManager.TERMINAL_OBJECTID];
            objects.Add(NOEManager.SCREEN_OBJECTID, new NOEScreen(NOEManager.SCREEN_OBJECTID, NOEManager.SCREEN_OBJECTID, this, lcdType));
            screen = (NOEScreen)objects[NOEManager.SCREEN_OBJECTID];
            objects.Add(NOEManager.CS_OBJECTID, new NOEFrameBox(NOEManager.CS_OBJECTID, NOEManager.SCREEN_OBJECTID));
            cs = (NOEFrameBox)objects[NOEManager.CS_OBJECTID];
            cs.border = 10;
            objects.Add(NOEManager.PS_OBJECTID, new NOEFrameBox(NOEManager.PS_OBJECTID, NOEManager.SCREEN_OBJECTID));
            ps = (NOEFrameBox)objects[NOEManager.PS_OBJECTID];
            ps.border = 10;
            objects.Add(NOEManager.KEYBOARD_OBJECTID, new NOEKeyboard(NOEManager.KEYBOARD_OBJECTID));
            keyboard = (NOEKeyboard)objects[NOEManager.KEYBOARD_OBJECTID];
            objects.Add(NOEManager.AOMV_OBJECTID, new NOEAomv(NOEManager.AOMV_OBJECTID));
            aomv = (NOEAomv)objects[NOEManager.AOMV_OBJECTID];
            objects.Add(NOEManager.LEDS_OBJECTID, new NOELeds(NOEManager.LEDS_OBJECTID));
            leds = (NOELeds)objects[NOEManager.LEDS_OBJECTID];
            objects.Add(NOEManager.CONTEXT_OBJECTID, new NOEContext(NOEManager.CONTEXT_OBJECTID));
            context = (NOEContext)objects[NOEManager.CONTEXT_OBJECTID];
            objects.Add(NOEManager.DATE_OBJECTID, new NOEDate(NOEManager.DATE_OBJECTID));
            date = (NOEDate)objects[NOEManager.DATE_OBJECTID];
            
            objects.Add(NOEManager.CS_KEYBOARD_CONTEXT_OBJECTID, new NOEKeyboardContext(NOEManager.CS_KEYBOARD_CONTEXT_OBJECTID));
            cs_keyb_ctx = (NOEKeyboardContext)objects[NOEManager.CS_KEYBOARD_CONTEXT_OBJECTID];
            objects.Add(NOEManager.PS_KEYBOARD_CONTEXT_OBJECTID, new NOEKeyboardContext(NOEManager.PS_KEYBOARD_CONTEXT_OBJECTID));
            ps_keyb_ctx = (NOEKeyboardContext)objects[NOEManager.PS_KEYBOARD_CONTEXT_OBJECTID];
            
            _activate_led_ok = false;
            
            _outgoing_call = false;
            _incoming_call = false;
            
            _activate_toaster = false;

            notifForm = null;

            this.BorderStyle = BorderStyle.None;
            this.BackColor = Color.White;
            this.Name = "NOEManager";
            this.Text = "Mobile Presentation Runner";

            this.Location = new Point(0, -(this.Height - this.ClientSize.Height) + 30);
            // Off-screen buffer sized from the client area as it is at this point in construction.
            // Everything drawn through `buffGraphics` is scaled by 1.6 on both axes.
            buffImage = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            buffGraphics = Graphics.FromImage(buffImage);
            buffGraphics.ScaleTransform(1.6f, 1.6f);
           

            InitializeComponent();
            // Overrides the white background set earlier, choosing by theme. Rainbow is checked
            // first, then dark, and black is the fallback.
            if (is_rainbow_activated())
            {
                this.BackColor = Color.FromArgb(0, 133, 202);
            }
            else if (is_dark_activated())
            {
                this.BackColor = Color.FromArgb(128, 128, 128);
            }
            else
            {
                this.BackColor = Color.Black;
            }
            adaptFontsToDpi();

            //connect
            objects.Add(NOEManager.CONNECT_DIALOGBOX_OBJECTID, new NOEDialogBox(
                        NOEManager.CONNECT_DIALOGBOX_OBJECTID, NOEManager.SCREEN_OBJECTID));
            ConnectDialogBox = (NOEDialogBox)objects[NOEManager.CONNECT_DIALOGBOX_OBJECTID];
            ConnectDialogBox.visible = false;

            //Telephonic Popup
            objects.Add(NOEManager.TELEPHONIC_POPUP_OBJECTID, new NOEDialogBox(
                        NOEManager.TELEPHONIC_POPUP_OBJECTID, NOEManager.SCREEN_OBJECTID));
            telephonicBoxPopup = (NOEDialogBox)objects[NOEManager.TELEPHONIC_POPUP_OBJECTID];
            // Timeout of 3, marked as seconds by the original comment.
            telephonicBoxPopup.timeout = 3; // 3s
            telephonicBoxPopup.mode = 1;
            telephonicBoxPopup.visible = false;

            ps.visible = false; // Not needed anymore

            //Initialisation de la zone contenant le numero de la page en cours pour tous les Modeles en option cecite (mode "separation" disparait donc la page Central partout)
            if (blind_option)
            {
                labelPageNb.Visible = true;
                setPageNb(1);
            }
            
            StartListeningToMonitorChanges();
            registerNoeCallback();
            // Reading `Handle` creates the window handle if it does not exist yet. The static
            // `WndHandle` is the target of every `SendMessage_to_WndProc` call.
            WndHandle = Handle;
            staticThis = this;
            ArrayList.Synchronized(NOEWidget._widgetChildren);
            // When the notification module is installed, a running instance gets its caller
            // counters reset. A module that is not running is started instead.
            isLorlalinNotificationModuleInstallled = checkInstalled(LORLALIN_NOTIFICATION_MODULE_DISPLAY_NAME);
            if(isLorlalinNotificationModuleInstallled)
            {
                if(isLORLALINModuleUp())
                {
                    lorlalinNotifyResetCallerCounters();
                }
                else
                {
                    startLorlalinNotificationModule();
                }
            }
        }

        /// <summary>
        /// Shows `msg` in the connect dialog box. `Refresh` repaints at once rather than waiting
        /// for a later paint message.
        /// </summary>
        public void showSipMessage(string msg)
        {
            ConnectDialogBox.label = msg;
            ConnectDialogBox.visible = true;
            this.Refresh();
        }

        public void displayVVXMessage(string msg)
        {
            // The message appears only while `WSManager` reports the VVX update as launched;
            // otherwise the call is only logged.
            if (WSVVXManager.WSManager.instance().isUpdateVVXLaunched())
            {
                log.Info("displayVVXMessage isUpdateVVXLaunched true.");
                setCurrentLanguage();
                // `msg` is a resource key, not display text. It is looked up in the embedded
                // `Messages` table for the current UI culture, and `setCurrentLanguage` runs just
                // before the lookup. `ResourceManager.GetString` returns null for an unknown key.
                ResourceManager rm = new ResourceManager("NOE__Widgets.Dic.Messages", Assembly.GetExecutingAssembly());
                ConnectDialogBox.label = rm.GetString(msg, Thread.CurrentThread.CurrentUICulture);
                ConnectDialogBox.visible = true;
                this.Refresh();
            }
            else
            {
                log.Info("displayVVXMessage isUpdateVVXLaunched false.");
            }
        }

        public void displayMessage(string msg)
        {
            ConnectDialogBox.label = msg;
            ConnectDialogBox.visible = true;
            this.Refresh();
        }

        /// <summary>
        /// Hides the connect dialog only if it still shows `msg`, comparing both strings after
        /// trimming. A later message that replaced it stays on screen.
        /// </summary>
        public void clearMessage(string msg)
        {
            if (ConnectDialogBox.label.Trim().CompareTo(msg.Trim()) == 0)
            {
                ConnectDialogBox.label = "";
                ConnectDialogBox.visible = false;
                this.Refresh();
            }
        }

        public void StartListeningToMonitorChanges()
        {
            // `DisplaySettingsChanged` is a static event, so the subscription keeps this instance
            // reachable until `StopListeningToMonitorChanges` removes it.
            SystemEvents.DisplaySettingsChanged += new EventHandler(SystemEvents_DisplaySettingsChanged);
        }

        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            log.Info("   -->|  MONITOR change detected sending MSG_MONITOR_CHANGE to main application. ");
            nint mainHandle = NOEManager.getStaticThis().mainIpdspFormHandle;
            // Asynchronous: `PostMessage` queues message 1212 for the main window and returns
            // without waiting for it to be handled.
            PostMessage(mainHandle, 1212, IntPtr.Zero, IntPtr.Zero);
        }

        public void StopListeningToMonitorChanges()
        {
            // Unsubscribing with a new delegate works because delegates compare equal when they
            // share the same target and method.
            SystemEvents.DisplaySettingsChanged -= new EventHandler(SystemEvents_DisplaySettingsChanged);

        }

        /*
         * Returns True if the string is a valid phone number.
         * 
         * @param phonenb Pone number to check
         */
        private bool isValidPhoneNumber(string phonenb)
        {
            // Every character is checked: digits (as `char.IsDigit` defines them), space, '*' and
            // '#' pass, and any other character makes the result false. The loop does not stop at
            // the first failure. An empty string returns true because the loop never runs.
            bool valid = true;
            int i;
            int count = phonenb.Length;
            phonenb = phonenb.ToUpper();

            for (i = 0; i < count; i++)
            {
                if (!(char.IsDigit(phonenb[i]) ||
                     (' ' == phonenb[i]) ||
                     ('*' == phonenb[i]) ||
                     ('#' == phonenb[i]) ))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /*
         * Returns the digit key code for the given key
         * 
         * @param ch character or 0 if not supported
         */
        private char getDigtKeyCode(char ch)
        {
            // Returns the same character for '0'–'9', '*' and '#', and '\0' for anything else.
            // Callers can therefore test for '\0' to reject a key.
            char result = '\0';
            switch (ch)
            {
                case '0':
                    result = '0';
                    break;
                case '1':
                    result = '1';
                    break;
                case '2':
                    result = '2';
                    break;
                case '3':
                    result = '3';
                    break;
                case '4':
                    result = '4';
                    break;
                case '5':
                    result = '5';
                    break;
                case '6':
                    result = '6';
                    break;
                case '7':
                    result = '7';
                    break;
                case '8':
                    result = '8';
                    break;
                case '9':
                    result = '9';
                    break;
                case '*':
                    result = '*';
                    break;
                case '#':
                    result = '#';
                    break;
            }

            return result;
        }
        
        // CC-Start GB1495622: bold characters
        private int im_number = -1;
        private int vm_number = -1;
        private int missed_calls_number = -1;
        // CC-End GB1495622
        
        public static void traceReceivedStrut(int code, Type structType, IntPtr pnt)
        {
            // A null type skips logging. Otherwise the struct at `pnt` is read as `structType`,
            // serialized to JSON, and logged at debug level in the form produced by
            // `beautifyJson`.
            if (structType!=null)
            {
                object receivedObject;
                receivedObject = Activator.CreateInstance(structType);
                receivedObject = Marshal.PtrToStructure(pnt, structType);

                JavaScriptSerializer js = new JavaScriptSerializer();
                string jsonObj = js.Serialize(receivedObject);
                log.Debug("traceReceivedStrut :\n(" + code + ") " + structType + "\n"+beautifyJson(jsonObj));
            }
        }
       /// <summary>
       /// Copies `obj` into a fresh unmanaged block and sends message `code + WM_USER` to
       /// `WndHandle`, passing `wparam` as WPARAM and the block as LPARAM. `SendMessage` blocks
       /// until the window procedure returns, so the block stays valid for the whole handler. The
       /// block is logged after the handler and only then freed.
       /// </summary>
       public  static void SendMessage_to_WndProc(Type structType, object obj, int  code, byte wparam) {
            //create the ressource of the structure
            IntPtr pnt = IntPtr.Zero;
            
            // A null `obj` sends a zero LPARAM and allocates nothing.
            pnt = (obj == null) ? IntPtr.Zero : Marshal.AllocHGlobal(Marshal.SizeOf(obj));
            if (obj != null) 
                Marshal.StructureToPtr(obj, pnt, false);
		    IntPtr result = SendMessage(WndHandle, code + WM_USER, new IntPtr(wparam) , pnt);
			// The struct is read back after the handler has run, so the log shows any changes the
			// handler made to the buffer.
			traceReceivedStrut(code,structType,pnt);
		Marshal.FreeHGlobal(pnt);
	    }

        public static string beautifyJson(string json)
        {
            // Splits JSON into tokens. Group 1 is an empty `{}` or `[]`, group 2 an opening
            // bracket, and group 3 a closing bracket, each with an optional comma. Group 4 is a
            // `key:` and group 5 its value, ending at a comma or at an opening bracket captured as
            // group 6. Group 7 is a bare array value. The atomic group stops backtracking into a
            // shorter alternative once one matches.
            Match matcher = Regex.Match(json, @"(?>([{\[][}\]],?)|([{\[])|([}\]],?)|([^{}:]+:)([^{}\[\],]*(?>([{\[])|,)?)|([^{}\[\],]+,?))");
            StringBuilder buf = new StringBuilder();
            int indent = 0;
            while (matcher.Success)
            {
                // Each token goes on its own line, indented four spaces per level. A closing
                // bracket lowers the level before it prints, and an opening bracket raises it
                // after. For `{"a":1,"b":[2]}` the lines are `{`, then `    "a": 1,`, then `
                // "b": [`, then `        2`, then `    ]`, then `}`.
                if (matcher.Groups[3].Length > 0) indent--;
                buf.AppendLine(new string(' ', indent * 4)
                            + (matcher.Groups[4].Length > 0 ? matcher.Groups[4].Value + " " + matcher.Groups[5].Value
                             : matcher.Groups[7].Length > 0 ? matcher.Groups[7].Value
                             : matcher.Value)
                              );
                if (matcher.Groups[2].Length > 0 || matcher.Groups[6].Length > 0) indent++;
                matcher = matcher.NextMatch();
            }
            string resultJson = buf.ToString();
            // Removes every backslash, so escaped characters such as `\"` are printed without
            // their escape.
            resultJson = resultJson.Replace("\\", "");
            return resultJson;
        }

        /// <summary>
        /// Moves the focused accessible child one step, wrapping at the ends. `up` steps back and
        /// the other direction steps forward. With 3 children, `up` from 0 gives 2, and a forward
        /// step from 2 gives 0. With fewer than two children the index resets to 0. Nothing happens
        /// until `CreateAccessibilityInstance` has created the accessible object.
        /// </summary>
        public void updateCurrentChildAccessibleElementId(bool up)
        {
            if (this.noeManagerAccessibleObject != null)
            {
                int num = this.noeManagerAccessibleObject.GetChildCount();
                if (num > 1)
                {
                    //need to have at least 2 elements
                    if (up)
                    {
                        this.currentChildAccessibleElementId =
                            this.currentChildAccessibleElementId == 0 ? num - 1 : this.currentChildAccessibleElementId - 1 % num;
                    }
                    else
                    {
                        this.currentChildAccessibleElementId =
                             this.currentChildAccessibleElementId == num - 1 ? 0 : this.currentChildAccessibleElementId + 1 % num;

                    }

                }
                else
                {
                    this.currentChildAccessibleElementId = 0;

                }
            }

        }
        protected override System.Windows.Forms.AccessibleObject CreateAccessibilityInstance()
        {
            // The reference is kept so that `updateCurrentChildAccessibleElementId` can read the
            // child count. WinForms calls this override lazily, the first time the control's
            // accessibility object is requested.
            this.noeManagerAccessibleObject = new NOEManagerAccessibleObject(this);
            return this.noeManagerAccessibleObject;
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every command key is written to the console before the shortcut check.
            var msg1 = msg;
            Console.WriteLine(msg1.ToString() + " " + keyData.ToString());
            if (isAccessibilityShrotCutKey(keyData))
            {
                processAccessibilityShrotCut(keyData);
                // Focus goes to the parent form and then back to this control, and `true` marks
                // the key as handled so base processing does not see it.
                this.ParentForm.Focus();
                this.Focus();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

        }


        private bool isAccessibilityShrotCutKey(Keys keyData)
        {
            bool yes = false;
            // These flags add up to the same values as Shift+Up (Space 32 + MButton 4 + RButton 2
            // = 38) and Shift+Down (Space 32 + Back 8 = 40). Those Shift+arrow presses are
            // therefore what match.
            if (keyData == (Keys.Shift | Keys.MButton | Keys.Space | Keys.RButton) ||  //shift + space + right mouse
                keyData == (Keys.Shift | Keys.Space | Keys.Back)
                )
            {
                yes = true;
            }
            return yes;
        }

        /**
         * Processes the Accessibility ShortcutKey, 
         * moves the AccessibilityFocus UP and DOWN.
        */
        private void processAccessibilityShrotCut(Keys keyData)
        {
            // The value equal to Shift+Down steps the accessible index back, and the value equal
            // to Shift+Up steps it forward.
            if (keyData == (Keys.Shift | Keys.Space | Keys.Back))
            {
                updateCurrentChildAccessibleElementId(true);
            }
            else if (keyData == (Keys.Shift | Keys.MButton | Keys.Space | Keys.RButton))
            {
                updateCurrentChildAccessibleElementId(false);
            }
        }

        public void registerNotificationListener(NotificationListener listener)
        {
            // Keeps a single listener; a later call replaces the earlier one.
            mainIPDSPnotificationlistener = listener;
        }

        public void setValnoraManager(ValnoraManagerInterface mgr)
        {
            UaLink.setValnoraMgr(mgr);
        }
        
        public float getDpiFontSize()
        {
            float fontSize;
            // DPI is truncated to an int before comparing. Exactly `SMALLER_DPI` gives 11. The
            // ranges above it, each excluding its lower bound and including its upper bound, give
            // 9, 8 and 6 in turn. Anything below `SMALLER_DPI` or above `CUSTOM_DPI` also gives
            // 11.
            if ( (int)dpiValue == SMALLER_DPI )
            {
                fontSize = 11;
                
            }
            else if ((int)dpiValue > SMALLER_DPI && (int)dpiValue <= MEDIUM_DPI)
            {
                fontSize = 9;
            }
            else if ((int)dpiValue > MEDIUM_DPI && (int)dpiValue <= LARGER_DPI)
            {
                fontSize = 8;
            }
           else if ((int)dpiValue > LARGER_DPI && (int)dpiValue <= CUSTOM_DPI)
            {
                fontSize = 6;
            }
            else
            {
                fontSize = 11;
            }

            return fontSize;
        }

        
        public void adaptFontsToDpi()
        {
            float fontSize = getDpiFontSize();
            // Under the blind option, regular, bold and underline fonts use the DPI size from
            // `getDpiFontSize`, and the regular font is bold too. The DPI ranges below overwrite
            // these fonts again, so these sizes remain only when the DPI is below `MEDIUM_DPI`.
            if(blind_option)
            {
                fontRegular = new Font(POLICE_NAME, fontSize, FontStyle.Bold);
                fontBold = new Font(POLICE_NAME, fontSize, FontStyle.Bold);
                fontUnderline = new Font(POLICE_NAME, fontSize, FontStyle.Underline);
            }
            // These ranges include the lower bound and exclude the upper one, unlike the ranges in
            // `getDpiFontSize`. Below `MEDIUM_DPI` no font is assigned here, so the fonts keep
            // whatever values they already had.
            if ( (int)dpiValue < LARGER_DPI && (int)dpiValue >= MEDIUM_DPI)
            {
                fontSmall = new Font(POLICE_NAME, 10, FontStyle.Regular);
                fontRegular = new Font(POLICE_NAME, 10, FontStyle.Regular);
                fontBold = new Font(POLICE_NAME, 10, FontStyle.Bold);
                fontExtraBold = new Font(POLICE_NAME, 12, FontStyle.Bold);
                fontUnderline = new Font(POLICE_NAME, 11, FontStyle.Underline);

            }
            else if ((int)dpiValue < CUSTOM_DPI && (int)dpiValue >= LARGER_DPI)
            {
                fontSmall = new Font(POLICE_NAME, 9, FontStyle.Regular);
                fontRegular = new Font(POLICE_NAME, 9, FontStyle.Regular);
                fontBold = new Font(POLICE_NAME, 9, FontStyle.Bold);
                fontExtraBold = new Font(POLICE_NAME, 11, FontStyle.Bold);
                fontUnderline = new Font(POLICE_NAME, 10, FontStyle.Underline);
            }
            else if ((int)dpiValue >= CUSTOM_DPI)
            {
                fontSmall = new Font(POLICE_NAME, 7, FontStyle.Regular);
                fontRegular = new Font(POLICE_NAME, 7, FontStyle.Regular);
                fontBold = new Font(POLICE_NAME, 7, FontStyle.Bold);
                fontExtraBold = new Font(POLICE_NAME, 8, FontStyle.Bold);
                fontUnderline = new Font(POLICE_NAME, 7, FontStyle.Underline);
            }
            if (dpiValue >= MEDIUM_DPI)
            {
                labelPageNb.Location = new Point(150, 16);
            }
            else
            {
                labelPageNb.Location = new Point(150, 18);
            }
            // The page label font changes only when the DPI equals `CUSTOM_DPI` or `MEDIUM_DPI`
            // exactly; other values keep its current font.
            if (dpiValue == CUSTOM_DPI)
            {
                labelPageNb.Font = new Font(POLICE_NAME, 6, FontStyle.Regular);
            }
            else if (dpiValue == MEDIUM_DPI)
            {
                labelPageNb.Font = new Font(POLICE_NAME, 9, FontStyle.Regular);
            }
            if (dpiValue >= MEDIUM_DPI)
            {
                labelPageNb.Size = new Size(80, 6);
            }
            else
            {
                labelPageNb.Size = new Size(101, 13);
            }
        }

    }
}
