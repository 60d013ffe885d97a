using System.Linq;
using System.Windows.Forms;

namespace NOE__Widgets
{
    public class ScrollableControlWithScrollEvents : UserControl
    {
          private const int WM_MOUSEWHEEL = 0x020A;
 
    public event ScrollEventHandler VertScrollValueChanged;
 
    /// <summary>
    /// The base handler runs first, so default processing is done before the event is raised.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);
 
        // wm_mousewheel is seen by the actual control not its parent, so this comes straight in
        if (m.Msg == WM_MOUSEWHEEL)
        {
            if (VertScrollValueChanged != null)
            {
                var wParam = unchecked((uint)m.WParam.ToInt32()); // m.WParam will be negative for mouse scroll down. use unsigned int to prevent exception.
                // The low word picks the event type. For WM_MOUSEWHEEL it holds the key-state
                // flags, so 0 with no key held gives SmallDecrement. The high word is passed
                // unsigned: one notch down (-120, 0xFF88) arrives as 65416.
                VertScrollValueChanged(this, new ScrollEventArgs(GetEventType(wParam & 0xFFFF), (int)(wParam >> 16)));
            }
        }
    }
 
    private static ScrollEventType[] _events =
    {
        ScrollEventType.SmallDecrement,
        ScrollEventType.SmallIncrement,
        ScrollEventType.LargeDecrement,
        ScrollEventType.LargeIncrement,
        ScrollEventType.ThumbPosition,
        ScrollEventType.ThumbTrack,
        ScrollEventType.First,
        ScrollEventType.Last,
        ScrollEventType.EndScroll,
    };
 
    private ScrollEventType GetEventType(uint wParam)
    {
        // Any index past the table maps to EndScroll instead of throwing.
        if (wParam >= _events.Length) { return ScrollEventType.EndScroll; }
        return _events[wParam];
    }
    }
}
