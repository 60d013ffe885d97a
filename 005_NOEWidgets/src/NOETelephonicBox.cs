/*
 * Implements a row of telephone-function tabs shown as one strip above the LINE_4 row, plus the
 * terminal settings object that follows it. NOETelephonicBox keeps its tab items in telBoxItems,
 * separate from ordinary children, and tracks the selected tab by index in _active. Left/Right
 * keys and their code equivalents move that index with wrap-around and notify the link of the
 * newly focused item. paint gives each item a slot and copies the focus flag onto it, and the item
 * records that slot in itemPosition for hit testing, key binding and accessibility bounds. Setting
 * an item's label drives the single shared popup kept by NOEManager.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace NOE__Widgets
{
    /// <summary>
    /// Container that holds its tab items in telBoxItems, ordered left to right as they are
    /// painted, while other widgets go to the inherited _children list.
    /// </summary>
    public class NOETelephonicBox : NOEContainer
    {
        public bool _enable;
        /// <summary>
        /// Accepts only 0 through 5 and silently ignores any other value, so the stored split keeps
        /// its previous value. For example, setting 9 leaves 0 in place after construction.
        /// </summary>
        public override byte vsplit
        {
            get
            {
                return _vsplit;
            }

            set
            {
                if (value >= 0 && value < 6)
                {
                    this._vsplit = value;
                }
            }
        }

        protected int _timeout;

        public bool enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
        public int timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }
        /// <summary>
        /// Only acts on a real change. It pushes the new flag to ordinary children and to every tab
        /// item, because the items are not in _children and would otherwise never be repainted.
        /// </summary>
        public override bool redraw
        {
            get
            {
                return _redraw;
            }
            set
            {
                if (_redraw != value)
                {
                    this._redraw = value;
                    NOEManager.trace.add_trace("lock TELEPHONICBOX redraw test ");
                    foreach (NOEWidget widget in _children)
                        widget.redraw = value;                    
                    foreach (NOEWidget widget in telBoxItems)
                        widget.redraw = value;          
                    NOEManager.trace.add_trace("unlock TELEPHONICBOX redraw test ");
                }
            }
        }
        /// <summary>
        /// The inherited setter is called first. The new value is then copied only into the tab
        /// items, which the base class has no list for.
        /// </summary>
        public override bool hasChanged
        {
            get
            {
                return _hasChanged;
            }
            set
            {
                if (_hasChanged != value)
                {
                    base.hasChanged = value;
                    NOEManager.trace.add_trace("lock TELEPHONICBOX hasChanged test ");
                                       
                    foreach (NOEWidget widget in telBoxItems)
                        widget.hasChanged = value;                    
                    
                    NOEManager.trace.add_trace("unlock TELEPHONICBOX hasChanged test ");
                }
            }
        }
        /// <summary>
        /// Order is slot order: index 0 is the leftmost tab, and _active indexes into this list.
        /// </summary>
        public ArrayList telBoxItems;
        /// <summary>
        /// Index of the selected tab in telBoxItems. Being a byte, the wrap to Count - 1 in the key
        /// handlers is cast down.
        /// </summary>
        public byte _active;

        protected Hashtable skins;

        /// <summary>
        /// _enable is assigned false and later true, so a new box starts enabled. The Left/Right
        /// keys and the two private-use codes are registered so the base dispatch forwards them to
        /// onKeyEvent and onCodeEvent.
        /// </summary>
        public NOETelephonicBox(ushort ___OBJECTID,ushort __anchorid):base(___OBJECTID,__anchorid)
        {
            _enable = false;
            _vsplit = 0;
            _timeout = 0;
            _forceTopPosition = true;
            _active = 0;

            painted = false;
            border = 7;

            telBoxItems = new ArrayList();

            _enable = true;
            addKey2List((Int32)Keys.Left);
            addKey2List((Int32)Keys.Right);
            addCode2List('\uE111');
            addCode2List('\uE112');
            skins = new Hashtable();
            skins.Add("border1", NOEGraphics.getSkin("new_border1"));
            skins.Add("background", NOEGraphics.getImage("background"));

            // The bottom strip skin depends on the theme active at construction time, and
            // refreshSkins must be called to pick up a later theme change.
            if (NOEManager.is_rainbow_activated() || NOEManager.is_dark_activated())
                skins.Add("bottom", NOEGraphics.getSkin("new_cct_bottom3_middle"));
            else
                skins.Add("bottom", NOEGraphics.getSkin("new_cct_bottom_empty"));
            
        }

        /// <summary>
        /// Places tab items by accesskey. LEFT items go to the front, RIGHT items go to the end,
        /// and any other item goes two places before the end. For example, with [A,B,C] an
        /// unspecified D becomes [A,D,B,C].
        /// </summary>
        public override void addChild(NOEWidget w)
        {
            if (w is NOETelephonicBoxItem)
            {
                if ((w as NOETelephonicBoxItem).accesskey == (byte)NOETelephonicBoxItem.LEFT)
                {
                    // Inserting at the front shifts every existing entry one place right. _active
                    // is therefore bumped so it keeps pointing at the same item, but only once the
                    // list had an item before this one.
                    telBoxItems.Insert(0, w);

                    if (telBoxItems.Count > 1)
                        _active++;
                }
                else if ((w as NOETelephonicBoxItem).accesskey == NOETelephonicBoxItem.RIGHT)
                {
                    telBoxItems.Add(w);
                }
                else
                {
                    // With zero or one existing item, Count - 2 would be negative, so the item is
                    // appended instead.
                    if (telBoxItems.Count > 1)
                    {
                        telBoxItems.Insert(telBoxItems.Count - 2, w);
                    }
                    else
                        telBoxItems.Add(w);
                }
            }
            else
            {
                NOEManager.trace.add_trace("lock TELEPHONICBOX addChild test ");
                _children.Insert(0, w);
                NOEManager.trace.add_trace("unlock TELEPHONICBOX addChild test ");
            }
        }
        /// <summary>
        /// If the removed item sits before the active one, _active is decremented so it still
        /// designates the same tab after the list closes up. For example, with _active 2, removing
        /// index 0 makes it 1. Removing the active item itself or a later one leaves the index
        /// unchanged.
        /// </summary>
        public override void deleteChild(NOEWidget w)
        {
            if (w is NOETelephonicBoxItem)
            {
                // The loop uses a byte index, so it only scans the first 255 entries.
                for (byte i = 0; i < telBoxItems.Count; i++)
                {
                    if ((telBoxItems[i] as NOETelephonicBoxItem) == w && i < _active)
                    {
                        if (_active > 0)
                        {
                            _active--;
                            break;
                        }
                        else
                        {
                            _active = 0;
                            break;
                        }
                    }
                }

                telBoxItems.Remove(w);
            }
            else
            {
                NOEManager.trace.add_trace("lock TELEPHONICBOX deleteChild test ");
                _children.Remove(w);
                NOEManager.trace.add_trace("unlock TELEPHONICBOX deleteChild test ");
            }
        }

        /// <summary>
        /// Each loop ends only if Dispose removes the widget from its list. Otherwise the first
        /// entry would be disposed again and again. The Clear calls then empty whatever remains.
        /// </summary>
        public override void disposeChildren()
        {
            NOEManager.trace.add_trace("lock TELEPHONICBOX disposeChildren test ");
            while (_children.Count > 0)
                (_children[0] as NOEWidget).Dispose();          
            _children.Clear();
            NOEManager.trace.add_trace("unlock TELEPHONICBOX disposeChildren test ");

            while (telBoxItems.Count > 0)
                (telBoxItems[0] as NOEWidget).Dispose();          
            telBoxItems.Clear();
        }

        /// <summary>
        /// Visible tab items get the key first, in slot order, and the first one that reports
        /// handling it stops the search. Only if none consumes it does the base dispatch run, which
        /// may route Left/Right to this box's onKeyEvent.
        /// </summary>
        public override bool propagateKeyEvt(KeyEventArgs __key)
        {
            NOEManager.trace.add_trace("lock TELEPHONICBOX propagateKeyEvt test ");
            foreach (NOEWidget widget in telBoxItems)
            {
                if (widget.visible && widget.propagateKeyEvt(__key))
                    return true;
            }
            NOEManager.trace.add_trace("unlock TELEPHONICBOX propagateKeyEvt test ");

            return base.propagateKeyEvt(__key);
        }

        /// <summary>
        /// Same ordering as key events: visible tab items first, then the inherited code dispatch.
        /// </summary>
        public override bool propagateCodeEvt(char __key)
        {
            NOEManager.trace.add_trace("lock TELEPHONICBOX propagateCodeEvt test ");
            foreach (NOEWidget widget in telBoxItems)
            {
                if (widget.visible && widget.propagateCodeEvt(__key))
                    return true;
            }
            NOEManager.trace.add_trace("unlock TELEPHONICBOX propagateCodeEvt test ");

            return base.propagateCodeEvt(__key);
        }
        /// <summary>
        /// Moves the selection one tab with wrap-around and sends a focus notification carrying the
        /// objectid of the newly selected item. For example, with 3 items and _active 0, Left gives
        /// 2 and Right gives 1. The items' _focus flags are left for paint to update.
        /// </summary>
        public override void onKeyEvent(KeyEventArgs key)
        {
            switch (key.KeyCode)
            {
                case Keys.Left:
                    // An empty list would make Count - 1 negative and telBoxItems[_active] out of
                    // range, so both directions bail out first.
                    if (telBoxItems.Count == 0)
                        break;
                    if (_active > 0)
                        _active--;
                    else
                        _active = (byte)(telBoxItems.Count - 1);

                    UaLink.sendNotifAndSetTickCount(NOEManager.OPCODE_EVT_TELEPHONICBOX_FOCUS, (Int16)(telBoxItems[_active] as NOETelephonicBoxItem).objectid, 0, null, 0, NOEManager.context.getRoutingCode());
                    break;

                case Keys.Right:
                    if (telBoxItems.Count == 0)
                        break;
                    if (_active < telBoxItems.Count - 1)
                        _active++;
                    else
                        _active = 0;

                    UaLink.sendNotifAndSetTickCount(NOEManager.OPCODE_EVT_TELEPHONICBOX_FOCUS, (Int16)(telBoxItems[_active] as NOETelephonicBoxItem).objectid, 0, null, 0, NOEManager.context.getRoutingCode());
                    break;

                default:
                    break;
            }
            // Set even when the key was neither arrow, so the box repaints after any key routed
            // here.
            this.hasChanged = true;
        }

        /// <summary>
        /// Mirrors onKeyEvent for the two private-use codes registered in the constructor. The
        /// first moves left and the second moves right, with the same wrap and notification.
        /// </summary>
        public override void onCodeEvent(Char key)
        {
            switch (key)
            {
                case '\uE111':
                    if (telBoxItems.Count == 0)
                        break;
                    if (_active > 0)
                        _active--;
                    else
                        _active = (byte)(telBoxItems.Count - 1);

                    UaLink.sendNotifAndSetTickCount(NOEManager.OPCODE_EVT_TELEPHONICBOX_FOCUS, (Int16)(telBoxItems[_active] as NOETelephonicBoxItem).objectid, 0, null, 0, NOEManager.context.getRoutingCode());
                    break;

                case '\uE112':
                    if (telBoxItems.Count == 0)
                        break;
                    if (_active < telBoxItems.Count - 1)
                        _active++;
                    else
                        _active = 0;

                    UaLink.sendNotifAndSetTickCount(NOEManager.OPCODE_EVT_TELEPHONICBOX_FOCUS, (Int16)(telBoxItems[_active] as NOETelephonicBoxItem).objectid, 0, null, 0, NOEManager.context.getRoutingCode());
                    break;

                default:
                    break;
            }

            // Unlike the key path, this path updates the _focus flags immediately rather than
            // waiting for paint.
            for (byte i = 0; i < telBoxItems.Count; i++)
                (telBoxItems[i] as NOETelephonicBoxItem)._focus = (i == _active);
            
            this.hasChanged = true;
        }

        public override void getassociatedKey()
        {
        }

        /// <summary>
        /// Ordinary children are tested before the tab items. The first visible widget that claims
        /// the point wins. Nothing is passed to the base class, so an unclaimed click returns
        /// false.
        /// </summary>
        public override bool propagateMouseEvt(int x, int y, bool left)
        {
            NOEManager.trace.add_trace("lock TELEPHONICBOX propagateMouseEvt test ");
            foreach (NOEWidget widget in _children)
            {
                if (widget.visible && widget.propagateMouseEvt(x, y, left))
                    return true;
            }
            NOEManager.trace.add_trace("unlock TELEPHONICBOX propagateMouseEvt test ");

            foreach (NOEWidget widget in telBoxItems)
            {
                if (widget.visible && widget.propagateMouseEvt(x, y, left))
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Picks a skin name prefix from the parity of absoluteHeight.
        /// </summary>
        public void drawBottomBorder(Graphics g) 
        {
            string selection;
            if (this.absoluteHeight % 2 == 0)
            {
                selection = "pinb_border1b_";
            }
            else
            {
                selection = "pinb_border1a_";
            }
        }
        /// <summary>
        /// Stretches the whole border1 skin into the box area. It starts 3 pixels in from the left
        /// edge at the LINE_4 row, and is absoluteWidth - 6 wide and absoluteHeight -
        /// Y_BOTTOM_OFFSET + 1 high. The branch taken depends on the accessibility and theme flags.
        /// </summary>
        public void drawBackground(Graphics g)
        {
            if (NOEManager.is_malvoyant_activated())
            {
                g.DrawImage((Bitmap)skins["border1"], new Rectangle((int)(absoluteX + 3), _rowMapType1[(int)CoordY.LINE_4], this.absoluteWidth - 6, (int)(this.absoluteHeight - Y_BOTTOM_OFFSET+1)),
                new Rectangle(0, 0, ((Bitmap)skins["border1"]).Width, ((Bitmap)skins["border1"]).Height), GraphicsUnit.Pixel);
            }
            else if (NOEManager.is_rainbow_activated() || NOEManager.is_dark_activated())
            {
                g.DrawImage((Bitmap)skins["border1"], new Rectangle((int)(absoluteX + 3), _rowMapType1[(int)CoordY.LINE_4], absoluteWidth - 6, (int)(absoluteHeight - Y_BOTTOM_OFFSET+1)),
               new Rectangle(0, 0, ((Bitmap)skins["border1"]).Width, ((Bitmap)skins["border1"]).Height), GraphicsUnit.Pixel);
            }
            else
            {
                g.DrawImage((Bitmap)skins["border1"], new Rectangle((int)(absoluteX + 3), _rowMapType1[(int)CoordY.LINE_4], absoluteWidth - 6, (int)(absoluteHeight - Y_BOTTOM_OFFSET+1)),
            new Rectangle(0, 0, ((Bitmap)skins["border1"]).Width, ((Bitmap)skins["border1"]).Height), GraphicsUnit.Pixel);
            }
        }
        /// <summary>
        /// Only after a first paint, it restores the 320 by 33 strip under the tabs from the
        /// background image. The same source and target rectangle is used, so the image is copied
        /// pixel-aligned with the screen.
        /// </summary>
        public override void hide(Graphics g)
        {
            if (painted)
            {
                // Tabs are drawn with their bottom 6 pixels above LINE_4, and the strip is 33
                // high, hence the start of LINE_4 - 39.
                int startpoint = _rowMapType1[(int)CoordY.LINE_4] - 33 - 6;

                g.DrawImage((Bitmap)skins["background"], new Rectangle(0, startpoint, 320, 33),
                    new Rectangle(0, startpoint, 320, 33), GraphicsUnit.Pixel);
            }

            base.hide(g);
        }
        /// <summary>
        /// On a redraw or change, it clears the strip, draws the frame and bottom strip, then lays
        /// out and paints each tab. base.paint runs on every call, visible or not.
        /// </summary>
        public override void paint(Graphics g)
        {
            NOEManager.trace.add_trace("Into " + ToString() + " paint method()");
            if (_visible)
            {
                if (_redraw || this._hasChanged)
                {
                    // Passes the 320 by 23 strip that starts 27 pixels above the LINE_4 row to the
                    // manager's hide_if_inside before anything is drawn over it.
                    NOEManager.getStaticThis().hide_if_inside(0, (Int32)(NOEWidget._rowMapType1[(int)CoordY.LINE_4] - 27), 320, 23);
                
                    int startpoint = _rowMapType1[(int)CoordY.LINE_4] - 33 - 6;
                    
                    g.DrawImage((Bitmap)skins["background"], new Rectangle(0, startpoint, 320, 33),
                        new Rectangle(0, startpoint, 320, 33), GraphicsUnit.Pixel);

                    NOEManager.trace.add_trace("Draw FrameBox part");

                    this.drawBackground(g);

                    this.drawBottomBorder(g);

                    // Rectangle of the bottom skin's height that ends at the LINE_4 row and spans
                    // the box width. It is handed to the inherited drawBackground overload.
                    Rectangle recBottom = new Rectangle((int)this.absoluteX, _rowMapType1[(int)CoordY.LINE_4] - ((Bitmap)skins["bottom"]).Height, (int)this.absoluteWidth, (skins["bottom"] as Bitmap).Height);
                    drawBackground(g, recBottom);

                    // The bottom skin is drawn on top only in the default theme. The other themes
                    // rely on the background pass alone.
                    if (!NOEManager.is_rainbow_activated() && !NOEManager.is_dark_activated())
                    {
                        NOEGraphics.drawImage(g, (Bitmap)skins["bottom"], (Int32)this.absoluteX, _rowMapType1[(int)CoordY.LINE_4] - ((Bitmap)skins["bottom"]).Height, (int)this.absoluteWidth, ((Bitmap)skins["bottom"]).Height, false);
                    }

                    // Slots are 40 pixels wide, and slot 7 is the rightmost in a 320-wide row (7 *
                    // 40 = 280, plus 40 gives 320). Every item except the last uses its list index
                    // as slot, and the last takes slot 7. For example, 3 items get slots 0, 1 and
                    // 7.
                    for (byte i = 0; i < telBoxItems.Count; i++)
                    {
                        (telBoxItems[i] as NOETelephonicBoxItem)._focus = (i == _active);  
                        int pos;
                        if (i == telBoxItems.Count - 1)
                        {
                            // A lone item goes to the right edge unless its accesskey is LEFT, in
                            // which case it keeps slot 0.
                            if (telBoxItems.Count == 1)
                            {
                                if ((telBoxItems[i] as NOETelephonicBoxItem).accesskey == NOETelephonicBoxItem.RIGHT || (telBoxItems[i] as NOETelephonicBoxItem).accesskey == NOETelephonicBoxItem.UNSPECIFIED)
                                {
                                    pos = 7;
                                }
                                else
                                {
                                    pos = 0;
                                }
                            }
                            else
                            {
                                pos = 7;
                            }
                        }
                        else
                            pos = i;

                        (telBoxItems[i] as NOETelephonicBoxItem).paint(g, pos);
                    }              

                    // Records that the strip has been drawn so hide knows there is something to
                    // erase.
                    painted = true;

                }
            }


            base.paint(g);
            NOEManager.trace.add_trace("Out from " + ToString() + " paint method()");
        }

        /// <summary>
        /// Rebuilds the table with the same keys as the constructor, so a theme change between
        /// rainbow/dark and default picks the matching bottom skin. paint reads these keys by name,
        /// so they must stay in step.
        /// </summary>
        public override void refreshSkins()
        {
            skins.Clear();
            skins.Add("border1", NOEGraphics.getSkin("new_border1"));
            skins.Add("background", NOEGraphics.getImage("background"));

            if (NOEManager.is_rainbow_activated() || NOEManager.is_dark_activated())
                skins.Add("bottom", NOEGraphics.getSkin("new_cct_bottom3_middle"));
            else
                skins.Add("bottom", NOEGraphics.getSkin("new_cct_bottom_empty"));
        }
    }

    /// <summary>
    /// One tab in the strip. It paints itself into the slot the container assigns, reports
    /// activation to the link, and may forward call data to the external application module.
    /// </summary>
    public class NOETelephonicBoxItem : NOEWidget
    {
        public Label label1;
        /// <summary>
        /// Limited by the setter to LEFT, RIGHT or UNSPECIFIED. The container reads it to decide
        /// where to insert the item.
        /// </summary>
        protected byte _accesskey;

        public const byte LEFT = 0;
        public const byte RIGHT = 1;
        public const byte UNSPECIFIED = 2;

        /// <summary>
        /// Written by the container on each paint and on code events; paint uses it to choose the
        /// tab_sel_ or tab_ skins.
        /// </summary>
        public bool _focus;
        /// <summary>
        /// Slot last used by paint, in the range 0 to 7. It starts at 7 and is read by mouse hit
        /// testing, key binding and accessibility bounds, so those follow the most recent paint.
        /// </summary>
        public int itemPosition;
        /// <summary>
        /// Values other than the three constants are ignored and the previous key is kept.
        /// </summary>
        public byte accesskey
        {
            get
            {
                return _accesskey;
            }
            set
            {
                switch (value)
                {
                    case LEFT:
                        _accesskey = value;
                        break;

                    case RIGHT:
                        _accesskey = value;
                        break;

                    case UNSPECIFIED:
                        _accesskey = value;
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Setting true also points the container's _active at this item's index. It therefore
        /// needs the item to be inside a NOETelephonicBox, since a null cast result would throw.
        /// Setting false leaves _active unchanged.
        /// </summary>
        public bool focus
        {
            get { return _focus; }
            set
            {
                _focus = value;
                if (value)
                {
                    for (byte i = 0; i < (container as NOETelephonicBox).telBoxItems.Count; i++)
                    {                        
                        if ((container as NOETelephonicBox).telBoxItems[i] as NOETelephonicBoxItem == this)
                        {
                            (container as NOETelephonicBox)._active = i;
                            break;
                        }                    
                    }
                    
                }

            }
        }

        public  string _label;
        /// <summary>
        /// A non-empty label links the shared popup to this item, copies the text, applies the
        /// container's timeout when it is not zero, and shows the popup. An empty label hides the
        /// popup only if this item is the one currently linked, so clearing another item's label
        /// cannot close it.
        /// </summary>
        public string label
        {
            get { return _label; }
            set
            {
                _label = value;
                if (_label != "")
                {
                    NOEManager.telephonicBoxPopupLinkedItemObjectId = this.objectid;
                    NOEManager.telephonicBoxPopup.label = _label;
                    // A timeout of 0 leaves whatever timeout the popup already had.
                    if ((container as NOETelephonicBox).timeout != 0)
                    {
                        NOEManager.telephonicBoxPopup.timeout = (UInt32)(container as NOETelephonicBox).timeout;
                    }
                    NOEManager.telephonicBoxPopup.visible = true;
                    NOEManager.telephonicBoxPopup.hasChanged = true;
                }
                else if(this.objectid == NOEManager.telephonicBoxPopupLinkedItemObjectId)
                {
                    NOEManager.telephonicBoxPopup.stopTimer();
                    NOEManager.telephonicBoxPopup.visible = false;
                    NOEManager.telephonicBoxPopup.hasChanged = true;
                }
                this.hasChanged = true;
            }
        }

        /// <summary>
        /// Hit-tests the tab using the slot from the last paint, after scaling screen coordinates
        /// back to layout coordinates. The accepted x range starts after the left cap width. For
        /// example, with an 8-pixel tab_left skin, slot 1 accepts x from absoluteX + 48 to
        /// absoluteX + 80.
        /// </summary>
        public override bool propagateMouseEvt(int x, int y, bool left)
        {

            Int32 itemWidth = (skins["tab_left"] as Bitmap).Width;
            Int32 itemHeight = (skins["tab_left"] as Bitmap).Height;
            Int32 startY = _rowMapType1[(int)CoordY.LINE_4] - itemHeight - 6;
            
            x = (int)(x / NOEScreen.SCALE_X);
            y = (int)(y / NOEScreen.SCALE_Y);
            if ((x >= (container.absoluteX + itemPosition * telBoxItemWidth + itemWidth))
                && (x <= (container.absoluteX + (itemPosition + 1) * telBoxItemWidth))
                && (y >= startY) && (y <= (startY + itemHeight)))
            {
                // A left click activates the tab. Any other button posts message 1178 to the main
                // form handle instead, and both cases report the event as handled.
                if (left)
                {

                    onMouseEvent(x, y);
                }
                else
                {
                    nint hWnd = NOEManager.getStaticThis().mainIpdspFormHandle;
                    NOEManager.PostMessage(hWnd, 1178, IntPtr.Zero, IntPtr.Zero);
                }
                return true;
            }

            return false;           
        }

        public const byte telBoxItemWidth = 40;
        public const Int32 icon_width = 32;
        /// <summary>
        /// Reports the tab press to the link first. With the external application module up and a
        /// second call present, the click position selects what is sent. Right of x = 50 with
        /// secondCall 2, the first caller's data becomes current and is sent. At or left of x = 50,
        /// the current caller data is sent.
        /// </summary>
        public override void onMouseEvent(int x, int y)
        {
            
            UaLink.sendNotifAndSetTickCount(NOEManager.OPCODE_EVT_TELEPHONICBOX_EVENT, (Int16)this.objectid, 0, null, 0, NOEManager.context.getRoutingCode());
         
            if (NOEManager.isEXTAPPModuleUp() && NOEManager.secondCall > 0)
            {
                if (x > 50)
                {
                    if (NOEManager.secondCall == 2)
                    {
                        NOEManager.urlCallerNumber = NOEManager.FirstUrlCallerNumber;
                        NOEManager.urlCallerName = NOEManager.FirstUrlCallerName;
                        NOEManager.sendExternalApplicationMessage(NOEManager.FirstUrlCallerName, NOEManager.FirstUrlCallerNumber, NOEManager.EXTAPP_ON_CALL_ANSWERED);
                    }
                }
                else
                {
                    NOEManager.sendExternalApplicationMessage(NOEManager.urlCallerNumber, NOEManager.urlCallerName, NOEManager.EXTAPP_ON_CALL_ANSWERED);
                }
                
            }
        }

        /// <summary>
        /// Rebuilds the bindings on every dispatch because the slot can change between paints. The
        /// right-edge slot 7 answers F2 and its code, while every other slot answers F1 and its
        /// code. Items with either of the two listed icon values also accept one more code.
        /// </summary>
        public override void getassociatedKey()
        {
            clearKeyList();
            clearCodeList();
            if (itemPosition == 7)
            {
                addKey2List((Int32)Keys.F2);
                addCode2List('\uE131');
            }
            else
            {
                addKey2List((Int32)Keys.F1);
                addCode2List('\uE130');
            }

            if (icon == 33276 || icon == 33280)
                addCode2List('\uE110');
        }

        /// <summary>
        /// Refreshes the bindings before the base dispatch compares the key against them.
        /// </summary>
        public override bool propagateKeyEvt(KeyEventArgs __key)
        {
            getassociatedKey();
            return base.propagateKeyEvt(__key);
        }

        public override bool propagateCodeEvt(char __key)
        {
            getassociatedKey();
            return base.propagateCodeEvt(__key);
        }

        public override void onKeyEvent(KeyEventArgs key)
        {
            UaLink.sendNotifAndSetTickCount(NOEManager.OPCODE_EVT_TELEPHONICBOX_EVENT, (Int16)this.objectid, 0, null, 0, NOEManager.context.getRoutingCode());
        }

        /// <summary>
        /// Reports the press, then, if the external application module is up, sets callStepExtApp
        /// to 1 and sends call-answered data. Which caller fields are current depends on secondCall
        /// and on the PBX_TYPE environment variable.
        /// </summary>
        public override void onCodeEvent(Char key)
        {
            UaLink.sendNotifAndSetTickCount(NOEManager.OPCODE_EVT_TELEPHONICBOX_EVENT, (Int16)this.objectid, 0, null, 0, NOEManager.context.getRoutingCode());

            if (NOEManager.isEXTAPPModuleUp())
            {
                // Compares the PBX_TYPE environment variable to a fixed value. An unset variable
                // gives null, which does not match, so the first branch is taken.
                Boolean isa4200 = (Environment.GetEnvironmentVariable("PBX_TYPE") == "A4200");

                if (!isa4200)
                {
                    NOEManager.callStepExtApp = 1;

                    // With secondCall 1, stored first-caller data is restored as current when
                    // either field is non-empty. Otherwise the current data is saved as the first
                    // caller, and the previous caller fields become current.
                    if (NOEManager.secondCall == 1)
                    {
                        if (NOEManager.FirstUrlCallerNumber.Length != 0 || NOEManager.FirstUrlCallerName.Length != 0)
                        {
                            NOEManager.urlCallerNumber = NOEManager.FirstUrlCallerNumber;
                            NOEManager.urlCallerName = NOEManager.FirstUrlCallerName;
                        }
                        else
                        {
                            NOEManager.FirstUrlCallerNumber = NOEManager.urlCallerNumber;
                            NOEManager.FirstUrlCallerName = NOEManager.urlCallerName;
                            NOEManager.urlCallerNumber = NOEManager.oldCallerNumber;
                            NOEManager.urlCallerName = NOEManager.oldCallerName;
                        }

                        NOEManager.sendExternalApplicationMessage(NOEManager.FirstUrlCallerName, NOEManager.FirstUrlCallerNumber, NOEManager.EXTAPP_ON_CALL_ANSWERED);
                    }
                    else
                    {
                        NOEManager.sendExternalApplicationMessage(NOEManager.urlCallerNumber, NOEManager.urlCallerName, NOEManager.EXTAPP_ON_CALL_ANSWERED);
                    }
                }
                else
                {
                    NOEManager.callStepExtApp = 1;

                    if (NOEManager.secondCall == 2)
                    {
                        //swap calls
                        NOEManager.FirstUrlCallerNumber = NOEManager.urlCallerNumber;
                        NOEManager.FirstUrlCallerName = NOEManager.urlCallerName;
                        NOEManager.urlCallerNumber = NOEManager.oldCallerNumber;
                        NOEManager.urlCallerName = NOEManager.oldCallerName;

                        NOEManager.sendExternalApplicationMessage(NOEManager.FirstUrlCallerName, NOEManager.FirstUrlCallerNumber, NOEManager.EXTAPP_ON_CALL_ANSWERED);
                    }
                    else
                        NOEManager.sendExternalApplicationMessage(NOEManager.urlCallerNumber, NOEManager.urlCallerName, NOEManager.EXTAPP_ON_CALL_ANSWERED);
                }
            }
        }

        /// <summary>
        /// Draws the tab into the given slot at x = container.absoluteX + slot * 40. Slot 0 draws
        /// only middle and right pieces, flush with the left edge. Slot 7 draws left and middle,
        /// running to the right edge. Other slots draw left cap, middle and right cap.
        /// </summary>
        public void paint(Graphics g, Int32 position)
        {
            if (_visible)
            {
                if (_redraw || this._hasChanged)
                {

                    string colorSel = (_focus ? "tab_sel_" : "tab_");
                    Int32 itemWidth = (skins[colorSel + "left"] as Bitmap).Width;
                    Int32 itemHeight = (skins[colorSel + "left"] as Bitmap).Height;
                    Int32 startY = _rowMapType1[(int)CoordY.LINE_4] - itemHeight - 6;

                    // Storing the slot here is what lets mouse hits, key bindings and
                    // accessibility bounds follow the layout chosen by the container.
                    itemPosition = position;

                    switch (position)
                    {
                        case LEFT:                       
                            NOEGraphics.drawImage(g, (Bitmap)skins[colorSel + "middle"], container.absoluteX + position * telBoxItemWidth, startY, telBoxItemWidth - itemWidth, itemHeight, false);
                            NOEGraphics.drawImage(g, (Bitmap)skins[colorSel + "right"], container.absoluteX + position * telBoxItemWidth + telBoxItemWidth - itemWidth, startY, false);
                            break;

                        case 7:

                            NOEGraphics.drawImage(g, (Bitmap)skins[colorSel + "left"], container.absoluteX + position * telBoxItemWidth, startY, false);
                            NOEGraphics.drawImage(g, (Bitmap)skins[colorSel + "middle"], container.absoluteX + position * telBoxItemWidth + itemWidth - 1, startY, telBoxItemWidth - itemWidth, itemHeight, false);

                            break;

                        default:

                            NOEGraphics.drawImage(g, (Bitmap)skins[colorSel + "left"], container.absoluteX + (position) * telBoxItemWidth, startY, false);
                            // The middle piece fills the 40-pixel slot minus both caps. For
                            // example, with 8-pixel caps it is 24 pixels wide, starting 8 pixels
                            // into the slot.
                            NOEGraphics.drawImage(g, (Bitmap)skins[colorSel + "middle"], container.absoluteX + position * telBoxItemWidth + itemWidth, startY, telBoxItemWidth - 2 * itemWidth, itemHeight, false);
                            NOEGraphics.drawImage(g, (Bitmap)skins[colorSel + "right"], container.absoluteX + position * telBoxItemWidth + telBoxItemWidth - itemWidth, startY, false);

                            break;
                    }
                    // The icon is centred in the slot, shifted 2 pixels left and 1 pixel down. For
                    // example, in slot 1 with a 16-pixel icon, x = absoluteX - 2 + 40 + 20 - 8 =
                    // absoluteX + 50.
                    if (_icon != 0)
                        NOEGraphics.drawImage(g, iconBitmap, container.absoluteX - 2 + position * telBoxItemWidth + telBoxItemWidth / 2 - iconBitmap.Width / 2, startY + (itemHeight - iconBitmap.Height) / 2 + 1, false);

                }
            }

            base.paint(g);

        }

        protected Hashtable skins;
        /// <summary>
        /// Rebuilds the same keys as the constructor. The three bottom_* entries exist only in the
        /// default theme.
        /// </summary>
        public override void refreshSkins()
        {
            skins.Clear();
            skins.Add("tab_left", NOEGraphics.getSkin("new_cct_tab_left"));
            skins.Add("tab_sel_left", NOEGraphics.getSkin("new_cct_tab_sel_left"));
            skins.Add("tab_right", NOEGraphics.getSkin("new_cct_tab_right"));
            skins.Add("tab_sel_right", NOEGraphics.getSkin("new_cct_tab_sel_right"));
            skins.Add("tab_middle", NOEGraphics.getSkin("new_cct_tab_middle"));
            skins.Add("tab_sel_middle", NOEGraphics.getSkin("new_cct_tab_sel_middle"));

            if (!NOEManager.is_rainbow_activated() && !NOEManager.is_dark_activated())
            {
                skins.Add("bottom_sel_middle", NOEGraphics.getSkin("new_cct_bottom1_sel"));
                skins.Add("bottom_sel_left", NOEGraphics.getSkin("new_cct_bottom2_left"));
                skins.Add("bottom_sel_right", NOEGraphics.getSkin("new_cct_bottom2_right"));                
            }

        }

        /// <summary>
        /// _accesskey is seeded to UNSPECIFIED and then set to LEFT through the property, so a new
        /// item defaults to LEFT. It stays at slot 7 until its first paint.
        /// </summary>
        public NOETelephonicBoxItem(UInt16 __objectid,ushort __anchorid)
            : base(__objectid,__anchorid)
        {
            _accesskey = UNSPECIFIED;
            _focus = false;
            accesskey = LEFT;
            _forceTopPosition = true;

            itemPosition = 7;

            skins = new Hashtable();
            skins.Add("tab_left", NOEGraphics.getSkin("new_cct_tab_left"));
            skins.Add("tab_sel_left", NOEGraphics.getSkin("new_cct_tab_sel_left"));
            skins.Add("tab_right", NOEGraphics.getSkin("new_cct_tab_right"));
            skins.Add("tab_sel_right", NOEGraphics.getSkin("new_cct_tab_sel_right"));
            skins.Add("tab_middle", NOEGraphics.getSkin("new_cct_tab_middle"));
            skins.Add("tab_sel_middle", NOEGraphics.getSkin("new_cct_tab_sel_middle"));

            if (!NOEManager.is_rainbow_activated() && !NOEManager.is_dark_activated())
            {
                skins.Add("bottom_sel_middle", NOEGraphics.getSkin("new_cct_bottom1_sel"));
                skins.Add("bottom_sel_left", NOEGraphics.getSkin("new_cct_bottom2_left"));
                skins.Add("bottom_sel_right", NOEGraphics.getSkin("new_cct_bottom2_right"));
            }
        }

        /// <summary>
        /// If this item owns the shared popup, the popup is stopped and hidden before disposal, so
        /// it does not outlive the tab that opened it.
        /// </summary>
        public override void Dispose()
        {
            if (this.objectid == NOEManager.telephonicBoxPopupLinkedItemObjectId)
            {
                NOEManager.telephonicBoxPopup.stopTimer();
                NOEManager.telephonicBoxPopup.visible = false;
                NOEManager.telephonicBoxPopup.hasChanged = true;
            }
            base.Dispose();
        }

        public override AccessibleRole getAccessiblityRole()
        {
            return AccessibleRole.PushButton;
        }
        public override String getAccessiblityName()
        {
            return getIconDescription(icon);
        }
        public override String getAccessiblityDescription()
        {
            return getIconDescription(this.icon);
             
        }

        /// <summary>
        /// Builds the full 40-pixel slot from the last painted position, rescales it, and converts
        /// it to screen coordinates. Any exception, for example a missing skin or container, yields
        /// an empty rectangle.
        /// </summary>
        public override Rectangle getAccessiblityBounds()
        {


            Rectangle _rect = new Rectangle();

            Point point = new Point(0, 0);
            Size size = new Size(0, 0);

            try
            {
                int itemWidth = telBoxItemWidth;
                int itemHeight = (skins["tab_left"] as Bitmap).Height;

                int _itemPosition = this.itemPosition;

                Int32 startX = container.absoluteX + _itemPosition * itemWidth;
                Int32 startY = _rowMapType1[(int)CoordY.LINE_4] - itemHeight - 6;

                point = new Point(startX, startY);
                size = new Size(itemWidth, itemHeight);

                rescale(ref point, ref size);

                _rect = new Rectangle(NOEManager.getStaticThis().PointToScreen(point), size);
            }
            catch (System.Exception)
            {

            }

            return _rect;
           
        }


    }

    /// <summary>
    /// Holds terminal link and session settings with fixed defaults. Several of them are read-only
    /// or clamp what is written.
    /// </summary>
    public class NOETerminal : NOEObject
    {
        public const byte UPDATE_NONE = 0x00;

        public const byte UA_LINK = 0x00;
		public const byte IP_LINK = 0x01;
		public const byte NOE_A = 0x20;
		public const byte NOE_B = 0x21;
		public const byte NOE_C = 0x22;
		public const byte NOE_D = 0x23;

        protected UInt16 _reset_mode;
        protected byte _mtu;
        protected bool _negative_ack;
        protected UInt16 _session_timeout;
        protected Int32 _arp_spoofing;
        protected byte _link_type;
        protected byte _term_type;
        protected bool _CS_idle_state;
        protected bool _PS_idle_state;
        protected Int32 _reset_cause;
        protected UInt32 _ram_size;
        protected UInt32 _rom_size;

        public NOETerminal(UInt16 ___OBJECTID)
            : base(___OBJECTID)
        {
            _reset_mode = 0;
            _mtu = 23;
            _negative_ack = true;
            _session_timeout = 0;
            _arp_spoofing = 0;
            _link_type = IP_LINK;
            _term_type = NOE_D;
            _CS_idle_state = true;
            _PS_idle_state = true;
            _ram_size = 0x8000;
            _rom_size = 0x2000;
        }

        /// <summary>
        /// Whatever is written, the stored value ends up as UPDATE_NONE, because a match stores the
        /// value itself and a mismatch stores UPDATE_NONE.
        /// </summary>
        public UInt16 reset_mode
        {
            get { return _reset_mode; }
            set { if(value == UPDATE_NONE) _reset_mode = value; else _reset_mode = UPDATE_NONE; }
        }

        public byte mtu
        {
            get { return _mtu; }
            set { _mtu = value; }
        }

        public bool negative_ack
        {
            get { return _negative_ack; }
            set { _negative_ack = value; }
        }

        /// <summary>
        /// Accepts 0 through 1440 and replaces anything larger with 0. For example, writing 1500
        /// stores 0. The lower bound always holds for an unsigned value.
        /// </summary>
        public UInt16 session_timeout
        {
            get { return _session_timeout; }
            set { if(value>=0 && value<=1440)_session_timeout = value; else _session_timeout = 0; }
        }

        public Int32 arp_spoofing
        {
            get { return _arp_spoofing; }
            set { _arp_spoofing = value; }
        }

        /// <summary>
        /// Read-only, so it keeps the constructor's IP_LINK; term_type likewise keeps NOE_D.
        /// </summary>
        public byte link_type
        {
            get { return _link_type; }
        }

        public byte term_type
        {
            get { return _term_type; }
        }

        /// <summary>
        /// The setter discards the assigned value, so the getter keeps returning the constructor's
        /// true. PS_idle_state behaves the same way.
        /// </summary>
        public Boolean CS_idle_state
        {
            get { return _CS_idle_state; }
            set{ }
        }

        public Boolean PS_idle_state
        {
            get { return _PS_idle_state; }
            set{ }
        }

        /// <summary>
        /// Returns 0 regardless of the _reset_cause field.
        /// </summary>
        public Int32 reset_cause
        {
            get { return 0; }
        }

        public UInt32 ram_size
        {
            get { return _ram_size; }
        }

        public UInt32 rom_size
        {
            get { return _rom_size; }
        }
    }

}
