using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Ralridor.Tests.AssociationTests;

namespace Ralridor.Tests
{
    // MainApp's window, started once as ralridor.exe gui starts it; each test types into a tab and
    // presses its buttons as a user would, against a scripted peer on 127.0.0.1 or the PBX stand-in.
    [Collection("pbx")]
    public class MainAppTests : IClassFixture<MainAppTests.Window>, IDisposable
    {
        // The PBX stand-in on the port the Mgr tab's sessions use.
        internal const int PbxPort = 2535;

        public class Window : IDisposable
        {
            public Form Frame;
            readonly TcpListener pbx = global::pbx.Pbx.Start(PbxPort.ToString());

            public Window()
            {
                ralridor.gui.MainApp.main(new string[0]);
                Until(() => (Frame = Open(f => f.Text == "-- ZALDATO TEST --")) != null);
            }

            // Closing the frame would end the process (EXIT_ON_CLOSE).
            public void Dispose()
            {
                On(Frame, () => { Frame.Dispose(); return 0; });
                pbx.Stop();
            }
        }

        readonly Form frame;
        readonly Dictionary<TabPage, int> seen = new Dictionary<TabPage, int>();
        readonly Peer peer = new Peer();
        TcpClient client;
        NetworkStream s;

        public MainAppTests(Window window) => frame = window.Frame;

        public void Dispose()
        {
            client?.Close();
            peer.Dispose();
        }

        static void Until(Func<bool> done, Func<string> state = null)
        {
            for (var end = DateTime.Now.AddSeconds(10); !done(); Thread.Sleep(50))
                Assert.True(DateTime.Now < end, "timed out" + state?.Invoke());
        }

        T Ui<T>(Func<T> f) => On(frame, f);

        // Runs on the UI thread. Mono's Invoke may run on the calling thread (a form shown there can
        // lack its creating thread), so the call is posted and awaited.
        static T On<T>(Control c, Func<T> f) => Thread.CurrentThread.Name == "AWT-EventQueue-0" ? f() : (T)c.EndInvoke(c.BeginInvoke(f));

        // A window of the process once it is shown, read while the UI thread may be changing the list.
        static Form Open(Func<Form, bool> which)
        {
            try { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && f.Visible && which(f)); }
            catch (InvalidOperationException) { return null; }
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // Shows the tab (its hidden controls take no clicks); its events from here on are this test's.
        TabPage Tab(string title) => Ui(() =>
        {
            var tabs = All(frame).OfType<TabControl>().First();
            var page = tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == title);
            if (!seen.ContainsKey(page) && page.Text != "Mgr") seen[page] = Events(page).Items.Count;
            return page;
        });

        void Type(TextBox box, string text) => Ui(() => box.Text = text);

        // The text field after the label (the nth of that text) in its row.
        TextBox Field(Control page, string label, int which = 0) => Ui(() =>
        {
            var l = All(page).OfType<Label>().Where(x => x.Text == label).ElementAt(which);
            return l.Parent.Controls.Cast<Control>().SkipWhile(c => c != l).OfType<TextBox>().First();
        });

        // The event log's list; its detail is the text area beside it.
        static ListBox Events(Control page) => All(All(page).OfType<Label>().First(l => l.Text == "Events").Parent).OfType<ListBox>().First();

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
                var list = Events(page);
                for (int i = seen[page]; i < list.Items.Count; i++)
                {
                    if (!((string)list.Items[i]).EndsWith(": " + name)) continue;
                    seen[page] = i + 1;
                    list.SelectedIndex = i;
                    detail = All(list.Parent.Parent).OfType<TextBox>().First().Text.Replace("\r", "");
                    return true;
                }
                return false;
            }), () => Ui(() => " waiting for " + name + " in " + string.Join(", ", Events(page).Items.Cast<string>())));
            return detail;
        }

        // Connects the tab's connect bar to the peer and takes the link, or to the stand-in.
        void Connect(TabPage page, int port = 0)
        {
            Type(Field(page, "Hostname:"), "127.0.0.1");
            Type(Field(page, "Port:"), (port != 0 ? port : peer.Port).ToString());
            Press(page, "Connect");
            if (port != 0) return;
            s = peer.Accept();
        }

        // Picks the first item of the list holding the text.
        void Pick(Control page, string item) => Ui(() => All(page).OfType<ListBox>().First(l => l.Items.Contains(item)).SelectedItem = item);

        // Picks a class in the tab's tree once it shows it, as a click brings the tree up to date and selects.
        void PickClass(Control page, string label) => Until(() => Ui(() =>
        {
            var tree = All(page).OfType<TreeView>().First();
            Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, tree.Height - 1, 0));
            Func<TreeNodeCollection, TreeNode> find = null;
            find = nodes => nodes.Cast<TreeNode>().Select(n => n.Text == label ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
            return (tree.SelectedNode = find(tree.Nodes)) != null;
        }));

        // Clicks a leaf of the tab's tree once it shows it: a press selects it, then the click.
        void ClickNode(Control page, string text) => Until(() => Ui(() =>
        {
            var tree = All(page).OfType<TreeView>().First();
            var node = tree.Nodes.Cast<TreeNode>().SelectMany(Flat).FirstOrDefault(n => n.Text == text && n.Nodes.Count == 0);
            if (node == null) return false;
            node.EnsureVisible();
            var e = new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0);
            Raise(tree, "OnMouseDown", e);
            Raise(tree, "OnMouseClick", e);
            return true;
        }), () => Ui(() => " tree " + string.Join(",", All(page).OfType<TreeView>().First().Nodes.Cast<TreeNode>().SelectMany(Flat).Select(n => n.Text + "/" + n.Nodes.Count)) + " combo " + All(page).OfType<ComboBox>().First().SelectedItem));

        static IEnumerable<TreeNode> Flat(TreeNode n) => new[] { n }.Concat(n.Nodes.Cast<TreeNode>().SelectMany(Flat));

        // Adds a Mgr session to the stand-in and, once its MIB is attached, picks it; returns the log's line.
        string AddConnection(TabPage mgr, TabPage log, string name)
        {
            Type(Field(mgr, "Name:"), name);
            Type(Field(mgr, "IP1:"), "127.0.0.1");
            Press(mgr, "AddConnection");
            var added = Event(log, "AddConnection");
            Event(log, "mibAttached");
            Ui(() =>
            {
                var box = All(mgr).OfType<ComboBox>().First();
                box.SelectedItem = name;
                Raise(box, "OnSelectionChangeCommitted", EventArgs.Empty);
                return 0;
            });
            return added;
        }

        // The protected handler WinForms runs for a user's input.
        static void Raise(Control control, string handler, EventArgs e) =>
            control.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        // Adds instance entries to the SMASE tab, each a level of the hierarchy and its value.
        void Instance(TabPage page, params string[] levels)
        {
            Press(page, "Clear", 0);
            for (int i = 0; i < levels.Length; i += 2)
            {
                Pick(page, levels[i]);
                Type(Field(page, "Instance Value:"), levels[i + 1]);
                Press(page, "Add", 0);
            }
        }

        [Fact]
        public void ConnectionTabSendsTypedHexAndShowsWhatComesBack()
        {
            var tab = Tab("Connection");
            Connect(tab);
            Event(tab, "Connected");
            Assert.Equal("+ Connected +", Label(tab, "+"));
            Type(Field(tab, "Data:"), "0a1b");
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
            Peer.Handshake(s);
            Event(tab, "Connected");
            Assert.Equal("+ Connected +", Label(tab, "+"));
        }

        [Fact]
        public void AcseTabAssociatesAndReleases()
        {
            var tab = Tab("Acse");
            Connect(tab);
            Assert.Equal(new byte[] { 4, 0x60 }, Peer.Associate(s).Take(2));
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
            Peer.Associate(s);
            Event(tab, "Connected");
            // The association is the CMISE layer's too: a get from its tab goes out as a ROSE invoke.
            var cmise = Tab("Cmise");
            Type(Field(cmise, "ObjectClass:"), "5");
            Press(cmise, "Get");
            var roiv = Peer.ReadFrame(s);
            Peer.Send(s, Rors(roiv[5], 3, "ok"));
            tab = Tab("Rose");
            Assert.Contains("operation: [2] 3", Event(tab, $"ROIV ({roiv[5]})"));
            Assert.Contains("[4] ok", Event(tab, "Rors"));
        }

        [Fact]
        public void CmiseTabGetsAndSetsOnNumericIdsFromItsAttributeMaps()
        {
            var tab = Tab("Cmise");
            Connect(tab);
            Peer.Associate(s);
            Event(tab, "Connected");
            // Class 5, instance map {1 = Integer 7}, attribute map {3}.
            Type(Field(tab, "ObjectClass:"), "5");
            Type(Field(tab, "Id:", 0), "1");
            Type(Field(tab, "Id:", 0).Parent.Controls.OfType<TextBox>().Last(), "7");
            Ui(() => All(tab).OfType<ComboBox>().First().SelectedItem = "Integer");
            Press(tab, "Add", 0);
            Type(Field(tab, "Id:", 1), "3");
            Press(tab, "Add", 1);
            Press(tab, "Get");
            var roiv = Peer.ReadFrame(s);
            Assert.Equal(new byte[] { 2, 1, 3, 0x30, 0x14, 0x81, 1, 5, 0xA2, 0x0A, 0x31, 8, 0x30, 6, 0x81, 1, 1, 2, 1, 7, 0xAC, 3, 0x81, 1, 3 }, roiv.Skip(6));
            Peer.Send(s, Rors(roiv[5], 3, "ok"));
            Assert.EndsWith("attributes: \n        3 = [4] ok", Event(tab, "Result"));

            // The attribute map now holds 3 = String "new".
            Press(tab, "Clear", 1);
            Type(Field(tab, "Id:", 1).Parent.Controls.OfType<TextBox>().Last(), "new");
            Press(tab, "Add", 1);
            Press(tab, "Set");
            roiv = Peer.ReadFrame(s);
            Assert.Equal(new byte[] { 2, 1, 5 }, roiv.Skip(6).Take(3));
            Assert.Equal("new", new string(roiv.Skip(roiv.Length - 3).Select(b => (char)b).ToArray()));
            Peer.Send(s, Rors(roiv[5], 5, "new"));
            Assert.EndsWith("3 = [4] new", Event(tab, "Result"));
        }

        [Fact]
        public void ApiAppShowsItsWindow()
        {
            ralridor.gui.ApiApp.main(new string[0]);
            Form api = null;
            Until(() => (api = Open(f => f.Text == "Zaldato Api")) != null);
            Assert.True(On(api, () => api.Visible && All(api).OfType<TabControl>().Any()));
            On(api, () => { api.Dispose(); return 0; });
        }

        [Fact]
        public void SmaseTabShowsTheMibAndCreatesGetsSetsActsOnAndDeletesNamedObjects()
        {
            var tab = Tab("Smase");
            Connect(tab, PbxPort);
            Event(tab, "Connected");
            // The tree's class fills the class field, the hierarchy to name it and its actions; the
            // attribute picked fills the attribute field.
            PickClass(tab, "Subscriber");
            Assert.Equal("Subscriber", Field(tab, "ObjectClass:").Text);
            Pick(tab, "Annu_Name");
            Assert.Equal("Annu_Name", Field(tab, "ObjectAttribute:").Text);
            Instance(tab, "Node (Network_Node_Number)", "1", "Subscriber (Directory_Number)", "30010");
            Type(Field(tab, "Attribute Value:"), "Zed");
            Press(tab, "Add", 1);
            Press(tab, "Create");
            Assert.Contains("Id = Directory_Number, Value = 30010", Event(tab, "Result"));

            // All the node's subscribers, filtered.
            Instance(tab, "Node (Network_Node_Number)", "1");
            Type(Field(tab, "Filter"), "Annu_Name = Zed and Station_Type = ANALOG");
            Press(tab, "Get");
            var result = Event(tab, "Result");
            Assert.Contains("Id = Directory_Number, Value = 30010", result);
            Assert.Contains("Id = Annu_Name, Value = Zed", result);
            Assert.DoesNotContain("30004", result);

            Press(tab, "Clear", 1);
            Type(Field(tab, "Attribute Value:"), "Zoe");
            Press(tab, "Add", 1);
            Press(tab, "Set");
            Assert.Contains("Id = Annu_Name, Value = Zoe", Event(tab, "Result"));

            Type(Field(tab, "Filter"), "Annu_Name = Zoe");
            Press(tab, "Delete");
            Assert.Contains("Id = Directory_Number, Value = 30010", Event(tab, "Result"));

            // Another one goes by its class's action, FORCED_DELETE.
            Instance(tab, "Node (Network_Node_Number)", "1", "Subscriber (Directory_Number)", "30011");
            Press(tab, "Create");
            Event(tab, "Result");
            Instance(tab, "Node (Network_Node_Number)", "1");
            Press(tab, "Action");
            Assert.Contains("Id = Directory_Number, Value = 30011", Event(tab, "Result"));
            Press(tab, "Disconnect");
            Event(tab, "Disconnected");
        }

        [Fact]
        public void ProxyTabRedirectsALocalPortToTheStandInBothWaysUntilStopped()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var local = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var tab = Tab("Proxy");
            Type(Field(tab, "Name:"), "R");
            Type(Field(tab, "Local Port:"), local.ToString());
            Type(Field(tab, "Hostname:"), "127.0.0.1");
            Type(Field(tab, "Port:"), PbxPort.ToString());
            Ui(() => All(tab).OfType<CheckBox>().First().Checked = false);
            Press(tab, "Redirect");
            Until(() =>
            {
                try { client = new TcpClient("127.0.0.1", local); return true; }
                catch (SocketException) { return false; }
            });
            Event(tab, "[R] Connected");
            Event(tab, "[R-redirect] Connected");
            // The DHS3 handshake goes through to the stand-in, and its answer comes back.
            s = client.GetStream();
            s.Write(new byte[] { 0, 1, 0x43 }, 0, 3);
            Assert.Equal(new byte[] { 0x50 }, Peer.ReadFrame(s));
            Assert.StartsWith("   0: 00 01 43", Event(tab, "[R] Sent (3 bytes)"));
            Assert.StartsWith("   0: 00 01 50", Event(tab, "[R] Received (3 bytes)"));

            Press(tab, "Stop");
            Until(() =>
            {
                try { new TcpClient("127.0.0.1", local).Close(); return false; }
                catch (SocketException) { return true; }
            });
        }

        [Fact]
        public void MgrTabBrowsesClassesAndInstancesAndAppliesAnEditedAttribute()
        {
            var log = Tab("Zaldato");
            var mgr = Tab("Mgr");
            Assert.Contains("name: m1 ip1:127.0.0.1", AddConnection(mgr, log, "m1"));
            Type(Field(mgr, "KeepAlive:"), "60");
            Press(mgr, "SetConnectionKeepAlive");
            Assert.Contains("timeout: 60", Event(log, "setConnectionKeepAlive"));

            // The node's instance, its Subscriber class, then one subscriber: each is got and shown.
            ClickNode(mgr, "Node");
            ClickNode(mgr, "Subscriber");
            ClickNode(mgr, "Subscriber_30002");
            var grid = Ui(() => All(mgr).OfType<DataGridView>().First());
            Func<int> row = () => Ui(() => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[0].Value == "Annu_Name")?.Index ?? -1);
            Until(() => row() >= 0);
            Assert.Equal("Bernard", Ui(() => grid.Rows[row()].Cells[1].Value));

            // The value is typed into its cell's editor; Apply asks, and Yes sets it.
            Ui(() =>
            {
                Raise(grid, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(1, row(), 2, 2, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                var editor = grid.Controls.OfType<TextBox>().Single();
                editor.Text = "Berni";
                Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                return 0;
            });
            frame.BeginInvoke((Action)(() => All(mgr).OfType<Button>().First(b => b.Text == "Apply Modifications").PerformClick()));
            Form dialog = null;
            Until(() => (dialog = Open(f => f.Modal)) != null);
            Assert.Contains("Annu_Name :: Berni", Ui(() => All(dialog).OfType<Label>().First().Text));
            Ui(() => { All(dialog).OfType<Button>().First(b => b.Text == "Yes").PerformClick(); return 0; });
            Assert.Contains("Id = Annu_Name, Value = Berni", Event(log, "SET"));
            Assert.Contains("Id = Annu_Name, Value = Berni", Event(log, "Result"));

            Press(mgr, "RemoveConnection");
            Assert.Contains("name: m1", Event(log, "RemoveConnection"));
            Assert.False(Ui(() => All(mgr).OfType<ComboBox>().First().Items.Contains("m1")));
            // A session added once the only one is gone shows its tree again.
            AddConnection(mgr, log, "m2");
            ClickNode(mgr, "Node");
            Assert.Contains("objectClass: Node", Event(log, "Result"));
        }

        [Fact]
        public void ZaldatoTabLogsASessionsResultsAndTheAlarmsItsDiscriminatorForwards()
        {
            var log = Tab("Zaldato");
            var mgr = Tab("Mgr");
            AddConnection(mgr, log, "z1");
            // The session connects for its first request, a get of the node.
            ClickNode(mgr, "Node");
            var id = Event(log, "EventsRoutingDiscriminatorId").Split(' ').Last();
            Assert.Contains("objectClass: Node", Event(log, "Result"));

            // A discriminator named by the session's id, created from the SMASE tab; a change there
            // comes to the session as an alarm.
            var smase = Tab("Smase");
            Connect(smase, PbxPort);
            Event(smase, "Connected");
            PickClass(smase, "eventForwardingDiscriminator");
            Instance(smase, "Node (Network_Node_Number)", "1", "eventForwardingDiscriminator (efdId)", id);
            Press(smase, "Clear", 1);
            Pick(smase, "administrativeState");
            Type(Field(smase, "Attribute Value:"), "unlocked");
            Press(smase, "Add", 1);
            Press(smase, "Create");
            Event(smase, "Result");
            PickClass(smase, "Subscriber");
            Pick(smase, "Annu_Name");
            Instance(smase, "Node (Network_Node_Number)", "1", "Subscriber (Directory_Number)", "30003");
            Press(smase, "Clear", 1);
            Type(Field(smase, "Attribute Value:"), "Petitjean");
            Press(smase, "Add", 1);
            Type(Field(smase, "Filter"), "");
            Press(smase, "Set");
            // The discriminator reports its own creation first.
            Assert.Contains("objectClass: eventForwardingDiscriminator", Event(log, "Alarm"));
            var alarm = Event(log, "Alarm");
            Assert.Contains("objectClass: Subscriber", alarm);
            Assert.Contains("Id = Directory_Number, Value = 30003", alarm);
            Assert.Contains("Event: AttributeValueChange", alarm);
            Press(smase, "Disconnect");
            Event(smase, "Disconnected");
        }
    }
}
