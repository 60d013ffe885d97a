using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace NOE__Widgets
{
    /// <summary>An object of the NOE protocol: the phone system creates, sets and deletes it by id.</summary>
    public class NOEObject
    {
        public ushort objectid;

        public NOEObject(ushort __objectid)
        {
            objectid = __objectid;
        }
    }

    /// <summary>
    /// An object drawn on the phone screen, placed on the grid of its container: x and w count
    /// columns of COLUMN_SIZE pixels, y and h rows of the grid that grid selects (2: the type 2
    /// rows, else type 1); a zero width or height fills the container. Coordinates are those of the
    /// 320x240 screen, which NOEScreen.SCALE_X and SCALE_Y scale onto the control.
    /// </summary>
    public class NOEWidget : NOEObject
    {
        public static int TYPE1_ROWS = 6;
        public static int TYPE2_ROWS = 8;
        public static int COLS = 20;
        public static int COLUMN_SIZE = 16;
        public const int Y_BOTTOM_OFFSET = 6;
        public static int[] _rowMapType1 = rowMap(TYPE1_ROWS);
        public static int[] _rowMapType2 = rowMap(TYPE2_ROWS);
        /// <summary>Every widget alive, in creation order.</summary>
        public static ArrayList _widgetChildren = new ArrayList();
        /// <summary>Blink phase of the icons, switched by the control's icon timer.</summary>
        public static bool iconsBlinkOn = true;

        public ushort anchorid;
        public NOEContainer container;
        public byte _x, _y, _w, _h, _grid;
        protected bool _visible = true;
        protected bool _redraw = false;
        protected bool _hasChanged = true;
        protected ushort _icon;
        protected bool _forceTopPosition = false;
        public bool painted = false;
        public byte border;
        public ushort cycling_time;
        public string label = "";
        public byte halign, valign, mode;
        private ArrayList keyList = new ArrayList();
        private ArrayList codeList = new ArrayList();

        public NOEWidget(ushort __objectid, ushort __anchorid) : base(__objectid)
        {
            anchorid = __anchorid;
            if (__anchorid != __objectid && NOEManager.objects != null)
                container = NOEManager.objects[__anchorid] as NOEContainer;
            if (container != null)
                container.addChild(this);
            _widgetChildren.Add(this);
        }

        public static int[] rowMap(int rows)
        {
            int[] map = new int[rows + 1];
            for (int i = 0; i <= rows; i++)
                map[i] = i * 240 / rows;
            return map;
        }

        public byte x { get { return _x; } set { _x = value; hasChanged = true; } }
        public byte y { get { return _y; } set { _y = value; hasChanged = true; } }
        public byte w { get { return _w; } set { _w = value; hasChanged = true; } }
        public byte h { get { return _h; } set { _h = value; hasChanged = true; } }
        public byte grid { get { return _grid; } set { _grid = value; hasChanged = true; } }

        public virtual bool visible
        {
            get { return _visible; }
            set { if (_visible != value) { _visible = value; hasChanged = true; } }
        }

        public virtual bool redraw
        {
            get { return _redraw; }
            set { _redraw = value; }
        }

        public virtual bool hasChanged
        {
            get { return _hasChanged; }
            set { _hasChanged = value; }
        }

        public ushort icon
        {
            get { return _icon; }
            set { _icon = value; hasChanged = true; }
        }

        public Bitmap iconBitmap
        {
            get { return NOEGraphics.getImage("icon" + _icon); }
        }

        private int[] rows
        {
            get { return _grid == 2 ? _rowMapType2 : _rowMapType1; }
        }

        public virtual int absoluteX
        {
            get { return (container == null ? 0 : container.absoluteX) + _x * COLUMN_SIZE; }
        }

        public virtual int absoluteY
        {
            get { return (container == null ? 0 : container.absoluteY) + rows[Math.Min((int)_y, rows.Length - 1)]; }
        }

        public virtual int absoluteWidth
        {
            get { return _w != 0 ? _w * COLUMN_SIZE : container == null ? 320 : container.absoluteX + container.absoluteWidth - absoluteX; }
        }

        public virtual int absoluteHeight
        {
            get
            {
                if (_h == 0)
                    return container == null ? 240 : container.absoluteY + container.absoluteHeight - absoluteY;
                return rows[Math.Min(_y + _h, rows.Length - 1)] - rows[Math.Min((int)_y, rows.Length - 1)];
            }
        }

        public Rectangle bounds
        {
            get { return new Rectangle(absoluteX, absoluteY, absoluteWidth, absoluteHeight); }
        }

        /// <summary>True when the widget is shown and must be drawn again.</summary>
        protected bool mustPaint
        {
            get { return _visible && (_redraw || _hasChanged); }
        }

        /// <summary>Draws the widget; the subclasses draw, then call this.</summary>
        public virtual void paint(Graphics g)
        {
            _hasChanged = false;
        }

        /// <summary>Erases the widget, putting the screen's background back.</summary>
        public virtual void hide(Graphics g)
        {
            drawBackground(g, bounds);
            painted = false;
        }

        public void drawBackground(Graphics g, Rectangle r)
        {
            g.DrawImage(NOEGraphics.getImage("background"), r, r, GraphicsUnit.Pixel);
        }

        /// <summary>Draws a label in r, the font chosen by its \B, \X or \R marker, aligned by align (0 left, 1 centre, 2 right).</summary>
        public static void drawText(Graphics g, string text, Rectangle r, byte align, Brush brush)
        {
            Font f = NOEManager.fontRegular;
            NOEManager.getLabelFont(ref text, ref f);
            StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            format.Alignment = align == 1 ? StringAlignment.Center : align == 2 ? StringAlignment.Far : StringAlignment.Near;
            g.DrawString(text ?? "", f, brush, r, format);
        }

        /// <summary>Removes the widget from its container and from NOEManager.objects.</summary>
        public virtual void Dispose()
        {
            if (container != null)
                container.deleteChild(this);
            if (NOEManager.objects[objectid] == this)
                NOEManager.objects.Remove(objectid);
            _widgetChildren.Remove(this);
        }

        public void addKey2List(int key) { keyList.Add(key); }
        public void addCode2List(char code) { codeList.Add(code); }
        public void clearKeyList() { keyList.Clear(); }
        public void clearCodeList() { codeList.Clear(); }

        /// <summary>A key of the widget's list goes to onKeyEvent; true when it took it.</summary>
        public virtual bool propagateKeyEvt(KeyEventArgs __key)
        {
            if (!keyList.Contains((int)__key.KeyCode))
                return false;
            onKeyEvent(__key);
            return true;
        }

        /// <summary>A phone key code of the widget's list goes to onCodeEvent; true when it took it.</summary>
        public virtual bool propagateCodeEvt(char __key)
        {
            if (!codeList.Contains(__key))
                return false;
            onCodeEvent(__key);
            return true;
        }

        /// <summary>A click at (x, y) in control pixels: on the widget, onMouseEvent gets it in screen coordinates.</summary>
        public virtual bool propagateMouseEvt(int x, int y, bool left)
        {
            x = (int)(x / NOEScreen.SCALE_X);
            y = (int)(y / NOEScreen.SCALE_Y);
            if (!bounds.Contains(x, y))
                return false;
            if (left)
                onMouseEvent(x, y);
            return true;
        }

        public virtual void onKeyEvent(KeyEventArgs key) { }
        public virtual void onCodeEvent(char key) { }
        public virtual void onMouseEvent(int x, int y) { }
        public virtual void getassociatedKey() { }
        public virtual void refreshSkins() { }

        /// <summary>Sends the widget's event to the phone system.</summary>
        protected void notify(byte opcode, byte index, byte[] value, uint ctx)
        {
            UaLink.sendNotifAndSetTickCount(opcode, (short)objectid, index, value, ctx, NOEManager.context.getRoutingCode());
        }

        public static void treatIconsTimerTick()
        {
            iconsBlinkOn = !iconsBlinkOn;
        }

        public void rescale(ref Point point, ref Size size)
        {
            point = new Point((int)(point.X * NOEScreen.SCALE_X), (int)(point.Y * NOEScreen.SCALE_Y));
            size = new Size((int)(size.Width * NOEScreen.SCALE_X), (int)(size.Height * NOEScreen.SCALE_Y));
        }

        public static string getIconDescription(ushort icon)
        {
            return icon == 0 ? "" : "icon " + icon;
        }

        public virtual AccessibleRole getAccessiblityRole() { return AccessibleRole.StaticText; }
        public virtual string getAccessiblityName() { return label; }
        public virtual string getAccessiblityDescription() { return getIconDescription(_icon); }

        public virtual Rectangle getAccessiblityBounds()
        {
            Point point = new Point(absoluteX, absoluteY);
            Size size = new Size(absoluteWidth, absoluteHeight);
            rescale(ref point, ref size);
            return new Rectangle(NOEManager.getStaticThis().PointToScreen(point), size);
        }
    }

    /// <summary>A widget holding others, drawn after it.</summary>
    public class NOEContainer : NOEWidget
    {
        public ArrayList _children = new ArrayList();
        protected byte _vsplit;

        public NOEContainer(ushort __objectid, ushort __anchorid) : base(__objectid, __anchorid)
        {
        }

        public virtual byte vsplit
        {
            get { return _vsplit; }
            set { _vsplit = value; hasChanged = true; }
        }

        public override bool redraw
        {
            get { return _redraw; }
            set
            {
                _redraw = value;
                foreach (NOEWidget widget in _children)
                    widget.redraw = value;
            }
        }

        public virtual void addChild(NOEWidget w) { _children.Add(w); }
        public virtual void deleteChild(NOEWidget w) { _children.Remove(w); }
        public int getChildrenCount() { return _children.Count; }

        public virtual void disposeChildren()
        {
            while (_children.Count > 0)
                (_children[0] as NOEWidget).Dispose();
        }

        public override void Dispose()
        {
            disposeChildren();
            base.Dispose();
        }

        public override void paint(Graphics g)
        {
            if (_visible)
                foreach (NOEWidget widget in _children.ToArray())
                    widget.paint(g);
            base.paint(g);
        }

        public override bool propagateKeyEvt(KeyEventArgs __key)
        {
            foreach (NOEWidget widget in _children.ToArray())
                if (widget.visible && widget.propagateKeyEvt(__key))
                    return true;
            return base.propagateKeyEvt(__key);
        }

        public override bool propagateCodeEvt(char __key)
        {
            foreach (NOEWidget widget in _children.ToArray())
                if (widget.visible && widget.propagateCodeEvt(__key))
                    return true;
            return base.propagateCodeEvt(__key);
        }

        /// <summary>The topmost child under the click takes it; the container itself takes none.</summary>
        public override bool propagateMouseEvt(int x, int y, bool left)
        {
            for (int i = _children.Count - 1; i >= 0; i--)
                if ((_children[i] as NOEWidget).visible && (_children[i] as NOEWidget).propagateMouseEvt(x, y, left))
                    return true;
            return false;
        }
    }

    /// <summary>The screen of the phone, 320x240, root of the widgets.</summary>
    public class NOEScreen : NOEContainer
    {
        public static float SCALE_X = 1.6f;
        public static float SCALE_Y = 1.6f;
        public IntPtr unsafe_item;
        private NOEManager manager;
        private byte lcdType;

        public NOEScreen(ushort __objectid, ushort __anchorid, NOEManager __manager, byte __lcdType) : base(__objectid, __anchorid)
        {
            manager = __manager;
            lcdType = __lcdType;
            _rowMapType1 = rowMap(TYPE1_ROWS);
            _rowMapType2 = rowMap(TYPE2_ROWS);
            // The control is the screen scaled: its back buffer is made at this size.
            manager.ClientSize = new Size((int)(320 * SCALE_X), (int)(240 * SCALE_Y));
        }

        public override int absoluteX { get { return 0; } }
        public override int absoluteY { get { return 0; } }
        public override int absoluteWidth { get { return 320; } }
        public override int absoluteHeight { get { return 240; } }

        /// <summary>Set by the phone system: true empties both frames of the screen.</summary>
        public bool clearscreen
        {
            get { return false; }
            set
            {
                if (value)
                    foreach (NOEWidget widget in _children.ToArray())
                        if (widget is NOEContainer)
                            (widget as NOEContainer).disposeChildren();
            }
        }

        /// <summary>Draws the whole screen: the background, then every visible widget.</summary>
        public override void paint(Graphics g)
        {
            // Cleared first: the scaled background image does not quite reach the edges.
            g.Clear(NOEGraphics.getImage("background").GetPixel(0, 0));
            drawBackground(g, bounds);
            redraw = true;
            base.paint(g);
            redraw = false;
        }
    }
}
