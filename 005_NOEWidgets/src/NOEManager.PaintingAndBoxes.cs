using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Runtime.CompilerServices;

namespace NOE__Widgets
{
    public partial class NOEManager : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// This draws the whole screen into buffImage and copies it to the control in one call.
        /// Nothing is drawn if buffImage has not been created.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                trace.add_trace("Into OnPaint()");
                if (buffImage != null)
                {
                    buffGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    screen.paint(buffGraphics);
                    e.Graphics.DrawImage(buffImage, 0, 0);
                }

                // The ini is read on every paint. A nonzero viewFocusRect draws the focus
                // rectangle 2 pixels inside the client area, and only while the control has focus.
                int focus_state = ini.IniReadIntValue("INIT", "viewFocusRect", 0);
                if (Convert.ToBoolean(focus_state))
                {
                    if (Focused == true)
                    {
                        Rectangle f_rect = Rectangle.Inflate(ClientRectangle, -2, -2);
                        ControlPaint.DrawFocusRectangle(e.Graphics, f_rect, ForeColor, BackColor);
                    }
                }
            }
            catch (OutOfMemoryException theOutOfMemoryException)
            {
                log.Error("################### Out of memory Exception throw  " + theOutOfMemoryException.ToString()+"\n => Restarting");
                // Only out-of-memory errors are caught here; the softphone restarts instead of
                // continuing to paint.
                RestartIpDesktopSoftPhone();
            }
        }

        /// <summary>
        /// This is left empty so the background is not erased before each paint; the buffered image
        /// is drawn over the area instead.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        public unsafe string get_uni_string(IntPtr buf)
        {
            if (buf == IntPtr.Zero)
                return "";
            byte* ptemp = (byte*)buf.ToPointer();
            int count = 0;
            // The buffer must be NUL-terminated. The length is found by scanning for the first
            // zero byte, and an empty buffer gives "".
            while (ptemp[count] != 0)
                count++;
            byte[] bytes = new byte[count];
            Marshal.Copy(buf, bytes, 0, count);

            // The bytes are decoded as UTF-8. The replacements below match two-character
            // sequences: a literal backslash followed by a letter.
            string str = Encoding.UTF8.GetString(bytes, 0, count);

            // Changing a few functions characters: //
            str = str.Replace("\\n", "\n");
            str = str.Replace("\\^", " : ");
            str = str.Replace("\\K", " ");
            str = str.Replace("\\P", "");
            str = str.Replace("\\U", "");
            str = str.Replace("\\F", "");

            // Changing Oxo font carracters
            str = replaceLormevanCaracters(str);

            bytes = null;
            return (str);
        }

        public unsafe string get_uni_string_listbox(IntPtr buf)
        {
            if (buf == IntPtr.Zero)
                return "";
            byte* ptemp = (byte*)buf.ToPointer();
            int count = 0;
            while (ptemp[count] != 0)
                count++;
            byte[] bytes = new byte[count];
            Marshal.Copy(buf, bytes, 0, count);

            string str = Encoding.UTF8.GetString(bytes, 0, count);

            // Changing a few functions characters: //
            str = str.Replace("\\n", "\n");
            // Unlike get_uni_string, this leaves \^ untouched, so the masking code in set_listbox
            // never sees it as a ':' separator.
            str = str.Replace("\\K", " ");
            str = str.Replace("\\P", "");
            str = str.Replace("\\U", "");
            str = str.Replace("\\F", "");

            // Changing Oxo font carracters
            str = replaceLormevanCaracters(str);
            bytes = null;
            return (str);
        }

        public unsafe string get_uni_string_textbox(IntPtr buf)
        {
            if (buf == IntPtr.Zero)
                return "";
            byte* ptemp = (byte*)buf.ToPointer();
            int count = 0;
            while (ptemp[count] != 0)
                count++;
            byte[] bytes = new byte[count];
            Marshal.Copy(buf, bytes, 0, count);

            string str = Encoding.UTF8.GetString(bytes, 0, count);

            // Changing a few functions characters: //
            str = str.Replace("\\n", "\n");
            str = str.Replace("\\^", " : ");
            str = str.Replace("\\K", " ");
            str = str.Replace("\\P", "");
            // Unlike the other decoders, this one leaves \U in place (it is only traced) and
            // applies no glyph or melody conversion.
            if (str.Contains("\\U"))
            {
                trace.add_trace("chaine underline found : " + str);
            }
            str = str.Replace("\\F", "");

            bytes = null;
            return (str);
        }

        // Changing Oxo font carracters needs extending standard utf8 win cg encoding
        public string replaceLormevanCaracters(string str)
        {
            // Private-use code points in the phone's text are mapped to visible symbols. Any other
            // character is left as it is.
            string res = str;
            res = res.Replace("\xE0C5", "↑");
            res = res.Replace("\xE0C6", "↓");
            res = res.Replace("\xE0C7", "->");
            res = res.Replace("\xE0C8", "<-");
            res = res.Replace("\xE0C9", "->");
            res = res.Replace("\xE0F7", "◄");
            res = res.Replace("\xE0F6", "►");
            res = res.Replace("\xE0AF", "✓");
            res = res.Replace("\xE0CB", "□");
            res = res.Replace("\xE0CA", "■");
            // The test uses the original input, not res. When the input starts with \L, the glyph
            // substitutions above are discarded and the result is only the melody name.
            if (str.StartsWith("\\L"))
            {
                res = getMelodyNameFromLabel(str);
            }

            return res;
        }

        public string getMelodyNameFromLabel(string str)
        {//we should get the exact name of the melody, except for these cases:
         // we have a \L1 - \L8, it must me replaced by a correspondant mp3 ringing in the section INIT<br />
         // ringWavFile10=Tetra.mp3)<br />
         // NB : empty string for “Silent mode”<br />
         // NB : note that “Silent mode” is not a real tune and is only available in 16-tone mode is Assistant > Preferences > Ringing melodies if you are using 32-tone mode the \L1 is the “Silent mode”

            string res = str;

            if (str.StartsWith("\\L"))
            {

                res = str.Replace("\\L", "");
                int i = 0;
                // If the text after \L is not a number, the input with every \L removed is
                // returned unchanged, e.g. "\LAbc" gives "Abc".
                if (Int32.TryParse(res, out i))
                {
                    // For example, \L33 looks up ringWavFile1 and \L10 looks up ringWavFile10. A
                    // negative number keeps its sign after %, so \L-3 looks up the key
                    // ringWavFile-3.
                    i = i % 32; // 32 tones max
                    string codec = "ringWavFile" + i;
                    string codecRes=ini.IniReadValue("INIT", codec, "");
                    try
                    {
                        // A missing key yields "", and so an empty name. If GetFileName throws,
                        // res still holds the number text, e.g. "12". The dot test needs index >
                        // 0, so a name such as ".mp3" is kept whole, while "Tetra.mp3" becomes
                        // "Tetra".
                        res = System.IO.Path.GetFileName(codecRes);
                        i = res.LastIndexOf(".");
                        if (i > 0)
                        {
                            res = res.Substring(0, i);
                        }
                    }
                    catch ( Exception ex )
                    {
                        log.Error("getMelodyNameFromLabel : error, can not get file name from path:"+codec+" "+ex);
                    }
                }
            }

            return res;
        }

        public string getCallerForToaster(string str)
        {
            string res = str;

            // parsing like this : LABEL + "\n" + HOWTORING + "\n" + EXTENDEDLABEL + "\nphonenumber\n"))
            // we only try herre to get LABEL + EXTENEDLABBEL
            res = res.Replace("\\R", " "); // keep the space !
            // \R becomes a space before the split and \X after it. Only the first line is kept, so
            // "\RLabel\nring\n..." gives " Label". Input without a newline is returned whole.
            res = res.Split('\n')[0]; // only use first line
            res = res.Replace("\\X", " ");
            

            return res;
        }

        public static void getLabelFont(ref string str, ref Font f)
        {
            // Only the leading marker chooses the font, and with no marker the font is regular.
            // All \B, \X and \R markers are then removed wherever they appear, which changes the
            // caller's string.
            f = fontRegular;
            if (str.StartsWith("\\X"))
            {
                f = fontExtraBold;
            }
            else if (str.StartsWith("\\B"))
            {
                f = fontBold;
            }
            else if (str.StartsWith("\\R"))
            {
                f = fontRegular;
            }

            str = str.Replace("\\B", "");
            str = str.Replace("\\X", "");
            str = str.Replace("\\R", "");
        }

        public unsafe void set_actionbox(C_actionbox_t* item)
        {
            trace.add_trace("objectid: " + item->objectid);
            trace.add_trace("anchorid: " + item->anchorid);

            // Updates for object ids that are not registered are ignored silently.
            if (objects.Contains(item->objectid))
            {
                ((NOEActionBox)(objects[item->objectid])).x = item->x;
                trace.add_trace("x: " + item->x);
                ((NOEActionBox)(objects[item->objectid])).y = item->y;
                trace.add_trace("y: " + item->y);
                ((NOEActionBox)(objects[item->objectid])).w = item->w;
                trace.add_trace("w: " + item->w);
                ((NOEActionBox)(objects[item->objectid])).h = item->h;
                trace.add_trace("h: " + item->h);
                ((NOEActionBox)(objects[item->objectid])).grid = item->grid;
                trace.add_trace("grid: " + item->grid);
                ((NOEActionBox)(objects[item->objectid])).visible = item->visible;
                trace.add_trace("visible: " + item->visible);
                ((NOEActionBox)(objects[item->objectid])).icon = item->icon;
                trace.add_trace("icon: " + item->icon);
                ((NOEActionBox)(objects[item->objectid])).ownership = item->ownership;
                trace.add_trace("ownership: " + item->ownership);

                ((NOEActionBox)(objects[item->objectid])).valign = 1; // default align to middle
                ((NOEActionBox)(objects[item->objectid])).label = get_uni_string(item->label);
                trace.add_trace("label: " + get_uni_string(item->label));
                ((NOEActionBox)(objects[item->objectid])).value = get_uni_string(item->value);
                trace.add_trace("value: " + get_uni_string(item->value));

                //This activated another visual behaviour that can not be done otherwise. When the forward activated, every action has a forward icon in the bottom right of the action box
                if ((ushort)(item->icon - 32768) == 516 || (ushort)(item->icon - 32768) == 520)
                {
                    // The icon test subtracts 32768 and truncates to ushort, so for a 16-bit icon
                    // only 33284 (32768 + 516) and 33288 (32768 + 520) match. Values below 32768
                    // wrap to 32768 or more and never match. Every action box update sets the flag
                    // either way, so the last action box processed decides.
                    activate_Forward_Icon(true);
                }
                else
                    activate_Forward_Icon(false);
                trace.add_trace("---------------------------");
            }
        }

        public unsafe void set_framebox(C_framebox_t* item)
        {
            trace.add_trace("objectid: " + item->objectid);
            trace.add_trace("anchorid: " + item->anchorid);

            if (objects.Contains(item->objectid))
            {
                // Each property is assigned only when it differs, so the widget's setters run only
                // for real changes.
                if (((NOEFrameBox)(objects[item->objectid])).border != item->border)
                    ((NOEFrameBox)(objects[item->objectid])).border = item->border;
                trace.add_trace("border : " + item->border);

                if (((NOEFrameBox)(objects[item->objectid])).h != item->h)
                    ((NOEFrameBox)(objects[item->objectid])).h = item->h;
                trace.add_trace("h : " + item->h);

                if (((NOEFrameBox)(objects[item->objectid])).x != item->x)
                    ((NOEFrameBox)(objects[item->objectid])).x = item->x;
                trace.add_trace("x : " + item->x);

                if (((NOEFrameBox)(objects[item->objectid]))._y != item->y)
                    ((NOEFrameBox)(objects[item->objectid])).y = item->y;
                trace.add_trace("y : " + item->y);

                if (((NOEFrameBox)(objects[item->objectid])).grid != item->grid)
                    ((NOEFrameBox)(objects[item->objectid])).grid = item->grid;
                trace.add_trace("grid : " + item->grid);

                if (((NOEFrameBox)(objects[item->objectid])).visible != item->visible)
                    ((NOEFrameBox)(objects[item->objectid])).visible = item->visible;
                trace.add_trace("visible : " + item->visible);

                if (((NOEFrameBox)(objects[item->objectid])).vsplit != item->vsplit)
                    ((NOEFrameBox)(objects[item->objectid])).vsplit = item->vsplit;
                trace.add_trace("vsplit : " + item->vsplit);

                if (((NOEFrameBox)(objects[item->objectid])).autospread != item->autospread)
                    ((NOEFrameBox)(objects[item->objectid])).autospread = item->autospread;
                trace.add_trace("autospread : " + item->autospread);

                if (((NOEFrameBox)(objects[item->objectid])).cycling != item->cycling)
                    ((NOEFrameBox)(objects[item->objectid])).cycling = item->cycling;

                if (((NOEFrameBox)(objects[item->objectid])).cycling_time != item->cycling_time)
                    ((NOEFrameBox)(objects[item->objectid])).cycling_time = item->cycling_time;
                trace.add_trace("---------------------------");
            }
        }

        public unsafe void set_inputbox(C_inputbox_t* item)
        {
            // Unknown object ids are ignored. Focus is applied before the trace lines and before
            // any other property is set.
            if (!objects.Contains(item->objectid))
                return;

            ((NOEInputBox)(objects[item->objectid])).focus = item->focus;
            trace.add_trace("focus : " + item->focus);

            trace.add_trace("objectid: " + item->objectid);
            trace.add_trace("anchorid: " + item->anchorid);

            if (objects.Contains(item->objectid))
            {
                // A password box loses its typed text before the new properties are applied.
                if (item->password)
                    ((NOEInputBox)(objects[item->objectid])).inputBox.Text = "";

                ((NOEInputBox)(objects[item->objectid])).h = item->h;
                trace.add_trace("h : " + item->h);
                ((NOEInputBox)(objects[item->objectid])).x = item->x;
                trace.add_trace("x : " + item->x);
                ((NOEInputBox)(objects[item->objectid])).y = item->y;
                trace.add_trace("y : " + item->y);
                ((NOEInputBox)(objects[item->objectid])).w = item->w;

                ((NOEInputBox)(objects[item->objectid])).grid = item->grid;
                trace.add_trace("grid : " + item->grid);
                ((NOEInputBox)(objects[item->objectid])).icon = item->icon;
                trace.add_trace("icon : " + item->icon);
                ((NOEInputBox)(objects[item->objectid])).label = get_uni_string(item->label);
                trace.add_trace("label : " + get_uni_string(item->label));
                ((NOEInputBox)(objects[item->objectid])).mask = get_uni_string(item->mask);
                trace.add_trace("mask : " + get_uni_string(item->mask));
                ((NOEInputBox)(objects[item->objectid])).password = item->password;
                trace.add_trace("password : " + item->password);
                string valueString = get_uni_string(item->value);

                // //////////////////////
                // cf 25088 problem
                // /////////////////////
                if (valueString != "?" && item->value != IntPtr.Zero)
                {
               
                    // better information "XXX:zzzz[* label call]" where zzz is the called number on networked telephony agent
                    ((NOEInputBox)(objects[item->objectid])).value = valueString;
                    // After the value is copied, "?" and a terminator are written into the
                    // caller's buffer. A later update that reuses this buffer then decodes as "?",
                    // which the test above treats as "unchanged", so the box keeps its current
                    // text. A real value of exactly "?" is therefore never applied, and a null
                    // value pointer also leaves the value unchanged.
                    byte* ptemp = (byte*)item->value.ToPointer();
                    if (ptemp != null)
                    {
                        *ptemp = (byte)'?';
                        *(ptemp + 1) = (byte)'\0';
                    }
                }
                trace.add_trace("value : " + get_uni_string(item->value));
                ((NOEInputBox)(objects[item->objectid])).size = item->size;
                trace.add_trace("size : " + item->size);
                ((NOEInputBox)(objects[item->objectid])).inputborder = item->inputborder;

                ((NOEInputBox)(objects[item->objectid])).count = item->count; // Only for password boxes
                trace.add_trace("---------------------------");
                ((NOEInputBox)(objects[item->objectid])).visible = item->visible;
                trace.add_trace("visible : " + item->visible);
                ((NOEInputBox)(objects[item->objectid])).halign = item->halign;
            }
        }

        public unsafe void set_checkbox(C_checkbox_t* item)
        {
            trace.add_trace("objectid: " + item->objectid);
            trace.add_trace("anchorid: " + item->anchorid);

            if (objects.Contains(item->objectid))
            {
                ((NOECheckBox)(objects[item->objectid])).h = item->h;
                trace.add_trace("h : " + item->h);
                ((NOECheckBox)(objects[item->objectid])).x = item->x;
                trace.add_trace("x : " + item->x);
                ((NOECheckBox)(objects[item->objectid])).y = item->y;
                trace.add_trace("y : " + item->y);
                ((NOECheckBox)(objects[item->objectid])).grid = item->grid;
                trace.add_trace("grid : " + item->grid);
                ((NOECheckBox)(objects[item->objectid])).visible = item->visible;
                trace.add_trace("visible : " + item->visible);
                ((NOECheckBox)(objects[item->objectid])).icon = item->icon;
                trace.add_trace("icon : " + item->icon);
                ((NOECheckBox)(objects[item->objectid])).label = get_uni_string(item->label);
                trace.add_trace("label : " + get_uni_string(item->label));
                ((NOECheckBox)(objects[item->objectid])).state = item->state;
                trace.add_trace("state : " + item->state);
                trace.add_trace("---------------------------");
            }
        }

        public unsafe void set_tabbox(C_tabbox_t* tabbox)
        {
            trace.add_trace("objectid: " + tabbox->objectid);
            trace.add_trace("anchorid: " + tabbox->anchorid);

            // The widget keeps the raw native pointer in unsafe_item. That memory must therefore
            // stay valid for as long as the widget may read it, not just for the length of this
            // call.
            if (objects.Contains(tabbox->objectid))
            {
                ((NOETabBox)(objects[tabbox->objectid])).unsafe_item = (IntPtr)tabbox;
                ((NOETabBox)(objects[tabbox->objectid])).grid = tabbox->grid;
                trace.add_trace("grid : " + tabbox->grid);
                ((NOEWidget)(objects[tabbox->objectid])).x = tabbox->x;
                trace.add_trace("x : " + tabbox->x);
                ((NOEWidget)(objects[tabbox->objectid])).y = tabbox->y;
                trace.add_trace("y : " + tabbox->y);
                ((NOEWidget)(objects[tabbox->objectid])).w = tabbox->w;
                trace.add_trace("w : " + tabbox->w);
                ((NOEWidget)(objects[tabbox->objectid])).h = tabbox->h;
                trace.add_trace("h : " + tabbox->h);
                ((NOETabBox)(objects[tabbox->objectid])).count = tabbox->count;
                trace.add_trace("count : " + tabbox->count);

                // Only the widget's count becomes 4 here. treatViewIndex and the item loop below
                // still use the native tabbox->count.
                if (video_tab == "-video")
                {
                    ((NOETabBox)(objects[tabbox->objectid])).count = 4;
                }

                s_tabbox_item[] tabboxitems = new s_tabbox_item[16];
                tabboxitems[0] = tabbox->tab1;
                tabboxitems[1] = tabbox->tab2;
                tabboxitems[2] = tabbox->tab3;
                tabboxitems[3] = tabbox->tab4;
                tabboxitems[4] = tabbox->tab5;
                tabboxitems[5] = tabbox->tab6;
                tabboxitems[6] = tabbox->tab7;
                tabboxitems[7] = tabbox->tab8;
                tabboxitems[8] = tabbox->tab9;
                tabboxitems[9] = tabbox->tab10;
                tabboxitems[10] = tabbox->tab11;
                tabboxitems[11] = tabbox->tab12;
                tabboxitems[12] = tabbox->tab13;
                tabboxitems[13] = tabbox->tab14;
                tabboxitems[14] = tabbox->tab15;
                tabboxitems[15] = tabbox->tab16;
                ((NOETabBox)(objects[tabbox->objectid])).clear();
                ((NOETabBox)(objects[tabbox->objectid])).treatViewIndex(tabbox->count);
                // At most 16 tabs are read, matching the 16 slots copied above. A new Label array
                // is made on every update and replaces the previous one.
                int tabCount = Math.Min((int)tabbox->count, tabboxitems.Length);
                label_tabbox = new Label[tabCount];

                for (int i = 0; i < tabCount; i++)
                {
                    label_tabbox[i] = new Label();
                    trace.add_trace("item " + i);
                    ((NOETabBox)(objects[tabbox->objectid])).insertItem((Byte)i, tabboxitems[i].icon, get_uni_string(tabboxitems[i].label), get_uni_string(tabboxitems[i].value));
                    trace.add_trace("    label : " + get_uni_string(tabboxitems[i].label));
                    trace.add_trace("    value : " + get_uni_string(tabboxitems[i].value));
                }


                ((NOEWidget)(objects[tabbox->objectid])).visible = tabbox->visible;
                trace.add_trace("visible : " + tabbox->visible);

                ((NOETabBox)(objects[tabbox->objectid])).active = tabbox->active;
                trace.add_trace("active : " + tabbox->active);

                trace.add_trace("---------------------------");
            }
        }

        public void set_label_tabbox_show(Boolean visible)
        {
            // This assumes set_tabbox has already built label_tabbox. It only changes the
            // visibility of those labels.
            for (int i = 0; i < label_tabbox.Length; i++)
            {
                label_tabbox[i].Visible = visible;
            }
        }

        public unsafe void set_headerbox(C_headerbox_t* headerbox)
        {
            trace.add_trace("objectid: " + headerbox->objectid);
            trace.add_trace("anchorid: " + headerbox->anchorid);

            if (objects.Contains(headerbox->objectid))
            {
                ((NOEHeaderBox)(objects[headerbox->objectid])).icon = headerbox->icon;
                trace.add_trace("icon : " + headerbox->icon);

                // // if the display belongs to Forwarding popup
                // // We want to deactivate forward icon, because without the header box, we don't have the call info to send a personnal messqge though XMPP
                if ((ushort)(headerbox->icon - 32768) == 132)
                {
                    // This matches only icon 32900 (32768 + 132). It runs after any earlier action
                    // box update, so a header with this icon switches the forward icon off even if
                    // an action box had switched it on.
                    activate_Forward_Icon(false);
                }

                ((NOEHeaderBox)(objects[headerbox->objectid])).x = headerbox->x;
                trace.add_trace("x : " + headerbox->x);
                ((NOEHeaderBox)(objects[headerbox->objectid])).y = headerbox->y;
                trace.add_trace("y : " + headerbox->y);
                ((NOEHeaderBox)(objects[headerbox->objectid])).w = headerbox->w;
                trace.add_trace("w : " + headerbox->w);
                ((NOEHeaderBox)(objects[headerbox->objectid])).h = headerbox->h;
                trace.add_trace("h : " + headerbox->h);
                ((NOEHeaderBox)(objects[headerbox->objectid])).grid = headerbox->grid;
                trace.add_trace("grid : " + headerbox->grid);
                ((NOEHeaderBox)(objects[headerbox->objectid])).label = get_uni_string(headerbox->label);
                trace.add_trace("label : " + get_uni_string(headerbox->label));

                if (((NOEHeaderBox)(objects[headerbox->objectid])).visible != headerbox->visible)
                    ((NOEHeaderBox)(objects[headerbox->objectid])).visible = headerbox->visible;
                trace.add_trace("---------------------------");
            }
        }

        // position of the bar : first item is :
        //		offset replay timer :
        //response listbox (received) : if (listbox->objectid) == 4124 
        public unsafe void set_listbox(C_listbox_t* item)
        {
            trace.add_trace("objectid: " + item->objectid);
            trace.add_trace("anchorid: " + item->anchorid);

            if (objects.Contains(item->objectid))
            {

                ((NOEListBox)(objects[item->objectid])).border = item->border;
                ((NOEListBox)(objects[item->objectid])).x = item->x;
                ((NOEListBox)(objects[item->objectid])).w = item->w;
                ((NOEListBox)(objects[item->objectid])).y = item->y;
                ((NOEListBox)(objects[item->objectid])).h = item->h;
                ((NOEListBox)(objects[item->objectid])).mode = item->mode;
                ((NOEListBox)(objects[item->objectid])).grid = item->grid;
                ((NOEListBox)(objects[item->objectid])).visible = item->visible;
                ((NOEListBox)(objects[item->objectid])).count = item->count;
                ((NOEListBox)(objects[item->objectid])).realcount = item->realcount; // real number of item on the line
                ((NOEListBox)(objects[item->objectid])).start = item->start;
                ((NOEListBox)(objects[item->objectid])).showActive = item->showactive;
                ((NOEListBox)(objects[item->objectid])).circular = item->circular;
                ((NOEListBox)(objects[item->objectid])).showEvent = item->showevent;

                // 255 means "no selection change". After applying a selection, 255 is written back
                // into the native struct, so re-sending the same struct does not move the
                // selection again.
                if (item->active != 255)
                {
                    ((NOEListBox)(objects[item->objectid])).active = item->active;
                    item->active = 255;
                }

                trace.add_trace("border : " + item->border);
                trace.add_trace("x : " + item->x);
                trace.add_trace("w : " + item->w);
                trace.add_trace("y : " + item->y);
                trace.add_trace("h : " + item->h);
                trace.add_trace("mode : " + item->mode);
                trace.add_trace("grid : " + item->grid);
                trace.add_trace("visible : " + item->visible);
                trace.add_trace("count : " + item->count);
                trace.add_trace("start : " + item->start);
                trace.add_trace("showactive : " + item->showactive);

                s_listbox_item[] listboxitems = new s_listbox_item[32];
                listboxitems[0] = item->item1;
                listboxitems[1] = item->item2;
                listboxitems[2] = item->item3;
                listboxitems[3] = item->item4;
                listboxitems[4] = item->item5;
                listboxitems[5] = item->item6;
                listboxitems[6] = item->item7;
                listboxitems[7] = item->item8;
                listboxitems[8] = item->item9;
                listboxitems[9] = item->item10;
                listboxitems[10] = item->item11;
                listboxitems[11] = item->item12;
                listboxitems[12] = item->item13;
                listboxitems[13] = item->item14;
                listboxitems[14] = item->item15;
                listboxitems[15] = item->item16;
                listboxitems[16] = item->item17;
                listboxitems[17] = item->item18;
                listboxitems[18] = item->item19;
                listboxitems[19] = item->item20;
                listboxitems[20] = item->item21;
                listboxitems[21] = item->item22;
                listboxitems[22] = item->item23;
                listboxitems[23] = item->item24;
                listboxitems[24] = item->item25;
                listboxitems[25] = item->item26;
                listboxitems[26] = item->item27;
                listboxitems[27] = item->item28;
                listboxitems[28] = item->item29;
                listboxitems[29] = item->item30;
                listboxitems[30] = item->item31;
                listboxitems[31] = item->item32;

                trace.add_trace("set_listbox: GUI.count = " + ((NOEListBox)(objects[item->objectid])).count);
                ((NOEListBox)(objects[item->objectid])).clear();
                trace.add_trace("set_listbox: item->count = " + item->count);
                trace.add_trace("set_listbox: GUI.count = " + ((NOEListBox)(objects[item->objectid])).count);

                bool masking_working = false;
                // At most 32 items are read whatever count says, because the native struct has
                // exactly 32 item slots.
                int itemCount = Math.Min((int)item->count, listboxitems.Length);

                for (int i = 0; i < itemCount; i++)
                {
                    // The flag is reset for each item so that tracing depends only on whether that
                    // item's label was masked.
                    masking_working = false;
                    // Detecting if the new call info was sent : see first constant variable of this class
                    string tmpLabel = this.get_uni_string_listbox(listboxitems[i].label).Trim();
                    // Only the first ':' splits the label, so any later colons stay in the
                    // right-hand part. The listbox decoder does not turn \^ into " : ", so a \^
                    // sequence never counts as the separator.
                    var userNumberIndex = tmpLabel.IndexOf(":");
                    var totalLength = tmpLabel.Length;
                    var existsSeparatorChar = false;
                    if (userNumberIndex != -1) existsSeparatorChar = true;

                    // This runs for every item of the info listbox, before masking, so it always
                    // receives the full unmasked label.
                    if ((isOXEType() && item->objectid == INFO_LISTBOX_OBJECTID) || (!isOXEType() && item->objectid == INFO_LISTBOX_OBJECTID_OXO))
                    {
                        // This method gets as input the whole caller info (number and aliases) so it can get even my own number.
                        retrieveOwnNumberAndNotifyMainWindow(tmpLabel);
                    }

                    // Masking is reread from the ini for every item and applies only when the
                    // value is exactly "1" and the trimmed label is not empty. Only ids 12112,
                    // 12608 and 14656 are masked; all other ids insert the label as decoded.
                    if ((ini.IniReadValue("INIT", "maskExternalCallNumber", "") == "1") && totalLength != 0)
                    {
                        // modidy only for ldm frame : number callid to voicemail (12256) !!! inputbox number (12288 number info line)
                        // Calls display : 12112 (no event on line)  and 12608(along with a line showing caller)
                        // 'History log' box : 14656
                        if ((item->objectid == 12112) || (item->objectid == 12608) || (item->objectid == 14656))
                        {
                            string temp = "";
                            if (existsSeparatorChar)
                            {
                                if (isExternalCall(tmpLabel.Substring(0, userNumberIndex).Trim()))
                                {
                                    temp += externalLabel;
                                    masking_working = true;
                                }
                                else
                                {
                                    temp += tmpLabel.Substring(0, userNumberIndex);
                                }

                                // The separator is always rebuilt as " : ", while unmasked parts
                                // keep their own spacing. For example, "A: B" becomes "A :  B",
                                // and "Name : 0123" with an external number becomes "Name : "
                                // followed by externalLabel.
                                temp += " : "; // separator

                                if (isExternalCall(tmpLabel.Substring(userNumberIndex + 1).Trim()))
                                {
                                    temp += externalLabel;
                                    masking_working = true;
                                }
                                else
                                {
                                    temp += tmpLabel.Substring(userNumberIndex + 1);
                                }
                            }
                            else
                            {
                                if (isExternalCall(tmpLabel.Trim()))
                                {
                                    temp = externalLabel;
                                    masking_working = true;
                                }
                                else
                                {
                                    temp = tmpLabel;
                                }
                            }

                            ((NOEListBox)(objects[item->objectid])).insertItem((Byte)i, listboxitems[i].icon, temp, get_uni_string_listbox(listboxitems[i].value), listboxitems[i].ownership);
                        }
                        else
                        {
                            ((NOEListBox)(objects[item->objectid])).insertItem((Byte)i, listboxitems[i].icon, get_uni_string_listbox(listboxitems[i].label), get_uni_string_listbox(listboxitems[i].value), listboxitems[i].ownership);
                        }
                    }
                    else
                    {
                        ((NOEListBox)(objects[item->objectid])).insertItem((Byte)i, listboxitems[i].icon, get_uni_string_listbox(listboxitems[i].label), get_uni_string_listbox(listboxitems[i].value), listboxitems[i].ownership);
                    }

                    // A masked label is kept out of the trace so the hidden number is not logged.
                    // The value line below is traced either way.
                    if (!masking_working)
                    {
                        trace.add_trace("item " + i);
                        trace.add_trace("     label : " + get_uni_string_listbox(listboxitems[i].label));
                    }

                   
                        trace.add_trace("     value : " + get_uni_string(listboxitems[i].value));

                    trace.add_trace("     icon : " + listboxitems[i].icon);
                    trace.add_trace("     ownership : " + listboxitems[i].ownership);
                }

                trace.add_trace("set_listbox: GUI.count = " + ((NOEListBox)(objects[item->objectid])).count);
                trace.add_trace("---------------------------");

                get_differentCounters((NOEListBox)(objects[item->objectid]));
                trace.add_trace("==>set_listbox: missed_calls_number = " + missed_calls_number + " im_number = " + im_number + " vm_number = " + vm_number);

                // Negative counters are clamped to zero and stored back in the fields before they
                // are summed, so one negative count cannot lower the total.
                if (missed_calls_number < 0)
                    missed_calls_number = 0;
                if (im_number < 0)
                    im_number = 0;
                if (vm_number < 0)
                    vm_number = 0;

                // The main window receives only the sum of missed calls, instant messages and
                // voicemails, not the separate counts.
                notifyMainWindowOfCounters(missed_calls_number + im_number + vm_number);
            }
        }

        private void notifyMainWindowOfCounters(int counter)
        {
            mainIPDSPnotificationlistener.NotifyCounter(counter);
        }
    }

}
