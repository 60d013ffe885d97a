/*
 * Runs the example phone program against the VVXServer program and checks the screen it builds.
 * Phone copies the VVXServer build into a temp folder and writes a user.config there setting its
 * port to 1444. It starts the server under mono with its data and temp folders pointed at the
 * copy, and waits for the port. It then captures Console output and runs PhoneForm's private Main
 * on an STA thread until the form is visible. Tests read widgets and pixels through form.Invoke so
 * the UI thread does the work. Dispose stops the server, closes the form, restores Console and
 * deletes the copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using log4net.Appender;
using NOE__Widgets;
using NOEPhone;
using Xunit;

namespace NOEWidgets.Tests
{
    // 006 started as a program of its own on the pcmm stand-in, then the example host on a thread
    // of its own, as the README starts them. 006 runs from a copy of its build, on a port of these
    // tests: Mono reads a program's user-scoped settings from its user.config alone, named after
    // the program's path. What the example's listener prints is kept.
    public class Phone : IDisposable
    {
        /// <summary>
        /// Fixed port, matching the serverPort written into user.config; tests of this assembly run
        /// one at a time, so Phones don't share it.
        /// </summary>
        const string Url = "ws://127.0.0.1:1444/PcmmAction";
        readonly string vvx = CopyOfVvx();
        /// <summary>
        /// Captured once so Dispose can put back the original writer after the redirect in the
        /// constructor.
        /// </summary>
        static readonly TextWriter console = Console.Out;
        readonly Process server;
        readonly Thread ui;
        public readonly StringWriter printed = new StringWriter();
        public PhoneForm form;

        static string CopyOfVvx()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // From a base such as tests/NOEWidgets.Tests/bin/Debug/net48/, five levels up is the
            // top folder, and the parent's name, Debug, picks the same configuration of the
            // VVXServer build.
            string build = Path.GetFullPath(Path.Combine(bin, "../../../../../006_VVXServer/bin", new DirectoryInfo(bin).Parent.Name, "net48"));
            string copy = Path.Combine(Path.GetTempPath(), "noe-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(build, "*", SearchOption.AllDirectories))
            {
                // The path relative to the build keeps subfolders in the copy.
                string to = Path.Combine(copy, file.Substring(build.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to);
            }
            // The folder name holds the SHA1 of the file URL of the copied executable, as
            // lower-case hex without dashes; it changes with every copy, so it is computed for
            // each one.
            string hash = BitConverter.ToString(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes("file://" + Path.Combine(copy, "VVXServer.exe")))).Replace("-", "").ToLower();
            string config = Path.Combine(copy, "VVXServer", "VVXServer.exe_Url_" + hash, "user.config");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            // Only serverPort is set, to 1444, the port of Url.
            File.WriteAllText(config, "<configuration><userSettings><VVXServer.Properties.Settings><setting name=\"serverPort\" serializeAs=\"String\">" +
                "<value>1444</value></setting></VVXServer.Properties.Settings></userSettings></configuration>");
            return copy;
        }

        public Phone(string incomingCall = null)
        {
            var start = new ProcessStartInfo("mono", "VVXServer.exe") { WorkingDirectory = vvx, UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // LOCALAPPDATA and XDG_DATA_HOME both point at the copy, so the server looks for its
            // user.config under the VVXServer folder written above.
            start.EnvironmentVariables["LOCALAPPDATA"] = vvx;
            start.EnvironmentVariables["XDG_DATA_HOME"] = vvx;
            start.EnvironmentVariables["TEMP"] = vvx;
            // Set only when a caller is given; AnIncomingCallerReachesTheListener relies on it.
            if (incomingCall != null)
                start.EnvironmentVariables["PCMM_INCOMING_CALL"] = incomingCall;
            server = Process.Start(start);
            // pump is false because this thread owns no window; the wait lasts up to about 10
            // seconds, then fails the assertion.
            ScreenTests.WaitFor(() => { try { new TcpClient("127.0.0.1", 1444).Close(); return true; } catch (SocketException) { return false; } }, false);

            // Synchronized because the UI thread writes while the test thread reads printed.
            Console.SetOut(TextWriter.Synchronized(printed));
            // Main is non-public and static and runs the form's message loop, so it gets a thread
            // of its own; it receives the server Url and the host address.
            ui = new Thread(() => typeof(PhoneForm).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { Url, "127.0.0.1" } }));
            // Windows Forms needs a single-threaded apartment on its UI thread.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // form is set inside the condition, so it holds the PhoneForm once the wait succeeds.
            ScreenTests.WaitFor(() => (form = Application.OpenForms.OfType<PhoneForm>().FirstOrDefault()) != null && form.Visible, false);
        }

        public NOEManager noe
        {
            get { return form.noe; }
        }

        public T Object<T>(int id) where T : NOEObject
        {
            // The objects table is read on the form's thread; ids are stored as ushort keys.
            return (T)form.Invoke(new Func<object>(() => NOEManager.objects[(ushort)id]));
        }

        public void Until(Func<bool> condition)
        {
            // The condition runs on the UI thread at each poll, so it may read static control
            // state safely there.
            ScreenTests.WaitFor(() => (bool)form.Invoke(condition), false);
        }

        public int Drawn(NOEWidget widget)
        {
            // Refresh repaints the buffer before the bright pixels are counted.
            return (int)form.Invoke(new Func<int>(() => { noe.Refresh(); return ScreenTests.Drawn(noe, widget); }));
        }

        public void StopServer()
        {
            // Tests also call this to cut the link and watch the disconnect.
            server.Kill();
            server.WaitForExit();
        }

        public void Dispose()
        {
            if (!server.HasExited)
                StopServer();
            // Closing the form ends Main's message loop, so the Join below returns.
            form.Invoke(new Action(form.Close));
            ui.Join();
            Console.SetOut(console);
            Directory.Delete(vvx, true);
        }
    }

    public class ExampleTests
    {
        [Fact]
        public void TheStandInScreenIsDrawn()
        {
            using (var phone = new Phone())
            {
                // Waits for the action box, the last widget checked below.
                phone.Until(() => NOEManager.objects.Contains((ushort)0x1031));
                Assert.Equal("Enter a number", phone.Object<NOETextBox>(0x1010).label);
                Assert.Equal(3, phone.Object<NOEListBox>(0x1020).items.Count);
                Assert.True(phone.Drawn(phone.Object<NOETextBox>(0x1010)) > 0);
                Assert.True(phone.Drawn(phone.Object<NOEListBox>(0x1020)) > 0);
                Assert.True(phone.Drawn(phone.Object<NOEActionBox>(0x1031)) > 0);
            }
        }

        [Fact]
        public void TypedDigitsAreSentAndTheTextDrawnAgain()
        {
            using (var phone = new Phone())
            {
                phone.Until(() => NOEManager.objects.Contains((ushort)0x1010));
                int before = phone.Drawn(phone.Object<NOETextBox>(0x1010));
                foreach (char digit in "42")
                    NOEManager.SendMessage(phone.form.Handle, 0x0102, (IntPtr)digit, IntPtr.Zero);
                phone.Until(() => ((NOETextBox)NOEManager.objects[(ushort)0x1010]).label == "42");
                Assert.NotEqual(before, phone.Drawn(phone.Object<NOETextBox>(0x1010)));
            }
        }

        [Fact]
        public void TheLinkStateShowsConnectingConnectedThenDisconnected()
        {
            // Collects every log event so the link states can be checked after the phone is
            // disposed.
            var states = new MemoryAppender();
            log4net.Config.BasicConfigurator.Configure(states);
            using (var phone = new Phone())
            {
                // The connect dialog is hidden once the link is up.
                phone.Until(() => NOEManager.objects.Contains((ushort)0x1010) && !NOEManager.ConnectDialogBox.visible);
                phone.StopServer();
                phone.Until(() => NOEManager.ConnectDialogBox.visible);
                Assert.Equal("VVX Server: Disconnected from the phone system.", NOEManager.ConnectDialogBox.label);
                Assert.False(NOEManager.isConnected);
            }
            string[] seen = states.GetEvents().Select(e => e.RenderedMessage).Where(m => m == "State Connecting" || m == "Connected" || m == "State Disconnected").ToArray();
            // Distinct keeps the order of first appearance, so repeated states collapse and the
            // three have to first appear in this order.
            Assert.Equal(new[] { "State Connecting", "Connected", "State Disconnected" }, seen.Distinct());
            log4net.LogManager.ResetConfiguration();
        }

        [Fact]
        public void AnIncomingCallerReachesTheListener()
        {
            using (var phone = new Phone("Alice Martin/5551234"))
                phone.Until(() => phone.printed.ToString().Contains("incoming call: Alice Martin /  5551234"));
        }

        [Fact]
        public void TheMessageCountersReachTheListener()
        {
            // Polls until the counter line appears in the captured output.
            using (var phone = new Phone())
                phone.Until(() => phone.printed.ToString().Contains("counter: 5"));
        }
    }
}
