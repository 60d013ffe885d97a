/*
 * Drives the call-forward adapter's window against a local PBX listener. The Window fixture starts
 * the listener, calls the adapter's main to open its form and finds it by title. Click fills a
 * row's text boxes on the UI thread and clicks its button. It then waits for new entries in the
 * event list and selects one to read the multiline detail box. One window is shared by every test
 * of the class, and the class runs in the pbx collection, so it does not overlap other tests in
 * that collection. The last test calls the adapter's private problem converters by reflection.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using com.lormevan.dalvaro.mcdopbx.adapter;
using Problem = ralridor.Problem;
using Xunit;

namespace Ralridor.Tests
{
    // The call-forward adapter's window, as `ralridor.exe adapter` opens it, against the PBX stand-in on
    // 127.0.0.1:2535: a row's fields typed and its button clicked, the answer read from the event log.
    [Collection("pbx")]
    public class AdapterTests : IClassFixture<AdapterTests.Window>
    {
        readonly Window window;

        public AdapterTests(Window window) => this.window = window;

        [Fact]
        public void GetForwardReadsTheExtensionsForward() =>
            Assert.Equal("0 : OK\n    0: RV_IMD\n    1: 30002\n", window.Click(0, "GetForward", "127.0.0.1", "30001"));

        [Fact]
        public void SetForwardChangesTheForwardThatGetForwardReadsBack()
        {
            Assert.Equal("0 : OK\n", window.Click(1, "SetForward", "127.0.0.1", "30004", "RV_SU_OCC", "30001"));
            // No fields are typed: row 1 still holds what SetForward typed, so this reads back
            // extension 30004.
            Assert.Equal("0 : OK\n    0: RV_SU_OCC\n    1: 30001\n", window.Click(1, "GetForward"));
        }

        [Fact]
        public void AnUnknownExtensionGivesInvalidUserNumber() =>
            Assert.Equal("-7 : INVALID USER NUMBER\n", window.Click(2, "GetForward", "127.0.0.1", "39999"));

        [Fact]
        public void AnUnreachablePbxGivesPbxUnreachable() =>
            Assert.Equal("-6 : PBX UNREACHABLE\n", window.Click(3, "GetForward", "127.0.0.3", "30001"));

        [Fact]
        public void EachProblemGivesACodeAndItsText()
        {
            var adapter = new ZaldatoAdapter();
            Func<string, Problem, object> convert = (name, problem) => typeof(ZaldatoAdapter)
                .GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(adapter, new object[] { problem });
            var texts = new[] { (0, "OK"), (-1, "SERVER UNREACHABLE"), (-2, "REMOTE FAILURE"), (-6, "PBX UNREACHABLE"), (-7, "INVALID USER NUMBER"), (-31, "TIME OUT") }.ToDictionary(p => p.Item1, p => p.Item2);
            // Every Problem value, and null, must give a code whose text matches the table above.
            foreach (var problem in Problem.values().Append(null))
                Assert.Equal(texts[(int)convert("convertProblemToInt", problem)], convert("convertProblemToString", problem));
            // UnknownHost gives -6, as ConnectionFailed does; TimeOut gives -2, while null gives
            // -31.
            Assert.Equal(new object[] { 0, -1, -6, -6, -7, -2, -2, -31 }, new[] { Problem.None, Problem.ConnectionClosed, Problem.ConnectionFailed, Problem.UnknownHost,
                Problem.NoSuchObjectInstance, Problem.RoseProblem, Problem.TimeOut, null }.Select(p => convert("convertProblemToInt", p)));
        }

        // The stand-in and the adapter's window, opened by its main; the window is hidden at the end, not closed.
        public class Window : IDisposable
        {
            readonly TcpListener pbx = global::pbx.Pbx.Start();
            readonly Form form;

            public Window()
            {
                com.lormevan.dalvaro.mcdopbx.adapter.gui.MainApp.main(new string[0]);
                // main returns once the form is open; up to 100 polls, 100 ms apart, find it by
                // its title.
                for (int i = 0; form == null && i < 100; i++, Thread.Sleep(100))
                    form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Zaldato Test");
            }

            public void Dispose()
            {
                form.Invoke((Action)(() => { form.Hide(); form.Dispose(); }));
                pbx.Stop();
            }

            /// <summary>
            /// The control itself first, then every descendant, depth first.
            /// </summary>
            static Control[] All(Control c) => c.Controls.Cast<Control>().SelectMany(All).Prepend(c).ToArray();

            /// <summary>Types the fields of a row (IP, Qmcdu, Forward, ForwardNumber) and clicks its button; returns the answer's detail.</summary>
            public string Click(int row, string button, params string[] fields)
            {
                var events = (ListBox)form.Invoke((Func<ListBox>)(() => All(form).OfType<ListBox>().Single()));
                int answer = (int)form.Invoke((Func<int>)(() =>
                {
                    // The row-th button with that text, in control order; its parent panel holds
                    // that row's boxes.
                    var panel = All(form).OfType<Button>().Where(b => b.Text == button).ElementAt(row).Parent;
                    // Ordered left to right, the boxes take the fields in order; boxes past the
                    // given fields keep their text.
                    var boxes = panel.Controls.OfType<TextBox>().OrderBy(b => b.Left).ToArray();
                    for (int i = 0; i < fields.Length; i++)
                        boxes[i].Text = fields[i];
                    panel.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                    // With n entries counted here, the answer is expected at index n + 1, so n + 2
                    // entries are awaited.
                    return events.Items.Count + 1;
                }));
                // Up to 600 polls, 100 ms apart, about a minute; if the entry never comes, setting
                // SelectedIndex to an index out of range throws.
                for (int i = 0; i < 600 && (int)form.Invoke((Func<int>)(() => events.Items.Count)) <= answer; i++)
                    Thread.Sleep(100);
                return (string)form.Invoke((Func<string>)(() =>
                {
                    // Selecting the entry fills the multiline box with its detail; CRLF is turned
                    // into LF so the tests can compare with "\n".
                    events.SelectedIndex = answer;
                    return All(form).OfType<TextBox>().Single(b => b.Multiline).Text.Replace("\r\n", "\n");
                }));
            }
        }
    }
}
