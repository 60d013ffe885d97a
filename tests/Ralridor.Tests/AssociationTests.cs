using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using java.lang;
using ralridor.acse;
using ralridor.asn1;
using ralridor.ber;
using ralridor.connection;
using ralridor.dhs3;
using ralridor.queue;
using ralridor.rose;
using ralridor.socket;
using Xunit;

namespace Ralridor.Tests
{
    // ACSE and ROSE wired over DHS3 as ZaldatoStack wires them, against a scripted peer on
    // 127.0.0.1; each test listens at the layer it drives, as MainApp's tabs do.
    public class AssociationTests : IDisposable
    {
        readonly QueueService network = new QueueFactory().createMultiQueue("Test-Network");
        readonly QueueService model = new QueueFactory().createSingleQueue("Test-Model");
        readonly AcseComponent acse;
        readonly RoseComponent rose;
        readonly Events events = new Events();
        readonly BerServiceImpl ber = new BerServiceImpl();
        readonly TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
        TcpClient client;
        NetworkStream s;

        public AssociationTests()
        {
            var socket = (SocketComponent)network.create(new SocketServiceImpl(), typeof(SocketComponent));
            var connection = (ConnectionComponent)model.create(new ConnectionServiceImpl(), typeof(ConnectionComponent));
            var dhs3 = (Dhs3Component)model.create(new Dhs3ServiceImpl(), typeof(Dhs3Component));
            acse = (AcseComponent)model.create(new AcseServiceImpl(), typeof(AcseComponent));
            rose = (RoseComponent)model.create(new RoseServiceImpl(), typeof(RoseComponent));
            socket.setSocketListener(connection);
            connection.setSocketService(socket);
            dhs3.setBerService(ber);
            dhs3.setConnectionService(connection);
            connection.setConnectionListener(dhs3);
            acse.setDhs3Service(dhs3);
            dhs3.setDhs3Listener(acse);
            rose.setAcseService(acse);
            acse.setAcseListener(rose);
            peer.Start();
        }

        public void Dispose()
        {
            client?.Close();
            peer.Stop();
            network.shutdown();
            model.shutdown();
        }

        int Port => ((IPEndPoint)peer.LocalEndpoint).Port;

        static Asn1Object Int(int tag, int value) => new Asn1Integer(tag, Integer.valueOf(value));

        void Send(Asn1Object o)
        {
            var bytes = ber.encode(o);
            s.Write(new byte[] { (byte)((bytes.Length + 1) >> 8), (byte)(bytes.Length + 1), 4 }.Concat(bytes).ToArray(), 0, bytes.Length + 3);
        }

        // Takes the link, answers the DHS3 handshake and then the AARQ with an AARE; returns the AARQ frame.
        byte[] Associate()
        {
            client = peer.AcceptTcpClient();
            s = client.GetStream();
            Assert.Equal(new byte[] { 0x43 }, Dhs3LinkTests.ReadFrame(s));
            s.Write(new byte[] { 0, 1, 0x50 }, 0, 3);
            var aarq = Dhs3LinkTests.ReadFrame(s);
            Send(new Asn1List(0x61).add(Int(0x82, 0)));
            Assert.StartsWith("connected pbx ", events.Next());
            return aarq;
        }

        [Fact]
        public void AssociationCarriesItsApplicationContextAndIsReleased()
        {
            acse.setAcseListener(events);
            acse.connect("pbx", "127.0.0.1", Port, 5000, null);
            var aarq = Associate();
            // AARQ [APPLICATION 0], application context [1] 2.9.0.0.2 first, the calling AP title last.
            Assert.Equal(new byte[] { 4, 0x60 }, aarq.Take(2));
            Assert.Equal(new byte[] { 0xA1, 6, 6, 4, 0x59, 0, 0, 2 }, aarq.Skip(3).Take(8));
            Assert.EndsWith("|@ACAPI-FM", new string(aarq.Select(b => (char)b).ToArray()));

            acse.disconnect("pbx");
            Assert.Equal(0, s.Read(new byte[1], 0, 1));
            Assert.Equal("disconnected pbx None", events.Next());
        }

        [Fact]
        public void InvokeIsAnsweredByAResultAnErrorAndAReject()
        {
            rose.setRoseListener(events);
            rose.connect("pbx", "127.0.0.1", Port, 5000, null);
            Associate();
            rose.sendRoiv("pbx", Integer.valueOf(1), null, Int(2, 3), new Asn1Null());
            Assert.Equal(new byte[] { 4, 0xA1, 8, 2, 1, 1, 2, 1, 3, 5, 0 }, Dhs3LinkTests.ReadFrame(s));

            Send(new Asn1List(0xA2).add(Int(2, 1)).add(new Asn1List().add(Int(2, 3)).add(Int(2, 42))));
            Assert.Equal("rors pbx 1 3 42", events.Next());
            Send(new Asn1List(0xA3).add(Int(2, 1)).add(Int(2, 5)));
            Assert.Equal("roer pbx 1 5 -", events.Next());
            Send(new Asn1List(0xA4).add(Int(2, 1)).add(Int(0x81, 2)));
            Assert.Equal("rorj pbx 1 MistypedArgument", events.Next());
        }

        static string V(Asn1Object a) => a == null ? "-" : a.getTag() == 2 ? a.getInteger().toString() : a.getString();

        // Records what the layer under test reports, in order.
        public class Events : AcseListener, RoseListener
        {
            readonly BlockingCollection<string> seen = new BlockingCollection<string>();

            public string Next()
            {
                Assert.True(seen.TryTake(out var e, 10000), "no event");
                return e;
            }

            public void connected(string name, string routingId) => seen.Add("connected " + name + " " + routingId);

            public void disconnected(string name, AcseProblem problem) => seen.Add("disconnected " + name + " " + problem);

            public void received(string name, Asn1Object ao) => seen.Add("received " + name);

            public void disconnected(string name, RoseProblem problem) => seen.Add("disconnected " + name + " " + problem);

            public void receivedRoiv(string name, Integer invokeId, Integer linkId, Asn1Object operation, Asn1Object argument) => seen.Add("roiv " + name);

            public void receivedRors(string name, Integer invokeId, Asn1Object operation, Asn1Object result) => seen.Add($"rors {name} {invokeId} {V(operation)} {V(result)}");

            public void receivedRoer(string name, Integer invokeId, Asn1Object error, Asn1Object parameter) => seen.Add($"roer {name} {invokeId} {V(error)} {V(parameter)}");

            public void receivedRorj(string name, Integer invokeId, RoseProblem problem) => seen.Add($"rorj {name} {invokeId} {problem}");
        }
    }
}
