/*
 * Runs the tray program inside the test process and works it from outside. Server points the
 * program's folders and trace at a fresh temporary root before anything reads them, starts Main on
 * an STA thread of its own, waits for the program's form to exist, then runs actions on that
 * thread with Invoke. TrayTests connects to the WebSocket endpoint, clicks tray menu items, waits
 * for the forms they open and checks the files the program writes. One test ends the program, and
 * the next EnsureStarted brings it back.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using VVXServer;
using WebSocketSharp;
using Xunit;

namespace VVXServer.Tests
{
    // Runs VVXServer's Main on a thread of its own, as the program starts, with its folders in a
    // temporary root and the stand-ins' trace in a file there. Tests that need the program running
    // start it again if an earlier one ended it.
    public static class Server
    {
        /// <summary>
        /// A new GUID for each test run keeps each run's files apart.
        /// </summary>
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "vvx-" + Guid.NewGuid().ToString("N"));
        public static readonly string Trace = Path.Combine(Root, "trace");
        public static readonly string Url = "ws://127.0.0.1:1443/PcmmAction";
        public static Thread main;
        public static Form ui;

        static Server()
        {
            // Set in the static constructor so they are in place before the program first reads
            // them; the Windows and XDG data variables both point at Root.
            Environment.SetEnvironmentVariable("LOCALAPPDATA", Root);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Root);
            Environment.SetEnvironmentVariable("TEMP", Path.Combine(Root, "Temp"));
            Environment.SetEnvironmentVariable("PCMM_TRACE", Trace);
            Directory.CreateDirectory(Path.Combine(Root, "Temp"));
            // The program's own log configuration, which the test host's config file lacks.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(typeof(AudioManager).Assembly.Location + ".config"));
        }

        public static string IniPath
        {
            get { return Path.Combine(Root, "Lormevan-Lucent Enterprise", "IP Desktop Softphone", "config", "audio-settings.ini"); }
        }

        public static void EnsureStarted()
        {
            if (main != null && main.IsAlive)
                return;
            // Kept so the wait below ignores the form left over from a run that has ended.
            Form previous = AudioManager.instance().audioSettingFormDelegateCntl;
            // A new start makes a new tray, as a new process would.
            typeof(WSApplicationContext).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Main is private, so it is found and invoked by reflection; the apartment state is
            // set before Start because it cannot be changed once the thread runs.
            main = new Thread(() => typeof(VVXServer.Program)
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            // Waits for a form that is new and whose window handle exists, since Invoke needs a
            // handle.
            while ((ui = AudioManager.instance().audioSettingFormDelegateCntl) == null || ui == previous || !ui.IsHandleCreated)
                Thread.Sleep(50);
            // Returns once the tray's message loop runs.
            ui.Invoke((Action)(() => { }));
        }

        public static void OnUi(Action action)
        {
            // Invoke blocks until the action has run on the tray thread.
            ui.Invoke(action);
        }
    }
}

namespace VVXServer.Tests
{
    public class TrayTests
    {
        static WebSocket Connect(string url, Action<X509Certificate> seen = null)
        {
            var ws = new WebSocket(url);
            if (seen != null)
                ws.SslConfiguration.ServerCertificateValidationCallback = (s, cert, chain, errors) => { seen(cert); return true; };
            // Mono's TLS handshake now and then fails at once: a client would try again.
            for (int tries = 0; tries < 3 && ws.ReadyState != WebSocketState.Open; tries++)
                ws.Connect();
            return ws;
        }

        internal static T WaitForForm<T>() where T : Form
        {
            // Up to 200 looks, 50 ms apart, about ten seconds; a form counts only once it is
            // visible.
            for (int i = 0; i < 200; i++, Thread.Sleep(50))
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form != null && form.Visible)
                    return form;
            }
            throw new TimeoutException(typeof(T).Name + " not shown");
        }

        [Fact]
        public void StartsWithTrayIconAndListens()
        {
            Server.EnsureStarted();
            Assert.True(WSApplicationContext.instance().trayIcon.Visible);
            using (var ws = Connect(Server.Url))
                Assert.Equal(WebSocketState.Open, ws.ReadyState);
        }

        // secureWS: the certificate named certName in the store WSSCertStore selects, else a self-signed one.
        [Fact]
        public void SecureServerTakesTheStoreCertificateOrMakesItsOwn()
        {
            Server.EnsureStarted();
            var settings = VVXServer.Properties.Settings.Default;
            new X509Store(StoreName.My, StoreLocation.LocalMachine).Open(OpenFlags.ReadWrite);
            var store = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            // This is the certificate the store setting should select; it is added to
            // TrustedPublisher here and removed in finally.
            var named = WSManager.CreateSelfSignedCert("CN=" + settings.certName);
            store.Add(named);
            try
            {
                string subject = null, issuer = null;
                settings.secureWS = true;
                Server.OnUi(() => { WSManager.instance().stopWS(); WSManager.instance().initWSManager(); });
                // Before WSSCertStore is changed, the server is expected to make its own
                // certificate for localhost.
                using (Connect(Server.Url.Replace("ws:", "wss:"), c => { subject = c.Subject; issuer = c.Issuer; })) { }
                Assert.Equal("CN=localhost", subject);
                // Its own: signed with its own key, so its issuer is its subject.
                Assert.Equal(subject, issuer);

                // Mono's stores keep no private keys, so the choice is read off the server.
                settings.WSSCertStore = 2;
                // Store setting 2 is expected to pick the store that holds the certificate added
                // above.
                Server.OnUi(() => { WSManager.instance().stopWS(); WSManager.instance().initWSManager(); });
                // The private field wssv holds the running secure server; its certificate's
                // thumbprint must match the one added.
                var wssv = (WebSocketSharp.Server.WebSocketServer)typeof(WSManager).GetField("wssv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(WSManager.instance());
                Assert.Equal(named.Thumbprint, ((X509Certificate2)wssv.SslConfiguration.ServerCertificate).Thumbprint);
            }
            finally
            {
                store.Remove(named);
                settings.secureWS = false;
                settings.WSSCertStore = 0;
                Server.OnUi(() => { WSManager.instance().stopWS(); WSManager.instance().initWSManager(); });
            }
        }

        [Fact]
        public void AboutOpensItsForm()
        {
            Server.EnsureStarted();
            // The first menu item opens About; the click runs on the tray thread.
            Server.OnUi(() => WSApplicationContext.instance().trayIcon.ContextMenu.MenuItems[0].PerformClick());
            AboutForm about = WaitForForm<AboutForm>();
            Assert.Contains("Version", about.labelVersion.Text);
            Server.OnUi(about.Close);
        }

        [Fact]
        public void CollectDataZipsTheLogsAndTheAudioSettings()
        {
            Server.EnsureStarted();
            // Known ini content, so the archive has an audio-settings.ini to hold.
            File.WriteAllText(Server.IniPath, "[INIT]\ninitLang=4\n");
            var older = Path.Combine(Server.Root, "Temp", "RenbeZa Enterprise", "VVX", "logs", "older");
            Directory.CreateDirectory(older);
            File.WriteAllText(Path.Combine(older, "VVXServer.log.1"), "an older log\n");
            // A no-op Invoke that returns only once the tray thread has run it, after the work
            // queued before it.
            Server.OnUi(() => { });
            var click = (Action)(() => WSApplicationContext.instance().trayIcon.ContextMenu.MenuItems[2].PerformClick());
            // BeginInvoke returns without waiting for the click's handler, so the test can look
            // for the message box while that handler is still running.
            Server.ui.BeginInvoke(click);
            CustomMessageBox box = WaitForForm<CustomMessageBox>();
            string zip = null;
            // The box's only TextBox holds the zip's path; it is read, and the box closed, on the
            // tray thread.
            Server.OnUi(() => { zip = box.Controls.OfType<TextBox>().Single().Text; box.Close(); });
            using (var archive = ZipFile.OpenRead(zip))
            {
                Assert.Contains(archive.Entries, e => e.FullName == "audio-settings.ini");
                Assert.Contains(archive.Entries, e => e.FullName.StartsWith("logs/"));
                // The older log keeps its subfolder under logs/ in the archive.
                Assert.Contains(archive.Entries, e => e.FullName == "logs/older/VVXServer.log.1");
            }
        }

        [Fact]
        public void TrayLanguageFollowsInitLang()
        {
            Server.EnsureStarted();
            // initLang 5 is expected to give fr-FR; the finally block writes 4 back and rebuilds
            // the menu for the tests that follow.
            File.WriteAllText(Server.IniPath, "[INIT]\ninitLang=5\n");
            try
            {
                Server.OnUi(WSApplicationContext.instance().updateMenu);
                Assert.Equal("fr-FR", WSApplicationContext.culInfo.Name);
            }
            finally
            {
                File.WriteAllText(Server.IniPath, "[INIT]\ninitLang=4\n");
                Server.OnUi(WSApplicationContext.instance().updateMenu);
            }
        }

        [Fact]
        public void ResetEndsTheProgram()
        {
            Server.EnsureStarted();
            // The second menu item ends the program: Main returns and its thread must finish
            // within ten seconds.
            Server.OnUi(() => WSApplicationContext.instance().trayIcon.ContextMenu.MenuItems[1].PerformClick());
            Assert.True(Server.main.Join(10000));
            Assert.False(WSApplicationContext.instance().trayIcon.Visible);
            // readyToExit must appear as a whole line in the trace.
            Assert.Contains("readyToExit", File.ReadAllLines(Server.Trace));
        }
    }
}
