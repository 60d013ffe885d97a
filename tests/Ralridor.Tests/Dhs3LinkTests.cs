using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ralridor.asn1;
using ralridor.ber;
using ralridor.connection;
using ralridor.dhs3;
using ralridor.queue;
using ralridor.socket;
using Xunit;

namespace Ralridor.Tests
{
    // A PBX on 127.0.0.1 scripted by the test: it takes the link, then reads and writes DHS3 frames.
    public class Peer : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        TcpClient client;

        public Peer() => listener.Start();

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        // Takes the link; it is closed with the stream, or at the end.
        public NetworkStream Accept() => (client = listener.AcceptTcpClient()).GetStream();

        public void Dispose()
        {
            client?.Close();
            listener.Stop();
        }

        static byte[] Read(NetworkStream s, int n)
        {
            var bytes = new byte[n];
            for (int got = 0; got < n;)
            {
                int r = s.Read(bytes, got, n - got);
                Assert.True(r > 0, "peer closed");
                got += r;
            }
            return bytes;
        }

        // Reads one DHS3 frame: two length bytes, then the command byte and its payload.
        internal static byte[] ReadFrame(NetworkStream s)
        {
            var head = Read(s, 2);
            return Read(s, head[0] << 8 | head[1]);
        }

        // Writes a DHS3 data frame (command 4) holding the BER of o.
        internal static void Send(NetworkStream s, Asn1Object o)
        {
            var bytes = new BerServiceImpl().encode(o);
            s.Write(new byte[] { (byte)((bytes.Length + 1) >> 8), (byte)(bytes.Length + 1), 4 }.Concat(bytes).ToArray(), 0, bytes.Length + 3);
        }

        // Answers the DHS3 handshake (command 67) as the primary ('P').
        internal static void Handshake(NetworkStream s)
        {
            Assert.Equal(new byte[] { 0x43 }, ReadFrame(s));
            s.Write(new byte[] { 0, 1, 0x50 }, 0, 3);
        }

        // Answers the DHS3 handshake, then the AARQ with an AARE; returns the AARQ frame.
        internal static byte[] Associate(NetworkStream s)
        {
            Handshake(s);
            var aarq = ReadFrame(s);
            Send(s, new Asn1List(0x61).add(AssociationTests.Int(0x82, 0)));
            return aarq;
        }
    }

    // The bottom of the stack wired as ZaldatoStack wires it, against a peer on 127.0.0.1.
    public class Dhs3LinkTests : IDisposable
    {
        readonly QueueService network = new QueueFactory().createMultiQueue("Test-Network");
        readonly QueueService model = new QueueFactory().createSingleQueue("Test-Model");
        readonly Dhs3Component dhs3;
        readonly Events events = new Events();
        readonly Peer peer = new Peer();

        public Dhs3LinkTests()
        {
            dhs3 = Wire(network, model);
            dhs3.setDhs3Listener((Dhs3Listener)model.create(events, typeof(Dhs3Listener)));
        }

        // The socket, connection and DHS3 layers on their queues, wired as ZaldatoStack wires them; returns the DHS3 layer.
        internal static Dhs3Component Wire(QueueService network, QueueService model)
        {
            var socket = (SocketComponent)network.create(new SocketServiceImpl(), typeof(SocketComponent));
            var connection = (ConnectionComponent)model.create(new ConnectionServiceImpl(), typeof(ConnectionComponent));
            var dhs3 = (Dhs3Component)model.create(new Dhs3ServiceImpl(), typeof(Dhs3Component));
            socket.setSocketListener(connection);
            connection.setSocketService(socket);
            dhs3.setBerService(new BerServiceImpl());
            dhs3.setConnectionService(connection);
            connection.setConnectionListener(dhs3);
            return dhs3;
        }

        public void Dispose()
        {
            peer.Dispose();
            network.shutdown();
            model.shutdown();
        }

        [Fact]
        public void LinkOpensCarriesAsn1BothWaysAndReportsItsLoss()
        {
            dhs3.connect("pbx", "127.0.0.1", peer.Port, 5000);
            using (var s = peer.Accept())
            {
                Peer.Handshake(s);
                Assert.StartsWith("connected pbx", events.Next());

                dhs3.send("pbx", new Asn1List().add(new Asn1Integer(2, java.lang.Integer.valueOf(300))).add(new Asn1OctetString(0x80, "hello")));
                var frame = Peer.ReadFrame(s);
                Assert.Equal(new byte[] { 4, 0x30, 0x0B, 0x02, 0x02, 0x01, 0x2C, 0x80, 0x05, (byte)'h', (byte)'e', (byte)'l', (byte)'l', (byte)'o' }, frame);

                // The answer arrives split over two writes, with a second frame behind it.
                s.Write(new byte[] { 0, 8, 4, 0xA1, 5, 0x02, 0x01, 0x07 }, 0, 8);
                s.Flush();
                s.Write(new byte[] { 0x05, 0x00, 0, 3, 4, 0x05, 0x00 }, 0, 7);
                Assert.Equal("received pbx 161 [2=7, 5=]", events.Next());
                Assert.Equal("received pbx 5 []", events.Next());
            }
            Assert.Equal("disconnected pbx ConnectionClosed", events.Next());
        }

        [Fact]
        public void SlaveReplyEndsTheLinkAndARefusedConnectIsReported()
        {
            dhs3.connect("pbx", "127.0.0.1", peer.Port, 5000);
            using (var s = peer.Accept())
            {
                Peer.ReadFrame(s);
                s.Write(new byte[] { 0, 1, 0x53 }, 0, 3);
                Assert.Equal("disconnected pbx SlaveConnection", events.Next());
            }
            int port = peer.Port;
            peer.Dispose();
            dhs3.connect("pbx", "127.0.0.1", port, 5000);
            Assert.Equal("disconnected pbx ConnectionFailed", events.Next());
        }

        // Records what the DHS3 layer reports, in order.
        public class Events : Dhs3Listener
        {
            readonly BlockingCollection<string> seen = new BlockingCollection<string>();

            public string Next()
            {
                Assert.True(seen.TryTake(out var e, 10000), "no event");
                return e;
            }

            public void connected(string name, int port) => seen.Add("connected " + name + " " + port);

            public void disconnected(string name, Dhs3Problem problem) => seen.Add("disconnected " + name + " " + problem);

            public void received(string name, Asn1Object ao)
            {
                var items = new System.Collections.Generic.List<string>();
                var list = ao.getList();
                for (var i = list == null ? null : list.iterator(); i != null && i.hasNext();)
                {
                    var item = (Asn1Object)i.next();
                    items.Add(item.getTag() + "=" + (item.getTag() == 2 ? item.getInteger().toString() : item.getString()));
                }
                seen.Add("received " + name + " " + ao.getTag() + " [" + string.Join(", ", items) + "]");
            }
        }
    }
}
