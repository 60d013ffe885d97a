/*
 * Bridges the phone UI to a host window whose handle is stored in mainIpdspFormHandle: call, LED,
 * forward-icon and restart requests go to it as numbered window messages. Incoming-call data
 * (callerName, callerNumber, notificationMsg, plus their old* copies) is shared static state; the
 * activate_toaster setter, activate_Notification and empty_Notification read and clear it, and
 * report call start and end to a notification listener, the LORLALIN module and the EXTAPP module.
 * Labels placed on the control are sized by the NOEScreen scale factors, and their clicks are
 * mapped back to control coordinates. Keys and wheel or mouse events go first to the screen
 * object, and only keys it does not consume are sent over UaLink.
 */
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using log4net;
using System.Windows.Forms;
using System.Threading;
using NAudio.Wave;
using System.Reflection;
using System.Runtime;
using System.Resources;
using System.Text;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows.Input;
using System.Web.Script.Serialization;
using System.Net.Sockets;

namespace NOE__Widgets
{
    public partial class NOEManager : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Copies the number into unmanaged memory as UTF-16, two bytes per char, and hands the
        /// host window the char count in wParam and the pointer in lParam. For "1234", 8 bytes are
        /// allocated and wParam is 4. An empty string sends nothing.
        /// </summary>
        public void callNumber(String phonenb)
        {
            if (phonenb.Length > 0)
            {
                IntPtr unmanagedPointer = Marshal.AllocHGlobal(phonenb.ToCharArray().Length * 2);
                Marshal.Copy(phonenb.ToCharArray(), 0, unmanagedPointer, phonenb.ToCharArray().Length);
                IntPtr hWnd = getStaticThis().mainIpdspFormHandle;
                IntPtr param = new IntPtr(phonenb.ToCharArray().Length);
                // send message to IPDSP
                SendMessage(hWnd, 1183, param, unmanagedPointer);
                // The buffer is freed as soon as SendMessage returns, so the receiving window must
                // have read the characters by then.
                Marshal.FreeHGlobal(unmanagedPointer);
            }
            return;
        }

        /// <summary>
        /// The number fails if no minimum is configured (-1) or if it is shorter than the minimum.
        /// Otherwise only the first minval characters must be digits, '+', '*' or '#'; later
        /// characters are not checked. With minval 4, "12#4abc" passes and "12a4" fails. With
        /// minval 0 every string passes.
        /// </summary>
        private bool isValidExternalPhoneNumber(string phonenb)
        {
            int i;
            int minval = getMinnumdigitsForExternaCall();
            if (minval == -1) return false;
            if (phonenb.Length < minval)
            {
                return false;
            }
            int phonenbLength = phonenb.Length;

            phonenb = phonenb.ToUpper();
            for (i = 0; i < phonenbLength && i < minval; i++)
            {
                if (!(Char.IsDigit(phonenb[i]) || phonenb[i] == '+' || phonenb[i] == '*' || phonenb[i] == '#'))
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Reads CALL/minnumdigits. An empty value and an unparsable value both give -1, which
        /// callers treat as "not configured". A configured "-1" is treated the same way.
        /// </summary>
        public int getMinnumdigitsForExternaCall()
        {
            string minvalStr = "";
            minvalStr = ini.IniReadValue("CALL", "minnumdigits", "");
            if (minvalStr.Length == 0)
            {
                return -1;
            }
            int minval = -1;
            try
            {
                minval = int.Parse(minvalStr);
            }
            catch (Exception)
            {
                log.Info("==>getMinnumdigitsForExternaCall exception : minValue=" + minvalStr + " so it will set to -1.");
                minval = -1;
            }
            return minval;
        }

        /// <summary>
        /// True only when the number is non-empty, INIT/maskExternalCallNumber is exactly "1", and
        /// the digit check passes.
        /// </summary>
        public bool isExternalCall(string numberStr)
        {
            if (numberStr.Length == 0)
            {
                return false;
            }
            if (ini.IniReadValue("INIT", "maskExternalCallNumber", "") != "1")
            {
                return false;
            }
            return isValidExternalPhoneNumber(numberStr);
        }
        /// <summary>
        /// Level 1 logs at Error, 2 at Fatal, 3 at Warn and 4 at Info. Level 5 and any other value
        /// log at Debug.
        /// </summary>
        public static void logMessage(string msg, int level)
        {
            switch (level)
            {
                case 1: //critical
                    logMain.Error(msg);
                    break;

                case 2: //fatal
                    logMain.Fatal(msg);
                    break;

                case 3: //warnings
                    logMain.Warn(msg);
                    break;

                case 4: //info
                    logMain.Info(msg);
                    break;

                case 5: //debug
                    logMain.Debug(msg);
                    break;

                default:
                    logMain.Debug(msg);
                    break;
            }
        }
        /// <summary>
        /// Every SendMessage and PostMessage in this class targets the handle stored here.
        /// </summary>
        public void setMainIpdspFormHandle(IntPtr value)
        {
            mainIpdspFormHandle = value;
        }
        /// <summary>
        /// The setter acts only when the value changes, so setting the same value twice posts a
        /// single message. outgoing_call also reads this flag to decide whether to post its own
        /// messages.
        /// </summary>
        public static bool activate_led_ok
        {
            get
            {
                return _activate_led_ok;
            }
            set
            {
                if (value != _activate_led_ok)
                {
                    _activate_led_ok = value;
                    activate_OK_LED(_activate_led_ok);
                }
            }
        }
        /// <summary>
        /// PostMessage queues the message and returns without waiting. wParam is 1 for true and 0
        /// for false.
        /// </summary>
        public static void activate_Forward_Icon(bool value)
        {
            IntPtr hWnd = getStaticThis().mainIpdspFormHandle;
            IntPtr param = new IntPtr(Convert.ToInt32(value));
            // send message to IPDSP
            PostMessage(hWnd, 1207, param, IntPtr.Zero);

            log.Info("   -->|  MSG_FORWARD " + value.ToString());
        }

        /// <summary>
        /// true posts 1179 and counts an incoming call; false posts 1180. When reached through
        /// activate_led_ok, the counter grows once per false-to-true change.
        /// </summary>
        public static void activate_OK_LED(bool value)
        {
            IntPtr hWnd = getStaticThis().mainIpdspFormHandle;

            if (value)
            {
                // send message to IPDSP
                PostMessage(hWnd, 1179, IntPtr.Zero, IntPtr.Zero);

                getStaticThis().incomingCallNb++;
                log.Info("   -->|  incoming_call: " + getStaticThis().incomingCallNb);
            }
            else
            {
                // send message to IPDSP;
                PostMessage(hWnd, 1180, IntPtr.Zero, IntPtr.Zero);
            }

        }
        // Ram Alert: Restart IPDSP for RAM Resolution
        public static void RestartIpDesktopSoftPhone()
        {
            // setCurrentLanguage runs before the resource lookup, which reads CurrentUICulture.
            // The restart message is posted before the dialog text is set and shown.
            log.Info("############### Restarting IPDSP ###############");
            setCurrentLanguage();
            ResourceManager rm = new ResourceManager("NOE__Widgets.Dic.Messages", Assembly.GetExecutingAssembly());
            IntPtr hWnd = getStaticThis().mainIpdspFormHandle;
            // send message to IPDSP
            PostMessage(hWnd, 1197, IntPtr.Zero, IntPtr.Zero);
            ConnectDialogBox.label = rm.GetString(PHONE_RESTARTING, System.Threading.Thread.CurrentThread.CurrentUICulture);
            ConnectDialogBox.visible = true;
        }
        public static void ReconnectIpDesktopSoftPhone()
        {
            
            log.Info("############### Reconnecting IPDSP ###############");
            log.Info("WARNING WARNING Reconnecting IPDSP WARNING, please uncommen");

            IntPtr hWnd = getStaticThis().mainIpdspFormHandle;
            
        }
        /// <summary>
        /// Drives the call notification from the shared caller fields. Every branch that notifies
        /// requires the toaster option, the LORLALIN module or the EXTAPP module to be active.
        /// </summary>
        public static bool activate_toaster
        {
            get
            {
                return _activate_toaster;
            }
            set
            {
                // When the value is unchanged and stays true, the setter refreshes the
                // notification instead of toggling it.
                log.Debug("update Notification _activate_toaster=" + _activate_toaster.ToString() + " and value=" + value.ToString());
                // On a change, the notification is opened or closed only if the toaster option,
                // the LORLALIN module or the EXTAPP module is active.
                if (value != _activate_toaster)
                {
                    _activate_toaster = value;
                    if (read_toaster_option() || isLORLALINModuleUp() || isEXTAPPModuleUp())
                    {
                        activate_Notification(_activate_toaster);
                    }
                }
                else if (read_toaster_option() || isLORLALINModuleUp() || isEXTAPPModuleUp())
                {
                    if (_activate_toaster)
                    {
                        log.Debug("update Notification(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");
                        log.Debug("update old Notification(" + oldCallerName + ", " + oldCallerNumber + "," + oldNotificationMsg + ")");
                        // Re-notifies only if a non-empty field differs from what was last shown.
                        // Example: old number "100", new number "200" takes this branch. A new
                        // empty number, the same name and an empty message fall to the else
                        // branch.
                        if (((callerNumber != oldCallerNumber && callerNumber.Length > 0)) ||
                            ((callerName != oldCallerName && callerName.Length > 0)) ||
                            (notificationMsg.Length > 0 && notificationMsg != oldNotificationMsg))
                        {
                            if (callerNumber.Length != 0)
                            {
                                if (notificationMsg == null || notificationMsg.Length == 0)
                                {
                                    int val;
                                    // An empty current message may borrow the previous message.
                                    // This is skipped when that message parses as an integer (for
                                    // example "42") or when PBX_TYPE equals OXO_TYPE.
                                    if (!int.TryParse(oldNotificationMsg, out val) && Environment.GetEnvironmentVariable("PBX_TYPE") != OXO_TYPE)
                                    {
                                        notificationMsg = oldNotificationMsg;
                                    }
                                }
                            }
                            log.Debug("update Notification : 1- call activate_Notification");
                            activate_Notification(_activate_toaster);
                            notifDisplayed = true;
                            // Only non-empty values replace the old* copies, so a later update
                            // with empty fields still compares against the last real caller.
                            if (callerName != null && callerName.Length > 0)
                            {
                                oldCallerName = callerName;
                            }
                            if (callerNumber != null && callerNumber.Length > 0)
                            {
                                oldCallerNumber = callerNumber;
                            }
                            if (notificationMsg != null && notificationMsg.Length > 0)
                            {
                                oldNotificationMsg = notificationMsg;
                            }
                        }
                        else
                        {
							log.Debug("update Notification : 2- call activate_Notification");

                            // With nothing new, the old message can fill an empty one, but only
                            // when the number or the name is missing.
                            if (notificationMsg == null || notificationMsg.Length == 0)
                            {
                                if (callerNumber.Length == 0 || callerName.Length == 0)
                                {
                                    int val;
                                    if (!int.TryParse(oldNotificationMsg, out val) && Environment.GetEnvironmentVariable("PBX_TYPE") != OXO_TYPE)
                                    {
                                        notificationMsg = oldNotificationMsg;
                                    }
                                }
                            }
                            activate_Notification(_activate_toaster);
                            log.Debug("empty_Notification...");
                            // Clearing the current fields after re-notifying keeps the non-empty
                            // message in oldNotificationMsg for the next comparison.
                            empty_Notification(false);
                        }
                    }
                }
                // Runs after all branches above, including when value did not change. A false
                // value with the call unanswered therefore closes the notification here, even if
                // the change branch already did.
                if (!value && !call_answered)
                {
                    log.Debug("call activate_Notification(false) because value==false && !call_answered");
                    activate_Notification(false);
                }
            }
        }
        /// <summary>
        /// With value true, the fields are shown to each active channel. With value false, the
        /// notification closes and the end of the call is reported. lclnotif false skips the LORLALIN
        /// calls in both cases.
        /// </summary>
        public static void activate_Notification(bool value, bool lclnotif = true)
        {
            log.Debug("activate_Notification: value=" + value.ToString());
            if (value)
            {
                // Entered for the toaster (when a listener exists) or for LORLALIN alone. Either
                // way notifDisplayed is set only when some field is non-empty.
                if ((read_toaster_option() && mainIPDSPnotificationlistener != null) || isLORLALINModuleUp())
                {
                    log.Debug("activate_Notification: create Notification(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");
                    if (read_toaster_option() && mainIPDSPnotificationlistener != null)
                    {
                        mainIPDSPnotificationlistener.NotifyCall(callerNumber, callerName, notificationMsg);
                    }
                    if (callerNumber.Length > 0 || callerName.Length > 0 || notificationMsg.Length > 0)
                    {
                        notifDisplayed = true;
                    }
                }
                if (lclnotif)
                {
                    if (callerNumber.Length > 0 || callerName.Length > 0)
                    {
                        log.Debug("Notification(" + callerName + ", " + callerNumber + ")");
                        log.Debug("old Notification(" + oldCallerName + ", " + oldCallerNumber + ")");
                        // If there is no number, the message is passed to LORLALIN in the number's
                        // place.
                        if (callerNumber.Length == 0 && notificationMsg.Length > 0)
                        {
                            CheckNumberAndNotifyLORLALIN(callerName, notificationMsg);
                        }
                        else
                        {
                            CheckNumberAndNotifyLORLALIN(callerName, callerNumber);
                        }
                    }
                }
                if (isEXTAPPModuleUp())
                {
                    if (callerNumber.Length > 0 || callerName.Length > 0)
                    {
                        // With no number but a message, the name is sent in the number position
                        // and the name position is empty. With no number and no message, the name
                        // and an empty number are sent.
                        if (callerNumber.Length == 0 && notificationMsg.Length > 0)
                        {
                            int extAppMsg = EXTAPP_ON_CALL_RINGING;
                            sendExternalApplicationMessage("", callerName, extAppMsg);
                        }
                        else
                        {
                            int extAppMsg = EXTAPP_ON_CALL_RINGING;
                            sendExternalApplicationMessage(callerName, callerNumber, extAppMsg);
                        }
                    }
                }
                // The listener hears about the incoming call and enables its display status
                // whenever a name or number exists, whether or not the toaster option is on.
                if ((callerNumber.Length > 0 || callerName.Length > 0) && mainIPDSPnotificationlistener != null)
                {
                    mainIPDSPnotificationlistener.NotifyIncomingCall(callerName, callerNumber);
                    mainIPDSPnotificationlistener.enableMainIPDSPDisplayStatus();
                }
            }
            else
            {
                log.Debug("activate_Notification: notifForm != null, so close it.");
                if (mainIPDSPnotificationlistener != null)
                {
                    mainIPDSPnotificationlistener.EndNotifyCall();
                }
                // Fields are cleared before anything is reported below. empty_Notification(false)
                // still keeps the last non-empty message in oldNotificationMsg.
                notifDisplayed = false;
                //reset informations about notification call
                log.Debug("activate_Notification: ====> 2-call empty_Notification.");
                empty_Notification(false);
                // LORLALIN hears answered or ended only for an incoming call, and only when
                // lclnotif is true.
                if (incoming_call && lclnotif)
                {
                    if (call_answered)
                    {
                        lorlalinNotifyncomingCallAnswered();
                    }
                    else
                    {
                        lorlalinNotifyIncomingCallEnded();
                    }
                }
                log.Debug("CRM Module - activate_Notification inCallHold = " + inCallHold.ToString() + " and callReleased=" + callReleased.ToString());
                // EXTAPP gets RELEASED for an unanswered incoming call and ANSWERED otherwise.
                if (incoming_call && isEXTAPPModuleUp())
                {
                        if (!call_answered)
                        {
                            sendExternalApplicationMessage(urlCallerName, urlCallerNumber, EXTAPP_ON_CALL_RELEASED);
                        }
                        else 
                        {
                            // If both url fields are empty, the last shown caller is used, but
                            // only when both its name and number are non-empty. Example: url
                            // fields "" and "", old "A" and "100" sends ("A", "100").
                            if (urlCallerName.Length == 0 && urlCallerNumber.Length == 0 && oldCallerName.Length > 0 && oldCallerNumber.Length > 0)
                            {
                                urlCallerName = oldCallerName;
                                urlCallerNumber = oldCallerNumber;
                            }
                            sendExternalApplicationMessage(urlCallerName, urlCallerNumber, EXTAPP_ON_CALL_ANSWERED);
                        }
                }
                log.Debug("incoming_call=" + incoming_call.ToString() + " - call_answered=" + call_answered.ToString());
                log.Debug("callReleased=" + callReleased.ToString() + " - inCallHold=" + inCallHold.ToString() + " - secondCall=" + secondCall.ToString());
                if (incoming_call && call_answered == false)
                {
                    if (callReleased == true && mainIPDSPnotificationlistener != null)
                    {
                            mainIPDSPnotificationlistener.disableMainIPDSPDisplayStatus();
                    }
                }
            }
        }

        public static bool read_toaster_option()
        {
            // "1" is passed as the fallback value, so the toaster is on unless INIT/ToasterOption
            // holds something other than "1".
            return (getStaticThis().ini.IniReadValue("INIT", "ToasterOption", "1") == "1");
        }

        /// <summary>
        /// Closes only the listener's toast. Unlike activate_Notification(false), it leaves the
        /// caller fields, notifDisplayed and the module reports untouched.
        /// </summary>
        public static void hide_Notification()
        {
            if (mainIPDSPnotificationlistener != null)
            {
                mainIPDSPnotificationlistener.EndNotifyCall();
            }
        }

        /// <summary>
        /// With isClose false, a non-empty current message is saved into oldNotificationMsg; with
        /// true, the saved message is discarded. In both cases the three current fields become
        /// empty, and oldCallerName and oldCallerNumber are kept.
        /// </summary>
        public static void empty_Notification(bool isClose)
        {
            if (!isClose)
            {
                if (notificationMsg != null && notificationMsg.Length > 0)
                {
                    log.Debug("Toaster Notification ====> empty_Notification - oldNotificationMsg=" + oldNotificationMsg);
                    oldNotificationMsg = notificationMsg;
                }
            }
            else
            {
                oldNotificationMsg = "";
            }
            callerName = "";
            callerNumber = "";
            notificationMsg = "";
        }

        /// <summary>
        /// One Notification form is created on first use and then reused, with only its text
        /// updated before it is shown.
        /// </summary>
        public static void show_toaster(String cNumber, String cName, String nMsg)
        {
            if (notifForm == null)
            {
                notifForm = new NOE__Widgets.Notification(cNumber, cName, nMsg);
            }
            else
            {
                notifForm.setNotificationInfo(cNumber, cName, nMsg);
            }
            notifForm.Show();
        }
        /// <summary>
        /// This setter and the call_answered setter have no side effects; the change check makes
        /// them equivalent to plain assignment.
        /// </summary>
        public static bool incoming_call
        {
            get
            {
                return _incoming_call;
            }
            set
            {
                if (value != _incoming_call)
                {
                    _incoming_call = value;
                }
            }
        }
        public static bool call_answered
        {
            get
            {
                return _call_answered;
            }
            set
            {
                if (value != _call_answered)
                {
                    _call_answered = value;
                }
            }
        }

        /// <summary>
        /// A change is forwarded to set_outgoing_Call only while the OK LED is off. A change made
        /// while the LED is on is stored but never posted, and it is not replayed when the LED
        /// turns off.
        /// </summary>
        public static bool outgoing_call
        {
            get
            {
                return _outgoing_call;
            }
            set
            {
                if (value != _outgoing_call)
                {
                    _outgoing_call = value;
                    if (!activate_led_ok)
                    {
                        set_outgoing_Call(_outgoing_call);
                    }
                }
            }
        }
        /// <summary>
        /// true posts 1181 and counts an outgoing call, but only while rtpStarted is false. false
        /// posts 1182.
        /// </summary>
        public static void set_outgoing_Call(bool value)
        {
            IntPtr hWnd = getStaticThis().mainIpdspFormHandle;

            if (value)
            {
                // send message to IPDSP
                PostMessage(hWnd, 1181, IntPtr.Zero, IntPtr.Zero);

                if (!getStaticThis().rtpStarted)
                {
                    getStaticThis().outgoingCallNb++;
                    log.Info("   <--|  outgoing_call: " + getStaticThis().outgoingCallNb);
                }
            }
            else
            {
                // send message to IPDSP;
                PostMessage(hWnd, 1182, IntPtr.Zero, IntPtr.Zero);
            }
        }
        // asks IPDSP to refresh the AOM visibility
        public static void RefreshAOMVisibility()
        {
            IntPtr hWnd = getStaticThis().mainIpdspFormHandle;
            // send message to IPDSP
            PostMessage(hWnd, 1194, IntPtr.Zero, IntPtr.Zero);
        }
        /// <summary>
        /// objects is keyed by objectid. An existing non-widget entry is removed, but an existing
        /// widget is only disposed. Add throws if the key is still present, so this path needs the
        /// widget's disposal to remove its own entry.
        /// </summary>
        public static void addObject(NOEObject _obj)
        {
            if (NOEManager.objects.Contains(_obj.objectid))
            {
                if (NOEManager.objects[_obj.objectid] is NOEWidget)
                    (NOEManager.objects[_obj.objectid] as NOEWidget).Dispose();
                else
                    NOEManager.objects.Remove(_obj.objectid);
            }
            NOEManager.objects.Add(_obj.objectid, _obj);
        }

        /// <summary>
        /// A label that is already a child is left untouched, including its visibility. The -=
        /// before += keeps the click handler subscribed at most once.
        /// </summary>
        public void add_label(Label label1)
        {
            if (!this.Controls.Contains(label1))
            {
                this.Controls.AddRange(new System.Windows.Forms.Control[] { label1 });
                label1.Visible = true;
                label1.MouseClick -= this.myLabelEvent_MouseEvent;
      			label1.MouseClick += this.myLabelEvent_MouseEvent;
            }
        }

        /// <summary>
        /// Removing a label neither disposes it nor detaches its click handler, so add_label can
        /// reuse it later.
        /// </summary>
        public void remove_label(Label label1)
        {
            if (this.Controls.Contains(label1))
            {
                this.Controls.Remove(label1);
            }
        }

        /// <summary>
        /// Requires create_label_listbox to have run first, since the array is not null-checked.
        /// The labels are added without a duplicate check and without changing their visibility.
        /// </summary>
        public void add_label_listbox()
        {
            for (int i = 0; i < label_listbox.Length; i++)
            {
                this.Controls.AddRange(new System.Windows.Forms.Control[] { label_listbox[i] });
            }
        }
        /// <summary>
        /// Tolerates both a missing array and null entries. Labels are only hidden; they stay in
        /// Controls.
        /// </summary>
        public void hide_label_listbox()
        {
            if(label_listbox == null)
            {
                return;
            }
            for (int i = 0; i < label_listbox.Length; i++)
            {
                if (label_listbox[i] != null)
                {
                    label_listbox[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Replaces the array with count new labels. Labels from a previous array that were already
        /// added stay in Controls. A count of 0 gives an empty array.
        /// </summary>
        public void create_label_listbox(int count)
        {
            label_listbox = new Label[count];
            for (int i = 0; i < count; i++)
            {
                label_listbox[i] = new Label();
            }
        }

        /// <summary>
        /// Each tab-box label is added and made visible. The array must already exist.
        /// </summary>
        public void add_label_tab_box()
        {
            for (int i = 0; i < label_tabbox.Length; i++)
            {
                this.Controls.AddRange(new System.Windows.Forms.Control[] { label_tabbox[i] });
                label_tabbox[i].Visible = true;
            }
        }
        /// <summary>
        /// The rectangle arrives unscaled and is multiplied by the screen scale, truncating toward
        /// zero; for example x 10 with SCALE_X 1.5 becomes 15. Each visible label that intersects
        /// it, except labelPageNb, is hidden and collapsed to empty text and zero bounds.
        /// Rectangles that only touch at an edge do not intersect.
        /// </summary>
        public void hide_if_inside(int x, int y, int width, int height)
        {
            if (blind_option == true)
            {
                x = (int)((float)x * NOEScreen.SCALE_X);
                y = (int)((float)y * NOEScreen.SCALE_Y);
                width = (int)((float)width * NOEScreen.SCALE_X);
                height = (int)((float)height * NOEScreen.SCALE_Y);

                Rectangle myRectangle = new Rectangle(x, y, width, height);
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    if (this.Controls[i] is System.Windows.Forms.Label && (this.Controls[i] as System.Windows.Forms.Label).Visible)
                    {
                        if (this.Controls[i] as System.Windows.Forms.Label != labelPageNb)
                        {
                            Rectangle rect = (this.Controls[i] as System.Windows.Forms.Label).Bounds;
                            if (myRectangle.IntersectsWith(rect))
                            {
                                (this.Controls[i] as System.Windows.Forms.Label).Visible = false;

                                (this.Controls[i] as System.Windows.Forms.Label).Text = "";
								(this.Controls[i] as System.Windows.Forms.Label).Width = 0;
      							(this.Controls[i] as System.Windows.Forms.Label).Height = 0;
      							(this.Controls[i] as System.Windows.Forms.Label).SetBounds(0, 0, 0, 0);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Iterates backwards so that removing an item does not shift controls not yet visited.
        /// Only labels are removed, and labelPageNb is kept. Removed labels are not disposed.
        /// </summary>
        public void remove_control()
        {
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                if (this.Controls[i] is System.Windows.Forms.Label)
                {
                    if (this.Controls[i] as System.Windows.Forms.Label != labelPageNb)
                    {
                        this.Controls.Remove(this.Controls[i]);
                    }
                }
            }
        }

        /// <summary>
        /// The font size is the DPI size scaled by the smaller of SCALE_X and SCALE_Y. For example,
        /// 8 with scales 1.5 and 1.25 gives 10.
        /// </summary>
        public void set_label_parameters_Generic(Label label, int x, int y, int width, int height, string text)
        {
            trace.add_trace("set_label_parameters label.Text =[" + label.Text + "].");
            float currentSize = getDpiFontSize();
            log.Info("set_label_parameters_Generic before currentSize=" + currentSize);

            float finalSizeX;

            //Apply proportionnality correction width
            finalSizeX = currentSize * NOEScreen.SCALE_X;

            //Apply proportionnality correction height
            float finalSizeY = currentSize * NOEScreen.SCALE_Y;

            log.Info("set_label_parameters_Generic scaleX=" + NOEScreen.SCALE_X + " - scaleY=" + NOEScreen.SCALE_Y);
            log.Info("=============>set_label_parameters_Generic after currentSize=" + finalSizeX);

            if (finalSizeX < finalSizeY)
            {
                currentSize = finalSizeX;
            }
            else
            {
                currentSize = finalSizeY;
            }


            log.Info("=============>set_label_parameters_Generic used currentSize=" + currentSize);

            label.Font = new Font(label.Font.Name, currentSize, label.Font.Style, label.Font.Unit);
            // The text is padded with four spaces and the bounds with 4 pixels. Scale then
            // multiplies location and size by the screen factors. For example, x 10 and width 50
            // with SCALE_X 1.5 become x 15 and width 81.
            label.Text = text + "    ";
            label.SetBounds(x, y, width+4, height+4);
            label.Visible = true;

            SizeF rectScale = new SizeF(NOEScreen.SCALE_X, NOEScreen.SCALE_Y);
            label.Scale(rectScale);
        }

        public void set_label_parameters_forListBox(Label label, int x, int y, int width, int height, string text)
        {
            set_label_parameters_Generic(label, x, y, width, height, text);
        }
        public void set_label_parameters(Label label, int x, int y, int width, int height, string text)
        {
            set_label_parameters_Generic(label, x, y, width, height, text);
        }

        /// <summary>
        /// Converts a click inside a label to control coordinates by adding the label's offset, and
        /// the parent panel's offset when the parent is a Panel (one level only). Example: a click
        /// at (3,4) on a label at (20,30) in a panel at (100,50) becomes (123,84). The button is
        /// always reported as Left, and clicks on hidden labels are ignored.
        /// </summary>
        public void myLabelEvent_MouseEvent(Object sender, MouseEventArgs e)
        {
            MouseEventArgs me = null;
            if ((sender as System.Windows.Forms.Label).Parent is System.Windows.Forms.Panel)
            {
                me = new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, e.Clicks, e.X + ((sender as System.Windows.Forms.Label).Parent as System.Windows.Forms.Panel).Left + (sender as System.Windows.Forms.Label).Left, e.Y + ((sender as System.Windows.Forms.Label).Parent as System.Windows.Forms.Panel).Top + (sender as System.Windows.Forms.Label).Top, e.Delta);
            }
            else
            {
                me = new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, e.Clicks, e.X + (sender as System.Windows.Forms.Label).Left, e.Y + (sender as System.Windows.Forms.Label).Top, e.Delta);
            }
            if ((sender as System.Windows.Forms.Label).Visible)
            {
                OnMouseDown(me);
            }
        }

        public static void removeObject(ushort _objectid)
        {
            if (NOEManager.objects.Contains(_objectid))
            {
                if (NOEManager.objects[_objectid] is NOEWidget)
                {
                    (NOEManager.objects[_objectid] as NOEWidget).Dispose();
                }
                else
                {
                    NOEManager.objects.Remove(_objectid);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region zone Component Designer generated code

        /// <summary>
        /// The 500 ms icon timer starts disabled until startTimerIcons runs. labelPageNb is the
        /// label that remove_control and hide_if_inside leave alone.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerIcon = new System.Windows.Forms.Timer(this.components);
            this.textBoxPageNb = new System.Windows.Forms.TextBox();
            this.labelPageNb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // timerIcon
            //
            this.timerIcon.Interval = 500;
            this.timerIcon.Tick += new System.EventHandler(this.timerIcon_Tick);
            //
            // textBoxPageNb
            //
            this.textBoxPageNb.BackColor = System.Drawing.Color.White;
            this.textBoxPageNb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPageNb.Enabled = false;
            this.textBoxPageNb.Location = new System.Drawing.Point(86, 14);
            this.textBoxPageNb.Name = "textBoxPageNb";
            this.textBoxPageNb.ReadOnly = true;
            this.textBoxPageNb.Size = new System.Drawing.Size(46, 13);
            this.textBoxPageNb.TabIndex = 0;
            this.textBoxPageNb.Text = "Page :";
            this.textBoxPageNb.Visible = false;
            //
            // labelPageNb
            //
            this.labelPageNb.AutoSize = true;
            this.labelPageNb.BackColor = System.Drawing.Color.Transparent;
            this.labelPageNb.Name = "labelPageNb";
            this.labelPageNb.TabIndex = 1;
            this.labelPageNb.Text = "Page :                     ";
            this.labelPageNb.Visible = false;
            //
            // NOEManager
            //
            this.AllowDrop = false;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.labelPageNb);
            this.Controls.Add(this.textBoxPageNb);
            this.Font = new System.Drawing.Font(POLICE_NAME, 8F);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NOEManager";
            this.Size = new System.Drawing.Size(320, 240);
            this.Load += new System.EventHandler(this.NOEManager_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// While the timer is enabled, each tick lets NOEWidget update its icons.
        /// </summary>
        private void timerIcon_Tick(object sender, System.EventArgs e)
        {
            NOEWidget.treatIconsTimerTick();
        }

        public void startTimerIcons()
        {
            this.timerIcon.Enabled = true;
        }
        
        public void stopTimerIcons()
        {
            this.timerIcon.Enabled = false;
        }

        /// <summary>
        /// The value is cast to a byte, so 300 becomes 44. OnKeyPressed uses it as the opcode for
        /// short/long-press keys.
        /// </summary>
        public void setOpcodeKey(int mode)
        {
            opcodeKey = (byte)mode;
        }

        /// <summary>
        /// The keyboard context is the cs context when ownership is 1 and the ps context otherwise.
        /// Keys without an index use slot 51. An item ownership of 2 raises the priority from 21 to
        /// 22.
        /// </summary>
        public void OnKeyPressed(char key)
        {
            byte keyownershipValue = 0;
            int numkeyindex = getKeyIndex(key);
            NOEKeyboardContext keyCtx;
            if (context.ownership == 1)
            {
                keyCtx = cs_keyb_ctx;
            }
            else
            {
                keyCtx = ps_keyb_ctx;
            }
            if (numkeyindex == -1)
            {
                numkeyindex = 51;
            }
            if (keyCtx.count > 0 && (keyCtx.items[numkeyindex] as NOEKeyboardContext.KeyboardContextItem).key_ownership == 2)
            {
                keyownershipValue = 1;
            }
            // The screen object gets the key first. If it consumes the key, nothing is sent, but
            // the control is still refreshed.
            if (!((NOEScreen)objects[SCREEN_OBJECTID]).propagateCodeEvt(key))
            {
                if (isShortLongPressedOwnedKeyCode(key))
                {
                    byte alloc_opcode = opcodeKey;
                    byte priority = (byte)(keyownershipValue + 21);
                    if (isConnected)
                    {
                        log.Info("OnKeyPressed(LongPressed) send key: " + key.ToString());
                        bool result = UaLink.sendNotifAndSetTickCount(alloc_opcode, 0, 0, (byte[])(Encoding.UTF8.GetBytes(key.ToString())), 0, priority);
                    }
                    else
                    {
                        log.Info("OnKeyPressed(LongPressed) not connected so not send key: " + key.ToString());
                    }
                }
                else
                {
                    byte opcodeEvtKeyPress = OPCODE_EVT_KEY_PRESS;
                    byte priority = (byte)(keyownershipValue + 21);
                    if (isConnected)
                    {
                        if ((isEXTAPPModuleUp()) && key == 0xE100)
                        {
                            callReleased = true;
                            sendExternalApplicationMessage(urlCallerName, urlCallerNumber, EXTAPP_ON_CALL_RELEASED);
                        }
                        if (key == 0xE100)
                        {
                            releasePressed = true;
                        }
                        if (key == 0xE100 && inCommunication == true) {
                          mainIPDSPnotificationlistener.disableMainIPDSPDisplayStatus();
                        }
                        log.Info("OnKeyPressed send key: " + key.ToString());
                        bool result = UaLink.sendNotifAndSetTickCount(opcodeEvtKeyPress, 0, 0, (byte[])(Encoding.UTF8.GetBytes(key.ToString())), 0, priority);
                    }
                    else
                    {
                        log.Info("OnKeyPressed not connected so not send key: " + key.ToString());
                    }
                }
            }
            else
            {
                log.Info("OnKeyPressed(SCREEN_OBJECTID,propagateCodeEvt) not send key: " + key.ToString());
            }
            Refresh();
        }

        /// <summary>
        /// True for the escape, arrow, enter, space, MsgReq and shift keys; false for everything
        /// else.
        /// </summary>
        protected bool isCSOwnedKeyCode(char key)
        {
            bool res = false;
            switch (key)
            {
                case '\uE100': // key_escape
                case '\uE101': // key_up
                case '\uE102':  // key_down
                case '\uE103':  // key_left
                case '\uE104': // key_right
                case '\uE105': // key_enter
                case '\uE106': // key_space
                case '\uE120': // key_MsgReq
                case '\uE121': // key_shift
                    res = true;
                    break;
                default:
                    break;
            }
            return (res);
        }

        protected int getKeyIndex(char key)
        {
            switch (key)
            {
                case '0':
                    return 0;
                case '1':
                    return 1;
                case '2':
                    return 2;
                case '3':
                    return 3;
                case '4':
                    return 4;
                case '5':
                    return 5;
                case '6':
                    return 6;
                case '7':
                    return 7;
                case '8':
                    return 8;
                case '9':
                    return 9;
                case '*':
                    return 10;
                case '#':
                    return 11;
                case '\uE100': // key_escape
                    return 12;
                case '\uE101': // key_up
                    return 13;
                case '\uE102':  // key_down
                    return 14;
                case '\uE103':  // key_left
                    return 15;
                case '\uE104': // key_right
                    return 16;
                case '\uE105': // key_enter
                    return 17;
                case '\uE106': // key_space
                    return 18;
                case '\uE110': // NOE_KEY_VOLUME_UP
                    return 20;
                case '\uE111': // NOE_KEY_VOLUME_DOWN
                    return 21;
                case '\uE112': // NOE_KEY_HEADSET
                    return 22;
                case '\uE113': // NOE_KEY_FIRST_LINE
                    return 23;
                case '\uE114': // NOE_KEY_SECOND_LINE
                    return 24;
                case '\uE115': // NOE_KEY_SCROLL_UP                     
                    return 25;
                case '\uE116': // NOE_KEY_SCROLL_DOWN
                    return 26;
                case '\uE120': // key_MsgReq
                    return 28;
                case '\uE121': // key_shift
                    return 29;
                case '\uE130': // NOE_KEY_F1
                    return 34;
                case '\uE131': // NOE_KEY_F2
                    return 35;
                case '\uE132': // NOE_KEY_F3
                    return 36;
                case '\uE133': // NOE_KEY_F4
                    return 37;
                case '\uE134': // NOE_KEY_F5
                    return 38;
                case '\uE135': // NOE_KEY_F6
                    return 39;
                case '\uE136': // NOE_KEY_F7
                    return 40;
                case '\uE137': // NOE_KEY_F8
                    return 41;
                case '\uE138': // NOE_KEY_F9
                    return 42;
                case '\uE139': // NOE_KEY_F10
                    return 43;
                default:
                    break;
            }
            return (-1);
        }
        /// <summary>
        /// An unset PBX_TYPE counts as OXE.
        /// </summary>
        private bool isOXEType()
        {
            string value = Environment.GetEnvironmentVariable("PBX_TYPE");
            if (value == null || value == OXE_TYPE)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        protected bool isShortLongPressedOwnedKeyCode(char key)
        {
            bool res = false;
            switch (key)
            {
                case '\uE101':
                case '\uE102':
                case '\uE103':
                case '\uE110':
                case '\uE111':
                case '\uE112':
                case '\uE113':
                case '\uE114':
                case '\uE115':
                case '\uE116':
                case '\uE117':
                case '\uE120':
                case '\uE121':
                case '\uE130':
                case '\uE131':
                case '\uE132':
                case '\uE133':
                case '\uE134':
                case '\uE135':
                case '\uE136':
                case '\uE137':
                case '\uE138':
                case '\uE139':
                    res = true;
                    break;
            }
            return (res);
        }
        private void shutDown()
        {
            trace.add_trace("fermeture de la fenetre effectuée");
        }
        private void NOEManager_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            shutDown();
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int numberOfTextLinesToMove = e.Delta * SystemInformation.MouseWheelScrollLines / 120;

            if (numberOfTextLinesToMove > 0)
            {
                this.OnKeyPressed('\uE114');

            }
            else
            {

                this.OnKeyPressed('\uE113');
            }
        }
        /// <summary>
        /// The screen object receives the coordinates and whether the left button was pressed, and
        /// then the control repaints. Clicks forwarded from labels always arrive as Left.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            bool isLeftButtonPressed = false;
            if (e.Button == MouseButtons.Left)
            {
                isLeftButtonPressed = true;
            }
            ((NOEScreen)objects[SCREEN_OBJECTID]).propagateMouseEvt(e.X, e.Y, isLeftButtonPressed);
            Refresh();
        }

        public void read_blind_option()
        {
            // Sets blind_option to false without reading any configuration, which gates
            // hide_if_inside.
            blind_option = false;
        }

        public void read_malvoyant_option()
        {
            // Only an exact "1" in INIT/malvoyant enables the option.
            malvoyant_option = ini.IniReadValue("INIT", "malvoyant", "") == "1";
        }

        public static bool is_malvoyant_activated()
        {
            return (getSkinType() == 2);
        }

        public static bool is_dark_activated()
        {
            return (getSkinType() == 6);
        }
        
        public static bool is_rainbow_activated()
        {
            return (getSkinType() == 5);
        }

        /// <summary>
        /// Returns the blue design for the LIGHT theme and the slate design for DARK or any other
        /// theme.
        /// </summary>
        public static String getSkin()
        {
            String skin = "_8068_Slate_Design";
            switch(getStaticThis().currentTheme)
            {
                case guiThemes.DARK:
                    skin = "_8068_Slate_Design";
                    break;
                case guiThemes.LIGHT:
                    skin = "_8068_Blue_Design";
                    break;
            }
            return skin;
        }

        public static bool is_mini_skin_activated()
        {
            return (getSkinType() == 3);
        }

        /// <summary>
        /// Starts at 6 and is replaced only by 6 for DARK or 5 for LIGHT, so the result is always 5
        /// or 6.
        /// </summary>
        public static byte getSkinType()
        {
            byte skinType = 6;
            switch(getStaticThis().currentTheme)
            {
                case guiThemes.DARK:
                    skinType = 6;
                    break;
                case guiThemes.LIGHT:
                    skinType = 5;
                    break;
            }
            return skinType;
        }

        /// <summary>
        /// Replaces the shared regular font with a 13-point bold font only when the skin type is 2.
        /// </summary>
        public static void adaptFontForMalVoyant()
        {
            if (is_malvoyant_activated())
                fontRegular = new Font(POLICE_NAME, 13, FontStyle.Bold);
        }

        public void read_lcd_type()
        {
            String skinfile = ini.IniReadValue("INIT", "skinFile", "");
            // "4028" is checked first, so a skin name containing both "4028" and "8068" gives type
            // 0. Every other name gives 3.
            if (skinfile.Contains("4028"))
            {
                lcdType = 0;
            }
            else if (skinfile.Contains("8068"))
            {
                lcdType = 3;
            }
            else
            {
                lcdType = 3;
            }
        }

        public void init_lcd_parameters()
        {
            // Only type 0 changes the shared NOEWidget layout constants, so read_lcd_type must run
            // before this. Other types keep the existing values.
            if (lcdType == 0)
            {
                NOEWidget.TYPE1_ROWS = 4;
                NOEWidget.TYPE2_ROWS = 6;
                NOEWidget.COLS = 8;
                NOEWidget.COLUMN_SIZE = 27;
            }
        }

        /// <summary>
        /// Marks each visible action box as changed and then paints it onto g. Boxes that are null
        /// or hidden are skipped.
        /// </summary>
        public void redrawActionBoxes1251260(Graphics g)
        {
            if (NOEActionBox.actionBox1250 != null && NOEActionBox.actionBox1250.visible)
            {
                NOEActionBox.actionBox1250.hasChanged = true;
                NOEActionBox.actionBox1250.paint(g);
            }
            if (NOEActionBox.actionBox1260 != null && NOEActionBox.actionBox1260.visible)
            {
                NOEActionBox.actionBox1260.hasChanged = true;
                NOEActionBox.actionBox1260.paint(g);
            }
        }

        /// <summary>
        /// Returns at once when INIT/testGarbageC is "0". Otherwise the loop never exits: each pass
        /// keeps another 90000-byte array alive in leakList, optionally reallocates bigBlock
        /// starting at 0x1000000 bytes (16,777,216) and growing by one byte per pass, and
        /// optionally forces a collection. It ends only when an allocation throws.
        /// </summary>
        private static void Fill(bool allocateBigBlocks, bool grow, bool alwaysGC)
        {
            String value = getStaticThis().ini.IniReadValue("INIT", "testGarbageC","");
            if (value == "0") return;
            int k = 0x1000000;
            int i = 0;
            var leakList = new List<byte[]>();
            while (true)
            {
                var counter = i % 1000;
                if (alwaysGC)
                    GC.Collect();
                if (allocateBigBlocks)
                    bigBlock = new byte[k];
                if (grow)
                    k += 1;
                leakList.Add(new byte[90000]);
                i++;
            }
        }
    }


}
