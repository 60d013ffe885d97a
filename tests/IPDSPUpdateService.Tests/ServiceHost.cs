/*
 * Runs a private instance of the update service for one test and gives the test ways to talk to
 * it. The constructor copies the service binaries and a port-patched config into a fresh temp
 * folder. It then starts mono-service there with the stubs msiexec folder first on PATH, and
 * blocks until the port accepts TCP connections. Tests then open a WebSocket with Connect, send
 * requests through Request, and build small packages in the same folder with MakeMsi. Dispose
 * kills the process if it still runs and removes the folder, so each host has to be disposed to
 * free its process and files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Script.Serialization;
using IPDSPUpdateService;
using WebSocketSharp;

namespace IPDSPUpdateService.Tests
{
    // Starts the update service under mono-service from a folder of its own, with a free port in its
    // config and the msiexec stand-in on PATH; makes test packages with msitools.
    public sealed class ServiceHost : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives every host its own folder; the initializer runs before the
        /// constructor body, so Dir exists as a path when the copies start.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ipdsp-" + Guid.NewGuid().ToString("N"));
        public readonly string Url;
        public readonly Process Process;
        /// <summary>
        /// The tests read installed product names from this file after install and uninstall
        /// requests.
        /// </summary>
        public string Products { get { return Path.Combine(Dir, "msiexec.products"); } }

        public ServiceHost()
        {
            Directory.CreateDirectory(Dir);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The service runs with Dir as its directory, so the executable and what it loads
            // beside itself are copied there.
            foreach (string f in new[] { "IPDSPUpdateService.exe", "log4net.dll", "log4net.xml", "websocket-sharp.dll" })
                File.Copy(Path.Combine(bin, f), Path.Combine(Dir, f));
            int port = FreePort();
            // Only the quoted value "1452" is replaced, e.g. with FreePort returning 40123 it
            // becomes "40123", so hosts do not share the config's default port.
            File.WriteAllText(Path.Combine(Dir, "IPDSPUpdateService.exe.config"),
                File.ReadAllText(Path.Combine(bin, "IPDSPUpdateService.exe.config")).Replace("\"1452\"", "\"" + port + "\""));
            Url = "ws://127.0.0.1:" + port + "/IPDSPUpdateService";

            string root = bin;
            // Walks up from the build output until a folder holding stubs is found; the msiexec
            // used by the service is taken from there.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root);
            // -l puts the lock file and -d the working directory inside Dir, and -m names the
            // service.
            var psi = new ProcessStartInfo("mono-service", "--debug -l:" + Dir + "/lock -d:" + Dir + " -m:IPDSPUpdateService IPDSPUpdateService.exe") { UseShellExecute = false };
            // Prepending the folder makes the service's msiexec calls resolve there first; the
            // colon separator is the Unix PATH form.
            psi.EnvironmentVariables["PATH"] = Path.Combine(root, "stubs", "msiexec") + ":" + Environment.GetEnvironmentVariable("PATH");
            // MONO_IOMAP=all lets Mono match Windows-style paths regardless of case and
            // backslashes.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["TEMP"] = Dir + "/"; // Mono drops the unquoted backslash of TEMP\IPdesktopSoftphone.log
            psi.EnvironmentVariables.Remove("TMPDIR"); // msiexec's record in Products, where Management.cs reads it
            psi.EnvironmentVariables.Remove("TMP");
            Process = Process.Start(psi);
            // Returns only once the service listens, so Connect can be called right after
            // construction.
            WaitFor(port);
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose an unused port; the listener is stopped at once so the
            // service can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static void WaitFor(int port)
        {
            // Up to 100 tries, 200 ms apart, about 20 seconds in all; only a refused connection is
            // retried.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            throw new TimeoutException("nothing listens on " + port);
        }

        public WebSocket Connect()
        {
            var ws = new WebSocket(Url);
            // websocket-sharp's Connect blocks until the handshake is done or has failed.
            ws.Connect();
            return ws;
        }

        // Sends an UpdateMessage and returns the reply, or null when none comes
        public static UpdateMessage? Request(WebSocket ws, int actionType, string version, string msifile, string parameters = "")
        {
            var serializer = new JavaScriptSerializer();
            string reply = null;
            var got = new ManualResetEvent(false);
            // The handler is attached before sending so a quick reply is not missed.
            EventHandler<MessageEventArgs> onMessage = (s, e) => { reply = e.Data; got.Set(); };
            ws.OnMessage += onMessage;
            ws.Send(serializer.Serialize(new UpdateMessage { actionType = actionType, version = version, msifile = msifile, parameters = parameters }));
            // Waits at most 20 seconds; on timeout reply stays null and the method returns null.
            got.WaitOne(20000);
            // Detaching keeps later requests on the same socket from having stale handlers write
            // into this call's variables.
            ws.OnMessage -= onMessage;
            return reply == null ? (UpdateMessage?)null : serializer.Deserialize<UpdateMessage>(reply);
        }

        // A package whose Property table names "IP Desktop Softphone <version>"
        public string MakeMsi(string version)
        {
            string msi = Path.Combine(Dir, "IPDesktopSoftphone_" + version + ".msi");
            string idt = Path.Combine(Dir, "Property.idt");
            // Tab-separated table text: column names, column types, table name with key, then
            // ProductName, ProductVersion and a new upper-case ProductCode, so each package is a
            // separate product.
            File.WriteAllText(idt, "Property\tValue\ns72\tl0\nProperty\tProperty\nProductName\tIP Desktop Softphone " + version
                + "\nProductVersion\t" + version + "\nProductCode\t{" + Guid.NewGuid().ToString().ToUpper() + "}\n");
            // Waiting for msibuild to exit makes the package complete before its path is returned.
            Process.Start(new ProcessStartInfo("msibuild", "\"" + msi + "\" -i \"" + idt + "\"") { UseShellExecute = false }).WaitForExit();
            return msi;
        }

        public void Dispose()
        {
            // The process may already have ended, e.g. after a stop request, so Kill is called
            // only when it still runs.
            if (!Process.HasExited)
                Process.Kill();
            Process.WaitForExit();
            // An IOException while deleting is ignored, so a file still in use does not fail the
            // test.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
