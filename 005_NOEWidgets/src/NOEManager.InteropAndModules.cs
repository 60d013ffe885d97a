using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using NOE__Widgets.Utils;

namespace NOE__Widgets
{
    public partial class NOEManager : UserControl
    {
        public static NOEManager getStaticThis()
        {
            return staticThis;
        }

        private void NOEManager_Load(object sender, EventArgs e)
        {
            // The control shows the whole back buffer, the screen scaled (NOEScreen).
            ClientSize = buffImage.Size;
        }

        public void setPageNb(int pageNb)
        {
            labelPageNb.Text = "Page : " + pageNb;
        }

        #region Window messages
        /// <summary>
        /// user32's SendMessage: a window of this process gets the message in its WndProc before
        /// this returns, on its own thread; another process's window through user32.
        /// </summary>
        public static IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam)
        {
            Control target = Control.FromHandle(hWnd);
            if (target == null)
                return hWnd == IntPtr.Zero ? IntPtr.Zero : user32SendMessage(hWnd, Msg, wParam, lParam);
            if (target.InvokeRequired)
                return (IntPtr)target.Invoke(new Func<IntPtr>(() => SendMessage(hWnd, Msg, wParam, lParam)));
            object[] args = { Message.Create(hWnd, Msg, wParam, lParam) };
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
            return ((Message)args[0]).Result;
        }

        /// <summary>user32's PostMessage: the message is queued for the window's thread and this returns at once.</summary>
        public static IntPtr PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam)
        {
            Control target = Control.FromHandle(hWnd);
            if (target == null)
                return hWnd == IntPtr.Zero ? IntPtr.Zero : user32PostMessage(hWnd, Msg, wParam, lParam);
            target.BeginInvoke(new Func<IntPtr>(() => SendMessage(hWnd, Msg, wParam, lParam)));
            return new IntPtr(1);
        }
        #endregion

        #region Unsafe copies
        // The JSON twins (*_serial) copied field by field into the native layouts, strings into
        // UTF-8 blocks the caller frees; the free helpers release every string of a layout.
        public static C_AOMV_t CopySerialToUnsafe_AOMV(ref C_AOMV_t_serial src) { return (C_AOMV_t)copySerialToUnsafe(typeof(C_AOMV_t), src); }
        public static C_inputbox_t CopySerialToUnsafe_inputbox(ref C_inputbox_t_serial src) { return (C_inputbox_t)copySerialToUnsafe(typeof(C_inputbox_t), src); }
        public static C_keyboard_context_t CopySerialToUnsafe_keyboard_context(ref C_keyboard_context_t_serial src) { return (C_keyboard_context_t)copySerialToUnsafe(typeof(C_keyboard_context_t), src); }
        public static C_timerbox_t CopySerialToUnsafe_timerbox(ref C_timerbox_t_serial src) { return (C_timerbox_t)copySerialToUnsafe(typeof(C_timerbox_t), src); }
        public static C_sliderbar_t CopySerialToUnsafe_sliderbar(ref C_sliderbar_t_serial src) { return (C_sliderbar_t)copySerialToUnsafe(typeof(C_sliderbar_t), src); }
        public static C_checkbox_t CopySerialToUnsafe_checkbox(ref C_checkbox_t_serial src) { return (C_checkbox_t)copySerialToUnsafe(typeof(C_checkbox_t), src); }
        public static C_context_t CopySerialToUnsafe_context(ref C_context_t_serial src) { return (C_context_t)copySerialToUnsafe(typeof(C_context_t), src); }
        public static C_imagebox_t CopySerialToUnsafe_imagebox(ref C_imagebox_t_serial src) { return (C_imagebox_t)copySerialToUnsafe(typeof(C_imagebox_t), src); }

        public static void freeUnsafe_listbox(C_listbox_t obj) { freeUnsafe(obj); }
        public static void freeUnsafe_actionlistbox(C_actionlistbox_t obj) { freeUnsafe(obj); }
        public static void freeUnsafe_dialogbox(C_dialogbox_t obj) { freeUnsafe(obj); }
        public static void freeUnsafe_tabbox(C_tabbox_t obj) { freeUnsafe(obj); }

        private static object copySerialToUnsafe(Type target, object src)
        {
            object retVal = Activator.CreateInstance(target);
            foreach (FieldInfo field in target.GetFields())
            {
                object value = src.GetType().GetField(field.Name).GetValue(src);
                if (field.FieldType == typeof(IntPtr))
                    value = NativeUtf8FromString((string)value);
                else if (!field.FieldType.IsPrimitive)
                    value = copySerialToUnsafe(field.FieldType, value);
                field.SetValue(retVal, value);
            }
            return retVal;
        }

        private static void freeUnsafe(object obj)
        {
            foreach (FieldInfo field in obj.GetType().GetFields())
            {
                if (field.FieldType == typeof(IntPtr))
                    Marshal.FreeHGlobal((IntPtr)field.GetValue(obj));
                else if (!field.FieldType.IsPrimitive)
                    freeUnsafe(field.GetValue(obj));
            }
        }
        #endregion

        /// <summary>Answers a get-property request of the phone system with the buffer asked for.</summary>
        public static unsafe void snd_get_property_result(outbuf_t* ack)
        {
            byte[] result = new byte[ack->size];
            if (ack->data != IntPtr.Zero)
                Marshal.Copy(ack->data, result, 0, result.Length);
            UaLink.sendNotifAndSetTickCount(OPCODE_EVT_GET_PROPERTY_RESULT, (short)ack->objectid, 0, result, 0, context.getRoutingCode());
        }

        /// <summary>Sends the context switch again once, after a failed send.</summary>
        public static void ResendSwitchContextMsg()
        {
            bool sent = UaLink.sendNotifAndSetTickCount(OPCODE_EVT_CONTEXT_SWITCH, 0, 0, null, context.ownership, 0);
            log.Info(string.Format("switching Context to {0} sent again, result: {1}", context.ownership, sent));
        }

        /// <summary>
        /// Takes the phone's own number from a line of the information list box, "Phone : 1234"
        /// or "Number : 1234" in any of the languages of PHONE_LANG_VALUES and NUMBER_LANG_VALUES.
        /// </summary>
        public void retrieveOwnNumberAndNotifyMainWindow(string label)
        {
            int index = label.IndexOf(':');
            if (index < 0)
                return;
            string key = label.Substring(0, index).Trim();
            string number = label.Substring(index + 1).Trim();
            if (number.Length > 0 && number != myOwnNumber && (Array.IndexOf(PHONE_LANG_VALUES, key) >= 0 || Array.IndexOf(NUMBER_LANG_VALUES, key) >= 0))
            {
                myOwnNumber = number;
                log.Info("own number: " + myOwnNumber);
                lorlalinNotify(LORLALIN_NOTIF_ID.LORLALIN_SET_MY_OWN_NUMBER, myOwnNumber);
            }
        }

        #region External application and notification module
        // The CRM application (EXTAPP) and the notification module (LORLALIN) are other programs,
        // not part of this library: the first is only recorded here, the second is told through
        // WM_COPYDATA when it is installed and its window is up.

        public static bool isEXTAPPModuleUp()
        {
            return EXTAPPModuleUp;
        }

        public static void sendExternalApplicationMessage(string callerName, string callerNumber, int callEvent)
        {
            if (!isEXTAPPModuleUp())
                return;
            if (callEvent == EXTAPP_ON_CALL_RINGING)
            {
                urlCallerName = callerName;
                urlCallerNumber = callerNumber;
            }
            callStepExtApp = callEvent;
            log.Info("CRM Module - event " + callEvent);
        }

        /// <summary>True when a program of that display name is in the registry's uninstall list.</summary>
        public static bool checkInstalled(string displayName)
        {
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
            {
                if (uninstall == null)
                    return false;
                foreach (string name in uninstall.GetSubKeyNames())
                    using (RegistryKey product = uninstall.OpenSubKey(name))
                        if (product != null && displayName.Equals(product.GetValue("DisplayName")))
                            return true;
            }
            return false;
        }

        public static bool isLORLALINModuleUp()
        {
            return isLorlalinNotificationModuleInstallled && FindWindow(null, LORLALIN_NITIFICATION_WND_CAPTION) != IntPtr.Zero;
        }

        public static void startLorlalinNotificationModule()
        {
            try
            {
                Process.Start(LORLALIN_NOTIFICATION_MODULE_NAME + ".exe");
            }
            catch (Exception e)
            {
                log.Error("startLorlalinNotificationModule: " + e.Message);
            }
        }

        private static void lorlalinNotify(LORLALIN_NOTIF_ID id, string data)
        {
            if (!isLORLALINModuleUp())
                return;
            COPYDATASTRUCT copyData = new COPYDATASTRUCT { dwData = (IntPtr)id, cbData = (data.Length + 1) * 2, lpData = Marshal.StringToHGlobalUni(data) };
            IntPtr pCopyData = Marshal.AllocHGlobal(Marshal.SizeOf(copyData));
            Marshal.StructureToPtr(copyData, pCopyData, false);
            SendMessage(FindWindow(null, LORLALIN_NITIFICATION_WND_CAPTION), WM_COPYDATA, WndHandle, pCopyData);
            Marshal.FreeHGlobal(copyData.lpData);
            Marshal.FreeHGlobal(pCopyData);
        }

        /// <summary>Tells the module of an incoming call, once per caller.</summary>
        public static void CheckNumberAndNotifyLORLALIN(string callerName, string callerNumber)
        {
            if (callerName == lorlalinCallerName && callerNumber == lorlalinCallerNumber)
                return;
            lorlalinCallerName = callerName;
            lorlalinCallerNumber = callerNumber;
            lorlalinNotify(LORLALIN_NOTIF_ID.LORLALIN_INCOMING_CALL, callerName + "\n" + callerNumber);
        }

        /// <summary>The call of that caller is gone: the next call is notified afresh.</summary>
        public static void CheckNumberAndUpdateLORLALIN(string callerName, string callerNumber)
        {
            if (callerName == oldLorlalinCallerName && callerNumber == oldLorlalinCallerNumber)
                oldLorlalinCallerName = oldLorlalinCallerNumber = lorlalinCallerName = lorlalinCallerNumber = "";
        }

        public static void lorlalinNotifyResetCallerCounters()
        {
            lorlalinNotify(LORLALIN_NOTIF_ID.LORLALIN_RESET_CALL_COUNTERS, "");
        }

        public static void lorlalinNotifyncomingCallAnswered()
        {
            lorlalinNotify(LORLALIN_NOTIF_ID.LORLALIN_CALL_ANSWERED, lorlalinCallerName + "\n" + lorlalinCallerNumber);
        }

        public static void lorlalinNotifyIncomingCallEnded()
        {
            lorlalinNotify(LORLALIN_NOTIF_ID.LORLALIN_CALL_ENDED, lorlalinCallerName + "\n" + lorlalinCallerNumber);
        }
        #endregion
    }
}
