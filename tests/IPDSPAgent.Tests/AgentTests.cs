/*
 * Integration tests for the update agent. Each test starts a local static file server, a Python
 * script run over HTTP or HTTPS, that serves an ipdsp.info description and a package signed by a
 * throwaway certificate. It writes the agent's settings into a test-only registry and runs the
 * agent, either as a mono child process or in-process through reflection. It then checks the
 * agent's log, the placed package and the file at svc.Products. openssl, osslsigncode, python3 and
 * mono must be on the path, and each server process is killed in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using IPDSPAgent;
using IPDSPUpdateService.Tests;
using Microsoft.Win32;
using Xunit;

namespace IPDSPAgent.Tests
{
    // Runs the agent's Main as a process against a static upgrade server on 127.0.0.1 and the update
    // service, with its settings in a registry folder of the test's own.
    public class AgentTests
    {
        const string SettingsKey = @"SOFTWARE\RenbeZa Enterprise\IP Desktop Softphone\IPDSPAgent";
        /// <summary>
        /// argv[1] is the port; when a certificate path and a key path follow, the listening socket
        /// is wrapped in TLS. Files are served from the working directory. The script must contain
        /// no double quote, since Serve wraps it in one pair of them.
        /// </summary>
        const string Server = "import http.server,ssl,sys\n"
            + "s=http.server.ThreadingHTTPServer(('127.0.0.1',int(sys.argv[1])),http.server.SimpleHTTPRequestHandler)\n"
            + "if len(sys.argv)>2:\n c=ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER);c.load_cert_chain(sys.argv[2],sys.argv[3]);s.socket=c.wrap_socket(s.socket,server_side=True)\n"
            + "s.serve_forever()";

        static AgentTests()
        {
            // Child processes started later inherit this variable, so the agent run under mono
            // sees the same registry folder the tests write settings into.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "ipdsp-registry-" + Guid.NewGuid().ToString("N")));
        }

        static void Run(string dir, string file, string args)
        {
            // Both streams are gathered so that a failing tool's messages end up in the assertion
            // text; the wait comes after the reads, so ExitCode is final.
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, WorkingDirectory = dir, RedirectStandardOutput = true, RedirectStandardError = true });
            string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, file + " " + args + ": " + output);
        }

        // A copy of msi signed by a self-signed certificate of that name
        static void Sign(string dir, string signer, string msi, string signedMsi)
        {
            // -nodes leaves the key unencrypted so osslsigncode can use it without a passphrase;
            // sign.key and sign.pem in dir are overwritten on each call.
            Run(dir, "openssl", "req -x509 -newkey rsa:2048 -nodes -subj /CN=" + signer + " -keyout sign.key -out sign.pem -days 2");
            Run(dir, "osslsigncode", "sign -certs sign.pem -key sign.key -in \"" + msi + "\" -out \"" + signedMsi + "\"");
        }

        static Process Serve(string www, int port, string tls = "")
        {
            // tls is empty or a certificate and key path pair; these paths are relative to www, so
            // "../srv.pem" means the file made in svc.Dir.
            var p = Process.Start(new ProcessStartInfo("python3", "-c \"" + Server + "\" " + port + " " + tls) { UseShellExecute = false, WorkingDirectory = www, RedirectStandardError = true });
            ServiceHost.WaitFor(port);
            return p;
        }

        static string Placed(ServiceHost svc)
        {
            // Where the tests expect the downloaded package to be placed: under the LOCALAPPDATA
            // folder that RunAgent and the prompt test give the agent.
            return Path.Combine(svc.Dir, "local", "RenbeZa Enterprise", "IP Desktop Softphone", "IPDesktopSoftphone_2.0.msi");
        }

        static void Settings(ServiceHost svc, string upgradeUrl, int bypassCertCheck = 0)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SettingsKey))
            {
                key.SetValue("UpgradeServerUrl", upgradeUrl);
                key.SetValue("UpdateServiceUrl", svc.Url);
                key.SetValue("BypassCertCheck", bypassCertCheck);
                key.Flush();
            }
            // The folder of the placed package is created up front, inside svc.Dir.
            Directory.CreateDirectory(Path.GetDirectoryName(Placed(svc)));
        }

        // Returns the agent's log
        static string RunAgent(ServiceHost svc, string upgradeUrl)
        {
            Settings(svc, upgradeUrl);
            string log = Path.Combine(svc.Dir, "IPDSPAgent.log");
            File.Delete(log);
            // The agent is started under mono from the test's own output folder. MONO_IOMAP=all
            // lets its Windows-style paths resolve regardless of case and backslashes. The other
            // variables move its config, local data and temp folders inside svc.Dir.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IPDSPAgent.exe") + "\"") { UseShellExecute = false, RedirectStandardError = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(svc.Dir, "config");
            psi.EnvironmentVariables["LOCALAPPDATA"] = Path.Combine(svc.Dir, "local");
            psi.EnvironmentVariables["TEMP"] = svc.Dir + "/";
            var agent = Process.Start(psi);
            // stderr is read fully before waiting, and serves as the failure message when the
            // agent leaves no log.
            string errors = agent.StandardError.ReadToEnd();
            agent.WaitForExit();
            Assert.True(File.Exists(log), errors);
            return File.ReadAllText(log);
        }

        [Fact]
        public void UpgradeFetchesOverHttpsDownloadsAndInstallsTheSignedPackage()
        {
            using (var svc = new ServiceHost())
            {
                string www = Path.Combine(svc.Dir, "www"), ctl = Path.Combine(svc.Dir, "config", "RenbeZa Enterprise", "IpDesktopSoftPhone", "PBX_CTL", "127.0.0.1");
                Directory.CreateDirectory(www);
                Directory.CreateDirectory(ctl);
                Run(svc.Dir, "openssl", "req -x509 -newkey rsa:2048 -nodes -subj /CN=PBX -keyout root.key -out root.pem -days 2");
                Run(svc.Dir, "openssl", "req -x509 -newkey rsa:2048 -nodes -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1 -CA root.pem -CAkey root.key -keyout srv.key -out srv.pem -days 2");
                Run(svc.Dir, "openssl", "x509 -in root.pem -outform DER -out \"" + Path.Combine(ctl, "root.cer") + "\"");
                Sign(svc.Dir, "Northwind", svc.MakeMsi("2.0"), Path.Combine(www, "ipdsp.msi"));
                int port = ServiceHost.FreePort();
                string url = "https://127.0.0.1:" + port;
                // The comment line and the INSTALLDIR option are checked below: the log must list
                // the option quoted and show version 2.0, not the comment.
                File.WriteAllText(Path.Combine(www, "ipdsp.info"), "# next version\nipdsp.version=2.0\nipdsp.download.url=" + url + "/ipdsp.msi\n"
                    + "ipdsp.target.subnetwork=127.0.0.0/8\nipdsp.install.option.INSTALLDIR=/opt/ipdsp\n");
                // The server runs in www, so the certificate and key one level up are named with
                // "../".
                Process server = Serve(www, port, "../srv.pem ../srv.key");
                try
                {
                    string log = RunAgent(svc, url);
                    Assert.Contains("ipdsp.info: version 2.0, download url " + url + "/ipdsp.msi, subnetwork 127.0.0.0/8, options INSTALLDIR=\"/opt/ipdsp\"", log);
                    Assert.Contains("progressStatus=Download complete.", log);
                    Assert.True(File.Exists(Placed(svc)));
                    Assert.Contains("IP Desktop Softphone 2.0", File.ReadAllText(svc.Products));
                    // The installer's log in svc.Dir must show the option unquoted and followed by
                    // /qn.
                    Assert.Contains("INSTALLDIR=/opt/ipdsp /qn", File.ReadAllText(Path.Combine(svc.Dir, "IPdesktopSoftphone.log")));
                    Assert.Contains("Install result = 0", log);

                    // The same version offered again must still report success and leave no .tmp
                    // download beside the package.
                    log = RunAgent(svc, url); // the same version again
                    Assert.Contains("Install result = 0", log);
                    Assert.False(File.Exists(Placed(svc) + ".tmp"));
                }
                finally { server.Kill(); }
            }
        }

        // The agent's run in this process, as Main starts it, answering the certificate prompt with the button;
        // its Windows paths need the test host started with MONO_IOMAP=all
        static int RunAnswering(DialogResult button)
        {
            Type controller = Type.GetType("IPDSPAgent.Controller, IPDSPAgent");
            object agent = controller.GetMethod("instance").Invoke(null, null);
            // Task.Run unwraps the Task<int> that run returns, so this task completes when the
            // agent's run does, while this thread keeps polling for dialogs.
            Task<int> run = Task.Run(() => (Task<int>)controller.GetMethod("run").Invoke(agent, null));
            // Polls up to 300 times, 100 ms apart (about 30 s). Each open form is sent, through
            // BeginInvoke on its own thread, a click on the button whose text equals the
            // DialogResult's name, such as "OK" or "Cancel".
            for (int i = 0; i < 300 && !run.IsCompleted; i++)
            {
                foreach (Form prompt in Application.OpenForms.Cast<Form>().ToArray())
                    prompt.BeginInvoke(new Action(() => prompt.Controls.OfType<Button>().First(b => b.Text == button.ToString()).PerformClick()));
                Thread.Sleep(100);
            }
            // Waits at most another 30 s after polling stops; Result is read only once the wait
            // succeeded.
            Assert.True(run.Wait(30000), "the agent hangs");
            return run.Result;
        }

        [Fact]
        public void AnUntrustedServerIsUsedOnlyWhenThePromptIsAccepted()
        {
            using (var svc = new ServiceHost())
            {
                string www = Path.Combine(svc.Dir, "www");
                Directory.CreateDirectory(www);
                Run(svc.Dir, "openssl", "req -x509 -newkey rsa:2048 -nodes -subj /CN=127.0.0.1 -keyout srv.key -out srv.pem -days 2");
                Sign(svc.Dir, "Northwind", svc.MakeMsi("2.0"), Path.Combine(www, "ipdsp.msi"));
                int port = ServiceHost.FreePort();
                string url = "https://127.0.0.1:" + port;
                File.WriteAllText(Path.Combine(www, "ipdsp.info"), "ipdsp.version=2.0\nipdsp.download.url=" + url + "/ipdsp.msi\n");
                Process server = Serve(www, port, "../srv.pem ../srv.key");
                // BypassCertCheck is 1, the server's certificate is self-signed and no root.cer is
                // placed, so the run meets the certificate prompt.
                Settings(svc, url, 1);
                // The in-process run reads LOCALAPPDATA from this process itself, unlike RunAgent,
                // which sets it only for the child.
                Environment.SetEnvironmentVariable("LOCALAPPDATA", Path.Combine(svc.Dir, "local"));
                try
                {
                    // Cancel must give -1 and place nothing; OK on the same setup must then give 0
                    // and install.
                    Assert.Equal(-1, RunAnswering(DialogResult.Cancel));
                    Assert.False(File.Exists(Placed(svc)));
                    Assert.Equal(0, RunAnswering(DialogResult.OK));
                    Assert.True(File.Exists(Placed(svc)));
                    Assert.Contains("IP Desktop Softphone 2.0", File.ReadAllText(svc.Products));
                }
                finally
                {
                    server.Kill();
                    // The settings key outlives the test, so it is reset to an empty URL and no
                    // bypass.
                    Settings(svc, "", 0);
                }
            }
        }

        [Fact]
        public void APackageNotSignedByNorthwindIsRefused()
        {
            using (var svc = new ServiceHost())
            {
                string www = Path.Combine(svc.Dir, "www");
                Directory.CreateDirectory(www);
                string msi = svc.MakeMsi("2.0");
                // Two packages that must both be refused: an unsigned copy and one signed by a
                // certificate with another common name.
                File.Copy(msi, Path.Combine(www, "unsigned.msi"));
                Sign(svc.Dir, "Contoso", msi, Path.Combine(www, "contoso.msi"));
                int port = ServiceHost.FreePort();
                // No tls arguments, so the server speaks plain HTTP.
                Process server = Serve(www, port);
                try
                {
                    foreach (string name in new[] { "unsigned.msi", "contoso.msi" })
                    {
                        // The info file is rewritten for each package, and after either run
                        // neither the placed package nor the product file may exist.
                        File.WriteAllText(Path.Combine(www, "ipdsp.info"), "ipdsp.version=2.0\nipdsp.download.url=http://127.0.0.1:" + port + "/" + name + "\n");
                        string log = RunAgent(svc, "http://127.0.0.1:" + port);
                        Assert.Contains("msi not signed by Northwind", log);
                        Assert.False(File.Exists(Placed(svc)));
                        Assert.False(File.Exists(svc.Products));
                    }
                }
                finally { server.Kill(); }
            }
        }

        [Fact]
        public void ParseKeepsTheDefaultsOfMissingKeysAndBadValues()
        {
            Type type = Type.GetType("IPDSPAgent.UpgradeManager, IPDSPAgent");
            // The manager is built with its server URL as the only constructor argument; parsing
            // needs no server.
            object manager = Activator.CreateInstance(type, "http://127.0.0.1");
            // The private parser gets text where attempts is 0 and ALLUSERS is "all". The attempts
            // stay at their default of 1, ALLUSERS is dropped and INSTALLDIR is kept with its
            // value quoted. No download URL gives an empty string.
            var info = (IpdspInfo)type.GetMethod("parseStringToIpdsInfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager,
                new object[] { "ipdsp.version=2.0\nipdsp.maximum.download.attempts=0\nipdsp.install.option.ALLUSERS=all\nipdsp.install.option.INSTALLDIR=/opt/ipdsp\n" });
            Assert.Equal("2.0", info.version);
            Assert.Equal("", info.downloadUrl);
            Assert.Equal(1, info.maximumDownloadAttempts);
            Assert.Equal("INSTALLDIR=\"/opt/ipdsp\"", info.options.toParameters());
        }
    }
}
