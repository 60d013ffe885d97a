/*
 * Builds the protocol stack by hand in the constructor. DHS3 comes from Dhs3LinkTests.Wire; ACSE,
 * ROSE and CMISE are components on the model queue; the timer has its own queue. Each layer gets
 * the one below as its service and the one above as its listener. Each test opens an association
 * to a Peer, compares the bytes of the frames the stack sends, and sends crafted answers whose
 * decoding it checks through Events. Events turns every listener callback into a line that Next
 * takes in order. Dispose closes the peer first, then stops the timer and the three queues.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Sockets;
using java.lang;
using ralridor.acse;
using ralridor.asn1;
using ralridor.cmise;
using ralridor.dhs3;
using ralridor.mib;
using ralridor.queue;
using ralridor.rose;
using ralridor.smase;
using ralridor.timer;
using Xunit;

namespace Ralridor.Tests
{
    // ACSE, ROSE, CMISE and SMASE wired over DHS3 as ZaldatoStack wires them, against a scripted peer on
    // 127.0.0.1; each test listens at the layer it drives, as MainApp's tabs do.
    public class AssociationTests : IDisposable
    {
        /// <summary>
        /// DHS3 is wired on network and model, the protocol components all live on model, and the
        /// timer has a queue of its own.
        /// </summary>
        readonly QueueService network = new QueueFactory().createMultiQueue("Test-Network");
        readonly QueueService model = new QueueFactory().createSingleQueue("Test-Model");
        readonly QueueService timers = new QueueFactory().createSingleQueue("Test-Timer");
        readonly AcseComponent acse;
        readonly RoseComponent rose;
        readonly CmiseComponent cmise;
        readonly TimerComponent timer;
        readonly Events events = new Events();
        readonly Peer peer = new Peer();
        NetworkStream s;

        public AssociationTests()
        {
            var dhs3 = Dhs3LinkTests.Wire(network, model);
            acse = (AcseComponent)model.create(new AcseServiceImpl(), typeof(AcseComponent));
            rose = (RoseComponent)model.create(new RoseServiceImpl(), typeof(RoseComponent));
            cmise = (CmiseComponent)model.create(new CmiseServiceImpl(), typeof(CmiseComponent));
            timer = (TimerComponent)timers.create(new TimerImpl(), typeof(TimerComponent));
            // Each pair links two layers both ways: service calls go down and listener callbacks
            // come up.
            acse.setDhs3Service(dhs3);
            dhs3.setDhs3Listener(acse);
            rose.setAcseService(acse);
            acse.setAcseListener(rose);
            cmise.setRoseService(rose);
            rose.setRoseListener(cmise);
            // Events listens at CMISE unless a test moves it; two tests put it at ACSE or ROSE
            // instead, and the SMASE test places SMASE in between.
            cmise.setCmiseListener(events);
            // The timer's ticks go to CMISE; the CMISE test starts the timer with timerStart.
            timer.setTimerListener(cmise);
        }

        public void Dispose()
        {
            peer.Dispose();
            timer.shutdown();
            network.shutdown();
            model.shutdown();
            timers.shutdown();
        }

        /// <summary>
        /// Builds an integer element with the given tag, e.g. Int(2, 3) is a universal INTEGER 3
        /// and Int(0x81, 2) is a context-specific [1] holding 2.
        /// </summary>
        internal static Asn1Object Int(int tag, int value) => new Asn1Integer(tag, Integer.valueOf(value));

        /// <summary>
        /// Sends on the socket taken by the last Associate call.
        /// </summary>
        void Send(Asn1Object o) => Peer.Send(s, o);

        // Takes the link, answers the DHS3 handshake and then the AARQ with an AARE; returns the AARQ frame.
        byte[] Associate()
        {
            // Must follow the connect call that makes the stack dial peer.Port.
            s = peer.Accept();
            var aarq = Peer.Associate(s);
            // The routing id that follows the name is not checked.
            Assert.StartsWith("connected pbx ", events.Next());
            return aarq;
        }

        [Fact]
        public void AssociationCarriesItsApplicationContextAndIsReleased()
        {
            // Events listens directly at ACSE here, so ROSE sees nothing of the association.
            acse.setAcseListener(events);
            acse.connect("pbx", "127.0.0.1", peer.Port, 5000, null);
            var aarq = Associate();
            // AARQ [APPLICATION 0], application context [1] 2.9.0.0.2 first, the calling AP title last.
            Assert.Equal(new byte[] { 4, 0x60 }, aarq.Take(2));
            Assert.Equal(new byte[] { 0xA1, 6, 6, 4, 0x59, 0, 0, 2 }, aarq.Skip(3).Take(8));
            Assert.EndsWith("|@ACAPI-FM", new string(aarq.Select(b => (char)b).ToArray()));

            acse.disconnect("pbx");
            // Read returning 0 means the peer saw the stack close the socket.
            Assert.Equal(0, s.Read(new byte[1], 0, 1));
            // The release reports no problem, None.
            Assert.Equal("disconnected pbx None", events.Next());
        }

        [Fact]
        public void InvokeIsAnsweredByAResultAnErrorAndAReject()
        {
            rose.setRoseListener(events);
            rose.connect("pbx", "127.0.0.1", peer.Port, 5000, null);
            Associate();
            // Invoke id 1, no link id, operation 3 and a NULL argument.
            rose.sendRoiv("pbx", Integer.valueOf(1), null, Int(2, 3), new Asn1Null());
            Assert.Equal(new byte[] { 4, 0xA1, 8, 2, 1, 1, 2, 1, 3, 5, 0 }, Peer.ReadFrame(s));

            // A ROSE ReturnResult [2] for invoke 1, carrying operation 3 and result 42.
            Send(new Asn1List(0xA2).add(Int(2, 1)).add(new Asn1List().add(Int(2, 3)).add(Int(2, 42))));
            Assert.Equal("rors pbx 1 3 42", events.Next());
            // A ReturnError [3]: invoke 1, error code 5 and no parameter, which V prints as a
            // dash.
            Send(new Asn1List(0xA3).add(Int(2, 1)).add(Int(2, 5)));
            Assert.Equal("roer pbx 1 5 -", events.Next());
            // A Reject [4] for invoke 1 with invoke problem [1] value 2, reported as
            // MistypedArgument; every answer for invoke 1 still reaches the listener.
            Send(new Asn1List(0xA4).add(Int(2, 1)).add(Int(0x81, 2)));
            Assert.Equal("rorj pbx 1 MistypedArgument", events.Next());
        }

        [Fact]
        public void GetAndSetResultsComeBackDecodedAndAnUnansweredRequestTimesOut()
        {
            // CMISE connect takes no trailing context argument, unlike the ACSE and ROSE calls.
            cmise.connect("pbx", "127.0.0.1", peer.Port, 5000);
            // The AARQ ends with [30]: an EXTERNAL 2.9.1.0.1 holding version 2 and the functional units.
            var aarq = Associate();
            Assert.Equal(new byte[] { 0xBE, 0x14, 0x28, 0x12, 6, 4, 0x59, 1, 0, 1, 0xA0, 0x0A, 0x30, 8, 0x80, 2, 6, 0x40, 0x81, 2, 3, 0xE8 }, aarq.Skip(aarq.Length - 22));
            var instance = new java.util.ArrayList();
            instance.add(new CmiseAttribute().setId(Integer.valueOf(1)).setValue(Int(2, 7)));
            var ids = new java.util.ArrayList();
            // The instance names attribute 1 = 7; ids holds attribute 3 with no value, which is
            // what mGet asks for.
            ids.add(new CmiseAttribute().setId(Integer.valueOf(3)));
            cmise.mGet("pbx", Integer.valueOf(1), new CmiseObject().setObjectClass(Integer.valueOf(5)).setObjectInstance(instance).setObjectAttributes(ids), null);
            // ROIV 1, m-Get (3): class [1] 5, instance [2] {{[1] 1, 7}}, attribute ids [12] {[1] 3}.
            Assert.Equal(new byte[] { 4, 0xA1, 0x1C, 2, 1, 1, 2, 1, 3, 0x30, 0x14, 0x81, 1, 5, 0xA2, 0x0A, 0x31, 8, 0x30, 6, 0x81, 1, 1, 2, 1, 7, 0xAC, 3, 0x81, 1, 3 },
                Peer.ReadFrame(s));
            // Answers invoke 1 with operation 3 and one object whose attribute 3 is "ok".
            Send(Rors(1, 3, "ok"));
            // The result line shows the class, instance and attributes as CMISE decoded them.
            Assert.Equal("result pbx 1 [5 [1=7] [3=ok]]", events.Next());

            var values = new java.util.ArrayList();
            values.add(new CmiseAttribute().setId(Integer.valueOf(3)).setValue(new Asn1OctetString(4, "new")));
            // mSet reuses the same instance and carries attribute 3 = "new".
            cmise.mSet("pbx", Integer.valueOf(2), new CmiseObject().setObjectClass(Integer.valueOf(5)).setObjectInstance(instance).setObjectAttributes(values), null);
            var roiv = Peer.ReadFrame(s);
            Assert.Equal(new byte[] { 2, 1, 2, 2, 1, 5 }, roiv.Skip(3).Take(6)); // m-Set-Confirmed (5)
            // Answers with operation 5, matching the m-Set-Confirmed that was sent.
            Send(Rors(2, 5, "new"));
            Assert.Equal("result pbx 2 [5 [1=7] [3=new]]", events.Next());

            // An error answers its request once; only the unanswered one then times out.
            cmise.mGet("pbx", Integer.valueOf(3), new CmiseObject().setObjectClass(Integer.valueOf(5)), null);
            Peer.ReadFrame(s);
            // A ReturnError for invoke 3 with error code 2, reported as AccessDenied.
            Send(new Asn1List(0xA3).add(Int(2, 3)).add(Int(2, 2)));
            Assert.Equal("error pbx 3 AccessDenied", events.Next());
            // Starts the timer named "cmise" that CMISE listens to; its ticks expire request 4,
            // which the peer never answers.
            timer.timerStart("cmise", null, 0L, 50L);
            cmise.mGet("pbx", Integer.valueOf(4), new CmiseObject().setObjectClass(Integer.valueOf(5)), null);
            Peer.ReadFrame(s);
            Assert.Equal("error pbx 4 Timeout", events.Next());
        }

        [Fact]
        public void SmaseGetWithAFilterOnANamedClassGoesOutEncodedAndItsResultComesBackNamed()
        {
            var mib = (MibComponent)model.create(new MibServiceImpl(), typeof(MibComponent));
            var smase = (SmaseComponent)model.create(new SmaseServiceImpl(), typeof(SmaseComponent));
            // SMASE sits above CMISE and uses the MIB service; CMISE now reports to SMASE, and
            // Events hears SMASE's results and its configuration steps.
            mib.setMibListener(smase);
            smase.setMibService(mib);
            smase.setCmiseService(cmise);
            cmise.setCmiseListener(smase);
            smase.setSmaseListener(events);
            smase.setSmaseConfigurationListener(events);
            // The MIB is read and then attached to connection pbx, each step confirmed by an
            // event, before the association opens.
            smase.readMib("__defaultMib__", null);
            Assert.Equal("mibRead __defaultMib__", events.Next());
            smase.attachMib("pbx", null, "__defaultMib__");
            Assert.Equal("mibAttached pbx __defaultMib__", events.Next());
            smase.connect("pbx", "127.0.0.1", peer.Port, 5000);
            Associate();

            // Class and attribute names are MIB names; SMASE turns them into the numbers seen in
            // the bytes below.
            var subscriber = new SmaseObject().setObjectClass("Subscriber").addObjectInstance(new SmaseAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(7)))
                .addAttribute(new SmaseAttribute().setId("Directory_Number"));
            // The filter is written with the MIB's names and values; startsWith "Sm" becomes a
            // substrings initial item.
            smase.mGet("pbx", Integer.valueOf(1), subscriber, new SmaseFilter().setExpr("Station_Type = NOE_B_IP_8028 and not (Annu_Name startsWith \"Sm\")"));
            // m-Get of class [1] 5, instance {[1] 1 = 7}, then the filter: and [9] { item [8] equality [0]
            // {[1] 10, ENUMERATED 48}, not [11] item [8] substrings [1] { initial [0] {[1] 7, "Sm"} } }.
            var roiv = Peer.ReadFrame(s);
            Assert.Equal(new byte[] { 0x81, 1, 5, 0xA2, 0x0A, 0x31, 8, 0x30, 6, 0x81, 1, 1, 2, 1, 7, 0xA9, 0x19, 0xA8, 8, 0xA0, 6, 0x81, 1, 10, 10, 1, 48,
                0xAB, 0x0D, 0xA8, 0x0B, 0xA1, 9, 0xA0, 7, 0x81, 1, 7, 4, 2, (byte)'S', (byte)'m', 0xAC, 3, 0x81, 1, 3 }, roiv.Skip(11));
            // The answer carries only numbers; SMASE gives the result back with MIB names, the
            // octet string 1000 as Directory_Number.
            Send(Rors(1, 3, "1000"));
            Assert.Equal("result pbx 1 [Subscriber [Network_Node_Number=7] [Directory_Number=1000]]", events.Next());

            // An incomplete filter is turned down with an InvalidFilter error for invoke 2.
            smase.mGet("pbx", Integer.valueOf(2), subscriber, new SmaseFilter().setExpr("Station_Type = "));
            Assert.Equal("error pbx 2 InvalidFilter", events.Next());
        }

        // RORS for invokeId: the operation and one object, class 5, instance {[1] 1 = 7}, attribute [1] 3 = value.
        internal static Asn1Object Rors(int invokeId, int operation, string value)
        {
            // The instance set [2] holds one name: attribute 1 = 7.
            var instance = new Asn1List(0xA2).add(new Asn1List(0x31).add(new Asn1List().add(Int(0x81, 1)).add(Int(2, 7))));
            // The attribute list [6] holds attribute 3, with value as an octet string.
            var attributes = new Asn1List(0xA6).add(new Asn1List().add(Int(0x81, 3)).add(new Asn1OctetString(4, value)));
            var result = new Asn1List().add(Int(0x81, 5)).add(instance).add(attributes);
            // A ReturnResult [2]: the invoke id, then the sequence of operation and result.
            return new Asn1List(0xA2).add(Int(2, invokeId)).add(new Asn1List().add(Int(2, operation)).add(result));
        }

        /// <summary>
        /// Tag 2 is read as an integer, any other tag as a string, and null as "-".
        /// </summary>
        static string V(Asn1Object a) => a == null ? "-" : a.getTag() == 2 ? a.getInteger().toString() : a.getString();

        /// <summary>
        /// Formats CMISE attributes as id=value, e.g. "[1=7]".
        /// </summary>
        static string Attrs(java.util.List list)
        {
            var items = new System.Collections.Generic.List<string>();
            for (var i = list.iterator(); i.hasNext();)
            {
                var a = (CmiseAttribute)i.next();
                items.Add(a.getId() + "=" + V(a.getValue()));
            }
            return "[" + string.Join(", ", items) + "]";
        }

        // Records what the layer under test reports, in order.
        public class Events : AcseListener, RoseListener, CmiseListener, SmaseListener, SmaseConfigurationListener
        {
            /// <summary>
            /// Filled by the callbacks and drained by Next in the order they arrived.
            /// </summary>
            readonly BlockingCollection<string> seen = new BlockingCollection<string>();

            public string Next()
            {
                // Waits up to 10 s; if nothing came, the test fails with "no event".
                Assert.True(seen.TryTake(out var e, 10000), "no event");
                return e;
            }

            public void connected(string name, string routingId) => seen.Add("connected " + name + " " + routingId);

            /// <summary>
            /// The disconnected overloads differ only in their problem type, one for each layer.
            /// </summary>
            public void disconnected(string name, AcseProblem problem) => seen.Add("disconnected " + name + " " + problem);

            /// <summary>
            /// Records only the name; the frame's content is not kept.
            /// </summary>
            public void received(string name, Asn1Object ao) => seen.Add("received " + name);

            public void disconnected(string name, RoseProblem problem) => seen.Add("disconnected " + name + " " + problem);

            public void receivedRoiv(string name, Integer invokeId, Integer linkId, Asn1Object operation, Asn1Object argument) => seen.Add("roiv " + name);

            public void receivedRors(string name, Integer invokeId, Asn1Object operation, Asn1Object result) => seen.Add($"rors {name} {invokeId} {V(operation)} {V(result)}");

            public void receivedRoer(string name, Integer invokeId, Asn1Object error, Asn1Object parameter) => seen.Add($"roer {name} {invokeId} {V(error)} {V(parameter)}");

            public void receivedRorj(string name, Integer invokeId, RoseProblem problem) => seen.Add($"rorj {name} {invokeId} {problem}");

            public void disconnected(string name, CmiseProblem problem) => seen.Add("disconnected " + name + " " + problem);

            /// <summary>
            /// Serves CmiseListener.result: each object becomes its class, instance and attributes,
            /// e.g. "5 [1=7] [3=ok]".
            /// </summary>
            public void result(string name, Integer invokeId, java.util.List objects)
            {
                var items = new System.Collections.Generic.List<string>();
                for (var i = objects.iterator(); i.hasNext();)
                {
                    var o = (CmiseObject)i.next();
                    items.Add(o.getObjectClass() + " " + Attrs(o.getObjectInstance()) + " " + Attrs(o.getObjectAttributes()));
                }
                seen.Add($"result {name} {invokeId} [{string.Join(", ", items)}]");
            }

            public void error(string name, Integer invokeId, CmiseError error) => seen.Add($"error {name} {invokeId} {error.getProblem()}");

            public void alarm(string name, Integer invokeId, CmiseObject o, int eventType, string time) => seen.Add("alarm " + name);

            public void disconnected(string name, SmaseProblem problem) => seen.Add("disconnected " + name + " " + problem);

            /// <summary>
            /// SmaseListener.result has the same signature as CmiseListener.result, so it is
            /// implemented explicitly to format SMASE objects by name.
            /// </summary>
            void SmaseListener.result(string name, Integer invokeId, java.util.List objects)
            {
                var items = new System.Collections.Generic.List<string>();
                for (var i = objects.iterator(); i.hasNext();)
                {
                    var o = (SmaseObject)i.next();
                    items.Add(o.getObjectClass() + " " + Named(o.getObjectInstance()) + " " + Named(o.getAttributes()));
                }
                seen.Add($"result {name} {invokeId} [{string.Join(", ", items)}]");
            }

            /// <summary>
            /// Formats SMASE attributes by name, e.g. "[Network_Node_Number=7]".
            /// </summary>
            static string Named(java.util.List list)
            {
                var items = new System.Collections.Generic.List<string>();
                for (var i = list.iterator(); i.hasNext();)
                {
                    var a = (SmaseAttribute)i.next();
                    items.Add(a.getId() + "=" + a.getValue());
                }
                return "[" + string.Join(", ", items) + "]";
            }

            public void alarm(string name, Integer invokeId, SmaseObject o, SmaseEvent e, string time) => seen.Add($"alarm {name} {e}");

            public void error(string name, Integer invokeId, SmaseError error) => seen.Add($"error {name} {invokeId} {error.getProblem()}");

            /// <summary>
            /// The two mibError overloads belong to different listener interfaces and differ in
            /// their parameters.
            /// </summary>
            public void mibAttached(string name, object context, string mibName) => seen.Add($"mibAttached {name} {mibName}");

            public void mibError(string name, object context, string mibName, string error) => seen.Add($"mibError {name} {mibName}");

            public void mibRead(string mibName, object context) => seen.Add("mibRead " + mibName);

            public void mibError(string mibName, object context) => seen.Add("mibError " + mibName);
        }
    }
}
