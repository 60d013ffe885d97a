using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ralridor.asn1;
using Xunit;
using static Ralridor.Tests.AssociationTests;

namespace Ralridor.Tests
{
    // MainApp's window, started once as ralridor.exe gui starts it; each test types into a tab and
    // presses its buttons as a user would, against a scripted peer on 127.0.0.1.
    public class MainAppTests : IClassFixture<MainAppTests.Window>, IDisposable
    {
        public class Window : IDisposable
        {
            public Form Frame;

            public Window()
            {
                ralridor.gui.MainApp.main(new string[0]);
                Until(() => (Frame = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "-- ZALDATO TEST --")) != null);
            }

            // Closing the frame would end the process (EXIT_ON_CLOSE).
            public void Dispose() => Frame.Invoke((Action)Frame.Dispose);
        }

        readonly Form frame;
        readonly Dictionary<TabPage, int> seen = new Dictionary<TabPage, int>();
        readonly TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
        TcpClient client;
        NetworkStream s;

        public MainAppTests(Window window)
        {
            frame = window.Frame;
            peer.Start();
        }

        public void Dispose()
        {
            client?.Close();
            peer.Stop();
        }

        static void Until(Func<bool> done)
        {
            for (var end = DateTime.Now.AddSeconds(10); !done(); Thread.Sleep(50))
                Assert.True(DateTime.Now < end, "timed out");
        }

        T Ui<T>(Func<T> f) => (T)frame.Invoke(f);

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // Shows the tab (its hidden controls take no clicks); its events from here on are this test's.
        TabPage Tab(string title) => Ui(() =>
        {
            var tabs = All(frame).OfType<TabControl>().First();
            var page = tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == title);
            if (!seen.ContainsKey(page)) seen[page] = All(page).OfType<ListBox>().First().Items.Count;
            return page;
        });

        void Type(TextBox box, string text) => Ui(() => box.Text = text);

        TextBox[] Fields(Control page) => Ui(() => All(page).OfType<TextBox>().Where(t => !t.Multiline).ToArray());

        void Press(Control page, string text, int which = 0) => Ui(() =>
        {
            All(page).OfType<Button>().Where(b => b.Text == text).ElementAt(which).PerformClick();
            return 0;
        });

        string Label(Control page, string prefix) => Ui(() => All(page).OfType<Label>().Select(l => l.Text).Last(t => t.StartsWith(prefix)));

        // Waits for the tab's next event of that name and returns its detail.
        string Event(TabPage page, string name)
        {
            string detail = null;
            Until(() => Ui(() =>
            {
                var list = All(page).OfType<ListBox>().First();
                for (int i = seen[page]; i < list.Items.Count; i++)
                {
                    if (!((string)list.Items[i]).EndsWith(": " + name)) continue;
                    seen[page] = i + 1;
                    list.SelectedIndex = i;
                    detail = All(page).OfType<TextBox>().First(t => t.Multiline).Text.Replace("\r", "");
                    return true;
                }
                return false;
            }));
            return detail;
        }

        // Connects the tab's connect bar to the peer and takes the link.
        void Connect(TabPage page)
        {
            var fields = Fields(page);
            Type(fields[0], "127.0.0.1");
            Type(fields[1], ((IPEndPoint)peer.LocalEndpoint).Port.ToString());
            Press(page, "Connect");
            client = peer.AcceptTcpClient();
            s = client.GetStream();
        }

        // Answers the DHS3 handshake, then the AARQ with an AARE; returns the AARQ frame.
        byte[] Associate()
        {
            Assert.Equal(new byte[] { 0x43 }, Dhs3LinkTests.ReadFrame(s));
            s.Write(new byte[] { 0, 1, 0x50 }, 0, 3);
            var aarq = Dhs3LinkTests.ReadFrame(s);
            Send(s, new Asn1List(0x61).add(Int(0x82, 0)));
            return aarq;
        }

        [Fact]
        public void ConnectionTabSendsTypedHexAndShowsWhatComesBack()
        {
            var tab = Tab("Connection");
            Connect(tab);
            Event(tab, "Connected");
            Assert.Equal("+ Connected +", Label(tab, "+"));
            Type(Fields(tab)[2], "0a1b");
            Press(tab, "Send");
            var bytes = new byte[2];
            Assert.Equal(2, s.Read(bytes, 0, 2));
            Assert.Equal(new byte[] { 0x0a, 0x1b }, bytes);
            s.Write(new byte[] { (byte)'h', (byte)'i' }, 0, 2);
            Assert.StartsWith("   0: 68 69", Event(tab, "Data (2 bytes)"));

            Press(tab, "Disconnect");
            Assert.Equal(0, s.Read(bytes, 0, 1));
            Until(() => Event(tab, "Disconnected") == "Disconnected: problem=None");
        }

        [Fact]
        public void Dhs3TabBringsTheLinkUp()
        {
            var tab = Tab("Dhs3");
            Connect(tab);
            Assert.Equal(new byte[] { 0x43 }, Dhs3LinkTests.ReadFrame(s));
            s.Write(new byte[] { 0, 1, 0x50 }, 0, 3);
            Event(tab, "Connected");
            Assert.Equal("+ Connected +", Label(tab, "+"));
        }

        [Fact]
        public void AcseTabAssociatesAndReleases()
        {
            var tab = Tab("Acse");
            Connect(tab);
            Assert.Equal(new byte[] { 4, 0x60 }, Associate().Take(2));
            Event(tab, "Connected");
            Press(tab, "Disconnect");
            Assert.Equal(0, s.Read(new byte[1], 0, 1));
            Event(tab, "Disconnected");
            Assert.Equal("- Disconnected -", Label(tab, "-"));
        }

        [Fact]
        public void RoseTabShowsAnInvokeAndItsResult()
        {
            var tab = Tab("Rose");
            Connect(tab);
            Associate();
            Event(tab, "Connected");
            // The association is the CMISE layer's too: a get from its tab goes out as a ROSE invoke.
            var cmise = Tab("Cmise");
            Type(Fields(cmise)[2], "5");
            Press(cmise, "Get");
            var roiv = Dhs3LinkTests.ReadFrame(s);
            Send(s, Rors(roiv[5], 3, "ok"));
            tab = Tab("Rose");
            Assert.Contains("operation: [2] 3", Event(tab, $"ROIV ({roiv[5]})"));
            Assert.Contains("[4] ok", Event(tab, "Rors"));
        }

        [Fact]
        public void CmiseTabGetsAndSetsOnNumericIdsFromItsAttributeMaps()
        {
            var tab = Tab("Cmise");
            Connect(tab);
            Associate();
            Event(tab, "Connected");
            // Class 5, instance map {1 = Integer 7}, attribute map {3}.
            var fields = Fields(tab);
            Type(fields[2], "5");
            Type(fields[4], "1");
            Type(fields[5], "7");
            Ui(() => All(tab).OfType<ComboBox>().First().SelectedItem = "Integer");
            Press(tab, "Add", 0);
            Type(fields[6], "3");
            Press(tab, "Add", 1);
            Press(tab, "Get");
            var roiv = Dhs3LinkTests.ReadFrame(s);
            Assert.Equal(new byte[] { 2, 1, 3, 0x30, 0x14, 0x81, 1, 5, 0xA2, 0x0A, 0x31, 8, 0x30, 6, 0x81, 1, 1, 2, 1, 7, 0xAC, 3, 0x81, 1, 3 }, roiv.Skip(6));
            Send(s, Rors(roiv[5], 3, "ok"));
            Assert.EndsWith("attributes: \n        3 = [4] ok", Event(tab, "Result"));

            // The attribute map now holds 3 = String "new".
            Press(tab, "Clear", 1);
            Type(fields[6], "3");
            Type(fields[7], "new");
            Press(tab, "Add", 1);
            Press(tab, "Set");
            roiv = Dhs3LinkTests.ReadFrame(s);
            Assert.Equal(new byte[] { 2, 1, 5 }, roiv.Skip(6).Take(3));
            Assert.Equal("new", new string(roiv.Skip(roiv.Length - 3).Select(b => (char)b).ToArray()));
            Send(s, Rors(roiv[5], 5, "new"));
            Assert.EndsWith("3 = [4] new", Event(tab, "Result"));
        }

        [Fact]
        public void ApiAppShowsItsWindow()
        {
            ralridor.gui.ApiApp.main(new string[0]);
            Form api = null;
            Until(() => (api = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Zaldato Api")) != null);
            Assert.True(api.Invoke((Func<bool>)(() => api.Visible && All(api).OfType<TabControl>().Any())) is true);
            api.Invoke((Action)api.Dispose);
        }
    }
}
