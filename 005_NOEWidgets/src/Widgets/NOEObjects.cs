using System;
using System.Collections;
using System.Windows.Forms;

namespace NOE__Widgets
{
    // The NOE objects of the terminal that are not drawn by themselves.

    /// <summary>The keys of the add-on module, drawn by its NOEAomvBox.</summary>
    public class NOEAomv : NOEObject
    {
        public class AomvItem
        {
            public byte type;
            public bool all_icons_off;
            public ushort icon;
            public string label, value;
            public byte ownership;
        }

        public byte count;
        public ArrayList items = new ArrayList();
        public NOEAomvBox _aomvbox = null;

        public NOEAomv(ushort __objectid) : base(__objectid)
        {
        }

        public void clear()
        {
            items.Clear();
        }

        public void insertItem(byte index, byte type, bool all_icons_off, ushort icon, string label, string value, byte ownership)
        {
            items.Insert(Math.Min(index, items.Count), new AomvItem { type = type, all_icons_off = all_icons_off, icon = icon, label = label, value = value, ownership = ownership });
        }
    }

    /// <summary>
    /// The LEDs of the phone: on or off, and each one's mode and colour. The first is the call
    /// LED: flashing while a call comes in (the OK LED and the call notification), steady once
    /// it is answered, off when it ends.
    /// </summary>
    public class NOELeds : NOEObject
    {
        public const byte CALL_LED = 0;
        public const byte LED_OFF = 0, LED_ON = 1, LED_FLASHING = 2;
        public byte onoff, count;
        public ArrayList items = new ArrayList();

        public NOELeds(ushort __objectid) : base(__objectid)
        {
        }

        public void clear()
        {
            items.Clear();
        }

        public void insertItem(byte index, byte mode, byte color)
        {
            items.Insert(Math.Min(index, items.Count), new byte[] { mode, color });
            if (index != CALL_LED)
                return;
            if (mode == LED_FLASHING)
                NOEManager.incoming_call = true;
            else if (mode == LED_ON && NOEManager.incoming_call)
                NOEManager.call_answered = true;
            NOEManager.activate_led_ok = mode == LED_FLASHING;
            NOEManager.activate_toaster = mode == LED_FLASHING;
            if (mode == LED_OFF)
                NOEManager.incoming_call = NOEManager.call_answered = false;
        }
    }

    /// <summary>Who owns each key of the keyboard in a context (CS or PS), one item a key.</summary>
    public class NOEKeyboardContext : NOEObject
    {
        public class KeyboardContextItem
        {
            public byte key_ownership, key_eventmode;
        }

        public byte ownership, eventmode, numpad_ownership, navigator_ownership, telephony_ownership, sofkeys_ownership,
            progkeys_ownership, alphakeys_ownership, numpad_eventmode;
        public ArrayList items = new ArrayList();

        public NOEKeyboardContext(ushort __objectid) : base(__objectid)
        {
        }

        public int count
        {
            get { return items.Count; }
        }

        public void clear()
        {
            items.Clear();
        }

        public void insertItem(byte index, byte key_ownership, byte key_eventmode)
        {
            items.Insert(Math.Min(index, items.Count), new KeyboardContextItem { key_ownership = key_ownership, key_eventmode = key_eventmode });
        }
    }

    /// <summary>The context of the screen: which frame (context_owner) owns it.</summary>
    public class NOEContext : NOEObject
    {
        public byte ownership = 1;

        public NOEContext(ushort __objectid) : base(__objectid)
        {
        }

        /// <summary>The routing code of the events sent: the owner of the context.</summary>
        public byte getRoutingCode()
        {
            return ownership;
        }
    }

    /// <summary>The date and time of the phone system, kept running from the last one received.</summary>
    public class NOEDate : NOEObject
    {
        public class DateItem
        {
            public string today = "", tomorrow = "";
        }

        public ushort year;
        public byte month, day, h, m, s;
        public DateItem[] items = { new DateItem(), new DateItem() };
        private ArrayList dateboxes = new ArrayList();
        private TimeSpan offset = TimeSpan.Zero;
        private Timer timer;
        private int shownMinute = -1;

        public NOEDate(ushort __objectid) : base(__objectid)
        {
        }

        public DateTime now
        {
            get { return DateTime.Now + offset; }
        }

        public void adddatebox(NOEDateBox datebox)
        {
            dateboxes.Add(datebox);
        }

        /// <summary>Starts the clock from the date received; the date boxes are drawn again each minute.</summary>
        public void initTimer()
        {
            if (year > 0 && month > 0 && day > 0)
                offset = new DateTime(year, month, day, h, m, s) - DateTime.Now;
            if (timer == null)
            {
                timer = new Timer { Interval = 1000 };
                timer.Tick += delegate
                {
                    if (now.Minute == shownMinute)
                        return;
                    shownMinute = now.Minute;
                    foreach (NOEDateBox datebox in dateboxes)
                        datebox.hasChanged = true;
                    NOEManager.getStaticThis().Refresh();
                };
                timer.Start();
            }
        }
    }

    /// <summary>The keyboard of the phone.</summary>
    public class NOEKeyboard : NOEObject
    {
        public NOEKeyboard(ushort __objectid) : base(__objectid)
        {
        }
    }
}
