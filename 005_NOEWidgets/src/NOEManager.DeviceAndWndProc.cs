/*
 * Applies native widget structures, received as unsafe pointers, to widget objects that are
 * already registered in the `objects` table under their object id. Each setter returns early when
 * the id is unknown, then casts the entry to its widget type and copies fields across, narrowing
 * some of them to byte or uint. Icon and date boxes also flag their container's container as
 * changed; the other setters raise no such flag. `setCurrentLanguage` maps a language code from an
 * ini file to a UI culture and loads the external-call label. `WndProc` runs it on every message,
 * then decides whether to repaint.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Threading;
using log4net;

namespace NOE__Widgets
{
    public partial class NOEManager : UserControl
    {
        #region Functions
        /// <summary>
        /// Copies position, size, icon, visibility and grid onto the registered NOEIconBox, tracing
        /// each value after it is written so the trace shows how far the copy got. In the default
        /// unchecked context, the byte cast on grid keeps only the low eight bits, so 260 becomes
        /// 4.
        /// </summary>
        public unsafe void set_iconbox(C_iconbox_t* item)
        {
            // These lines are traced before the id check, so calls for unregistered ids still
            // leave objectid and anchorid in the trace.
            trace.add_trace("objectid : " + item->objectid.ToString());
            trace.add_trace("anchorid : " + item->anchorid.ToString());

            // Unknown ids are ignored silently. A registered entry that is not an NOEIconBox makes
            // the casts below throw InvalidCastException.
            if (objects.Contains(item->objectid) == false)
                return;

            ((NOEIconBox)objects[item->objectid]).x = item->x;
            trace.add_trace("x : " + item->x.ToString());
            ((NOEIconBox)objects[item->objectid]).y = item->y;
            trace.add_trace("y : " + item->y.ToString());
            ((NOEIconBox)objects[item->objectid]).w = item->w;
            trace.add_trace("w : " + item->w.ToString());
            ((NOEIconBox)objects[item->objectid]).h = item->h;
            trace.add_trace("h : " + item->h.ToString());
            ((NOEIconBox)objects[item->objectid]).icon = item->icon;
            trace.add_trace("icon : " + item->icon.ToString());
            ((NOEIconBox)objects[item->objectid]).visible = item->visible;
            trace.add_trace("visible : " + item->visible.ToString());
            ((NOEIconBox)objects[item->objectid]).grid = (byte)item->grid;
            trace.add_trace("grid : " + item->grid.ToString());
            trace.add_trace("---------------------------");

            // Raises hasChanged only when both the container and its own container exist. A box
            // without either link is updated with no change flag.
            if ((((NOEIconBox)objects[item->objectid]).container != null) &&
                (((NOEIconBox)objects[item->objectid]).container.container != null))
                ((NOEIconBox)objects[item->objectid]).container.container.hasChanged = true;
        }

        /// <summary>
        /// Follows the same lookup-and-copy pattern as set_iconbox, but traces every incoming field
        /// up front, before it knows whether the id is registered.
        /// </summary>
        public unsafe void set_datebox(C_datebox_t* item)
        {
            trace.add_trace("objectid : " + item->objectid.ToString());
            trace.add_trace("anchorid : " + item->anchorid.ToString());
            trace.add_trace("x : " + item->x.ToString());
            trace.add_trace("y : " + item->y.ToString());
            trace.add_trace("w : " + item->w.ToString());
            trace.add_trace("h : " + item->h.ToString());
            trace.add_trace("grid : " + item->grid.ToString());
            trace.add_trace("visible : " + item->visible.ToString());
            trace.add_trace("halign : " + item->halign.ToString());
            trace.add_trace("valign : " + item->valign.ToString());
            trace.add_trace("cycling time : " + item->cycling_time.ToString());
            trace.add_trace("fontid : " + item->fontid.ToString());
            // get_uni_string converts the native format field to a managed string here only for
            // tracing. It is converted again when the value is stored.
            trace.add_trace("format : " + get_uni_string(item->format));

            // The trace already holds the full structure, so a dropped call for an unknown id can
            // still be read back from the log.
            if (objects.Contains(item->objectid) == false)
                return;

            ((NOEDateBox)objects[item->objectid]).x = item->x;
            ((NOEDateBox)objects[item->objectid]).y = item->y;
            ((NOEDateBox)objects[item->objectid]).w = item->w;
            ((NOEDateBox)objects[item->objectid]).h = item->h;
            ((NOEDateBox)objects[item->objectid]).grid = (byte)item->grid;
            trace.add_trace("borders set");
            ((NOEDateBox)objects[item->objectid]).visible = item->visible;
            trace.add_trace("visibility set");
            ((NOEDateBox)objects[item->objectid]).halign = item->halign;
            ((NOEDateBox)objects[item->objectid]).valign = item->valign;
            trace.add_trace("alignment set");
            ((NOEDateBox)objects[item->objectid]).cycling_time = item->cycling_time;
            trace.add_trace("cycling tim set");
            ((NOEDateBox)objects[item->objectid]).fontid = item->fontid;
            trace.add_trace("font set");
            ((NOEDateBox)objects[item->objectid]).format = get_uni_string(item->format);
            trace.add_trace("format set");
            trace.add_trace("halign : " + item->halign.ToString());
            trace.add_trace("halign : " + item->halign.ToString());
            trace.add_trace("---------------------------");

            // Notifies the grandparent container only when both links are non-null, the same as
            // for icon boxes.
            if ((((NOEDateBox)objects[item->objectid]).container != null) &&
                (((NOEDateBox)objects[item->objectid]).container.container != null))
                ((NOEDateBox)objects[item->objectid]).container.container.hasChanged = true;
        }

        /// <summary>
        /// Ignores any id and always writes to the single NOEDate entry stored under DATE_OBJECTID.
        /// It copies the date and time parts, then the today and tomorrow strings into items[0] and
        /// items[1].
        /// </summary>
        public unsafe void set_date(C_date_t* item)
        {
            if (objects.Contains(DATE_OBJECTID) == false)
                return;

            ((NOEDate)objects[DATE_OBJECTID]).year = item->year;
            ((NOEDate)objects[DATE_OBJECTID]).month = item->month;
            ((NOEDate)objects[DATE_OBJECTID]).day = item->day;
            ((NOEDate)objects[DATE_OBJECTID]).h = item->h;
            ((NOEDate)objects[DATE_OBJECTID]).m = item->m;
            ((NOEDate)objects[DATE_OBJECTID]).s = item->s;

            ((NOEDate)objects[DATE_OBJECTID]).items[0].today = get_uni_string(item->item0.today);
            ((NOEDate)objects[DATE_OBJECTID]).items[0].tomorrow = get_uni_string(item->item0.tomorrow);
            ((NOEDate)objects[DATE_OBJECTID]).items[1].today = get_uni_string(item->item1.today);
            ((NOEDate)objects[DATE_OBJECTID]).items[1].tomorrow = get_uni_string(item->item1.tomorrow);
            // Runs only after every field and both item string pairs are written. `date` is a
            // field of this class and is used directly rather than looked up in objects.
            date.initTimer();
        }

        /// <summary>
        /// Copies popup settings with no tracing and no container change flag. grid and border are
        /// narrowed to byte, and timeout is cast to uint.
        /// </summary>
        public unsafe void set_popupbox(C_popupbox_t* item)
        {
            if (objects.Contains(item->objectid) == false)
                return;

            ((NOEPopupBox)objects[item->objectid]).grid = (byte)item->grid;
            ((NOEPopupBox)objects[item->objectid]).x = item->x;
            ((NOEPopupBox)objects[item->objectid]).y = item->y;
            ((NOEPopupBox)objects[item->objectid]).w = item->w;
            ((NOEPopupBox)objects[item->objectid]).h = item->h;
            ((NOEPopupBox)objects[item->objectid]).cycling_time = item->cycling_time;
            ((NOEPopupBox)objects[item->objectid]).modal = item->modal;
            ((NOEPopupBox)objects[item->objectid]).mode = item->mode;
            ((NOEPopupBox)objects[item->objectid]).timeout = (uint)item->timeout;
            ((NOEPopupBox)objects[item->objectid]).border = (byte)item->border;
            ((NOEPopupBox)objects[item->objectid]).visible = item->visible;
        }

        /// <summary>
        /// Copies geometry, format, visibility, size, data, append flag and uri onto the registered
        /// NOEImageBox. The trace labels "icon" and "grid" carry the format and size values.
        /// </summary>
        public unsafe void set_imagebox(C_imagebox_t* item)
        {
            trace.add_trace("objectid : " + item->objectid.ToString());
            trace.add_trace("anchorid : " + item->anchorid.ToString());

            if (objects.Contains(item->objectid) == false)
                return;

            ((NOEImageBox)objects[item->objectid]).x = item->x;
            trace.add_trace("x : " + item->x.ToString());
            ((NOEImageBox)objects[item->objectid]).y = item->y;
            trace.add_trace("y : " + item->y.ToString());
            ((NOEImageBox)objects[item->objectid]).w = item->w;
            trace.add_trace("w : " + item->w.ToString());
            ((NOEImageBox)objects[item->objectid]).h = item->h;
            trace.add_trace("h : " + item->h.ToString());
            ((NOEImageBox)objects[item->objectid]).format = item->format;
            trace.add_trace("icon : " + item->format.ToString());
            ((NOEImageBox)objects[item->objectid]).visible = item->visible;
            trace.add_trace("visible : " + item->visible.ToString());
            ((NOEImageBox)objects[item->objectid]).size = (byte)item->size;
            trace.add_trace("grid : " + item->size.ToString());
            ((NOEImageBox)objects[item->objectid]).data = item->data;
            ((NOEImageBox)objects[item->objectid]).append = item->append;
            ((NOEImageBox)objects[item->objectid]).uri = get_uni_string(item->uri);
            // data, append and uri get no trace lines of their own; this separator closes the
            // entry.
            trace.add_trace("---------------------------");
        }

        /// <summary>
        /// Replaces the LED list of the registered NOELeds: it stores onoff and count, clears the
        /// list, then inserts up to six entries by slot index.
        /// </summary>
        public unsafe void set_leds(C_leds_t* item)
        {
            trace.add_trace("objectid: " + item->objectid.ToString());

            if (objects.Contains(item->objectid) == false)
                return;

            // This six-slot staging array holds the fixed fields item1 to item6, so the loop below
            // can index them.
            s_leds_item[] items = new s_leds_item[6];
            ((NOELeds)objects[item->objectid]).onoff = (byte)item->onoff;
            ((NOELeds)objects[item->objectid]).count = (byte)item->count;
            ((NOELeds)objects[item->objectid]).clear();
            // clear() has already run, so the insertions rebuild the list rather than add to the
            // old entries.
            items[0] = item->item1;
            items[1] = item->item2;
            items[2] = item->item3;
            items[3] = item->item4;
            items[4] = item->item5;
            items[5] = item->item6;

            // The loop stops at the smaller of count and six. A count of 4 inserts slots 0 to 3,
            // while a count of 9 still inserts only six. The loop index is passed as the byte slot
            // number.
            for (int i = 0; i < item->count && i < items.Length; i++)
                ((NOELeds)objects[item->objectid]).insertItem((byte)i, items[i].mode, items[i].color);
        }

        /// <summary>
        /// Stores the group ownership and event-mode settings, clears the per-key list, then
        /// reinserts up to 78 key entries taken from the fixed fields item1 to item78.
        /// </summary>
        public unsafe void set_keyboardcontext(C_keyboard_context_t* item)
        {
            trace.add_trace("objectid : " + item->objectid.ToString());

            if (objects.Contains(item->objectid) == false)
                return;

            // Each of the 78 slots matches one named item field, in order, so that slot i holds
            // item(i+1).
            s_keyboard_context_item[] items = new s_keyboard_context_item[78];
            ((NOEKeyboardContext)objects[item->objectid]).ownership = (byte)item->ownership;
            ((NOEKeyboardContext)objects[item->objectid]).eventmode = (byte)item->eventmode;
            ((NOEKeyboardContext)objects[item->objectid]).numpad_ownership = (byte)item->numpad_ownership;
            ((NOEKeyboardContext)objects[item->objectid]).navigator_ownership = (byte)item->navigator_ownership;
            ((NOEKeyboardContext)objects[item->objectid]).telephony_ownership = (byte)item->telephony_ownership;
            ((NOEKeyboardContext)objects[item->objectid]).sofkeys_ownership = (byte)item->softkeys_ownership;
            ((NOEKeyboardContext)objects[item->objectid]).progkeys_ownership = (byte)item->progkeys_ownership;
            ((NOEKeyboardContext)objects[item->objectid]).alphakeys_ownership = (byte)item->alphakeys_ownership;
            ((NOEKeyboardContext)objects[item->objectid]).numpad_eventmode = (byte)item->numpad_eventmode;
            ((NOEKeyboardContext)objects[item->objectid]).clear();

            // These are copied by value from native memory into the managed array before any
            // insertion happens.
            items[0] = item->item1;
            items[1] = item->item2;
            items[2] = item->item3;
            items[3] = item->item4;
            items[4] = item->item5;
            items[5] = item->item6;
            items[6] = item->item7;
            items[7] = item->item8;
            items[8] = item->item9;
            items[9] = item->item10;
            items[10] = item->item11;
            items[11] = item->item12;
            items[12] = item->item13;
            items[13] = item->item14;
            items[14] = item->item15;
            items[15] = item->item16;
            items[16] = item->item17;
            items[17] = item->item18;
            items[18] = item->item19;
            items[19] = item->item20;
            items[20] = item->item21;
            items[21] = item->item22;
            items[22] = item->item23;
            items[23] = item->item24;
            items[24] = item->item25;
            items[25] = item->item26;
            items[26] = item->item27;
            items[27] = item->item28;
            items[28] = item->item29;
            items[29] = item->item30;
            items[30] = item->item31;
            items[31] = item->item32;
            items[32] = item->item33;
            items[33] = item->item34;
            items[34] = item->item35;
            items[35] = item->item36;
            items[36] = item->item37;
            items[37] = item->item38;
            items[38] = item->item39;
            items[39] = item->item40;
            items[40] = item->item41;
            items[41] = item->item42;
            items[42] = item->item43;
            items[43] = item->item44;
            items[44] = item->item45;
            items[45] = item->item46;
            items[46] = item->item47;
            items[47] = item->item48;
            items[48] = item->item49;
            items[49] = item->item50;
            items[50] = item->item51;
            items[51] = item->item52;
            items[52] = item->item53;
            items[53] = item->item54;
            items[54] = item->item55;
            items[55] = item->item56;
            items[56] = item->item57;
            items[57] = item->item58;
            items[58] = item->item59;
            items[59] = item->item60;
            items[60] = item->item61;
            items[61] = item->item62;
            items[62] = item->item63;
            items[63] = item->item64;
            items[64] = item->item65;
            items[65] = item->item66;
            items[66] = item->item67;
            items[67] = item->item68;
            items[68] = item->item69;
            items[69] = item->item70;
            items[70] = item->item71;
            items[71] = item->item72;
            items[72] = item->item73;
            items[73] = item->item74;
            items[74] = item->item75;
            items[75] = item->item76;
            items[76] = item->item77;
            items[77] = item->item78;

            // Bounded by both count and the array length: a count of 100 inserts 78 entries, and a
            // count of 0 leaves the context empty after clear().
            for (int i = 0; i < item->count && i < items.Length; i++)
                ((NOEKeyboardContext)objects[item->objectid]).insertItem((byte)i, items[i].key_ownership, items[i].key_eventmode);

            // The separator marks the end of this call in the trace.
            trace.add_trace("---------------------------");
        }

        /// <summary>
        /// Stores the raw pointer itself as an IntPtr on the NOEScreen, together with clearscreen.
        /// Any later use of unsafe_item reads native memory that the caller owns, which must still
        /// be valid at that time.
        /// </summary>
        public unsafe void set_screen(C_screen_t* item)
        {
            trace.add_trace("objectid: " + item->objectid.ToString());

            if (objects.Contains(item->objectid) == false)
                return;

            ((NOEScreen)objects[item->objectid]).unsafe_item = (IntPtr)item;
            ((NOEScreen)objects[item->objectid]).clearscreen = item->clearscreen;
        }

        /// <summary>
        /// Code access security demand: every caller in the stack must hold the FullTrust
        /// permission set.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        public static void setCurrentLanguage()
        {
            // The path is plain concatenation, so INI_LOCATION needs a trailing separator. If the
            // variable is unset, the null concatenates as empty and the bare file name resolves
            // against the current directory.
            IniFile ini = new IniFile(System.Environment.GetEnvironmentVariable("INI_LOCATION") + "MyPhoneIPDesktop.ini");
            CultureInfo cultureInfo;
            // A missing key returns the "" default, which falls through to en-US.
            string lang = ini.IniReadValue("INIT", "initLang", "");

            // Exact string match on the code: "11" selects de-DE, for example, and any value not
            // listed, including empty, gives en-US.
            if (lang.Equals("5"))
                cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
            else if (lang.Equals("11"))
                cultureInfo = CultureInfo.CreateSpecificCulture("de-DE");
            else if (lang.Equals("15"))
                cultureInfo = CultureInfo.CreateSpecificCulture("es-ES");
            else if (lang.Equals("6"))
                cultureInfo = CultureInfo.CreateSpecificCulture("it-IT");
            else if (lang.Equals("12"))
                cultureInfo = CultureInfo.CreateSpecificCulture("pt-PT");
            else if (lang.Equals("29"))
                cultureInfo = CultureInfo.CreateSpecificCulture("nl-NL");
            else
                cultureInfo = CultureInfo.CreateSpecificCulture("en-US");

            // Changes the UI culture of the calling thread only. Other threads keep their own
            // culture.
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            // ResourceManager falls back to the neutral resources when no satellite assembly
            // exists for the selected culture.
            ResourceManager resources = new ResourceManager("NOE__Widgets.Dic.Messages", Assembly.GetExecutingAssembly());
            // externalLabel is static, so every instance sees the last label loaded. GetString
            // returns null when the name is absent from every resource set it searches.
            externalLabel = resources.GetString("ST_EXTERNAL_CALL", Thread.CurrentThread.CurrentUICulture);
        }

        #endregion

        /// <summary>
        /// Handles every window message sent to this control and repaints the control for some of
        /// them.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            // Logs the message number as an offset from WM_USER, even for messages below that
            // value, which give negative offsets.
            trace.add_trace("Receive msg callback: " + (msg.Msg - WM_USER).ToString());
            // Re-reads the ini file and reloads the label on every message, so a changed initLang
            // takes effect on the next message.
            setCurrentLanguage();

            // Message 1106 repaints without calling processAllMessages. Every other message goes
            // to processAllMessages and causes a repaint only when it returns true.
            if (msg.Msg == 1106)
                Refresh();
            else if (processAllMessages(msg.Msg, msg.WParam, msg.LParam))
                Refresh();
            // Runs in every case, including 1106, so default window handling still happens after
            // the local processing.
            base.WndProc(ref msg);
        }
    }
}
