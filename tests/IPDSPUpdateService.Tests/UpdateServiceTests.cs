/*
 * Drives the update service end to end. Each test starts its own ServiceHost and opens a
 * WebSocket. It sends JSON requests through ServiceHost.Request and checks actionResult in the
 * reply, where 0 means success and -1 failure. It also checks the files that the service and
 * msiexec write into the host folder. Install, uninstall by version name, stop and the one-session
 * limit are each covered.
 */
using System.IO;
using System.Threading;
using WebSocketSharp;
using Xunit;

namespace IPDSPUpdateService.Tests
{
    // Each test starts the service as mono-service does and talks to it as the agent does.
    public class UpdateServiceTests
    {
        /// <summary>
        /// Values of actionType as the service reads them from UpdateMessage.
        /// </summary>
        const int UNINSTALL = 0, INSTALL = 1, STOP = 2;

        [Fact]
        public void InstallRunsMsiexecOnAnExistingPackage()
        {
            using (var svc = new ServiceHost())
            using (var ws = svc.Connect())
            {
                string msi = svc.MakeMsi("1.0");
                // .Value throws when no reply came within Request's timeout, which fails the test.
                Assert.Equal(0, ServiceHost.Request(ws, INSTALL, "1.0", msi, "ALLUSERS=1").Value.actionResult);
                Assert.Contains("IP Desktop Softphone 1.0", File.ReadAllText(svc.Products));
                // The log lands in Dir because ServiceHost points TEMP there; the parameters sit
                // between the package path and /qn /norestart.
                Assert.Contains("/i " + msi + " ALLUSERS=1 /qn /norestart", File.ReadAllText(Path.Combine(svc.Dir, "IPdesktopSoftphone.log")));

                // A missing file and a file that is not a package both give -1.
                Assert.Equal(-1, ServiceHost.Request(ws, INSTALL, "1.1", Path.Combine(svc.Dir, "missing.msi")).Value.actionResult);
                string notMsi = Path.Combine(svc.Dir, "not.msi");
                File.WriteAllText(notMsi, "not a package");
                Assert.Equal(-1, ServiceHost.Request(ws, INSTALL, "1.1", notMsi).Value.actionResult);
            }
        }

        [Fact]
        public void UninstallRemovesTheInstalledVersionFoundByName()
        {
            using (var svc = new ServiceHost())
            using (var ws = svc.Connect())
            {
                ServiceHost.Request(ws, INSTALL, "1.0", svc.MakeMsi("1.0"));
                ServiceHost.Request(ws, INSTALL, "2.0", svc.MakeMsi("2.0"));
                // Uninstall sends no package path; the installed product is found from the version
                // in its name, and version 2.0 must stay.
                Assert.Equal(0, ServiceHost.Request(ws, UNINSTALL, "1.0", null).Value.actionResult);
                Assert.DoesNotContain("IP Desktop Softphone 1.0", File.ReadAllText(svc.Products));
                Assert.Contains("IP Desktop Softphone 2.0", File.ReadAllText(svc.Products));

                // not installed: nothing to remove, success; no version: no reply at all
                Assert.Equal(0, ServiceHost.Request(ws, UNINSTALL, "3.0", null).Value.actionResult);
                // A request with an empty version gets no reply. The next install reply carries
                // actionType INSTALL, showing that no late uninstall reply was picked up in its
                // place.
                ws.Send("{\"actionType\":0,\"version\":\"\"}");
                Assert.Equal(INSTALL, ServiceHost.Request(ws, INSTALL, "1.1", "missing.msi").Value.actionType);
            }
        }

        [Fact]
        public void StopEndsTheServiceProcess()
        {
            using (var svc = new ServiceHost())
            using (var ws = svc.Connect())
            {
                // Sent as raw JSON with only actionType; the service process has to exit within 20
                // seconds.
                ws.Send("{\"actionType\":2}");
                Assert.True(svc.Process.WaitForExit(20000));
            }
        }

        [Fact]
        public void ASecondClientIsClosed()
        {
            using (var svc = new ServiceHost())
            using (var first = svc.Connect())
            using (var second = new WebSocket(svc.Url))
            {
                string reason = null;
                var closed = new ManualResetEvent(false);
                second.OnClose += (s, e) => { reason = e.Reason; closed.Set(); };
                // The second connection is closed by the service with a reason, while the first
                // keeps being served, as the install request below shows.
                second.Connect();
                Assert.True(closed.WaitOne(20000));
                Assert.Equal("One session max", reason);
                Assert.Equal(-1, ServiceHost.Request(first, INSTALL, "1.1", "missing.msi").Value.actionResult);
            }
        }
    }
}
