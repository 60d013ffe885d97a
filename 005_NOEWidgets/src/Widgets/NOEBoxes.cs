/*
 * The classes below derive from NOEWidget or NOEContainer, and each overrides paint. That override
 * draws only while mustPaint holds and then calls base.paint, which clears the changed flag.
 * Clicks reach onMouseEvent only when they fall inside the box, already in 320x240 screen units,
 * and phone key codes reach onCodeEvent only when registered with addCode2List. Replies leave
 * through notify, which adds the object id and the context's routing code. NOEDialogBox and
 * NOETimerBox run Windows Forms timers: a new one is started only after the old one is disposed,
 * and each tick calls the manager's Refresh so the change is repainted.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NAudio.CoreAudioApi;

namespace NOE__Widgets
{
    // The boxes the phone system places on the screen. Each draws its state and reports the
    // clicks and keys it takes with its NOE event (NOEManager.OPCODE_EVT_*).

    /// <summary>A soft key: its label in a button; a click sends the action.</summary>
    public class NOEActionBox : NOEWidget
    {
        /// <summary>The PS twins of the CS action boxes 4688 and 4704.</summary>
        public static NOEActionBox actionBox1250 = null;
        public static NOEActionBox actionBox1260 = null;
        public string value = "";
        public byte ownership;

        public NOEActionBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
            // The constructor stores this box in the static field matching its id, so a later box
            // with the same id replaces the earlier one; boxes with any other id leave both fields
            // untouched.
            if (__objectid == NOEManager.PS_ACTIONBOX1250)
                actionBox1250 = this;
            else if (__objectid == NOEManager.PS_ACTIONBOX1260)
                actionBox1260 = this;
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
            {
                // The key is inset by 2 pixels on every side, so neighbouring keys keep a visible
                // gap between them.
                Rectangle r = Rectangle.Inflate(bounds, -2, -2);
                g.FillRectangle(NOEManager.grayBrush, r);
                drawText(g, label, r, 1, NOEManager.whiteBrush);
            }
            base.paint(g);
        }

        public override void onMouseEvent(int x, int y)
        {
            // The position is ignored: any click inside the key sends index 0.
            notify(NOEManager.OPCODE_EVT_ACTIONBOX, 0, null, 0);
        }
    }

    /// <summary>A frame holding other boxes (the CS and PS frames among them).</summary>
    public class NOEFrameBox : NOEContainer
    {
        public bool autospread;
        public bool cycling;

        public NOEFrameBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }
    }

    /// <summary>A row of tabs, the active one highlighted; a click selects a tab.</summary>
    public class NOETabBox : NOEWidget
    {
        public IntPtr unsafe_item;
        public byte count;
        public byte active;
        public ArrayList items = new ArrayList();

        public NOETabBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public void clear()
        {
            items.Clear();
            hasChanged = true;
        }

        public void insertItem(byte index, ushort icon, string label, string value)
        {
            // Only the label is stored. The index is clamped to Count, so an index past the end
            // appends.
            items.Insert(Math.Min(index, items.Count), label);
            hasChanged = true;
        }

        /// <summary>Keeps the active tab among the count tabs shown.</summary>
        public void treatViewIndex(byte count)
        {
            // An active tab outside the count shown falls back to the first tab. For example,
            // active 3 with count 3 becomes 0.
            if (active >= count)
                active = 0;
        }

        public override void paint(Graphics g)
        {
            if (mustPaint && items.Count > 0)
            {
                // The tabs share the width equally, and integer division leaves any remainder
                // unused at the right. For example, 320 pixels over 3 tabs gives 106 each with 2
                // to spare; the width - 1 leaves a one-pixel separator between tabs.
                int width = absoluteWidth / items.Count;
                for (int i = 0; i < items.Count; i++)
                {
                    Rectangle r = new Rectangle(absoluteX + i * width, absoluteY, width - 1, absoluteHeight);
                    g.FillRectangle(i == active ? NOEManager.blueBrush : NOEManager.darkgrayBrush, r);
                    drawText(g, (string)items[i], r, 1, NOEManager.whiteBrush);
                }
            }
            base.paint(g);
        }

        public override void onMouseEvent(int x, int y)
        {
            if (items.Count == 0)
                return;
            // The click's offset is scaled to a tab index. For example, width 320 with 3 tabs and
            // a click 250 pixels in gives 250 * 3 / 320 = 2. Max avoids dividing by zero, and Min
            // keeps the result at most the last tab.
            active = (byte)Math.Min((x - absoluteX) * items.Count / Math.Max(absoluteWidth, 1), items.Count - 1);
            hasChanged = true;
            notify(NOEManager.OPCODE_EVT_TABBOX, active, null, 0);
        }
    }

    /// <summary>The title band of a page.</summary>
    public class NOEHeaderBox : NOEWidget
    {
        public NOEHeaderBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
            {
                // The band fills its whole bounds, with the label left-aligned.
                g.FillRectangle(NOEManager.darkgrayBrush, bounds);
                drawText(g, label, bounds, 0, NOEManager.whiteBrush);
            }
            base.paint(g);
        }
    }

    /// <summary>
    /// A list, one item a line from start, the active one highlighted when showActive; up and
    /// down move the selection, enter or a click sends it.
    /// </summary>
    public class NOEListBox : NOEWidget
    {
        public class ListBoxItem
        {
            public ushort icon;
            public string label;
            public string value;
            public byte ownership;
        }

        /// <summary>
        /// start is the first item drawn, and active is the selected item; being bytes, both hold 0
        /// to 255.
        /// </summary>
        public byte count, realcount, start, active;
        public bool showActive, circular, showEvent;
        public ArrayList items = new ArrayList();
        /// <summary>
        /// This is protected so that NOEActionListBox can send its own opcode through the same key
        /// and click handlers.
        /// </summary>
        protected byte eventOpcode = NOEManager.OPCODE_EVT_LISTBOX;

        public NOEListBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
            // These register the three codes onCodeEvent handles, so propagateCodeEvt routes them
            // here: E101 moves back, E105 sends, and E102 moves forward.
            addCode2List('\uE101');
            addCode2List('\uE102');
            addCode2List('\uE105');
        }

        public void clear()
        {
            items.Clear();
            hasChanged = true;
        }

        public void insertItem(byte index, ushort icon, string label, string value, byte ownership)
        {
            items.Insert(Math.Min(index, items.Count), new ListBoxItem { icon = icon, label = label, value = value, ownership = ownership });
            hasChanged = true;
        }

        private int itemHeight
        {
            // Each line is one grid row. On the type 1 grid a row is 40 pixels, so h 4 gives 160 /
            // 4 = 40. With h 0 the box fills its container, and the Max calls keep the divisor and
            // the result at least 1.
            get { return Math.Max(absoluteHeight / Math.Max((int)h, 1), 1); }
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
            {
                // Lines are drawn from start until the next one would overflow the box, so a
                // partial last line is never drawn.
                for (int i = start; i < items.Count && (i - start + 1) * itemHeight <= absoluteHeight; i++)
                {
                    ListBoxItem item = (ListBoxItem)items[i];
                    Rectangle r = new Rectangle(absoluteX, absoluteY + (i - start) * itemHeight, absoluteWidth, itemHeight);
                    if (showActive && i == active)
                        g.FillRectangle(NOEManager.blueBrush, r);
                    // The label takes the box's own alignment, and the value is drawn
                    // right-aligned over the same rectangle in the second brush.
                    drawText(g, item.label, r, halign, NOEManager.whiteBrush);
                    drawText(g, item.value, r, 2, NOEManager.customBrush1);
                }
            }
            base.paint(g);
        }

        public override void onCodeEvent(char key)
        {
            // On an empty list every key is ignored, which also keeps the Count - 1 arithmetic
            // below from going negative.
            if (items.Count == 0)
                return;
            // At either end the selection wraps only when circular and otherwise stays put. For
            // example, with 5 items, circular, active 4 and a forward key, active becomes 0.
            if (key == '\uE105')
                notify(eventOpcode, active, null, 0);
            else if (key == '\uE101')
                active = (byte)(active > 0 ? active - 1 : circular ? items.Count - 1 : 0);
            else
                active = (byte)(active < items.Count - 1 ? active + 1 : circular ? 0 : active);
            // This is set after enter as well, so the highlight is repainted whichever key came
            // in.
            hasChanged = true;
        }

        public override void onMouseEvent(int x, int y)
        {
            // The row is found from y. For example, absoluteY 40, itemHeight 40, start 2 and y 125
            // give 2 + 85 / 40 = 4. Clicks below the last item send nothing.
            int index = start + (y - absoluteY) / itemHeight;
            if (index < items.Count)
            {
                active = (byte)index;
                hasChanged = true;
                notify(eventOpcode, active, null, 0);
            }
        }
    }

    /// <summary>A list of actions: a list box whose choice is an action.</summary>
    public class NOEActionListBox : NOEListBox
    {
        public NOEActionListBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
            // This runs after the base constructor, so the inherited handlers send the action-list
            // opcode, and the chosen line is always highlighted.
            eventOpcode = NOEManager.OPCODE_EVT_ACTIONLISTBOX;
            showActive = true;
        }

        public void insertItem(byte index, string label, string value, byte ownership)
        {
            // Actions carry no icon, so 0 is passed to the list's insertItem.
            insertItem(index, 0, label, value, ownership);
        }
    }

    /// <summary>
    /// A message over the screen with up to four action buttons; with a timeout it hides itself
    /// after that many seconds.
    /// </summary>
    public class NOEDialogBox : NOEWidget
    {
        public byte count;
        public byte createcontext;
        public uint timeout;
        public ArrayList items = new ArrayList();
        private Timer timer;

        public NOEDialogBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public override bool visible
        {
            get { return _visible; }
            set
            {
                // The base setter marks a change only when the value differs. The timer, however,
                // is reset on every set: setting true again restarts the countdown, and setting
                // false stops it.
                base.visible = value;
                stopTimer();
                if (value && timeout > 0)
                {
                    // The timeout is in seconds, while the Interval is in milliseconds; for
                    // example, 5 gives 5000.
                    timer = new Timer { Interval = (int)timeout * 1000 };
                    // The tick hides the box through this same setter, which disposes the timer,
                    // so it fires once; Refresh then repaints the screen without the box.
                    timer.Tick += delegate { visible = false; NOEManager.getStaticThis().Refresh(); };
                    timer.Start();
                }
            }
        }

        public void stopTimer()
        {
            // Nulling the field makes later calls do nothing, so stopping twice is harmless.
            if (timer != null)
                timer.Dispose();
            timer = null;
        }

        public void clear()
        {
            items.Clear();
            hasChanged = true;
        }

        public void insertItem(byte index, ushort icon, string label, string value)
        {
            // As with the tabs, only the label is kept, at an index clamped to Count.
            items.Insert(Math.Min(index, items.Count), label);
            hasChanged = true;
        }

        private Rectangle buttonBounds(int i)
        {
            Rectangle r = Rectangle.Inflate(bounds, -8, -8);
            // The buttons split the inner width equally. This is called only from loops bounded by
            // items.Count, so Count is never 0 here. For example, an inner width of 288 with 3
            // buttons gives 96 each: buttons 92 wide and 28 high, 32 pixels above the bottom.
            int width = r.Width / items.Count;
            return new Rectangle(r.X + i * width + 2, r.Bottom - 32, width - 4, 28);
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
            {
                Rectangle r = Rectangle.Inflate(bounds, -8, -8);
                g.FillRectangle(NOEManager.darkgrayBrush, r);
                // The border is a 2-pixel pen in the blue brush's colour.
                g.DrawRectangle(new Pen(NOEManager.blueBrush.Color, 2), r);
                // When there are buttons, 36 pixels at the bottom are reserved, so the message is
                // centred above them.
                if (items.Count > 0)
                    r.Height -= 36;
                drawText(g, label, r, 1, NOEManager.whiteBrush);
                for (int i = 0; i < items.Count; i++)
                {
                    g.FillRectangle(NOEManager.grayBrush, buttonBounds(i));
                    drawText(g, (string)items[i], buttonBounds(i), 1, NOEManager.whiteBrush);
                }
            }
            base.paint(g);
        }

        public override void onMouseEvent(int x, int y)
        {
            // The buttons are separated by gaps, so at most one contains the point and at most one
            // event is sent.
            for (int i = 0; i < items.Count; i++)
                if (buttonBounds(i).Contains(x, y))
                    notify(NOEManager.OPCODE_EVT_DIALOGBOX, (byte)i, null, 0);
        }

        public override void Dispose()
        {
            stopTimer();
            base.Dispose();
        }
    }

    /// <summary>A line of text; triangleIcon tells the arrows the label starts (1) or ends (2) with.</summary>
    public class NOETextBox : NOEWidget
    {
        public byte triangleIcon;

        public NOETextBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
                drawText(g, label, bounds, halign, NOEManager.whiteBrush);
            base.paint(g);
        }
    }

    /// <summary>A label and a running time: while state is 1 it counts each second, up (incdec 0) or down.</summary>
    public class NOETimerBox : NOEWidget
    {
        public byte incdec;
        public string format = "";
        public int value;
        public bool value_notify;
        public byte createcontext;
        private byte _state;
        private Timer timer;

        public NOETimerBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public byte state
        {
            get { return _state; }
            // Any set disposes the running timer, and only state 1 starts a new one, so setting 1
            // again restarts the one-second phase.
            set
            {
                _state = value;
                if (timer != null)
                    timer.Dispose();
                timer = null;
                if (value == 1)
                {
                    timer = new Timer { Interval = 1000 };
                    timer.Tick += delegate { tick(); };
                    timer.Start();
                }
            }
        }

        private void tick()
        {
            // incdec 0 counts up; any other value counts down.
            value += incdec == 0 ? 1 : -1;
            hasChanged = true;
            // The event fires only on a tick that lands exactly on zero. The timer keeps running
            // afterwards, and paint shows negative values as zero.
            if (value_notify && value == 0)
                notify(NOEManager.OPCODE_EVT_TIMERBOX, 0, null, 0);
            NOEManager.getStaticThis().Refresh();
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
            {
                // Hours appear only when there are any. For example, 3725 seconds show as 1:02:05
                // and 125 seconds as 02:05.
                TimeSpan time = TimeSpan.FromSeconds(Math.Max(value, 0));
                drawText(g, label, bounds, 0, NOEManager.whiteBrush);
                drawText(g, time.Hours > 0 ? time.ToString(@"h\:mm\:ss") : time.ToString(@"mm\:ss"), bounds, 2, NOEManager.whiteBrush);
            }
            base.paint(g);
        }

        public override void Dispose()
        {
            // Setting state 0 disposes the timer, so no tick runs after the widget is removed.
            state = 0;
            base.Dispose();
        }
    }

    /// <summary>A label and a bar from min to max; a click on the bar sends the value it points at.</summary>
    public class NOESliderBox : NOEWidget
    {
        public uint value;
        public byte incdec;
        public uint min, max;

        public NOESliderBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        /// <summary>The volume of the default playback device, 1 to 10, or -1 when it can't be read.</summary>
        public static int getVolumeDeviceFromSystem()
        {
            try
            {
                MMDevice device = new MMDeviceEnumerator().GetDefaultAudioEndpoint(DataFlow.Render, Role.Console);
                // The scalar, 0 to 1, is scaled to tenths and rounded, with a floor of 1. For
                // example, 0.44 gives 4, and 0.03 gives 0, which is raised to 1. Any exception,
                // such as no playback device, gives -1.
                return Math.Max(1, (int)Math.Round(device.AudioEndpointVolume.MasterVolumeLevelScalar * 10));
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private Rectangle bar
        {
            // The bar takes the right half of the box, 8 pixels tall and centred vertically, with
            // a 4-pixel margin at the right.
            get { return new Rectangle(absoluteX + absoluteWidth / 2, absoluteY + absoluteHeight / 2 - 4, absoluteWidth / 2 - 4, 8); }
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
            {
                drawText(g, label, bounds, 0, NOEManager.whiteBrush);
                g.FillRectangle(NOEManager.grayBrush, bar);
                // The fill is proportional to the value clamped to [min, max]. For example, min 0,
                // max 10, value 4 and a bar 156 wide fill 156 * 4 / 10 = 62 pixels. The check
                // skips a zero or negative range, which would otherwise divide by zero.
                if (max > min)
                    g.FillRectangle(NOEManager.blueBrush, new Rectangle(bar.X, bar.Y, (int)(bar.Width * (Math.Min(Math.Max(value, min), max) - min) / (max - min)), bar.Height));
            }
            base.paint(g);
        }

        public override void onMouseEvent(int x, int y)
        {
            // Clicks left of the bar, or on a slider with an empty range, are ignored. The
            // vertical position is not checked.
            if (x < bar.X || max <= min)
                return;
            // Clicks right of the bar count as its right edge, giving max. For example, min 0, max
            // 10, bar.X 160 and width 156 with x 238 give 78 * 10 / 156 = 5.
            value = (uint)(min + (Math.Min(x, bar.Right) - bar.X) * (max - min) / bar.Width);
            hasChanged = true;
            // The new value travels in the ctx argument, not as bytes.
            notify(NOEManager.OPCODE_EVT_SLIDERBAR, 0, null, value);
        }
    }

    /// <summary>A label and a text field (inputBox); enter sends the text typed.</summary>
    public class NOEInputBox : NOEWidget
    {
        /// <summary>
        /// This is a real Windows Forms TextBox, so its bounds are in control pixels and are set in
        /// paint.
        /// </summary>
        public TextBox inputBox = new TextBox();
        public string mask;
        public bool focus;
        public byte size, inputborder, count;

        public NOEInputBox(ushort __objectid, ushort __anchorid, string __mask, string __value) : base(__objectid, __anchorid)
        {
            mask = __mask;
            inputBox.Text = __value;
            inputBox.BorderStyle = BorderStyle.None;
            // Only Enter is handled here; it sends the whole text as UTF-8 bytes, and other keys
            // are left to the TextBox.
            inputBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    notify(NOEManager.OPCODE_EVT_INPUTBOX, 0, Encoding.UTF8.GetBytes(inputBox.Text), 0);
            };
        }

        public string value
        {
            get { return inputBox.Text; }
            set { inputBox.Text = value; }
        }

        public bool password
        {
            get { return inputBox.UseSystemPasswordChar; }
            set { inputBox.UseSystemPasswordChar = value; }
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
            {
                // A non-empty label takes the left half; without a label, the field spans the full
                // width.
                int labelWidth = label.Length > 0 ? absoluteWidth / 2 : 0;
                drawText(g, label, new Rectangle(absoluteX, absoluteY, labelWidth, absoluteHeight), 0, NOEManager.whiteBrush);
                // The field is half the box's height, starting a quarter of the way down, so it
                // sits centred.
                Point point = new Point(absoluteX + labelWidth, absoluteY + absoluteHeight / 4);
                Size size = new Size(absoluteWidth - labelWidth, absoluteHeight / 2);
                // The widget's coordinates are screen units, while a child control needs control
                // pixels, so they are scaled with SCALE_X and SCALE_Y.
                rescale(ref point, ref size);
                inputBox.Bounds = new Rectangle(point, size);
                // While focus is set, the field takes the keyboard focus again on every repaint.
                if (focus)
                    inputBox.Focus();
            }
            // This runs outside the mustPaint check, so hiding the widget hides the control at the
            // next paint even when nothing else is redrawn.
            inputBox.Visible = _visible;
            base.paint(g);
        }

        public override void Dispose()
        {
            // The control is disposed before the widget leaves its container and the object table.
            inputBox.Dispose();
            base.Dispose();
        }
    }

    /// <summary>An image sent by the phone system; its frame is drawn, the picture is not decoded.</summary>
    public class NOEImageBox : NOEWidget
    {
        public byte format, size;
        public IntPtr data, append;
        public string uri = "";

        public NOEImageBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public override void paint(Graphics g)
        {
            // Only a gray outline inset by 1 pixel is drawn.
            if (mustPaint)
                g.DrawRectangle(Pens.Gray, Rectangle.Inflate(bounds, -1, -1));
            base.paint(g);
        }
    }

    /// <summary>A panel over the screen holding other boxes.</summary>
    public class NOEPopupBox : NOEContainer
    {
        public bool modal;
        public uint timeout;

        public NOEPopupBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
            {
                // The panel's background and border are drawn before base.paint draws its children
                // over them.
                g.FillRectangle(NOEManager.darkgrayBrush, bounds);
                g.DrawRectangle(Pens.Gray, bounds);
            }
            base.paint(g);
        }
    }

    /// <summary>The add-on module keys of page page_active (NOEManager.aomv), two columns; a click sends the key.</summary>
    public class NOEAomvBox : NOEWidget
    {
        public const int KEYS_PER_PAGE = 12;
        public byte page_active;

        public NOEAomvBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
            // The box registers itself with the shared NOEManager.aomv, which must already exist
            // when the box is built.
            NOEManager.aomv._aomvbox = this;
        }

        private Rectangle keyBounds(int i)
        {
            // There are six rows of two keys; for example, a height of 240 gives rows 40 pixels
            // high.
            int height = absoluteHeight / (KEYS_PER_PAGE / 2);
            // Even slots go in the left column and odd slots in the right. For example, slot 5 is
            // in the right column, third row.
            return new Rectangle(absoluteX + i % 2 * absoluteWidth / 2, absoluteY + i / 2 * height, absoluteWidth / 2 - 1, height - 1);
        }

        public override void paint(Graphics g)
        {
            // A page shows items page_active * 12 through page_active * 12 + 11; for example, page
            // 1 shows items 12 to 23. The loop stops at the end of the list, so the last page may
            // be partial.
            if (mustPaint)
                for (int i = 0; i < KEYS_PER_PAGE && page_active * KEYS_PER_PAGE + i < NOEManager.aomv.items.Count; i++)
                {
                    g.FillRectangle(NOEManager.grayBrush, keyBounds(i));
                    drawText(g, ((NOEAomv.AomvItem)NOEManager.aomv.items[page_active * KEYS_PER_PAGE + i]).label, keyBounds(i), 0, NOEManager.whiteBrush);
                }
            base.paint(g);
        }

        public override void onMouseEvent(int x, int y)
        {
            // The index sent counts from the start of the whole key list; for example, page 1,
            // slot 3 sends 15.
            for (int i = 0; i < KEYS_PER_PAGE; i++)
                if (keyBounds(i).Contains(x, y))
                    notify(NOEManager.OPCODE_EVT_AOMVBOX, (byte)(page_active * KEYS_PER_PAGE + i), null, 0);
        }
    }

    /// <summary>The date and time of the phone system (NOEManager.date).</summary>
    public class NOEDateBox : NOEWidget
    {
        public byte fontid;
        public string format = "";

        public NOEDateBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public override void paint(Graphics g)
        {
            // The date is drawn from the running clock of NOEManager.date in a fixed
            // day/month/year, hour:minute form.
            if (mustPaint)
                drawText(g, NOEManager.date.now.ToString("dd/MM/yyyy HH:mm"), bounds, halign, NOEManager.whiteBrush);
            base.paint(g);
        }
    }

    /// <summary>A check mark and its label; a click sends the box.</summary>
    public class NOECheckBox : NOEWidget
    {
        public bool state;

        public NOECheckBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public override void paint(Graphics g)
        {
            if (mustPaint)
                drawText(g, (state ? "\u2611 " : "\u2610 ") + label, bounds, 0, NOEManager.whiteBrush);
            base.paint(g);
        }

        public override void onMouseEvent(int x, int y)
        {
            // The current state goes in ctx, 1 or 0; the click does not change state here.
            notify(NOEManager.OPCODE_EVT_CHECKBOX, 0, null, state ? 1u : 0u);
        }
    }

    /// <summary>An icon alone.</summary>
    public class NOEIconBox : NOEWidget
    {
        public NOEIconBox(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public override void paint(Graphics g)
        {
            // Icon 0 means no icon, and then nothing is drawn.
            if (mustPaint && _icon != 0)
                NOEGraphics.drawImage(g, iconBitmap, absoluteX, absoluteY, false);
            base.paint(g);
        }
    }
}
