/*
 * Tests the NOEManager control in-process, with no server. Each test gets a HostForm holding the
 * control, with the host's handle and a Recorder handed to it, so the window messages the control
 * sends back and the notifications it sends out are recorded. Event feeds serialized NOE events to
 * the static noeCallback from a pool thread, as the client would. WaitFor polls, pumping messages,
 * until their effect appears. Drawn counts bright pixels of the painted buffer inside a widget's
 * rectangle; WaitFor and Drawn are also used by ExampleTests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using NOE__Widgets;
using Xunit;

// The control keeps its state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NOEWidgets.Tests
{
    // The host's window, as the softphone's main window: it records the messages the control sends it.
    public class HostForm : Form
    {
        public readonly List<string> received = new List<string>();

        // Each message as "number wParam", the number to call (1183) with its text.
        protected override void WndProc(ref Message m)
        {
            // Only messages 1174 to 1299 are kept, skipping ordinary window traffic; for 1183,
            // lParam points at UTF-16 text and wParam gives its length in characters.
            if (m.Msg >= 1174 && m.Msg < 1300)
                received.Add(m.Msg + " " + (m.Msg == 1183 ? Marshal.PtrToStringUni(m.LParam, (int)m.WParam) : m.WParam.ToString()));
            base.WndProc(ref m);
        }
    }

    // The pcmm manager as the host hands it in, recording what the screen sends.
    public class Recorder : ValnoraManagerInterface
    {
        public readonly List<Tuple<byte, short, string, byte>> sent = new List<Tuple<byte, short, string, byte>>();

        public bool sndPcmmNoeNotify(byte opcode, short objid, byte index, byte[] value, uint context, byte routing)
        {
            // value is decoded as UTF-8; a null value is kept as null.
            sent.Add(Tuple.Create(opcode, objid, value == null ? null : System.Text.Encoding.UTF8.GetString(value), routing));
            return true;
        }
    }

    public class ScreenTests : IDisposable
    {
        readonly HostForm host = new HostForm();
        readonly NOEManager noe = new NOEManager();
        readonly Recorder recorder = new Recorder();

        public ScreenTests()
        {
            host.Controls.Add(noe);
            // Reading host.Handle creates the host window before the control is given it.
            noe.setMainIpdspFormHandle(host.Handle);
            noe.setValnoraManager(recorder);
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
        }

        // A NOE event as the VVX client hands it on, from the client's thread.
        void Event(callback_code code, object data)
        {
            // A null payload is passed as an empty string.
            string json = data == null ? "" : new JavaScriptSerializer().Serialize(data);
            // The callback runs on a pool thread, not the form's thread; the call waits only for
            // it to return, and the tests then wait for its effect.
            Task.Run(() => NOEManager.noeCallback((int)code, 0, json, noe)).Wait();
        }

        // Waits, handling the window's messages when the caller owns it.
        internal static void WaitFor(Func<bool> condition, bool pump = true)
        {
            // Up to 1000 polls 10 ms apart, about 10 seconds plus pumping time; the final
            // assertion checks the condition once more, so a timeout fails the test.
            for (int i = 0; i < 1000 && !condition(); i++)
            {
                if (pump)
                    Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        int Drawn(NOEWidget widget)
        {
            return Drawn(noe, widget);
        }

        // Pixels of the painted screen inside the widget that are bright, as text is on the dark background.
        internal static int Drawn(NOEManager noe, NOEWidget widget)
        {
            Bitmap painted = noe.buffImage;
            // Widget coordinates are in screen units, scaled by SCALE_X and SCALE_Y and clipped to
            // the bitmap; with scale s, a widget at x 2 of width 20 covers pixels 2s up to 22s.
            Rectangle r = Rectangle.Intersect(new Rectangle(0, 0, painted.Width, painted.Height), new Rectangle(
                (int)(widget.absoluteX * NOEScreen.SCALE_X), (int)(widget.absoluteY * NOEScreen.SCALE_Y),
                (int)(widget.absoluteWidth * NOEScreen.SCALE_X), (int)(widget.absoluteHeight * NOEScreen.SCALE_Y)));
            int count = 0;
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (painted.GetPixel(x, y).GetBrightness() > 0.5)
                        count++;
            return count;
        }

        static C_textbox_t_serial Text(string label)
        {
            // Text box 0x1010, anchored at 130 and 20 by 1 in size; only the label differs between
            // calls.
            return new C_textbox_t_serial { objectid = 0x1010, anchorid = 130, grid = 1, w = 20, h = 1, visible = true, label = label, append = "" };
        }

        [Fact]
        public void CreatedBoxesAreDrawnAndDeletedOnesGo()
        {
            // Clears the screen for context 6, then creates a text box and a list box of two
            // items, appends to the text and sends a list-content event without data.
            Event(callback_code.E_VVX_CONTEXT, new C_screen_t { objectid = 6, clearscreen = true });
            Event(callback_code.E_TEXTBOX_SET, Text("Enter a number"));
            Event(callback_code.E_LISTBOX_SET_LINE, new C_listbox_t_serial
            {
                objectid = 0x1020, anchorid = 130, grid = 1, y = 1, w = 20, h = 3, visible = true, active = 255, count = 2, realcount = 2,
                item1 = new s_listbox_item_serial { label = "Call log", value = "" },
                item2 = new s_listbox_item_serial { label = "Voice mail", value = "" }
            });
            Event(callback_code.E_TEXTBOX_APPEND, Text("5"));
            Event(callback_code.E_LIST_CONTENT, null);
            // The test expects the text box label to read "5" once the append has been handled.
            WaitFor(() => NOEManager.objects.Contains((ushort)0x1020) && ((NOETextBox)NOEManager.objects[(ushort)0x1010]).label == "5");
            var text = (NOETextBox)NOEManager.objects[(ushort)0x1010];
            var list = (NOEListBox)NOEManager.objects[(ushort)0x1020];
            Assert.Equal(new[] { "Call log", "Voice mail" }, list.items.Cast<NOEListBox.ListBoxItem>().Select(i => i.label));
            noe.Refresh();
            Assert.True(Drawn(text) > 0);
            Assert.True(Drawn(list) > 0);

            // An empty label and a list box with only its id are expected to remove both objects;
            // the old references still give the areas to check for blank pixels.
            Event(callback_code.E_TEXTBOX_SET_UPDATE, Text(""));
            Event(callback_code.E_LISTBOX_SET_TEXT, new C_listbox_t_serial { objectid = 0x1020 });
            WaitFor(() => !NOEManager.objects.Contains((ushort)0x1010) && !NOEManager.objects.Contains((ushort)0x1020));
            noe.Refresh();
            Assert.Equal(0, Drawn(text));
            Assert.Equal(0, Drawn(list));
        }

        [Fact]
        public void AKeyPressGoesToThePhoneSystem()
        {
            // isConnected is static and set here so the key press is sent; the expected
            // notification is objid 0, text "5" and routing 21.
            NOEManager.isConnected = true;
            noe.OnKeyPressed('5');
            Assert.Equal(Tuple.Create(NOEManager.OPCODE_EVT_KEY_PRESS, (short)0, "5", (byte)21), recorder.sent.Single());
        }

        [Fact]
        public void CallNumberReachesTheHostWindow()
        {
            noe.callNumber("5551234");
            // The number arrives as message 1183, decoded from its text pointer by HostForm.
            Assert.Equal("1183 5551234", host.received.Single());
        }
    }
}
