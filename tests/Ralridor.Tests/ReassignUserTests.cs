using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.ale.lorlalin;
using Xunit;

namespace Ralridor.Tests
{
    // The stand-in PBX on 127.0.0.1:2535, the port the API uses: the classes that start it share the
    // collection "pbx", so only one runs at a time.
    public class PbxFixture : IDisposable
    {
        /// <summary>
        /// Returned by Pbx.Start and stopped in Dispose, so the port is free for the next class in
        /// the collection.
        /// </summary>
        readonly TcpListener pbx;

        /// <summary>
        /// xUnit calls this parameterless constructor for IClassFixture; it passes the port as the
        /// only argument.
        /// </summary>
        public PbxFixture() : this(MainAppTests.PbxPort.ToString()) { }

        /// <summary>
        /// Derived fixtures use this to give Pbx.Start other arguments.
        /// </summary>
        protected PbxFixture(params string[] args) => pbx = global::pbx.Pbx.Start(args);

        public void Dispose() => pbx.Stop();
    }

    // ZaldatoReassignUser's jobs, run through the stack ZaldatoStack wires, against the stand-in.
    [Collection("pbx")]
    public class ReassignUserTests : IClassFixture<PbxFixture>, IDisposable
    {
        readonly ZaldatoReassignUser reassign = new ZaldatoReassignUser();

        public void Dispose() => reassign.destroy();

        [Fact]
        public void StartReadsTheNamesBehindThePinAndRefusesAWrongPinAndAnUnknownUser()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Main's output is captured so its printed lines can be checked; the finally block
            // restores the console even if Main throws.
            Console.SetOut(output);
            try
            {
                // The arguments are the command, host, "names", extension and pin.
                ralridor.Program.Main(new[] { "reassign", "127.0.0.1", "names", "30001", "1234" });
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("Connected to pbx: 127.0.0.1 version R12.4-mtcl", output.ToString());
            Assert.Contains("names: Martin Alice", output.ToString());

            Assert.Equal(0, reassign.init("127.0.0.1"));
            // A wrong pin and an unknown extension both give null.
            Assert.Null(reassign.getUserDirectoryName("30001", "0000"));
            Assert.Null(reassign.getUserDirectoryFirstName("39999", "1234"));
        }

        [Fact]
        public void UserIsFoundByMac()
        {
            reassign.init("127.0.0.1");
            Assert.Equal("30001", reassign.getUserExtentionFromMacAddress("00:80:9F:12:34:01"));
            // An unknown MAC gives an empty string, not null.
            Assert.Equal("", reassign.getUserExtentionFromMacAddress("00:80:9F:12:34:99"));
        }

        [Fact]
        public void MacMovesToAnotherExtension()
        {
            reassign.init("127.0.0.1");
            Assert.Equal(-1, reassign.setUserMacAddress("", "00:80:9F:12:34:02", "4321")); // not the owner's pin
            // The refused call leaves the MAC on 30002.
            Assert.Equal("30002", reassign.getUserExtentionFromMacAddress("00:80:9F:12:34:02"));
            Assert.Equal(-1, reassign.setUserMacAddress("30003", "00:80:9F:12:34:02", "0000"));
            Assert.Equal(0, reassign.setUserMacAddress("30003", "00:80:9F:12:34:02", "4321"));
            Assert.Equal("30003", reassign.getUserExtentionFromMacAddress("00:80:9F:12:34:02"));
            Assert.Equal("00:80:9F:12:34:02", reassign.getUserMacAddress("30003", "4321"));
            // After the move, 30002 reports no MAC.
            Assert.Equal("", reassign.getUserMacAddress("30002", "0000"));
        }

        [Fact]
        public void NodeNumberOfTheConnectionAndOfAUser()
        {
            // Before init, the connection node number is -1.
            Assert.Equal(-1, reassign.getConnectionNodeNb());
            reassign.init("127.0.0.1");
            Assert.Equal(1, reassign.getConnectionNodeNb());
            Assert.Equal(1, reassign.getExtentionNodeNb("30002"));
        }

        [Fact]
        public void SilentPbxTimesOut()
        {
            // The version asked at init times out after the 3 ticks of 10 s of the CMISE timer.
            var silent = SilentPbx();
            try
            {
                // Init returns -1 on this timeout.
                Assert.Equal(-1, reassign.init("127.0.0.2"));
            }
            finally
            {
                silent.Stop();
            }
        }

        /// <summary>A PBX on 127.0.0.2:2535 that takes the link and the association, then answers nothing.</summary>
        internal static TcpListener SilentPbx()
        {
            var silent = new TcpListener(IPAddress.Parse("127.0.0.2"), MainAppTests.PbxPort);
            silent.Start();
            // A background thread will not keep the process alive, and the catch absorbs the
            // exception when Stop ends the accept or the read.
            new Thread(() =>
            {
                try
                {
                    var s = silent.AcceptTcpClient().GetStream();
                    Peer.Associate(s);
                    // Requests are read and dropped until the client closes, so none get an
                    // answer.
                    while (s.Read(new byte[256], 0, 256) > 0) { }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return silent;
        }
    }
}
