/*
 * Drives the MIB service through the queue layer: the service and the test's listener are each
 * wrapped by the same single queue, so readMib only puts work on that queue, and its outcome
 * arrives later as a mibResult or mibError call on the listener. Results turns those calls into
 * tagged entries in a blocking collection, and each test waits for them in the order it expects.
 * xUnit builds a new instance, and with it a new queue, for every test, and shuts that queue down
 * in Dispose.
 */
using System.Collections.Concurrent;
using System.IO;
using ralridor.mib;
using ralridor.mib.attribute;
using ralridor.queue;
using Xunit;

namespace Ralridor.Tests
{
    // The MIB layer wired as ZaldatoStack wires it: the component on the model queue, reporting to its listener.
    public class MibTests : System.IDisposable
    {
        readonly QueueService model = new QueueFactory().createSingleQueue("Test-Mib");
        readonly Results results = new Results();
        readonly MibComponent mib;

        public MibTests()
        {
            // create returns a proxy of the given interface, which is why the cast works; calls on
            // it run the wrapped MibServiceImpl on the queue's thread.
            mib = (MibComponent)model.create(new MibServiceImpl(), typeof(MibComponent));
            // The listener is proxied as well, so Results is called on the queue thread while the
            // test thread blocks in Next.
            mib.setMibListener((MibListener)model.create(results, typeof(MibListener)));
        }

        public void Dispose() => model.shutdown();

        [Fact]
        public void DefaultMibParsesAndItsNamesResolve()
        {
            mib.readMib("default", "context");
            var mibBase = Assert.IsType<MibBase>(results.Next("mibResult default context"));

            MibObject tscIp = mibBase.getObject("Tsc_IP_subscriber");
            Assert.Equal("Subscriber", tscIp.getSuperiorObjectClass().getClassLabel());
            Assert.Equal("Node", tscIp.getSuperiorObjectClass().getSuperiorObjectClass().getClassLabel());
            // The lookup by numeric identifier must give back the very instance found by its
            // label, not an equal copy.
            Assert.Same(tscIp, mibBase.getObject(global::java.lang.Integer.valueOf(tscIp.getObjectIdentifier())));
            Assert.Equal("Directory_Number", tscIp.getAttribute().getLabel());
            Assert.IsType<OctetStringType>(tscIp.getMibAttribute("Ethernet_Address").getAttributeType());

            MibObject subscriber = mibBase.getObject("Subscriber");
            Assert.True(subscriber.isCreateActionAllowed() && subscriber.isGetActionAllowed());
            Assert.NotNull(subscriber.getActionId("FORCED_DELETE"));
            var stationType = (EnumeratedType)subscriber.getMibAttribute("Station_Type").getAttributeType();
            Assert.Equal(48, stationType.getEnumValue("NOE_B_IP_8028").intValue());
            Assert.IsType<IntegerType>(mibBase.getObject("Node").getMibAttribute("Network_Node_Number").getAttributeType());

            var forward = (EnumeratedType)mibBase.getObject("Dynamic_State_Subscriber").getMibAttribute("Forward").getAttributeType();
            Assert.Equal("RV_IMD", forward.getEnumLabel(forward.getEnumValue("RV_IMD")));
            var stations = (SetType)mibBase.getObject("Station_Group").getMibAttribute("Attached_Stations").getAttributeType();
            Assert.IsType<OctetStringType>(stations.getType());
            Assert.True(mibBase.getObject("ACD2").isHidden());
            Assert.NotNull(mibBase.getObject("eventForwardingDiscriminator").getMibAttribute("administrativeState"));
        }

        [Fact]
        public void MalformedMibReportsItsErrorThroughTheListener()
        {
            string attr = Path.GetTempFileName(), objects = Path.GetTempFileName();
            File.WriteAllText(attr, "Secret_Code ::= OCTET STRING(0..8)\n");
            // The unclosed parenthesis after INTEGER makes the objects file fail to parse.
            File.WriteAllText(objects, "Node REGISTERED AS INTEGER(1\nNode MANAGED OBJECT CLASS NAMED BY SUPERIOR OBJECT CLASS Root\n");
            // The context is null here, and the error tag carries only the name, so the context
            // plays no part in the match.
            mib.readMib("broken", null, objects, attr);
            Assert.Contains("RecognitionException", (string)results.Next("mibError broken"));

            // A path that does not exist also reaches the listener as error text, not as an
            // exception on the test thread.
            mib.readMib("missing", null, objects + ".none", attr);
            Assert.Contains("FileNotFoundException", (string)results.Next("mibError missing"));
            File.Delete(attr);
            File.Delete(objects);
        }

        public class Results : MibListener
        {
            readonly BlockingCollection<(string, object)> seen = new BlockingCollection<(string, object)>();

            /// <summary>
            /// Waits up to ten seconds for the next call and fails if its tag differs, so results
            /// must be asked for in the order they arrive; it returns the MibBase or the error
            /// text.
            /// </summary>
            public object Next(string expected)
            {
                Assert.True(seen.TryTake(out var e, 10000), "no result");
                Assert.Equal(expected, e.Item1);
                return e.Item2;
            }

            public void mibResult(string name, object context, MibBase mb) => seen.Add(("mibResult " + name + " " + context, mb));

            public void mibError(string name, object context, string error) => seen.Add(("mibError " + name, error));
        }
    }
}
