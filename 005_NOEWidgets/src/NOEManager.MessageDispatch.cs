/*
 * Turns messages from the phone-protocol side into state changes and widget operations on the
 * NOEManager control, and tells the caller whether a repaint is needed. processAllMessages
 * switches on message codes at or above WM_USER. Call and link events update shared call flags and
 * caller fields. Connection-state events drive the ConnectDialogBox and tear down the cs and ps
 * trees. Object messages cast lParam to a native struct and create, set or delete the matching NOE
 * widget in objects through addObject, the set_ helpers and removeObject. A create goes ahead only
 * when its anchor id is already in objects; otherwise ReconnectIpDesktopSoftPhone is called.
 */
using log4net;
using Microsoft.Win32;
using NAudio.CoreAudioApi;
using NOE_AomDevelopment;
using NOE__Widgets.Utils;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using WSVVXManager;

namespace NOE__Widgets
{
    public partial class NOEManager : UserControl
    {
        /// <summary>
        /// Handles one message and returns true when the widget tree or the dialog changed, so the
        /// caller should repaint. Codes below WM_USER skip the switch and return false. wParam
        /// carries small values such as the context owner, the ring state or connection flags, and
        /// several cases keep only its low byte. For the object messages, lParam is a pointer to a
        /// native struct. That struct is read in place, and some cases also write to it.
        /// </summary>
        public unsafe bool processAllMessages(int code, IntPtr wParam, IntPtr lParam)
        {
            // A new ResourceManager is built on every call. Every user-facing text below is looked
            // up in the Messages resources with the current thread's UI culture, so the dialog
            // language follows that culture at the moment the message arrives.
            System.Resources.ResourceManager messageManager = new System.Resources.ResourceManager("NOE__Widgets.Dic.Messages", System.Reflection.Assembly.GetExecutingAssembly());
            // Only cases that change what is drawn set this flag. NOE_MSG_STATE_CONNECTED,
            // NOE_MSG_REFRESH, NET_NOTCONNECTED, NOE_MSG_SET_LEDS and NOE_MSG_SET_SCREEN, among
            // others, leave it false.
            bool needRepaint = false;
            // Only application-defined message codes are handled. Lower codes return false without
            // being logged.
            if (code >= WM_USER)
            {
                log.Debug(" --> mainua message: " + code);
                switch (code)
                {
                    // The failure and alarm codes down to NOE_MSG_RTP_NACK are only logged. None
                    // of them changes state or asks for a repaint, and only the socket failure is
                    // also written to the trace buffer.
                    case (int)UAs.NOE_MSG_SOCKET : // socket failure (to check)
                        trace.add_trace("SOCKET_FAILURE");
                        log.Info("SOCKET_FAILURE");
                        break;

                    case (int)UAs.NOE_MSG_MEMORY: //memory failure (to check)
                        log.Info("MEMORY_FAILURE");
                        break;
                    case (int)UAs.NOE_MSG_TFTP://tftp failure (to check)
                        log.Info("TFTP_FAILURE");
                        break;
                    case (int)UAs.NOE_MSG_TFTP_UPDATE_OK:
                        log.Info("TFTP_OK");
                        break;
                    case (int)UAs.NOE_MSG_RTP_JITTER:
                        log.Info("RTP_JITTER_ALARM");
                        break;
                    case (int)UAs.NOE_MSG_RTP:
                        log.Info("RTP_FAILURE");
                        break;
                    case (int)UAs.NOE_MSG_RTP_RESET:
                        log.Info("RTP_RESET");
                        break;
                    case (int)UAs.NOE_MSG_RTP_NACK:
                        log.Info("RTP_NACK");
                        break;
                    // When audio goes idle, isSimpleCall returns to 0 so the next UA_START_RTP can
                    // count a new answered call. callReleased is raised here, and
                    // NOE_MSG_DELETE_TELEPHONICBOX_ITEM reads it before clearing the display
                    // status.
                    case (int)UAs.UA_AUDIO_IDLE:
                        log.Info("UA_AUDIO_IDLE");
                        isSimpleCall = 0;
                        // The IP display status is cleared here only when releasePressed is false.
                        // releasePressed is reset to false right after, so a set flag holds back
                        // one clear only.
                        if (!releasePressed)
                        {
                            log.Info("UA_AUDIO_IDLE : releasePressed false so disableMainIPDSPDisplayStatus.");
                            mainIPDSPnotificationlistener.disableMainIPDSPDisplayStatus();
                        }
                        else
                        {
                            log.Info("UA_AUDIO_IDLE : releasePressed true do not disableMainIPDSPDisplayStatus.");
                        }
                        releasePressed = false;
                        callReleased = true;
                        // Outside that step, the caller name and number kept for the external
                        // application are emptied and the step goes back to 0. At that step, the
                        // fields and the step stay as they are.
                        if (callStepExtApp != 2) //EXTAPP_ON_CALL_RELEASED
                        {
                            urlCallerName = urlCallerNumber = "";
                            callStepExtApp = 0;
                        }

                        break;
                    // RTP starting marks the call as answered. Example: an incoming call with
                    // isSimpleCall 0 raises incomingCallAnsweredNb by one and sets isSimpleCall to
                    // 1. A second UA_START_RTP in the same call then counts nothing until
                    // UA_AUDIO_IDLE sets isSimpleCall to 0 again.
                    case (int)UAs.UA_START_RTP:
                        log.Info("UA_START_RTP");
                        rtpStarted = true;
                        // On OXE type systems hide_Notification is called as soon as media starts.
                        // Other PBX types keep whatever notification is shown.
                        if (isOXEType() == true)
                        {
                            hide_Notification();
                        }

                        if (currentCallType == (int)TYPECALL.INCOMMING_CALL)
                        {
                            // Incoming calls are counted from state 0 or 2, outgoing calls only
                            // from state 0. Both then move to state 1.
                            if (isSimpleCall == 0 || isSimpleCall == 2)
                            {
                                incomingCallAnsweredNb++;
                                log.Info("   -->|  incoming_call ANSWERED: " + incomingCallAnsweredNb);
                                isSimpleCall = 1;
                            }
                        }
                        else if (currentCallType == (int)TYPECALL.OUTGOING_CALL)
                        {
                            if (isSimpleCall == 0)
                            {
                                outgoingCallAnsweredNb++;
                                log.Info("   <--|  outgoing_call ANSWERED: " + outgoingCallAnsweredNb);
                                isSimpleCall = 1;
                            }
                        }

                        // Within this method only UA_LINK_DOWN sets inCommunication back to false.
                        inCommunication = true;
                        break;
                    case (int)UAs.UA_STOP_RTP:
                        log.Info("UA_STOP_RTP");
                        rtpStarted = false;
                        break;
                    case (int)UAs.UA_RING_ON_OFF:
                        // wParam is narrowed to its low byte; for example, a wParam of 0x101 gives
                        // ring 1. The value is only logged, and the OXE and OXO branches differ
                        // only in their log lines.
                        byte ring = (byte)(int)wParam;
                        log.Info("UA_RING_ON_OFF ring:" + ring);
                        if (isOXEType() == true)
                        {
                            log.Info("UA_RING_ON_OFF OXE case.");
                        }
                        else
                        {
                            log.Info("UA_RING_ON_OFF OXO case.");
                        }
                        break;
                    case (int)UAs.UA_START_TONE:
                        // On OXE a tone start calls empty_Notification(true). Other PBX types only
                        // log.
                        if (isOXEType() == true)
                        {
                            empty_Notification(true);
                        }

                        log.Info("UA_START_TONE");
                        break;
                    case (int)UAs.UA_STOP_TONE:
                        log.Info("UA_STOP_TONE");
                        break;
                    // Link up only sets isConnected. It shows no dialog and asks for no repaint.
                    case (int)UAs.UA_LINK_UP:
                        log.Info("UA_LINK_UP");
                        isConnected = true;
                        break;
                    case (int)UAs.UA_LINK_DOWN:
                        // Link down clears the connection and communication flags, every caller
                        // field kept for the external application, the first, answered and OXO
                        // caller fields, and the hold, release and second-call state. The widget
                        // trees are not touched here.
                        log.Info("UA_LINK_DOWN");
                        isConnected = false;
                        inCommunication = false;
                        urlCallerNumber = "";
                        urlCallerName = "";
                        callStepExtApp = 0;
                        isOnCallRingingPaused = false;
                        inCallHold = false;
                        callReleased = false;
                        releasePressed = false;
                        secondCall = 0;
                        FirstUrlCallerNumber = "";
                        FirstUrlCallerName = "";
                        AnsweredUrlCallerName = "";
                        AnsweredUrlCallerNumber = "";
                        OxoUrlCallerName = "";
                        break;
                    case (int)UAs.NOE_MSG_RING:
                        log.Info("received a RING");
                        byte[] bytes = Encoding.UTF8.GetBytes("ring.wav\0");
                        break;
                    case (int)UAs.NOE_MSG_RING_STOP:
                        log.Info("received a RING_STOP");
                        break;
                    case (int)UAs.NOE_MSG_START_RTP:
                        log.Info("received a START_RTP");
                        break;
                    case (int)UAs.NOE_MSG_STOP_RTP:
                        log.Info("received a STOP_RTP");
                        break;
                    // Resetting, disconnection and Ethernet link down share one teardown. The
                    // ConnectDialogBox shows a localized reason, the children of both cs and ps
                    // are disposed, and the AOM keyboard content and the managed control are
                    // cleared. Then cs is shown with ps hidden, and context ownership returns to
                    // CS. A change to one of these three cases usually belongs in the other two.
                    case (int)UAs.NOE_MSG_STATE_RESETTING:
                        // disconnected cs
                        log.Info("State Resetting");
                        // The label is set before the dialog is made visible, so the dialog never
                        // shows the previous text.
                        ConnectDialogBox.label = messageManager.GetString(LINK_RESETTING, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        ConnectDialogBox.visible = true;
                        cs.disposeChildren();
                        ps.disposeChildren();
                        AOM.AomUserControl.reset_aomKeyboardContent();
                        // remove_control is called on the instance returned by getStaticThis, not
                        // on this.
                        getStaticThis().remove_control();
                        cs.visible = true;
                        ps.visible = false;
                        // Ownership is stored as the byte value of context_owner.CS, the same byte
                        // form that NOE_MSG_SWITCH_CONTEXT stores from wParam.
                        context.ownership = (byte)context_owner.CS;
                        isConnected = false;
                        // The attempt counter restarts, so the next NOE_MSG_STATE_CONNECTING
                        // counts from one again.
                        connectionCounterAttemps = 0;
                        needRepaint = true;
                        break;
                    case (int)UAs.NOE_MSG_STATE_DISCONNECTED:
                        // disconnected cs
                        log.Info("State Disconnected");
                        // wParam decides the text. 0 gives the plain disconnected text, and any
                        // other value prefixes it with the VVX Server label. Example: wParam 3
                        // shows "VVX Server: " followed by the localized LINK_DISCONNECTED text.
                        int sparam = ((IntPtr)wParam).ToInt32();
                        if (sparam == 0) // IP Desk Phone
                        {
                            ConnectDialogBox.label = messageManager.GetString(LINK_DISCONNECTED, System.Threading.Thread.CurrentThread.CurrentUICulture);

                        }
                        else // VVX Server
                        {
                            ConnectDialogBox.label = "VVX Server: " + messageManager.GetString(LINK_DISCONNECTED, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        }
                        ConnectDialogBox.visible = true;
                        cs.disposeChildren();
                        ps.disposeChildren();
                        AOM.AomUserControl.reset_aomKeyboardContent();
                        getStaticThis().remove_control();
                        cs.visible = true;
                        ps.visible = false;
                        context.ownership = (byte)context_owner.CS;
                        connectionCounterAttemps = 0;
                        isConnected = false;
                        // Unlike the other two teardowns, disconnection also pushes a counter
                        // value of 0 to the main window through the static instance.
                        getStaticThis().notifyMainWindowOfCounters(0);
                        needRepaint = true;
                        break;
                    case (int)UAs.NOE_MSG_STATE_EXITING:
                        // This case reads lParam, not wParam. 0 selects the exiting text and any
                        // other value selects the restarting text. Monitor-change listening stops
                        // in both cases, and the widget trees are left as they are.
                        int exitingSParam = (int)lParam;
                        log.Info("State Exiting" + exitingSParam);
                        if (exitingSParam == 0)
                        {
                            ConnectDialogBox.label = messageManager.GetString(PHONE_EXITING, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        }
                        else
                        {
                            ConnectDialogBox.label = messageManager.GetString(PHONE_RESTARTING, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        }
                        ConnectDialogBox.visible = true;
                        StopListeningToMonitorChanges();
                        needRepaint = true;
                        break;
                    case (int)UAs.NOE_MSG_STATE_CONNECTING:
                        log.Info("State Connecting");
                        // wParam 1 shows the connecting text without counting an attempt, and any
                        // other value counts one. From the second counted attempt on, the attempt
                        // text, the count and a closing parenthesis are appended. Example: after
                        // two counted attempts, a third one gives connectionCounterAttemps 3 and a
                        // label ending in the ST_ATTEMPT text followed by "3)".
                        int param = ((IntPtr)wParam).ToInt32();
                        ConnectDialogBox.label = messageManager.GetString(LINK_CONNECTING, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        if (param != 1)
                        {
                            connectionCounterAttemps++;
                            if (connectionCounterAttemps > 1)
                                ConnectDialogBox.label += messageManager.GetString(ST_ATTEMPT, System.Threading.Thread.CurrentThread.CurrentUICulture) + connectionCounterAttemps + ")";
                        }

                        ConnectDialogBox.visible = true;
                        isConnected = false;
                        needRepaint = true;
                        break;
                    // The missing-audio text is shown in the ConnectDialogBox.
                    // NOE_MSG_AUDIO_DEVICES later passes the same localized NO_AUDIO_DEVICES
                    // string to clearMessage, so both cases look up the same resource key.
                    case (int)UAs.NOE_MSG_AUDIO_NO : // Audio device is not present
                        log.Info("No audio devices availables");
                        ConnectDialogBox.label = messageManager.GetString(NO_AUDIO_DEVICES, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        ConnectDialogBox.visible = true;
                        needRepaint = true;
                        break;
                    case (int)UAs.NOE_MSG_AUDIO_DEVICES:
                        log.Info("audio devices restablished");
                        // The text is looked up again with the current UI culture, so it matches
                        // the one shown only if the culture has not changed in between.
                        string audioMessage = messageManager.GetString(NO_AUDIO_DEVICES, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        clearMessage(audioMessage);
                        break;
                    // The network text goes through displayMessage instead of being set on
                    // ConnectDialogBox directly, and no repaint is requested from here.
                    case (int)UAs.NET_NOTCONNECTED: // Network is not present
                        log.Info("Network not connected");
                        string networkMessage = messageManager.GetString(NET_NOTCONNECTED, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        displayMessage(networkMessage);
                        break;
                    // Connection clears and hides the dialog, clears the AOM keyboard content and
                    // resets the attempt counter. It does not set needRepaint.
                    case (int)UAs.NOE_MSG_STATE_CONNECTED: // terminal is connected
                        log.Info("Connected");
                        ConnectDialogBox.label = "";
                        AOM.AomUserControl.reset_aomKeyboardContent();
                        ConnectDialogBox.visible = false;
                        connectionCounterAttemps = 0;
                        isConnected = true;
                        break;
                    // Clears test_ring_call, which the caller textbox messages below set to true.
                    case (int)UAs.NOE_MSG_UNMUTE_FASTCALL:
                        try
                        {
                            test_ring_call = false;
                        }
                        catch(Exception e)
                        {
                        }
                        break;
                    case (int)UAs.UA_NOE_MSG_LINK_DOWN: // Link is down
                        log.Info("Ethenet Link down");
                        ConnectDialogBox.label = messageManager.GetString(LINK_DOWN, System.Threading.Thread.CurrentThread.CurrentUICulture);
                        ConnectDialogBox.visible = true;
                        cs.disposeChildren();
                        ps.disposeChildren();
                        AOM.AomUserControl.reset_aomKeyboardContent();
                        getStaticThis().remove_control();
                        cs.visible = true;
                        ps.visible = false;
                        context.ownership = (byte)context_owner.CS;
                        connectionCounterAttemps = 0;
                        isConnected = false;
                        needRepaint = true;
                        break;
                    // The object messages from here on share one pattern. lParam is cast to the
                    // native struct for that widget kind. A create checks that anchorid is already
                    // a key of objects, builds the managed widget from the object and anchor ids,
                    // registers it with addObject and then applies the struct through the matching
                    // set_ helper. A set applies the struct to an existing object without an
                    // anchor check, and a delete passes objectid to removeObject.
                    case (int)UAs.NOE_MSG_CREATE_ACTIONBOX:
                        unsafe
                        {
                            // The struct is used in place through the pointer, and this case
                            // writes to it.
                            C_actionbox_t* actionbox = (C_actionbox_t*)lParam.ToPointer();
                            // A create whose anchor is not yet in objects builds nothing. The
                            // error is logged and ReconnectIpDesktopSoftPhone is called instead,
                            // and every create case with an anchor check responds the same way.
                            if (objects.Contains(actionbox->anchorid))
                            {
                                NOEActionBox action = new NOEActionBox(actionbox->objectid, actionbox->anchorid);
                                // The widget is registered first, and only then does set_actionbox
                                // give it its properties from the struct.
                                addObject(action);
                                trace.add_trace("created an actionbox");
                                set_actionbox(actionbox);
                                // The two CS action boxes get twins on the PS side. The struct's
                                // ids are rewritten to PS_OBJECTID and the matching PS id:
                                // CS_ACTIONBOX4688 maps to PS_ACTIONBOX1250, and CS_ACTIONBOX4704
                                // to PS_ACTIONBOX1260. The twin is then created and set from the
                                // same properties. Afterwards anchorid becomes CS_OBJECTID and
                                // objectid is restored from tmp, so the trace below names the CS
                                // object.
                                if (actionbox->objectid == Constants.CS_ACTIONBOX4688
                                    || actionbox->objectid == Constants.CS_ACTIONBOX4704)
                                {
                                    UInt16 tmp = actionbox->objectid;
                                    actionbox->anchorid = PS_OBJECTID;
                                    actionbox->objectid = ((actionbox->objectid == Constants.CS_ACTIONBOX4688) ? PS_ACTIONBOX1250 : PS_ACTIONBOX1260);
                                    NOEActionBox action2 = new NOEActionBox(actionbox->objectid, PS_OBJECTID);
                                    addObject(action2);
                                    set_actionbox(actionbox);
                                    actionbox->anchorid = CS_OBJECTID;
                                    actionbox->objectid = tmp;
                                }
                                needRepaint = true;
                                trace.add_trace("object " + actionbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE ACTIONBOX :  without anchorid " + actionbox->anchorid + "for object :" + actionbox->objectid);
                                // Building under an unknown anchor is replaced by a reconnect.
                                ReconnectIpDesktopSoftPhone();
                            }
                        }

                        break;
                    case (int)UAs.NOE_MSG_SET_ACTIONBOX:
                        unsafe
                        {
                            C_actionbox_t* actionbox = (C_actionbox_t*)lParam.ToPointer();                          
                            trace.add_trace("settings parameters on actionbox");
                            set_actionbox(actionbox);
                            // Set mirrors the CS action boxes onto their PS twins in the same way
                            // as create, but only applies properties and creates nothing.
                            // Afterwards the struct again holds CS_OBJECTID and the original
                            // objectid.
                            if (actionbox->objectid == Constants.CS_ACTIONBOX4688
                                || actionbox->objectid == Constants.CS_ACTIONBOX4704)
                            {
                                UInt16 tmp = actionbox->objectid;
                                actionbox->anchorid = PS_OBJECTID;
                                actionbox->objectid = ((actionbox->objectid == Constants.CS_ACTIONBOX4688) ? PS_ACTIONBOX1250 : PS_ACTIONBOX1260);
                                set_actionbox(actionbox);
                                actionbox->anchorid = CS_OBJECTID;
                                actionbox->objectid = tmp;
                            }
                            needRepaint = true;
                            trace.add_trace("object " + actionbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_ACTIONBOX:
                        unsafe
                        {
                            C_actionbox_t* actionbox = (C_actionbox_t*)lParam.ToPointer();
                            trace.add_trace("delete actionbox : id = " + actionbox->objectid);
                            removeObject(actionbox->objectid);
                            // For the CS boxes the PS twin is removed as well. The chained
                            // assignment writes the PS id into both tmp and the struct and is not
                            // undone, so the trace that follows reports the PS id. Example:
                            // deleting CS_ACTIONBOX4704 removes it and then PS_ACTIONBOX1260.
                            if (actionbox->objectid == Constants.CS_ACTIONBOX4688
                                || actionbox->objectid == Constants.CS_ACTIONBOX4704)
                            {
                                UInt16 tmp = actionbox->objectid = ((actionbox->objectid == Constants.CS_ACTIONBOX4688) ? PS_ACTIONBOX1250 : PS_ACTIONBOX1260);
                                removeObject(tmp);
                            }
                            trace.add_trace("object " + actionbox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_FRAMEBOX:
                        unsafe
                        {

                            C_framebox_t* framebox = (C_framebox_t*)lParam.ToPointer();
                            // This object id is always attached to SCREEN_OBJECTID, whatever
                            // anchorid the sender gave. The new anchor is written into the struct
                            // before the anchor check, so that check tests the screen object.
                            if (framebox->objectid == 4112)
                            {
                                framebox->anchorid = SCREEN_OBJECTID;
                            }
                        
                            if (objects.Contains(framebox->anchorid))
                            {
                                NOEFrameBox frame = new NOEFrameBox(framebox->objectid, framebox->anchorid);
                                addObject(frame);
                                trace.add_trace("created a framebox");
                                set_framebox(framebox);
                                needRepaint = true;
                                trace.add_trace("object " + framebox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE FRAMEBOXBOX :  without anchorid " + framebox->anchorid + "for object :" + framebox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }                            
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_FRAMEBOX:
                        unsafe
                        {
                            // Setting a frame box applies the struct to the existing object and
                            // always requests a repaint.
                            C_framebox_t* framebox = (C_framebox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on framebox");
                            set_framebox(framebox);
                            needRepaint = true;
                            trace.add_trace("object " + framebox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_FRAMEBOX:
                        unsafe
                        {
                            // The trace entries read objectid from the struct after removeObject,
                            // so they still name the removed id.
                            C_framebox_t* framebox = (C_framebox_t*)lParam.ToPointer();
                            trace.add_trace("delete framebox : id = " + framebox->objectid);
                            removeObject(framebox->objectid);
                            trace.add_trace("delete framebox (id = " + framebox->objectid + ")deleted");
                        }
                        break;
                    // Tab boxes, header boxes, check boxes, list boxes and action list boxes
                    // follow the plain create, set and delete pattern with no extra steps.
                    case (int)UAs.NOE_MSG_CREATE_TABBOX:
                        unsafe
                        {
                            C_tabbox_t* tabbox = (C_tabbox_t*)lParam.ToPointer();
                            if (objects.Contains(tabbox->anchorid))
                            {
                                NOETabBox tab = new NOETabBox(tabbox->objectid, tabbox->anchorid);
                                addObject(tab);
                                trace.add_trace("created a tabbox");
                                set_tabbox(tabbox);
                                needRepaint = true;
                                trace.add_trace("object " + tabbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE TABBOXBOX :  without anchorid " + tabbox->anchorid + "for object :" + tabbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_TABBOX:
                        unsafe
                        {
                            C_tabbox_t* tabbox = (C_tabbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on tabbox");
                            set_tabbox(tabbox);
                            needRepaint = true;
                            trace.add_trace("object " + tabbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_TABBOX:
                        unsafe
                        {
                            C_tabbox_t* tabbox = (C_tabbox_t*)lParam.ToPointer();
                            trace.add_trace("delete tabbox : id = " + tabbox->objectid);
                            removeObject(tabbox->objectid);
                            trace.add_trace("delete tabbox (id = " + tabbox->objectid + ")deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_HEADERBOX:
                        unsafe
                        {
                            C_headerbox_t* headerbox = (C_headerbox_t*)lParam.ToPointer();
                            if (objects.Contains(headerbox->anchorid))
                            {
                                NOEHeaderBox header = new NOEHeaderBox(headerbox->objectid, headerbox->anchorid);
                                addObject(header);
                                trace.add_trace("created a headerbox");
                                set_headerbox(headerbox);
                                needRepaint = true;
                                trace.add_trace("object " + headerbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE HEADERBOX :  without anchorid " + headerbox->anchorid + "for object :" + headerbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_HEADERBOX:
                        unsafe
                        {
                            C_headerbox_t* headerbox = (C_headerbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on headerbox");
                            set_headerbox(headerbox);
                            needRepaint = true;
                            trace.add_trace("object " + headerbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_HEADERBOX:
                        unsafe
                        {
                            C_headerbox_t* headerbox = (C_headerbox_t*)lParam.ToPointer();
                            trace.add_trace("delete headerbox : id = " + headerbox->objectid);
                            removeObject(headerbox->objectid);
                            trace.add_trace("object " + headerbox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_INPUTBOX:
                        unsafe
                        {

                            C_inputbox_t* inputbox = (C_inputbox_t*)lParam.ToPointer();
                            if (objects.Contains(inputbox->anchorid))
                            {
                                // The input box is built with its mask and initial value, both
                                // converted from the native strings by get_uni_string before the
                                // widget exists.
                                NOEInputBox input = new NOEInputBox(inputbox->objectid, inputbox->anchorid, get_uni_string(inputbox->mask), get_uni_string(inputbox->value));
                                addObject(input);
                                ((NOEInputBox)objects[inputbox->objectid]).inputBox.Parent = this;
                                trace.add_trace("created a inputbox");
                                set_inputbox(inputbox);
                                needRepaint = true;
                                trace.add_trace("object " + inputbox->objectid + " created");
                            }
                            else
                            {
                                log.Info("CREATE INPUTBOX :  without anchorid " + inputbox->anchorid + "for object :" + inputbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_INPUTBOX:
                        unsafe
                        {
                            C_inputbox_t* inputbox = (C_inputbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on inputbox");
                            // Setting an input box goes straight to set_inputbox; mask and value
                            // are read from the struct only on create.
                            set_inputbox(inputbox);
                            needRepaint = true;
                            trace.add_trace("object " + inputbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_INPUTBOX:
                        unsafe
                        {
                            C_inputbox_t* inputbox = (C_inputbox_t*)lParam.ToPointer();
                            trace.add_trace("delete inputbox : id = " + inputbox->objectid);
                            removeObject(inputbox->objectid);
                            trace.add_trace("object " + inputbox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_CHECKBOX:
                        unsafe
                        {
                            C_checkbox_t* checkbox = (C_checkbox_t*)lParam.ToPointer();
                            if (objects.Contains(checkbox->anchorid))
                            {
                                NOECheckBox check = new NOECheckBox(checkbox->objectid, checkbox->anchorid);
                                addObject(check);
                                trace.add_trace("created a checkbox");
                                set_checkbox(checkbox);
                                needRepaint = true;
                                trace.add_trace("object " + checkbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE CHECKBOX :  without anchorid " + checkbox->anchorid + "for object :" + checkbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_CHECKBOX:
                        unsafe
                        {
                            C_checkbox_t* checkbox = (C_checkbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on checkbox");
                            set_checkbox(checkbox);
                            needRepaint = true;
                            trace.add_trace("object " + checkbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_CHECKBOX:
                        unsafe
                        {
                            C_checkbox_t* checkbox = (C_checkbox_t*)lParam.ToPointer();
                            trace.add_trace("delete checkbox : id = " + checkbox->objectid);
                            removeObject(checkbox->objectid);
                            trace.add_trace("object " + checkbox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_LISTBOX:
                        unsafe
                        {
                            C_listbox_t* listbox = (C_listbox_t*)lParam.ToPointer();
                            if (objects.Contains(listbox->anchorid))
                            {
                                NOEListBox list = new NOEListBox(listbox->objectid, listbox->anchorid);
                                addObject(list);
                                trace.add_trace("created a listbox");
                                set_listbox(listbox);
                                needRepaint = true;
                                trace.add_trace("object " + listbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE LISTBOX :  without anchorid " + listbox->anchorid + "for object :" + listbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_LISTBOX:
                        unsafe
                        {
                            C_listbox_t* listbox = (C_listbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on listbox");
                            set_listbox(listbox);
                            needRepaint = true;
                            trace.add_trace("object " + listbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_LISTBOX:
                        unsafe
                        {
                            C_listbox_t* listbox = (C_listbox_t*)lParam.ToPointer();
                            trace.add_trace("delete listbox : id = " + listbox->objectid);
                            removeObject(listbox->objectid);
                            trace.add_trace("object " + listbox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_ACTIONLISTBOX:
                        unsafe
                        {
                            C_actionlistbox_t* actionlistbox = (C_actionlistbox_t*)lParam.ToPointer();
                            if (objects.Contains(actionlistbox->anchorid))
                            {
                                NOEActionListBox alist = new NOEActionListBox(actionlistbox->objectid, actionlistbox->anchorid);
                                addObject(alist);
                                trace.add_trace("created a actionlistbox");
                                set_actionlistbox(actionlistbox);
                                needRepaint = true;
                                trace.add_trace("object " + actionlistbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE ACTIONLISTBOX :  without anchorid " + actionlistbox->anchorid + "for object :" + actionlistbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_ACTIONLISTBOX:
                        unsafe
                        {
                            C_actionlistbox_t* actionlistbox = (C_actionlistbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on actionlistbox");
                            set_actionlistbox(actionlistbox);
                            needRepaint = true;
                            trace.add_trace("object " + actionlistbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_ACTIONLISTBOX:
                        unsafe
                        {
                            C_actionlistbox_t* actionlistbox = (C_actionlistbox_t*)lParam.ToPointer();
                            trace.add_trace("delete actionlistbox : id = " + actionlistbox->objectid);
                            removeObject(actionlistbox->objectid);
                            trace.add_trace("object " + actionlistbox->objectid + " deleted");
                            // This is the only delete among the object cases that also requests a
                            // repaint.
                            needRepaint = true;
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_DIALOGBOX:
                        unsafe
                        {
                            C_dialogbox_t* dialog = (C_dialogbox_t*)lParam.ToPointer();
                            // Caller labels are tested before anything else. The label is passed
                            // through getCallerForToaster and trimmed, and isExternalCall decides
                            // whether the call is external. For an external call the label text is
                            // kept out of the log, and the caller fields are replaced further down
                            // by externalLabel.
                            bool isExternal = false;
                            if (dialog != null)
                            {
                                if (isExternalCall(getCallerForToaster(get_uni_string(dialog->label)).Trim()))
                                {
                                    isExternal = true;
                                }

                            }
                            // indexVar records which caller field this object carries: 1 for the
                            // name, 2 for the number, 0 for any other object. It matters only for
                            // external calls, where it decides whether externalLabel goes to
                            // callerName or to callerNumber.
                            int indexVar = 0;
                            if (objects.Contains(dialog->anchorid))
                            {
                                UInt16 t = dialog->objectid;
                                log.Debug("NOE_MSG_CREATE_DIALOGBOX id = " + t);
                                if (!isExternal)
                                {
                                    log .Info("received NOE_MSG_CREATE_DIALOGBOX  str=" + get_uni_string(dialog->label));
                                }
                                
                                // Three object ids, one OXE and two OXO, carry the caller name.
                                // OXE_CALLER_NUMBER_OBJID carries the number and
                                // OXE_SUPERVISION_OBJID the notification text. Other ids leave the
                                // caller fields unchanged.
                                if (t == OXE_CALLER_NAME_OBJID 
                                    || t == OXO_CALLER_OBJID
                                    || t == OXO_DIALOGBOX_CALLER_OBJID)
                                {
                                    callerName = get_uni_string(dialog->label);                            
                                    indexVar = 1;
                                }
                                else if (t == OXE_CALLER_NUMBER_OBJID)
                                {
                                    callerNumber = get_uni_string(dialog->label);                          
                                    indexVar = 2;
                                }
                                else if (t == OXE_SUPERVISION_OBJID)
                                {
                                    // If reading the supervision label throws, the exception is
                                    // logged and notificationMsg keeps its previous value.
                                    try
                                    {
                                        notificationMsg = get_uni_string(dialog->label);
                                    }
                                    catch (Exception e)
                                    {
                                        log.Info("exception in getting notificationMsg during NOE_MSG_CREATE_DIALOGBOX");
                                    }
                                }    
                                 // For an external call all three fields are cleared.
                                 // externalLabel takes the name slot when indexVar is 1 and the
                                 // number slot otherwise. Example: an external call's supervision
                                 // label, with indexVar 0, leaves callerName empty and sets
                                 // callerNumber to externalLabel.
                                 if(isExternal == true)
                                {
                                    callerNumber = "";
                                    callerName = "";
                                    notificationMsg = "";
                                    if(indexVar == 1)
                                    {
                                        callerName = externalLabel;
                                    }
                                    else
                                    {
                                        callerNumber = externalLabel;
                                    }
                                }
                                log.Info("received message NOE_MSG_CREATE_DIALOGBOX(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");                                
                                NOEDialogBox dialogbox = new NOEDialogBox(dialog->objectid, dialog->anchorid);
                                addObject(dialogbox);
                                trace.add_trace("created a dialogbox");
                                ((NOEDialogBox)objects[dialog->objectid]).createcontext = (byte)(int)wParam;
                                set_dialogbox(dialog);
                                needRepaint = true;
                                trace.add_trace("object " + dialog->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE DIALOGBOX :  without anchorid " + dialog->anchorid + "for object :" + dialog->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_DIALOGBOX:
                        unsafe
                        {
                            // Setting a dialog box does not read its label for caller data; only
                            // creation does.
                            C_dialogbox_t* dialog = (C_dialogbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on dialogbox");
                            set_dialogbox(dialog);
                            needRepaint = true;
                            trace.add_trace("object " + dialog->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_DIALOGBOX:
                        unsafe
                        {
                            C_dialogbox_t* dialog = (C_dialogbox_t*)lParam.ToPointer();
                            trace.add_trace("delete dialogbox : id = " + dialog->objectid);
                            removeObject(dialog->objectid);
                            trace.add_trace("object " + dialog->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_TEXTBOX:
                        unsafe
                        {
                            C_textbox_t* textbox = (C_textbox_t*)lParam.ToPointer();
                            // This trace entry is written before the anchor check, so it also
                            // appears for creates that end in a reconnect.
                            trace.add_trace("created a textbox");
                            int indexVar = 0;

                            bool isExternal = false;
                            if (textbox != null)
                            {
                                if (isExternalCall(getCallerForToaster(get_uni_string(textbox->label)).Trim()))
                                {
                                    isExternal = true;
                                }

                            }


                            if (objects.Contains(textbox->anchorid))
                            {
                                if (!isExternal)
                                {
                                    log.Info("received message NOE_MSG_CREATE_TEXBOX  str=" + get_uni_string(textbox->label));
                                }
                                // Caller fields are read from a created textbox only when the
                                // PBX_TYPE environment variable equals OXO_TYPE. On other PBX
                                // types a created textbox changes the caller fields only through
                                // the external-call rewrite below.
                                if (Environment.GetEnvironmentVariable("PBX_TYPE") == OXO_TYPE)
                                {
                                    UInt16 idobj = textbox->objectid;
                                    string strt = get_uni_string(textbox->label);
                                    // On OXO the caller object gives the name and also sets
                                    // test_ring_call. The initial-caller object gives the number,
                                    // and OX0_SUPERVISION_OBJID gives the notification text.
                                    if (idobj == OXO_CALLER_OBJID)
                                    {
                                        callerName = get_uni_string(textbox->label);
                                        indexVar = 1;
                                        test_ring_call = true;
                                    }
                                    else if (idobj == OXO_INITIAL_CALLER_OBJID)
                                    {
                                        callerNumber = get_uni_string(textbox->label);
                                        indexVar = 2;
                                    }
                                    else if (idobj == OX0_SUPERVISION_OBJID)
                                    {
                                        try
                                        {
                                            notificationMsg = get_uni_string(textbox->label);
                                        }
                                        catch (Exception e)
                                        {
                                            log.Info("exception in getting notificationMsg during NOE_MSG_CREATE_TEXTBOX");
                                        }
                                    }
                                    if (!isExternal)
                                    {
                                        trace.add_trace("received message NOE_MSG_CREATE_TEXTBOX(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");
                                    }
                                }
                                if (isExternal == true)
                                {
                                    callerNumber = "";
                                    callerName = "";
                                    notificationMsg = "";
                                    if (indexVar == 1)
                                    {
                                        callerName = externalLabel;
                                    }
                                    else
                                    {
                                        callerNumber = externalLabel;
                                    }
                                }
                                log.Info("received message NOE_MSG_CREATE_TEXTBOX(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");
                                // oldCallerName and oldCallerNumber are overwritten only with
                                // non-empty values, so they keep the last caller seen even after
                                // the current fields are cleared. The LORLALIN seeding in the
                                // telephonic item create reads them.
                                if (callerName != null && callerName.Length != 0)
                                {
                                    oldCallerName = callerName;
                                }
                                if (callerNumber != null && callerNumber.Length != 0)
                                {
                                    oldCallerNumber = callerNumber;
                                }
                                NOETextBox text = new NOETextBox(textbox->objectid, textbox->anchorid);
                                addObject(text);
                                set_textbox(textbox);
                                needRepaint = true;
                                trace.add_trace("object " + textbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE TEXTBOX :  without anchorid " + textbox->anchorid + "for object :" + textbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_TEXTBOX:
                        unsafe
                        {
                            C_textbox_t* textbox = (C_textbox_t*)lParam.ToPointer();
                            trace.add_trace("set a textbox");
                            // Unlike create, set reads caller data whatever the PBX type. The OXE
                            // or OXO caller object gives the name, and the OXE number object or
                            // the OXO initial-caller object gives the number.
                            UInt16 idobj = textbox->objectid;
                            log.Debug("id = " + idobj);
                            int indexVar = 0;

                            bool isExternal = false;
                            if (textbox != null)
                            {
                                if (isExternalCall(getCallerForToaster(get_uni_string(textbox->label)).Trim()))
                                {
                                    isExternal = true;
                                }

                            }

                            if (!isExternal)
                            {
                                log.Info("received NOE_MSG_SET_TEXTBOX  str=" + get_uni_string(textbox->label));
                            }
                            if (idobj == OXE_CALLER_NAME_OBJID 
                                || idobj == OXO_CALLER_OBJID)
                            {
                                callerName = get_uni_string(textbox->label);
                                indexVar = 1;
                            }
                            else if (idobj == OXE_CALLER_NUMBER_OBJID
                                || idobj == OXO_INITIAL_CALLER_OBJID)
                            {
                                // A hidden number object clears both the number and the
                                // notification text instead of reading the label. test_ring_call
                                // is set to true for this object whether it is visible or not.
                                if (textbox->visible)
                                {
                                    callerNumber = get_uni_string(textbox->label);
                                    indexVar = 2;
                                }
                                else
                                {
                                    if (!isExternal)
                                    {
                                        log.Info("NOE_MSG_SET_TEXTBOX, callerNumber before clear it= " + callerNumber);
                                    }
                                    callerNumber = "";
                                    if (!isExternal)
                                    {
                                        log.Info("NOE_MSG_SET_TEXTBOX, notificationMsg no more clear it= " + notificationMsg);
                                    }
                                    notificationMsg = "";
                                }
                                if (!isExternal)
                                {
                                    log.Info("NOE_MSG_SET_TEXTBOX, callerNumber= " + callerNumber);
                                }
                                test_ring_call = true;
                            }
                            else if (idobj == OXE_SUPERVISION_OBJID)
                            {

                                try
                                {
                                    // The supervision object likewise gives its label when visible
                                    // and an empty notification when hidden. An exception while
                                    // reading keeps the previous text and is only logged.
                                    if (textbox->visible)
                                    {
                                        notificationMsg = get_uni_string(textbox->label);
                                     }
                                    else
                                    {
                                       notificationMsg = "";
                                    }
                                    if (!isExternal)
                                    {
                                        log.Info("NOE_MSG_SET_TEXTBOX, notificationMsg= " + notificationMsg);
                                    }
                                }
                                catch (Exception e)
                                {
                                    log.Info("exception in getting notificationMsg during NOE_MSG_SET_TEXTBOX");
                                }
                            }
                            else if (idobj == 8480) //check if set is HS or not in OXE
                            {
                                log.Info("NOE_MSG_SET_TEXTBOX check is Set is out of service");
                                string str = get_uni_string(textbox->label);
                                trace.add_trace("Textlabel : check if set is HS ==>" + str);

                                // The label is shown in the ConnectDialogBox only on OXE, when
                                // both cs and ps have no children and this textbox is not
                                // registered in objects.
                                if(cs != null && cs.getChildrenCount() == 0 && ps != null && ps.getChildrenCount() == 0 && !objects.Contains(textbox->objectid) && isOXEType() == true)
                                {
                                    ConnectDialogBox.label = str;
                                    ConnectDialogBox.visible = true;
                                    needRepaint = true;
                                }

                            }
                            // The external-call rewrite runs for every textbox id. For ids that
                            // carry no caller field, indexVar stays 0, so externalLabel lands in
                            // callerNumber.
                            if (isExternal == true)
                            {
                                callerNumber = "";
                                callerName = "";
                                notificationMsg = "";
                                if (indexVar == 1)
                                {
                                    callerName = externalLabel;
                                }
                                else
                                {
                                    callerNumber = externalLabel;
                                }
                            }
                            log.Info("received message NOE_MSG_SET_TEXTBOX(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");
                            if (callerName != null && callerName.Length != 0)
                            {
                                oldCallerName = callerName;
                            }
                            if (callerNumber != null && callerNumber.Length != 0)
                            {
                                oldCallerNumber = callerNumber;
                            }

                            // set_textbox runs for every id, including ids that only updated
                            // caller fields or the dialog.
                            set_textbox(textbox);
                            needRepaint = true;
                            trace.add_trace("object " + textbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_TEXTBOX:
                        unsafe
                        {
                            C_textbox_t* textbox = (C_textbox_t*)lParam.ToPointer();
                            // Deleting a textbox does not clear the caller fields. Their current
                            // values are only logged, and only when the call is not external.
                            bool isExternal = false;
                            if (textbox != null)
                            {
                                if (isExternalCall(getCallerForToaster(get_uni_string(textbox->label)).Trim()))
                                {
                                    isExternal = true;
                                }

                            }
                            if (!isExternal)
                            {
                                log.Info("received message NOE_MSG_DELETE_TEXTBOX(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");
                            }
                            trace.add_trace("delete textbox : id = " + textbox->objectid);
                            removeObject(textbox->objectid);
                            trace.add_trace("object " + textbox->objectid + " deleted");
                        }
                        break;
                    // Telephonic boxes follow the plain pattern. The caller data comes from the
                    // items created inside them, handled in the next cases.
                    case (int)UAs.NOE_MSG_CREATE_TELEPHONICBOX:
                        unsafe
                        {
                            C_telephonicbox_t* telbox = (C_telephonicbox_t*)lParam.ToPointer();
                            if (objects.Contains(telbox->anchorid))
                            {
                                trace.add_trace("created a telephonicbox");
                                NOETelephonicBox tel = new NOETelephonicBox(telbox->objectid, telbox->anchorid);
                                addObject(tel);
                                set_telephonicbox(telbox);
                                needRepaint = true;
                                trace.add_trace("object " + telbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE TELEPHONICBOXBOX :  without anchorid " + telbox->anchorid + "for object :" + telbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_TELEPHONICBOX:
                        unsafe
                        {
                            C_telephonicbox_t* telbox = (C_telephonicbox_t*)lParam.ToPointer();
                            trace.add_trace("set a telephonicbox");
                            set_telephonicbox(telbox);
                            needRepaint = true;
                            trace.add_trace("object " + telbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_TELEPHONICBOX:
                        unsafe
                        {
                            C_telephonicbox_t* telbox = (C_telephonicbox_t*)lParam.ToPointer();
                            trace.add_trace("delete telephonicbox : id = " + telbox->objectid);
                            removeObject(telbox->objectid);
                            trace.add_trace("object " + telbox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_TELEPHONICBOX_ITEM:
                        unsafe
                        {
                            // The external test reads the label before the anchor check, and the
                            // trace entry below is also written before that check.
                            C_telephonicboxitem_t* telboxitem = (C_telephonicboxitem_t*)lParam.ToPointer();
                            int indexVar = 0;

                            bool isExternal = false;
                            if (telboxitem != null)
                            {
                                if (isExternalCall(getCallerForToaster(get_uni_string(telboxitem->label)).Trim()))
                                {
                                    isExternal = true;
                                }

                            }

                            trace.add_trace("created a telephonicboxitem");
                            if (objects.Contains(telboxitem->anchorid))
                            {
                                NOETelephonicBoxItem telItem = new NOETelephonicBoxItem(telboxitem->objectid, telboxitem->anchorid);
                                addObject(telItem);
                                trace.add_trace("telephonicboxitem created");

                                if (!isExternal)
                                {
                                    log.Info("received NOE_MSG_CREATE_TELEPHONICBOX_ITEM  str=" + get_uni_string(telboxitem->label));
                                }
                                // On OXO the notification text is cleared for each new item. In
                                // this method, OXO item labels are parsed only on
                                // NOE_MSG_SET_TELEPHONICBOX_ITEM.
                                if (Environment.GetEnvironmentVariable("PBX_TYPE") == OXO_TYPE)
                                {
                                    notificationMsg = "";
                                }
                                if (isOXEType() == true)
                                {
                                    
                                    UInt16 idobj = telboxitem->objectid;
                                    // Only item ids in the OXE caller range are parsed. The
                                    // literal \R and \X sequences in the label become spaces, and
                                    // the text is split on newlines. The second line, prefixed
                                    // with a space, becomes callerNumber, and the third line
                                    // becomes notificationMsg. Example: a label with the lines A,
                                    // B and C gives callerNumber " B" and notificationMsg "C".
                                    // Empty lines leave the fields as they were.
                                    if (idobj >= OXE_CALLER_TEL_IT_ID_MIN && idobj <= OXE_CALLER_TEL_IT_ID_MAX)
                                    {
                                        string strt = get_uni_string(telboxitem->label);
                                        string str;
                                        if (strt != "")
                                        {                                         
                                            str = strt;
                                            str = str.Replace("\\R", " ");
                                            str = str.Replace("\\X", " ");
                                            string[] words = str.Split('\n');
                                            if (words.Length > 1)
                                            {
                                                str = words[1];
                                                if (str != "")
                                                {
                                                    callerNumber = " " + str;
                                                    indexVar = 2;
                                                }
                                                if (words.Length > 2)
                                                {
                                                    str = words[2];
                                                    if (str != "")
                                                    {
                                                        notificationMsg = str;
                                                    }
                                                }
                                            }
                                        }
                                        // The name comes from getCallerForToaster on the raw
                                        // label, not on the cleaned text. When the name is
                                        // non-empty, indexVar becomes 1, so for an external call
                                        // externalLabel goes to the name even if a number was
                                        // found.
                                        str = getCallerForToaster(get_uni_string(telboxitem->label));
                                        if (str != "")
                                        {
                                            callerName = str;
                                            indexVar = 1;
                                        }
                                        
                                    }
                                }
                                if (isExternal == true)
                                {
                                    callerNumber = "";
                                    callerName = "";
                                    notificationMsg = "";
                                    if (indexVar == 1)
                                    {
                                        callerName = externalLabel;
                                    }
                                    else
                                    {
                                        callerNumber = externalLabel;
                                    }
                                }
                                if (!isExternal)
                                {
                                    log.Info("received message NOE_MSG_CREATE_TELEPHONICBOX_ITEM(" + callerName + ", " + callerNumber + "," + notificationMsg + ")"); 
                                    log.Info("received message  old NOE_MSG_CREATE_TELEPHONICBOX_ITEM(" + oldCallerName + ", " + oldCallerNumber + "," + oldNotificationMsg + ")");
                                    log.Info("received message LORLALIN NOE_MSG_CREATE_TELEPHONICBOX_ITEM(" + lorlalinCallerName + ", " + lorlalinCallerNumber + ")");
                                    log.Info("received message old LORLALIN NOE_MSG_CREATE_TELEPHONICBOX_ITEM(" + oldLorlalinCallerName + ", " + oldLorlalinCallerNumber + ")");
                                }
                                // The LORLALIN pair is seeded only when both parts are empty. It
                                // therefore keeps the first caller of the call, even if later
                                // items bring other names or numbers.
                                if (oldLorlalinCallerName.Length == 0 && oldLorlalinCallerNumber.Length == 0)
                                {
                                    if (oldCallerName.Length != 0)
                                    {
                                        oldLorlalinCallerName = oldCallerName;
                                    }
                                    if (oldCallerNumber.Length != 0)
                                    {
                                        oldLorlalinCallerNumber = oldCallerNumber;
                                    }
                                    if (!isExternal)
                                    {
                                        log.Info("received message new old LORLALIN NOE_MSG_CREATE_TELEPHONICBOX_ITEM(" + oldLorlalinCallerName + ", " + oldLorlalinCallerNumber + ")");
                                    }
                                }
                                // The item's properties are applied after the caller fields and
                                // the LORLALIN pair are updated.
                                set_telephonicboxitem(telboxitem);
                                needRepaint = true;
                                trace.add_trace("object " + telboxitem->objectid + " created");
                            }
                            else
                            {
                                // As with the other creates, the caller fields may already have
                                // been changed by nothing here, because all parsing happens inside
                                // the anchor check.
                                log.Error("CREATE TELEPHONICBOXITEM :  without anchorid " + telboxitem->anchorid + "for object :" + telboxitem->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_TELEPHONICBOX_ITEM:
                        unsafe
                        {
                            C_telephonicboxitem_t* telboxitem = (C_telephonicboxitem_t*)lParam.ToPointer();
                            bool isExternal = false;
                            if (telboxitem != null)
                            {
                                if (isExternalCall(getCallerForToaster(get_uni_string(telboxitem->label)).Trim()))
                                {
                                    isExternal = true;
                                }

                            }
                            trace.add_trace("set a telephonicboxitem");
                            if (!isExternal)
                            {
                                log.Info("received NOE_MSG_SET_TELEPHONICBOX_ITEM  str=" + get_uni_string(telboxitem->label));
                            }
                            if (Environment.GetEnvironmentVariable("PBX_TYPE") == OXO_TYPE)
                            {
                                //need to extract caller name and number
                                UInt16 idobj = telboxitem->objectid;
                                // OXO item ids in the caller range are parsed in one of two ways.
                                // A label that contains "<-" gives only the name, taken from its
                                // second line after \R and \X become spaces. Example: a first line
                                // "x <-" and a second line "Bob" give callerName "Bob". Any other
                                // label is parsed as on OXE create: the second line becomes
                                // callerNumber with a leading space, the third becomes
                                // notificationMsg, and the name comes from getCallerForToaster.
                                if (idobj >= OXO_CALLER_TEL_IT_ID_MIN && idobj <= OXO_CALLER_TEL_IT_ID_MAX)
                                {
                                    //this message contain the name and number of caller
                                    string strt = get_uni_string(telboxitem->label);
                                    string str;
                                    if (strt.Contains("<-"))
                                    {
                                        str = strt;
                                        str = str.Replace("\\R", " ");
                                        string[] parts = str.Split('\n');
                                        // With no second line the result is empty, and an empty
                                        // result is not stored, so the name stays as it was.
                                        str = parts.Length > 1 ? parts[1] : "";
                                        str = str.Replace("\\X", " ");
                                        if (str != "")
                                        {
                                            callerName = str;
                                        }
                                    }
                                    else
                                    {
                                        if (strt != "")
                                        {
                                            str = strt;
                                            str = str.Replace("\\R", " ");
                                            str = str.Replace("\\X", " ");
                                            string[] words = str.Split('\n');
                                            if (words.Length > 1)
                                            {
                                                str = words[1];
                                                if (str != "")
                                                {
                                                    callerNumber = " " + str;
                                                }
                                                if (words.Length > 2)
                                                {
                                                    str = words[2];
                                                    if (str != "")
                                                    {
                                                        notificationMsg = str;
                                                    }
                                                }
                                            }
                                        }
                                        str = getCallerForToaster(get_uni_string(telboxitem->label));
                                        if (str != "")
                                        {
                                            callerName = str;
                                        }
                                    }
                                }
                            }
                            // On set, an external call only suppresses logging. The caller fields
                            // are not rewritten with externalLabel here.
                            if (!isExternal)
                            {
                                log.Info("received message NOE_MSG_SET_TELEPHONICBOX_ITEM(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");
                                log.Info("received message LORLALIN NOE_MSG_SET_TELEPHONICBOX_ITEM(" + lorlalinCallerName + ", " + lorlalinCallerNumber + ")");
                                log.Info("received message old LORLALIN NOE_MSG_SET_TELEPHONICBOX_ITEM(" + oldLorlalinCallerName + ", " + oldLorlalinCallerNumber + ")");
                            }
                            set_telephonicboxitem(telboxitem);
                            needRepaint = true;
                            trace.add_trace("object " + telboxitem->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_TELEPHONICBOX_ITEM:
                        unsafe
                        {
                            C_telephonicboxitem_t* telboxitem = (C_telephonicboxitem_t*)lParam.ToPointer();
                            trace.add_trace("set a telephonicboxitem");

                            bool isExternal = false;
                            if (telboxitem != null)
                            {
                                if (isExternalCall(getCallerForToaster(get_uni_string(telboxitem->label)).Trim()))
                                {
                                    isExternal = true;
                                }

                            }

                            if (!isExternal)
                            {
                                log.Info("received message NOE_MSG_DELETE_TELEPHONICBOX_ITEM(" + callerName + ", " + callerNumber + "," + notificationMsg + ")");
                                log.Info("received message LORLALIN NOE_MSG_DELETE_TELEPHONICBOX_ITEM(" + lorlalinCallerName + ", " + lorlalinCallerNumber + ")");
                                log.Info("received message old LORLALIN NOE_MSG_DELETE_TELEPHONICBOX_ITEM(" + oldLorlalinCallerName + ", " + oldLorlalinCallerNumber + ")");
                            }
                            // The current caller fields are cleared before the release handling.
                            // The external application and the LORLALIN update are given
                            // oldLorlalinCallerNumber and oldLorlalinCallerName, which still hold the first
                            // caller of the call.
                            callerName = "";
                            callerNumber = "";
                            notificationMsg = "";
                            if (!isExternal)
                            {                            
                                log.Info("received message old NOE_MSG_DELETE_TELEPHONICBOX_ITEM(" + oldCallerName + ", " + oldCallerNumber + "," + oldNotificationMsg + ")");
                                log.Info("received message LORLALIN NOE_MSG_DELETE_TELEPHONICBOX_ITEM(" + lorlalinCallerName + ", " + lorlalinCallerNumber + ")");
                                log.Info("received message old LORLALIN NOE_MSG_DELETE_TELEPHONICBOX_ITEM(" + oldLorlalinCallerName + ", " + oldLorlalinCallerNumber + ")");
                            }
                            // The release reaches the external application only while its module
                            // is up.
                            if (isEXTAPPModuleUp() == true)
                            {
                                sendExternalApplicationMessage(oldLorlalinCallerNumber, oldLorlalinCallerName , EXTAPP_ON_CALL_RELEASED);
                            }
                            // The IP display status is cleared here only after UA_AUDIO_IDLE has
                            // set callReleased and while inCallHold is false.
                            if (callReleased == true && inCallHold == false)
                            {
                                mainIPDSPnotificationlistener.disableMainIPDSPDisplayStatus();
                            }
                            // The LORLALIN check runs with the saved caller before the item is removed
                            // from objects.
                            CheckNumberAndUpdateLORLALIN(oldLorlalinCallerName, oldLorlalinCallerNumber);
                            removeObject(telboxitem->objectid);
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_ICONBOX:
                        unsafe
                        {
                            C_iconbox_t* iconbox = (C_iconbox_t*)lParam.ToPointer();
                            trace.add_trace("created a iconbox");
                            // Icon, popup, image, AOMV, timer and slider boxes follow the same
                            // anchor-checked create pattern. Only the timer box adds a step, shown
                            // further down.
                            if (objects.Contains(iconbox->anchorid))
                            {
                                NOEIconBox icon = new NOEIconBox(iconbox->objectid, iconbox->anchorid);
                                addObject(icon);
                                set_iconbox(iconbox);
                                needRepaint = true;
                                trace.add_trace("object " + iconbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE ICONBOX :  without anchorid " + iconbox->anchorid + "for object :" + iconbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_ICONBOX:
                        unsafe
                        {
                            C_iconbox_t* iconbox = (C_iconbox_t*)lParam.ToPointer();
                            trace.add_trace("set a iconbox");
                            set_iconbox(iconbox);
                            needRepaint = true;
                            trace.add_trace("object " + iconbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_ICONBOX:
                        unsafe
                        {
                            C_iconbox_t* iconbox = (C_iconbox_t*)lParam.ToPointer();
                            trace.add_trace("delete iconbox : id = " + iconbox->objectid);
                            removeObject(iconbox->objectid);
                            trace.add_trace("object " + iconbox->objectid + " deleted");
                        }
                        break;
                    case (int) UAs.NOE_MSG_SWITCH_CONTEXT:
                        unsafe
                        {
                            // The new owner is the low byte of wParam, and it is sent to the other
                            // side with OPCODE_EVT_CONTEXT_SWITCH. A failed send is retried
                            // through ResendSwitchContextMsg. Either way, the local ownership
                            // keeps the new value.
                            context.ownership = (byte)(int)wParam;
                            bool sent = UaLink.sendNotifAndSetTickCount(OPCODE_EVT_CONTEXT_SWITCH, 0, 0, null, context.ownership, 0);
                            log.Info(string.Format("switching Context to {0} result: {1}", context.ownership, sent));
                            if (!sent)
                            {
                                ResendSwitchContextMsg();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_DATEBOX:
                        unsafe
                        {
                            trace.add_trace("created a datebox");
                            C_datebox_t* datebox = (C_datebox_t*)lParam.ToPointer();
                            if (objects.Contains(datebox->anchorid))
                            {
                                NOEDateBox dat = new NOEDateBox(datebox->objectid, datebox->anchorid);
                                addObject(dat);
                                set_datebox(datebox);
                                needRepaint = true;
                                // After the date box is registered and set, it is fetched back
                                // from objects by id and also registered with the date field
                                // through adddatebox.
                                date.adddatebox((NOEDateBox)objects[datebox->objectid]);
                                trace.add_trace("object " + datebox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE DATEBOX :  without anchorid " + datebox->anchorid + "for object :" + datebox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_DATEBOX:
                        unsafe
                        {
                            C_datebox_t* datebox = (C_datebox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on datebox");
                            set_datebox(datebox);
                            needRepaint = true;
                            trace.add_trace("object " + datebox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_DATEBOX:
                        unsafe
                        {
                            C_datebox_t* datebox = (C_datebox_t*)lParam.ToPointer();
                            trace.add_trace("delete datebox : id = " + datebox->objectid);
                            removeObject(datebox->objectid);
                            trace.add_trace("object " + datebox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_DATE:
                        unsafe
                        {
                            // Here date is a local pointer to the native date struct and hides the
                            // date field used in NOE_MSG_CREATE_DATEBOX. set_date applies it
                            // without requesting a repaint.
                            C_date_t* date = (C_date_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on datebox");
                            set_date(date);
                            trace.add_trace("object " + date->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_DATE:
                        unsafe
                        {
                            // Deleting a date only writes trace entries; nothing is removed from
                            // objects.
                            C_date_t* date = (C_date_t*)lParam.ToPointer();
                            trace.add_trace("delete date object : id = " + date->objectid);
                            trace.add_trace("object " + date->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_POPUPBOX:
                        trace.add_trace("created a popupbox");
                        unsafe
                        {
                            C_popupbox_t* popup = (C_popupbox_t*)lParam.ToPointer();
                            if (objects.Contains(popup->anchorid))
                            {
                                NOEPopupBox pop = new NOEPopupBox(popup->objectid, popup->anchorid);
                                addObject(pop);
                                set_popupbox(popup);
                                needRepaint = true;
                                trace.add_trace("object " + popup->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE POPUPBOX :  without anchorid " + popup->anchorid + "for object :" + popup->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_POPUPBOX:
                        unsafe
                        {
                            C_popupbox_t* popup = (C_popupbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on popupbox");
                            set_popupbox(popup);
                            needRepaint = true;
                            trace.add_trace("object " + popup->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_POPUPBOX:
                        unsafe
                        {
                            C_popupbox_t* popup = (C_popupbox_t*)lParam.ToPointer();
                            trace.add_trace("delete popupbox : id = " + popup->objectid);
                            removeObject(popup->objectid);
                            trace.add_trace("object " + popup->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_REFRESH:
                        // The control is refreshed at once with Refresh instead of through the
                        // returned flag.
                        Refresh();
                        break;

                    case (int)UAs.NOE_MSG_CREATE_IMAGEBOX:
                        trace.add_trace("created a imagebox");
                        unsafe
                        {
                            C_imagebox_t* imagebox = (C_imagebox_t*)lParam.ToPointer();
                            if (objects.Contains(imagebox->anchorid))
                            {
                                NOEImageBox img = new NOEImageBox(imagebox->objectid, imagebox->anchorid);
                                addObject(img);
                                set_imagebox(imagebox);
                                needRepaint = true;
                                trace.add_trace("object " + imagebox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE IMAGEBOX :  without anchorid " + imagebox->anchorid + "for object :" + imagebox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_IMAGEBOX:
                        unsafe
                        {
                            C_imagebox_t* imagebox = (C_imagebox_t*)lParam.ToPointer();
                            trace.add_trace("delete imagebox : id = " + imagebox->objectid);
                            removeObject(imagebox->objectid);
                            trace.add_trace("object " + imagebox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_IMAGEBOX:
                        unsafe
                        {
                            C_imagebox_t* imagebox = (C_imagebox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on imagebox");
                            set_imagebox(imagebox);
                            needRepaint = true;
                            trace.add_trace("object " + imagebox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_LEDS:
                        unsafe
                        {
                            C_leds_t* leds = (C_leds_t*)lParam.ToPointer();
                            // LED changes are applied without requesting a repaint, unlike
                            // NOE_MSG_SET_AOMV.
                            set_leds(leds);
                            trace.add_trace("object " + leds->objectid + " properties set");
                        }
                        break;

                    case (int)UAs.NOE_MSG_SET_AOMV:
                        unsafe
                        {
                            C_AOMV_t* leds = (C_AOMV_t*)lParam.ToPointer();
                            set_aomv(leds);
                            needRepaint = true;
                            trace.add_trace("object " + leds->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_AOMVBOX:
                        trace.add_trace("created a aomvbox");
                        unsafe
                        {
                            C_AOMVbox_t* aomvbox = (C_AOMVbox_t*)lParam.ToPointer();
                            if (objects.Contains(aomvbox->anchorid))
                            {
                                NOEAomvBox aom = new NOEAomvBox(aomvbox->objectid, aomvbox->anchorid);
                                addObject(aom);
                                set_aomvbox(aomvbox);
                                needRepaint = true;
                                trace.add_trace("object " + aomvbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE AOMVBOX :  without anchorid " + aomvbox->anchorid + "for object :" + aomvbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_AOMVBOX:
                        unsafe
                        {
                            C_AOMVbox_t* aomvbox = (C_AOMVbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on aomvbox");
                            set_aomvbox(aomvbox);
                            needRepaint = true;
                            trace.add_trace("object " + aomvbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_AOMVBOX:
                        unsafe
                        {
                            C_AOMVbox_t* aomvbox = (C_AOMVbox_t*)lParam.ToPointer();
                            trace.add_trace("delete aomvbox : id = " + aomvbox->objectid);
                            removeObject(aomvbox->objectid);
                            trace.add_trace("object " + aomvbox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_TIMERBOX:
                        trace.add_trace("created a timer");
                        unsafe
                        {
                            C_timerbox_t* timerbox = (C_timerbox_t*)lParam.ToPointer();
                            if (objects.Contains(timerbox->anchorid))
                            {
                                NOETimerBox tbox = new NOETimerBox(timerbox->objectid, timerbox->anchorid);
                                addObject(tbox);
                                ((NOETimerBox)objects[timerbox->objectid]).createcontext = (byte)(int)wParam;
                                set_timerbox(timerbox);
                                needRepaint = true;
                                trace.add_trace("object " + timerbox->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE TIMERBOX :  without anchorid " + timerbox->anchorid + "for object :" + timerbox->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_TIMERBOX:
                        unsafe
                        {
                            C_timerbox_t* timerbox = (C_timerbox_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on timerbox");

                            log.Info("received NOE_MSG_SET_TIMERBOX  str=" + get_uni_string(timerbox->label));
                            UInt16 idobj = timerbox->objectid;
                            // On OXE, the timer box with OXE_CALLER_NAME_OBJID_TIMERBOX also
                            // copies its label into callerName. Other timer boxes only have their
                            // properties applied.
                            if (isOXEType() == true && idobj == OXE_CALLER_NAME_OBJID_TIMERBOX)
                            {
                                callerName = get_uni_string(timerbox->label);
                            }

                            set_timerbox(timerbox);
                            needRepaint = true;
                            trace.add_trace("object " + timerbox->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_TIMERBOX:
                        unsafe
                        {
                            C_timerbox_t* timerbox = (C_timerbox_t*)lParam.ToPointer();
                            trace.add_trace("delete timerbox : id = " + timerbox->objectid);
                            removeObject(timerbox->objectid);
                            trace.add_trace("object " + timerbox->objectid + " deleted");
                        }
                        break;
                    case (int)UAs.NOE_MSG_CREATE_SLIDERBAR:
                        trace.add_trace("created a sliderbar");
                        unsafe
                        {
                            C_sliderbar_t* sliderbar = (C_sliderbar_t*)lParam.ToPointer();
                            if (objects.Contains(sliderbar->anchorid))
                            {
                                NOESliderBox sliderbox = new NOESliderBox(sliderbar->objectid, sliderbar->anchorid);
                                addObject(sliderbox);
                                set_sliderbar(sliderbar);
                                needRepaint = true;
                                trace.add_trace("object " + sliderbar->objectid + " created");
                            }
                            else
                            {
                                log.Error("CREATE SLIDERBOX :  without anchorid " + sliderbar->anchorid + "for object :" + sliderbar->objectid);
                                ReconnectIpDesktopSoftPhone();
                            }
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_SLIDERBAR:
                        unsafe
                        {
                            C_sliderbar_t* sliderbar = (C_sliderbar_t*)lParam.ToPointer();
                            trace.add_trace("setting parameters on sliderbar");
                            set_sliderbar(sliderbar);
                            needRepaint = true;
                            trace.add_trace("object " + sliderbar->objectid + " properties set");
                        }
                        break;
                    case (int)UAs.NOE_MSG_DELETE_SLIDERBAR:
                        unsafe
                        {
                            C_sliderbar_t* sliderbar = (C_sliderbar_t*)lParam.ToPointer();
                            trace.add_trace("delete sliderbar : id = " + sliderbar->objectid);
                            removeObject(sliderbar->objectid);
                            trace.add_trace("object " + sliderbar->objectid + " deleted");
                        }
                        break;
                    // The three ASLIDERBOX messages are accepted and change nothing.
                    case (int)UAs.NOE_MSG_CREATE_ASLIDERBOX:
                        break;
                    case (int)UAs.NOE_MSG_SET_ASLIDERBOX:
                        break;
                    case (int)UAs.NOE_MSG_DELETE_ASLIDERBOX:
                        break;
                    case (int)UAs.NOE_MSG_SET_KEYBOARDCONTEXT:
                        unsafe
                        {
                            C_keyboard_context_t* kb_context = (C_keyboard_context_t*)lParam.ToPointer();
                            // The keyboard context struct is applied through set_keyboardcontext,
                            // and a repaint is requested.
                            set_keyboardcontext(kb_context);
                            needRepaint = true;
                        }
                        break;
                    case (int)UAs.NOE_MSG_SET_SCREEN:
                        unsafe
                        {
                            C_screen_t* screen = (C_screen_t*)lParam.ToPointer();
                            // Screen settings are applied without a repaint request.
                            set_screen(screen);
                        }
                        break;
                    case (int)UAs.NOE_MSG_SEND_NOTIFY_ACK:
                        unsafe
                        {
                            // For a notify acknowledgement, lParam points to an outbuf_t, which is
                            // handed to snd_get_property_result.
                            outbuf_t* ack = (outbuf_t*)lParam.ToPointer();
                            snd_get_property_result(ack);
                        }
                        break;
                    // Other codes at or above WM_USER are ignored and return false.
                    default:
                        break;
                }
            }

            // Callers get only this flag; every state change above has already been made on the
            // shared fields.
            return needRepaint;
        }
    }    
}
