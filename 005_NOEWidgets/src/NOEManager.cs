/*
 * Receives widget update messages from the WSManager API and passes them to this control's window
 * procedure as native structures. Each message arrives as a callback code, a byte argument and a
 * JSON string. registerNoeCallback hands the static noeCallback to WSManager along with this
 * control, and the control comes back as the callback object. noeCallback queues processNoeMessage
 * onto the control's thread, where the code picks a JSON shape. The JSON is deserialized, often
 * converted into a native struct whose strings are unmanaged UTF-8 buffers, handed to
 * SendMessage_to_WndProc, and the buffers are then released. The class also holds call-state
 * counters, accessibility and UI fields, Win32 message constants and object ID constants.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using NOE_UI;
using velredex.Properties;
using System.Drawing.Imaging;
using System.Web.Script.Serialization;
using System.Media;
using System.Threading;
using System.Diagnostics;
using System.Runtime.Serialization.Json;
using WSVVXManager;
using NOE__Widgets.Properties;
using log4net.Config;
using log4net;
using System.Resources;


namespace NOE__Widgets
{
    /// <summary>
    /// Description of NOE__Widget.
    /// </summary>
    public partial class NOEManager : UserControl
    {
        /// <summary>
        /// No initializer, so this array and the two below stay null until some code creates them.
        /// </summary>
        public Label [] label_tabbox;
        public Label [] label_listbox;
        public Label [] label_item;
        /// <summary>
        /// Starts at zero for every new control.
        /// </summary>
        public int count_label = 0;
        public bool blind_option;
        public bool malvoyant_option;
        IniFile ini;

        /// <summary>
        /// These three call-state flags start false for every new control.
        /// </summary>
        public bool handsfreeSet = false;
        public bool inCommunication = false;
        public bool rtpStarted = false;
        public int currentCallType = 0; //0 = not defined, 1 = simple call, 2 = consult or transfer call
        public int isSimpleCall = 0; // 0 = not defined, 1 = simple call, 2 = consult or transfer call
        /// <summary>
        /// Two pairs of call counters, each with a total and an answered count, all starting at
        /// zero.
        /// </summary>
        public int incomingCallNb = 0; 
        public int incomingCallAnsweredNb = 0;
        public int outgoingCallNb = 0;
        public int outgoingCallAnsweredNb = 0;

        /// <summary>
        /// A font family name, kept as a compile-time constant.
        /// </summary>
        public const string POLICE_NAME = "Trebuchet MS";

        /// <summary>
        /// The Win32 message number for passing a block of data to another window (0x004A).
        /// </summary>
        public const int WM_COPYDATA = 0x004A;

        public Bitmap buffImage;
        public Graphics buffGraphics;

        /// <summary>
        /// Binds the user32 PostMessage function: the message is queued on the thread that owns
        /// hWnd, and the call returns without waiting for it to be handled.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern IntPtr user32PostMessage(IntPtr hWnd, int Msg,
                      IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Binds the user32 SendMessage function: the call blocks until the target window procedure
        /// has handled the message, then returns that procedure's result.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr user32SendMessage(IntPtr hWnd, int Msg,
              IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Returns the handle of a top-level window matching class name and title, where a null
        /// argument matches any value; returns IntPtr.Zero when no window matches.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern IntPtr FindWindow(string strClass, string strTitle);

        /// <summary>
        /// WM_USER (0x400) is the first message number Win32 leaves free for a window class's
        /// private messages; custom messages are formed as WM_USER plus an offset.
        /// </summary>
        public const int WM_USER = 0x400;




        /// <summary>
        /// Static, so the API can call it without an instance; the control arrives as cbObj, the
        /// object passed in registerNoeCallback. It returns -1 after logging when cbObj is null,
        /// and 0 otherwise.
        /// </summary>
        public static int noeCallback(int code, byte wparam, string data, object cbObj)
        {
            if (cbObj == null)
            {
                NOEManager.log.Error("NOEManager.noeCallback called with null object");
                return -1;
            }

            NOEManager _this = cbObj as NOEManager;
            // InvokeRequired is true when the caller runs on a thread other than the one owning
            // the control's handle, which is the case for calls coming in from the API.
            if (_this.InvokeRequired)
            {
                // BeginInvoke posts processNoeMessage with code, wparam and data to the control's
                // thread and returns at once, so the API thread is not held up while widgets
                // update. Several messages queued this way are processed one after another on that
                // thread.
                _this.BeginInvoke(new NoeProcessDelegate(NOEManager.processNoeMessage), new object[] { code, wparam, data });
            }

            return 0;
        }

        /*
         * Creates a Callback function that calls the NOE_UI informing about its messages
         * 
         * This function will be called by the API so it should be a static member
         */
        public void registerNoeCallback()
        {
            // Passing this makes the control come back as cbObj on every callback. That is how the
            // static noeCallback finds the instance it must invoke on.
            WSManager.instance().registerNoeCallback(noeCallback, this);
        }

        /// <summary>
        /// Each case block groups the three codes (sometimes fewer) that share one payload shape.
        /// Each block calls SendMessage_to_WndProc with the native type, the object, the code and
        /// wparam. Codes that match no case are only logged by the debug line.
        /// </summary>
        public static void processNoeMessage(int code, byte wparam, string data)
        {
            // Enum.GetName returns null for a number with no named constant. The log line then
            // shows an empty name, for example " (999)=> ..." for an unknown code 999.
            callback_code cbk = (callback_code)code;
            //get string constant of callback code
            string codestr = Enum.GetName(cbk.GetType(), cbk);
            log.Debug("processNoeMessage = " + codestr + " (" + code + ")=> " + data);
           
            // An empty payload is only logged here. The switch still runs and still hands the
            // empty data to the deserializer of the matching case.
            if (String.IsNullOrEmpty(data))
            {
                NOEManager.log.Error("noeparserCallback empty !!!!!");
            }            

            switch (code)
            {
                case (int)callback_code.E_OBJECTBOX_SET:
                case (int)callback_code.E_AOBJECTBOX_SET:
                case (int)callback_code.E_AOBJECTBOX_FOCUS: 
                    {
                        // The actionbox JSON is read into the serializable type. It is then
                        // converted into the native struct, whose label and value become unmanaged
                        // UTF-8 pointers.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_actionbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_actionbox(ref jsonsrc);
                        Type ttarget = typeof(C_actionbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);

                        // The buffers are freed only after SendMessage_to_WndProc returns, so
                        // whatever reads these pointers must be finished with them by then.
                        // Freeing them before the call would hand the receiver released memory.
                        Marshal.FreeHGlobal(objmem.label);
                        Marshal.FreeHGlobal(objmem.value);
                    }
                    break;
                case (int)callback_code.E_FRAMEBOX_SET:
                case (int)callback_code.E_AFRAMEBOX_SET:
                case (int)callback_code.E_AFRAMEBOX_FOCUS:
                    {
                        // Frame boxes are deserialized straight into the native type. There is no
                        // conversion step, so nothing is freed in this block.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_framebox_t>(data);
                        Type ttarget = typeof(C_framebox_t);
                        SendMessage_to_WndProc(ttarget, jsonsrc, code, wparam);
                    }
                    break;
                case (int)callback_code.E_TEXTBOX_SET:
                case (int)callback_code.E_TEXTBOX_APPEND:
                case (int)callback_code.E_TEXTBOX_SET_UPDATE:
                    {
                        // Text boxes carry two strings, label and append, and both become
                        // unmanaged pointers freed below.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_textbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_textbox(ref jsonsrc);
                        Type ttarget = typeof(C_textbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                        Marshal.FreeHGlobal(objmem.label);
                        Marshal.FreeHGlobal(objmem.append);
                    }
                    break;
                case (int)callback_code.E_DATEBOX_SET_DATE:
                case (int)callback_code.E_DATEBOX_SET_TIME:
                case (int)callback_code.E_DATEBOX_SET_DATETIME:
                    {
                        // Only the format field of a date box is a string, so it is the single
                        // buffer freed after sending.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_datebox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_datebox(ref jsonsrc);
                        Type ttarget = typeof(C_datebox_t);
                       
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);

                        Marshal.FreeHGlobal(objmem.format);
                    }
                    break;
                case (int)callback_code.E_DATE_SET_DATE:
                case (int)callback_code.E_DATE_SET_TIME:
                case (int)callback_code.E_DATE_SET_DATETIME:
                    {
                        // Date payloads nest two items, each with today and tomorrow strings,
                        // which gives the four buffers freed below.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_date_t_serial>(data);
                        var objmem = CopySerialToUnsafe_date(ref jsonsrc);
                        Type ttarget = typeof(C_date_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                        Marshal.FreeHGlobal(objmem.item0.today);
                        Marshal.FreeHGlobal(objmem.item0.tomorrow);
                        Marshal.FreeHGlobal(objmem.item1.today);
                        Marshal.FreeHGlobal(objmem.item1.tomorrow);
                    }
                    break;
                case (int)callback_code.E_LISTBOX_SET_LINE:
                case (int)callback_code.E_LISTBOX_SET_COLUMN:
                case (int)callback_code.E_LISTBOX_SET_TEXT:
                    {
                        // A list box carries 32 items, each with a label and a value pointer: up
                        // to 64 buffers in one message.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_listbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_listbox(ref jsonsrc);
                        Type ttarget = typeof(C_listbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);

                        // Release of the item buffers is left to freeUnsafe_listbox rather than
                        // written out here.
                        freeUnsafe_listbox(objmem);
                    }
                    break;
                case (int)callback_code.E_ALISTBOX_SET_LINE:
                case (int)callback_code.E_ALISTBOX_SET_COLUMN:
                case (int)callback_code.E_ALISTBOX_FOCUS:
                    {
                        // An action list box carries 16 items with label and value each, 32
                        // pointers in all, released through freeUnsafe_actionlistbox.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_actionlistbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_actionlistbox(ref jsonsrc);
                        Type ttarget = typeof(C_actionlistbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);

                        freeUnsafe_actionlistbox(objmem);
                    }
                    break;
                case (int)callback_code.E_DIALOGBOX_SET_ACTION:
                case (int)callback_code.E_DIALOGBOX_SET_NOACTION:
                case (int)callback_code.E_ADIALOGBOX_FOCUS:
                    {
                        // A dialog box has its own label plus four action items with label and
                        // value each. That makes nine string pointers, released through
                        // freeUnsafe_dialogbox.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_dialogbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_dialogbox(ref jsonsrc);
                        Type ttarget = typeof(C_dialogbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);

                        freeUnsafe_dialogbox(objmem);
                    }
                    break;
                case (int)callback_code.E_TELEPHONICBOX_SET:
                case (int)callback_code.E_TELEPHONICBOX_SET_ACTION:
                case (int)callback_code.E_TELEPHONICBOX_INCOMINGCALL:
                    {
                        // Telephonic boxes are used as deserialized, with no conversion and no
                        // buffers to free.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_telephonicbox_t>(data);
                        Type ttarget = typeof(C_telephonicbox_t);
                        SendMessage_to_WndProc(ttarget, jsonsrc, code, wparam);                       
                    }
                    break;
                case (int)callback_code.E_TELEPHONICBOXITEM_SET:
                case (int)callback_code.E_TELEPHONICBOXITEM_LABEL:
                case (int)callback_code.E_TELEPHONICBOXITEM_ICON:
                    {
                        // Of the telephonic box item fields, only label is converted to an
                        // unmanaged string and freed.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_telephonicboxitem_t_serial>(data);
                        var objmem = CopySerialToUnsafe_telephonicboxitem(ref jsonsrc);
                        Type ttarget = typeof(C_telephonicboxitem_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);

                        Marshal.FreeHGlobal(objmem.label);
                    }
                    break;
                case (int)callback_code.E_HEADERBOX_SET_TITLE:
                case (int)callback_code.E_HEADERBOX_SET_ICON:
                case (int)callback_code.E_HEADERBOX_FOCUS:
                    {
                        // Header boxes convert and free a single label string.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_headerbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_headerbox(ref jsonsrc);
                        Type ttarget = typeof(C_headerbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);

                        Marshal.FreeHGlobal(objmem.label);
                    }
                    break;
                case (int)callback_code.E_TABBOX_SET_LABEL:
                case (int)callback_code.E_TABBOX_SET_ICON:
                case (int)callback_code.E_TABBOX_FOCUS:
                    {
                        // A tab box carries 16 tabs with label and value each, 32 pointers in all,
                        // released through freeUnsafe_tabbox.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_tabbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_tabbox(ref jsonsrc);
                        Type ttarget = typeof(C_tabbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);

                        freeUnsafe_tabbox(objmem);
                    }
                    break;
                case (int)callback_code.E_ICONBOX_SET_LABEL:
                case (int)callback_code.E_ICONBOX_SET_ICON:
                case (int)callback_code.E_ICONBOX_FOCUS:
                    {
                        // Icon boxes pass the deserialized native type through directly.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_iconbox_t>(data);
                        Type ttarget = typeof(C_iconbox_t);
                        SendMessage_to_WndProc(ttarget, jsonsrc, code, wparam);
                    }
                    break;
                case (int)callback_code.E_POPUPBOX_SET_ACTION:
                case (int)callback_code.E_POPUPBOX_RESET_ACTION:
                case (int)callback_code.E_POPUPBOX_SET_TIMERBOXACTION:
                    {
                        // Popup boxes pass the deserialized native type through directly.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_popupbox_t>(data);
                        Type ttarget = typeof(C_popupbox_t);
                        SendMessage_to_WndProc(ttarget, jsonsrc, code, wparam);
                    }
                    break;
                case (int)callback_code.E_AOMVBOX_SET_RADIO:
                case (int)callback_code.E_AOMVBOX_SET_AOMV:
                case(int)callback_code.E_AOMVBOX_FOCUS:
                    {
                        // AOMV boxes pass the deserialized native type through directly.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_AOMVbox_t>(data);
                        Type ttarget = typeof(C_AOMVbox_t);
                        SendMessage_to_WndProc(ttarget, jsonsrc, code, wparam);
                    }
                    break;
                case (int)callback_code.E_AOMV_SET:
                    {  
                        // E_AOMV_SET is the only code in this group. Its payload is converted by
                        // CopySerialToUnsafe_AOMV and released by freeUnsafe_AOMV after sending.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_AOMV_t_serial>(data);     
                        var objmem = CopySerialToUnsafe_AOMV(ref jsonsrc);
                        Type ttarget = typeof(C_AOMV_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                        freeUnsafe_AOMV(objmem);
                    }
                    break;
                case (int)callback_code.E_INPUTBOX_SET:
                case (int)callback_code.E_INPUTBOX_ENTER:
                case (int)callback_code.E_INPUTBOX_FOCUS:
                    {
                        // Input boxes convert three strings, label, value and mask, and each is
                        // freed after the call.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_inputbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_inputbox(ref jsonsrc);
                        Type ttarget = typeof(C_inputbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                        Marshal.FreeHGlobal(objmem.label);
                        Marshal.FreeHGlobal(objmem.value);
                        Marshal.FreeHGlobal(objmem.mask);
                    }
                    break;
                   
                case (int)callback_code.E_KEYBOARD_CONTEXT_SET:
                    {
                        // The keyboard context is converted by CopySerialToUnsafe_keyboard_context
                        // before being sent.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_keyboard_context_t_serial>(data);                        
                        var objmem = CopySerialToUnsafe_keyboard_context(ref jsonsrc);
                        Type ttarget = typeof(C_keyboard_context_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);


                    }
                    break;
                case (int)callback_code.E_TIMERBOX_DISPLAY_TIMER:
                case (int)callback_code.E_TIMERBOX_DISPLAY_TIMEREND:
                case (int)callback_code.E_TIMERBOX_SELECT_TIMER:
                    {
                        // Timer boxes convert label and format strings, both freed after sending.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_timerbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_timerbox(ref jsonsrc);
                        Type ttarget = typeof(C_timerbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                        Marshal.FreeHGlobal(objmem.label);
                        Marshal.FreeHGlobal(objmem.format);
                    }
                    break;
                case (int)callback_code.E_SLIDERBAR_DISPLAY:
                case (int)callback_code.E_SLIDERBAR_SELECT:
                case (int)callback_code.E_SLIDERBAR_UPDATE_PROGRESS_VALUE:
                    {
                        // Slider bars convert only their label.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_sliderbar_t_serial>(data);
                        var objmem = CopySerialToUnsafe_sliderbar(ref jsonsrc);
                        Type ttarget = typeof(C_sliderbar_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                        Marshal.FreeHGlobal(objmem.label);
                        
                    }
                    break;
                case (int)callback_code.E_CHECKBOX_DISPLAY:
                case (int)callback_code.E_CHECKBOX_SELECT:
                case (int)callback_code.E_CHECKBOX_ISSELECTED:
                    {
                        // Check boxes convert only their label.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_checkbox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_checkbox(ref jsonsrc);
                        Type ttarget = typeof(C_checkbox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                        Marshal.FreeHGlobal(objmem.label);                       

                    }
                    break;
                case (int)callback_code.E_CONTEXT_DISPLAY:
                case (int)callback_code.E_CONTEXT_DISPLAY_PHONE_CALL:
                case (int)callback_code.E_CONTEXT_SWITCH_VISIO_CALL:
                    {
                        // The context payload is converted by CopySerialToUnsafe_context before
                        // being sent.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_context_t_serial>(data);

                        var objmem = CopySerialToUnsafe_context(ref jsonsrc);
                        Type ttarget = typeof(C_context_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                    }

                    break;
                case (int)callback_code.E_IMAGEBOX_DISPLAY:
                case(int)callback_code.E_IMAGEBOX_UPDATE_IMAGE:
                case(int)callback_code.E_IMAGEBOX_DISPLAY_FROM_URI:
                    {
                        // Image boxes convert three strings, data, append and uri, all freed after
                        // sending.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_imagebox_t_serial>(data);
                        var objmem = CopySerialToUnsafe_imagebox(ref jsonsrc);
                        Type ttarget = typeof(C_imagebox_t);
                        SendMessage_to_WndProc(ttarget, objmem, code, wparam);
                        Marshal.FreeHGlobal(objmem.data);
                        Marshal.FreeHGlobal(objmem.append);
                        Marshal.FreeHGlobal(objmem.uri);
                        
                    }
                    break;
                case (int)callback_code.E_LIST_CONTENT:
                    {
                        // This code reads nothing from data. It passes a null type, a null object
                        // and a zero wparam, so the receiver gets only the code.
                        SendMessage_to_WndProc(null, null, code, 0);
                    }
                    break;
                case (int)callback_code.E_LEDS_SET:
                    {
                        // The LEDs come as the native structure too.
                        var jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_leds_t>(data);
                        SendMessage_to_WndProc(typeof(C_leds_t), jsonsrc, code, wparam);
                    }
                    break;
                case (int)callback_code.E_VVX_CONTEXT:
                    {
                        // The VVX context JSON is read directly as C_screen_t, and that object is
                        // sent as is.
                        C_screen_t jsonsrc = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<C_screen_t>(data);
                        Type ttarget = typeof(C_screen_t);
                        SendMessage_to_WndProc(ttarget, jsonsrc, code, wparam);
                    }
                    break;
            }
        }

        /// <summary>
        /// Scalar fields are copied one to one, padding included. Only label and append become new
        /// pointers from NativeUtf8FromString. The caller owns those pointers and must free them
        /// after use, as processNoeMessage does.
        /// </summary>
        public static C_textbox_t CopySerialToUnsafe_textbox(ref C_textbox_t_serial src)
        {
            C_textbox_t retVal = new C_textbox_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.grid = src.grid;
            retVal.x = src.x;
            retVal.y = src.y;
            retVal.w = src.w;
            retVal.h = src.h;
            retVal.visible = src.visible;
            retVal.cycling_time = src.cycling_time;
            retVal.fontid = src.fontid;
            retVal.halign = src.halign;
            retVal.valign = src.valign;
            retVal.padding_1 = src.padding_1;
            retVal.icon = src.icon;
            retVal.padding_2 = src.padding_2;
            retVal.label = NativeUtf8FromString(src.label);
            retVal.append = NativeUtf8FromString(src.append);
            retVal.mode = src.mode;
            return retVal;
        }
        /// <summary>
        /// Same field-by-field copy as the text box. Format is the only string turned into a native
        /// pointer.
        /// </summary>
        public static C_datebox_t CopySerialToUnsafe_datebox(ref C_datebox_t_serial src)
        {
            C_datebox_t retVal = new C_datebox_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.grid = src.grid;
            retVal.x = src.x;
            retVal.y = src.y;
            retVal.w = src.w;
            retVal.h = src.h;
            retVal.visible = src.visible;
            retVal.cycling_time = src.cycling_time;
            retVal.fontid = src.fontid;
            retVal.halign = src.halign;
            retVal.valign = src.valign;
            retVal.padding_1 = src.padding_1;
            retVal.format = NativeUtf8FromString(src.format);            
            return retVal;
        }

        /// <summary>
        /// Time fields are copied directly. The two nested items go through
        /// CopySerialToUnsafe_date_item, so all four string pointers of a date live inside item0
        /// and item1.
        /// </summary>
        public static C_date_t CopySerialToUnsafe_date(ref C_date_t_serial src)
        {
            C_date_t retVal = new C_date_t();
            retVal.objectid = src.objectid;
            retVal.year = src.year;
            retVal.month = src.month;
            retVal.day = src.day;
            retVal.h = src.h;
            retVal.m = src.m;
            retVal.s = src.s;
            retVal.padding_2 = src.padding_2;
            retVal.padding_3 = src.padding_3;
            retVal.item0 = CopySerialToUnsafe_date_item(ref src.item0);
            retVal.item1 = CopySerialToUnsafe_date_item(ref src.item1);
            return retVal;
        }

        /// <summary>
        /// Builds one date item. Today and tomorrow each get their own native buffer, and the
        /// caller must free them.
        /// </summary>
        public static s_date_item CopySerialToUnsafe_date_item(ref s_date_item_serial src)
        {
            s_date_item retVal = new s_date_item();
            retVal.today = NativeUtf8FromString(src.today);
            retVal.tomorrow = NativeUtf8FromString(src.tomorrow);            
            return retVal;
        }

        /// <summary>
        /// Copies the list box header fields, then converts all 32 items whether or not count says
        /// they are in use, so every item slot holds fresh pointers.
        /// </summary>
        public static C_listbox_t CopySerialToUnsafe_listbox(ref C_listbox_t_serial src)
        {
            C_listbox_t retVal = new C_listbox_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.grid = src.grid;
            retVal.x = src.x;
            retVal.y = src.y;
            retVal.w = src.w;
            retVal.h = src.h;
            retVal.visible = src.visible;
            retVal.cycling_time = src.cycling_time;
            retVal.fontid = src.fontid;
            retVal.halign = src.halign;
            retVal.valign = src.valign;
            retVal.mode = src.mode;
            retVal.active = src.active;
            retVal.showevent = src.showevent;
            retVal.showactive = src.showactive;
            retVal.circular = src.circular;
            retVal.realcount = src.realcount;
            retVal.start = src.start;
            retVal.count = src.count;
            retVal.border = src.border;
            retVal.disablelongpress = src.disablelongpress;
            retVal.padding_1 = src.padding_1;
            retVal.padding_2 = src.padding_2;
                // These calls pass s_listbox_item_serial fields, so overload resolution picks the
                // item overload below. The method does not recurse into itself.
                retVal.item1 = CopySerialToUnsafe_listbox(ref src.item1);
                retVal.item2 = CopySerialToUnsafe_listbox(ref src.item2);
                retVal.item3 = CopySerialToUnsafe_listbox(ref src.item3);
                retVal.item4 = CopySerialToUnsafe_listbox(ref src.item4);
                retVal.item5 = CopySerialToUnsafe_listbox(ref src.item5);
                retVal.item6 = CopySerialToUnsafe_listbox(ref src.item6);
                retVal.item7 = CopySerialToUnsafe_listbox(ref src.item7);
                retVal.item8 = CopySerialToUnsafe_listbox(ref src.item8);
                retVal.item9 = CopySerialToUnsafe_listbox(ref src.item9);
                retVal.item10 = CopySerialToUnsafe_listbox(ref src.item10);
                retVal.item11 = CopySerialToUnsafe_listbox(ref src.item11);
                retVal.item12 = CopySerialToUnsafe_listbox(ref src.item12);
                retVal.item13 = CopySerialToUnsafe_listbox(ref src.item13);
                retVal.item14 = CopySerialToUnsafe_listbox(ref src.item14);
                retVal.item15 = CopySerialToUnsafe_listbox(ref src.item15);
                retVal.item16 = CopySerialToUnsafe_listbox(ref src.item16);
                retVal.item17 = CopySerialToUnsafe_listbox(ref src.item17);
                retVal.item18 = CopySerialToUnsafe_listbox(ref src.item18);
                retVal.item19 = CopySerialToUnsafe_listbox(ref src.item19);
                retVal.item20 = CopySerialToUnsafe_listbox(ref src.item20);
                retVal.item21 = CopySerialToUnsafe_listbox(ref src.item21);
                retVal.item22 = CopySerialToUnsafe_listbox(ref src.item22);
                retVal.item23 = CopySerialToUnsafe_listbox(ref src.item23);
                retVal.item24 = CopySerialToUnsafe_listbox(ref src.item24);
                retVal.item25 = CopySerialToUnsafe_listbox(ref src.item25);
                retVal.item26 = CopySerialToUnsafe_listbox(ref src.item26);
                retVal.item27 = CopySerialToUnsafe_listbox(ref src.item27);
                retVal.item28 = CopySerialToUnsafe_listbox(ref src.item28);
                retVal.item29 = CopySerialToUnsafe_listbox(ref src.item29);
                retVal.item30 = CopySerialToUnsafe_listbox(ref src.item30);
                retVal.item31 = CopySerialToUnsafe_listbox(ref src.item31);
                retVal.item32 = CopySerialToUnsafe_listbox(ref src.item32);
            
            return retVal;
        }

        /// <summary>
        /// Item overload of CopySerialToUnsafe_listbox. Icon, ownership and padding are copied as
        /// values, while label and value get new native buffers.
        /// </summary>
        public static s_listbox_item CopySerialToUnsafe_listbox(ref s_listbox_item_serial src)
        {
            s_listbox_item retVal = new s_listbox_item();
             retVal.icon = src.icon;
             retVal.padding_1 = src.padding_1;
             retVal.label = NativeUtf8FromString(src.label);
             retVal.value = NativeUtf8FromString(src.value);
             retVal.ownership = src.ownership;
             retVal.padding_2 = src.padding_2;
             retVal.padding_3 = src.padding_3;
            return retVal;
        }

        /// <summary>
        /// Copies the action list box header, then converts all 16 item slots, each giving two
        /// pointers.
        /// </summary>
        public static C_actionlistbox_t CopySerialToUnsafe_actionlistbox(ref C_actionlistbox_t_serial src)
        {
            C_actionlistbox_t retVal = new C_actionlistbox_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.grid = src.grid;
            retVal.x = src.x;
            retVal.y = src.y;
            retVal.w = src.w;
            retVal.h = src.h;
            retVal.visible = src.visible;
            retVal.cycling_time = src.cycling_time;
            retVal.fontid = src.fontid;
            retVal.active = src.active;
            retVal.count = src.count;
            retVal.border = src.border;
            retVal.mode = src.mode;
            retVal.padding_1 = src.padding_1;
            retVal.padding_2 = src.padding_2;
            retVal.timeout = src.timeout;
            retVal.item1 = CopySerialToUnsafe_actionlistbox_item(ref src.item1);
            retVal.item2 = CopySerialToUnsafe_actionlistbox_item(ref src.item2);
            retVal.item3 = CopySerialToUnsafe_actionlistbox_item(ref src.item3);
            retVal.item4 = CopySerialToUnsafe_actionlistbox_item(ref src.item4);
            retVal.item5 = CopySerialToUnsafe_actionlistbox_item(ref src.item5);
            retVal.item6 = CopySerialToUnsafe_actionlistbox_item(ref src.item6);
            retVal.item7 = CopySerialToUnsafe_actionlistbox_item(ref src.item7);
            retVal.item8 = CopySerialToUnsafe_actionlistbox_item(ref src.item8);
            retVal.item9 = CopySerialToUnsafe_actionlistbox_item(ref src.item9);
            retVal.item10 = CopySerialToUnsafe_actionlistbox_item(ref src.item10);
            retVal.item11 = CopySerialToUnsafe_actionlistbox_item(ref src.item11);
            retVal.item12 = CopySerialToUnsafe_actionlistbox_item(ref src.item12);
            retVal.item13 = CopySerialToUnsafe_actionlistbox_item(ref src.item13);
            retVal.item14 = CopySerialToUnsafe_actionlistbox_item(ref src.item14);
            retVal.item15 = CopySerialToUnsafe_actionlistbox_item(ref src.item15);
            retVal.item16 = CopySerialToUnsafe_actionlistbox_item(ref src.item16);

            return retVal;
        }
        /// <summary>
        /// Unlike the list box item, this item has no icon field. Only label and value are
        /// converted, and ownership and padding are copied.
        /// </summary>
        public static s_actionlistbox_item CopySerialToUnsafe_actionlistbox_item(ref s_actionlistbox_item_serial src)
        {
            s_actionlistbox_item retVal = new s_actionlistbox_item();
            retVal.label = NativeUtf8FromString(src.label);
            retVal.value = NativeUtf8FromString(src.value);
            retVal.ownership = src.ownership;
            retVal.padding_2 = src.padding_2;
            retVal.padding_3 = src.padding_3;
            return retVal;
        }

        /// <summary>
        /// Copies the dialog box fields and converts its label, then fills the four action items.
        /// Those calls go through the s_dialogbox_item_serial overload below.
        /// </summary>
        public static C_dialogbox_t CopySerialToUnsafe_dialogbox(ref C_dialogbox_t_serial src)
        {
            C_dialogbox_t retVal = new C_dialogbox_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.grid = src.grid;
            retVal.x = src.x;
            retVal.y = src.y;
            retVal.w = src.w;
            retVal.h = src.h;
            retVal.visible = src.visible;
            retVal.cycling_time = src.cycling_time;
            retVal.fontid = src.fontid;
            retVal.halign = src.halign;
            retVal.valign = src.valign;
            retVal.border = src.border;
            retVal.modal = src.modal;
            retVal.mode = src.mode;
            retVal.padding_1 = src.padding_1;
            retVal.timeout = src.timeout;
            retVal.icon = src.icon;
            retVal.padding_2 = src.padding_2;
            retVal.label = NativeUtf8FromString(src.label);            
            retVal.count = src.count;
            retVal.padding_3 = src.padding_3;
            retVal.padding_4 = src.padding_4;
            retVal.item1 = CopySerialToUnsafe_dialogbox(ref src.item1); ;
            retVal.item2 = CopySerialToUnsafe_dialogbox(ref src.item2); ;
            retVal.item3 = CopySerialToUnsafe_dialogbox(ref src.item3); ;
            retVal.item4 = CopySerialToUnsafe_dialogbox(ref src.item4); ;
            
            return retVal;
        }
        /// <summary>
        /// Item overload: action_icon and padding are copied, and action_label and action_value
        /// each get a native buffer.
        /// </summary>
        public static s_dialogbox_item CopySerialToUnsafe_dialogbox(ref s_dialogbox_item_serial src)
        {
            s_dialogbox_item retVal = new s_dialogbox_item();
            retVal.action_icon = src.action_icon;
            retVal.padding_1 = src.padding_1;
            retVal.action_label = NativeUtf8FromString(src.action_label);
            retVal.action_value = NativeUtf8FromString(src.action_value);
            return retVal;
        }

        /// <summary>
        /// The telephonic box item has no layout fields. Ids, icon, access key and focus are
        /// copied, and label is the one converted string.
        /// </summary>
        public static C_telephonicboxitem_t CopySerialToUnsafe_telephonicboxitem(ref C_telephonicboxitem_t_serial src)
        {
            C_telephonicboxitem_t retVal = new C_telephonicboxitem_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.icon = src.icon;
            retVal.accesskey = src.accesskey;
            retVal.focus = src.focus;
            retVal.label = NativeUtf8FromString(src.label);            
            return retVal;
        }

        /// <summary>
        /// Copies the header box layout fields and icon, and converts the label to a native buffer.
        /// </summary>
        public static C_headerbox_t CopySerialToUnsafe_headerbox(ref C_headerbox_t_serial src)
        {
            C_headerbox_t retVal = new C_headerbox_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.grid = src.grid;
            retVal.x = src.x;
            retVal.y = src.y;
            retVal.w = src.w;
            retVal.h = src.h;
            retVal.visible = src.visible;
            retVal.cycling_time = src.cycling_time;
            retVal.fontid = src.fontid;
            retVal.padding_1 = src.padding_1;
            retVal.icon = src.icon;
            retVal.label = NativeUtf8FromString(src.label);       
            return retVal;
        }

        /// <summary>
        /// Copies the tab box header, then converts all 16 tab slots through
        /// CopySerialToUnsafe_tabbox_item.
        /// </summary>
        public static C_tabbox_t CopySerialToUnsafe_tabbox(ref C_tabbox_t_serial src)
        {
            C_tabbox_t retVal = new C_tabbox_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.grid = src.grid;
            retVal.x = src.x;
            retVal.y = src.y;
            retVal.w = src.w;
            retVal.h = src.h;
            retVal.visible = src.visible;
            retVal.cycling_time = src.cycling_time;
            retVal.fontid = src.fontid;            
            retVal.active = src.active;
            retVal.count = src.count;
            retVal.padding_1 = src.padding_1;

            retVal.tab1 = CopySerialToUnsafe_tabbox_item(ref src.tab1);
            retVal.tab2 = CopySerialToUnsafe_tabbox_item(ref src.tab2);
            retVal.tab3 = CopySerialToUnsafe_tabbox_item(ref src.tab3);
            retVal.tab4 = CopySerialToUnsafe_tabbox_item(ref src.tab4);
            retVal.tab5 = CopySerialToUnsafe_tabbox_item(ref src.tab5);
            retVal.tab6 = CopySerialToUnsafe_tabbox_item(ref src.tab6);
            retVal.tab7 = CopySerialToUnsafe_tabbox_item(ref src.tab7);
            retVal.tab8 = CopySerialToUnsafe_tabbox_item(ref src.tab8);
            retVal.tab9 = CopySerialToUnsafe_tabbox_item(ref src.tab9);
            retVal.tab10 = CopySerialToUnsafe_tabbox_item(ref src.tab10);
            retVal.tab11 = CopySerialToUnsafe_tabbox_item(ref src.tab11);
            retVal.tab12 = CopySerialToUnsafe_tabbox_item(ref src.tab12);
            retVal.tab13 = CopySerialToUnsafe_tabbox_item(ref src.tab13);
            retVal.tab14 = CopySerialToUnsafe_tabbox_item(ref src.tab14);
            retVal.tab15 = CopySerialToUnsafe_tabbox_item(ref src.tab15);
            retVal.tab16 = CopySerialToUnsafe_tabbox_item(ref src.tab16);
            return retVal;
        }
        /// <summary>
        /// Each tab yields two native buffers, label and value, which the caller must release.
        /// </summary>
        public static s_tabbox_item CopySerialToUnsafe_tabbox_item(ref s_tabbox_item_serial src)
        {
            s_tabbox_item retVal = new s_tabbox_item();
            retVal.icon = src.icon;
            retVal.padding_1 = src.padding_1;
            retVal.label = NativeUtf8FromString(src.label);
            retVal.value = NativeUtf8FromString(src.value);
            return retVal;
        }

        /// <summary>
        /// Action box conversion: the layout fields, icon and ownership are copied, and label and
        /// value get native buffers. processNoeMessage frees both after sending.
        /// </summary>
        public static C_actionbox_t CopySerialToUnsafe_actionbox(ref C_actionbox_t_serial src)
        {
            C_actionbox_t retVal = new C_actionbox_t();
            retVal.objectid = src.objectid;
            retVal.anchorid = src.anchorid;
            retVal.grid = src.grid;
            retVal.x = src.x;
            retVal.y = src.y;
            retVal.w = src.w;
            retVal.h = src.h;
            retVal.visible = src.visible;
            retVal.cycling_time = src.cycling_time;
            retVal.fontid = src.fontid;
            retVal.padding_1 = src.padding_1;
            retVal.icon = src.icon;
            retVal.label = NativeUtf8FromString(src.label);
            retVal.value = NativeUtf8FromString(src.value);
            retVal.ownership = src.ownership;
            return retVal;
        }

        /// <summary>
        /// Static, so these flags are shared by every NOEManager instance rather than kept per
        /// control. Both start false.
        /// </summary>
        protected static bool _activate_led_ok = false;
        protected static bool _activate_toaster = false;

        /// <summary>
        /// Also static: unlike the instance call fields near the top, these call flags are one set
        /// for the whole process.
        /// </summary>
        protected static bool _incoming_call = false;
        protected static bool _call_answered = false;
        protected static bool _outgoing_call = false;

        /// <summary>
        /// No initializer, so the id starts at zero.
        /// </summary>
        public int currentChildAccessibleElementId;
        private NOEManagerAccessibleObject noeManagerAccessibleObject;

        private System.Windows.Forms.Timer timerIcon;
        private System.ComponentModel.IContainer components;

        public bool test_ring_call =false;

        //check if is a VVX or a OXE context
        public const int OXO_CALLER_TEL_IT_ID_MIN = 4146;
        /// <summary>
        /// Paired with the MIN constant above to give an ID span.
        /// </summary>
        public const int OXO_CALLER_TEL_IT_ID_MAX = 4150;

        /// <summary>
        /// Lower bound of the OXE ID span, whose upper bound follows.
        /// </summary>
        public const int OXE_CALLER_TEL_IT_ID_MIN = 8225;

        public const int OXE_CALLER_TEL_IT_ID_MAX = 8239; //changed because of bug when making OXE conference call


        /// <summary>
        /// Fixed object IDs, named by system type and role.
        /// </summary>
        public const int OXO_CALLER_OBJID = 4176;
        public const int OXE_CALLER_NAME_OBJID = 8256;
        public const int OXE_CALLER_NUMBER_OBJID = 8272;
        public const int OXE_SUPERVISION_OBJID = 8288;

        /// <summary>
        /// Type strings named after the OXO and OXE systems used in the ID constants.
        /// </summary>
        public const string OXO_TYPE = "A4200";
        public const string OXE_TYPE = "A4400";

        public const int OXE_CALLER_NAME_OBJID_TIMERBOX = 8304;

        //Futures IDs
        public const int OXO_DIALOGBOX_CALLER_OBJID = 4098;
        public const int OXO_INITIAL_CALLER_OBJID = 4177;
        public const int OX0_SUPERVISION_OBJID = 4178;

        /// <summary>
        /// Starts at zero for each control.
        /// </summary>
        public int connectionCounterAttemps = 0;
        private System.Windows.Forms.TextBox textBoxPageNb;

        private System.Windows.Forms.Label labelPageNb;

        /// <summary>
        /// Win32 message numbers: WM_KEYDOWN for a non-system key press, WM_CHAR for the character
        /// that TranslateMessage produces from it.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_CHAR = 0x0102;
        /// <summary>
        /// WM_SYSCOMMAND carries a system command in wParam. SC_KEYMENU is the command for opening
        /// the window menu from the keyboard, as with Alt or F10.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_KEYMENU = 0xF100;


        public System.Windows.Forms.Panel panel1;
        public const int margeSize = 3;

        /// <summary>
        /// Every new control starts with ORIGINAL_THEME until something assigns another theme.
        /// </summary>
        public guiThemes currentTheme = guiThemes.ORIGINAL_THEME;

        /// <summary>
        /// Static and without an initializer, so it is null until assigned, and one array is shared
        /// by all instances.
        /// </summary>
        private static byte[] bigBlock;

    }
}
