/*
 * Runs the public API end to end against the test PBX that FtpPbxFixture starts. Each ApiTests
 * test gets its own Zaldato, opens a connection, drives one area (generic requests, users, node
 * queries, other managed objects, alarms, MIB download, refusals and timeouts), then releases the
 * connection and shuts the Zaldato down in Dispose. ResourceLimitationTests starts its own
 * rate-limited PBX and compares a plain Zaldato with a retrying one. ZaldatoApiExampleTests runs
 * the example program's Main with its console output captured. All three classes sit in the "pbx"
 * collection, so xUnit runs them one after another on the shared PBX port and console.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using java.lang;
using ralridor;
using Xunit;

namespace Ralridor.Tests
{
    // The stand-in with its FTP service (on port 21, open until the process ends), login mtcl/mtcl.
    public class FtpPbxFixture : PbxFixture
    {
        /// <summary>
        /// The arguments reach PbxFixture as the port, the FTP switch, and the FTP user and
        /// password that MibIsFetchedByFtpForTheNodesVersion logs in with.
        /// </summary>
        public FtpPbxFixture() : base(MainAppTests.PbxPort.ToString(), "--ftp", "mtcl", "mtcl") { }
    }

    // The public API's jobs, each a library call through ZaldatoImpl and the stack ZaldatoStack wires,
    // against the stand-in PBX.
    [Collection("pbx")]
    public class ApiTests : IClassFixture<FtpPbxFixture>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new ApiTests for each test, so every test has a fresh Zaldato, which
        /// Dispose shuts down.
        /// </summary>
        readonly Zaldato zaldato = new ZaldatoFactory().makeZaldato();
        /// <summary>
        /// Holds the connection for Dispose to release; a test that releases it itself sets this
        /// back to null.
        /// </summary>
        Connection connection;

        Connection Connect() => connection = zaldato.makeConnection("127.0.0.1", null);

        public void Dispose()
        {
            // The connection is released before the Zaldato that made it is shut down.
            if (connection != null) zaldato.releaseConnection(connection);
            zaldato.shutdown();
        }

        /// <summary>
        /// Serves as both the connection status listener and the alarm listener, turning each
        /// callback into one line of text.
        /// </summary>
        class Listener : Zaldato.ConnectionStatusListener, ConnectionListener
        {
            /// <summary>
            /// TryTake with a timeout lets a test wait for a callback, or, when it returns false,
            /// show that none came.
            /// </summary>
            public readonly BlockingCollection<string> Seen = new BlockingCollection<string>();

            public void connectionStatus(bool up) => Seen.Add("status " + up);

            /// <summary>
            /// Keeps only the event and the object class, e.g. "AttributeValueChange
            /// Dynamic_State_Subscriber".
            /// </summary>
            public void alarm(Event e, string objectClass, java.util.List attributes, string time) => Seen.Add(e + " " + objectClass);
        }

        [Fact]
        public void ConnectionFailsOverToIp2AndIsReleased()
        {
            var status = new Listener();
            connection = zaldato.makeConnection("127.0.0.3", "127.0.0.1", status);
            Assert.Equal("R12.4-mtcl", connection.makeNode().getVersion());
            // The status listener must report the link up within 5 s.
            Assert.True(status.Seen.TryTake(out var seen, 5000));
            Assert.Equal("status True", seen);
            zaldato.releaseConnection(connection);
            // After release the connection object cannot be used: any call on it throws
            // ZaldatoProblemException.
            Assert.Throws<ZaldatoProblemException>(() => connection.makeNode().getVersion());
            // Cleared so that Dispose does not release the connection a second time.
            connection = null;
        }

        [Fact]
        public void GenericOperationsTakeRequestsAndGiveAnswers()
        {
            var factory = new ZaldatoFactory();
            Connect();
            // Every request built here names the given subscriber number on network node 1;
            // callers chain attributes or a filter onto it.
            Request Subscriber(string number) => factory.makeRequest().setObjectClass("Subscriber").addObjectInstance("Network_Node_Number", Integer.valueOf(1)).addObjectInstance("Directory_Number", number);

            // A get that lists one attribute name returns that attribute; the answer list holds
            // one SingleAnswer for the one subscriber.
            var answer = connection.get(Subscriber("30004").addAttribute("Annu_Name"));
            Assert.Equal("Durand", ((SingleAnswer)answer.getAnswerList().get(0)).getAttributeValue("Annu_Name"));
            // The get after this set lists no attributes, yet it still returns Annu_First_Name
            // with the new value.
            connection.set(Subscriber("30004").addAttribute("Annu_First_Name", "Dora"));
            Assert.Equal("Dora", ((SingleAnswer)connection.get(Subscriber("30004")).getAnswerList().get(0)).getAttributeValue("Annu_First_Name"));

            // create adds 30010 as a second ANALOG subscriber.
            connection.create(Subscriber("30010").addAttribute("Station_Type", "ANALOG").addAttribute("Annu_Name", "New"));
            // The filter selects by Station_Type, and the answers come back in the order Durand,
            // then New.
            var analog = connection.get(Subscriber("").addAttribute("Annu_Name").setFilter("Station_Type=ANALOG"));
            Assert.Equal(new[] { "Durand", "New" }, Enumerable.Range(0, analog.getAnswerList().size()).Select(i => (string)((SingleAnswer)analog.getAnswerList().get(i)).getAttributeValue("Annu_Name")));
            // FORCED_DELETE removes 30010 through action and delete removes 30004; after that no
            // ANALOG subscriber is left.
            connection.action(ralridor.Action.FORCED_DELETE, Subscriber("30010"));
            connection.delete(Subscriber("30004"));
            Assert.Equal(0, connection.get(Subscriber("").setFilter("Station_Type=ANALOG")).getAnswerList().size());
        }

        [Fact]
        public void UserAdministration()
        {
            Connect();
            var user = connection.makeUser("30001");
            // User 30001 starts out forwarded immediately to 30002.
            Assert.Same(ForwardType.IMMEDIATE_FORWARD, user.getForward().getForwardType());
            Assert.Equal("30002", user.getForward().getForwardNumber());
            // The forward read here is changed and then written back with setForward; the next
            // getForward shows NO_FORWARD.
            var forward = user.getForward();
            forward.setForwardType(ForwardType.NO_FORWARD);
            user.setForward(forward);
            Assert.Same(ForwardType.NO_FORWARD, user.getForward().getForwardType());
            Assert.Same(StationType.NOE_C_IP, user.getStationType());
            Assert.Equal("Martin", user.getUserName().getLastName());
            Assert.Equal("1234", user.getSecretCode());
            user.setSecretCode("9999");
            // checkSecretCode confirms that the new code 9999 was stored.
            Assert.True(user.checkSecretCode("9999"));
            user.resetMacAddress();
            // After resetMacAddress the address reads as null.
            Assert.Null(user.getMacAddress().getMacAddress());
            // parse turns the colon form into six bytes (e.g. "9f" becomes 0x9f), and
            // setMacAddressWithoutEmptyFirst stores them.
            user.setMacAddressWithoutEmptyFirst(user.getMacAddress().parse("00:80:9f:12:34:05"));
            Assert.Equal(new byte[] { 0, 0x80, 0x9f, 0x12, 0x34, 5 }, user.getMacAddress().getMacAddress());
        }

        [Fact]
        public void NodeQueries()
        {
            Connect();
            var node = connection.makeNode();
            // The full version starts with the "R12.4-mtcl" that getVersion returns in
            // ConnectionFailsOverToIp2AndIsReleased.
            Assert.Equal("R12.4-mtcl.m1.302.30", node.getFullVersion());
            // Two users on this node have station type NOE_C_IP.
            Assert.Equal(2, node.getUsers(StationType.NOE_C_IP).size());
            Assert.Equal("30900", ((Attendant)node.getAttendants().get(0)).getDirectoryNumber());
            Assert.Equal("30500", ((StationGroup)node.getAllStationGroup().get(0)).getDirectoryNumber());
            // Asked for 3 free numbers starting at 30998, the node gives 30998, 31000 and 31001;
            // 30999 is not offered.
            Assert.Equal("[30998, 31000, 31001]", node.getAvailableNumbers(3, "30998").ToString());
        }

        [Fact]
        public void OtherManagedObjects()
        {
            Connect();
            // Each make call takes the object's key: a directory number, or a number for
            // makeEntity.
            Assert.Equal(1, connection.makeAttendant("30900").getAttendantGroupId());
            Assert.Equal(2, connection.makeStationGroup("30500").getStations().size());
            Assert.Equal("Headquarters", connection.makeEntity(1).getName());
            var agent = connection.makeCcdAgent("31001");
            // logon puts the CCD agent in FREE and logoff puts it in LOGGED_OFF.
            agent.logon();
            Assert.Same(CcdAgentStatus.FREE, agent.getAgentStatus());
            agent.logoff();
            Assert.Same(CcdAgentStatus.LOGGED_OFF, agent.getAgentStatus());
        }

        [Fact]
        public void AlarmsReachTheListenerUntilUnsubscribed()
        {
            var alarms = new Listener();
            Connect();
            // The filter string limits the alarms to attribute value changes.
            connection.subscribeToAlarms("eventType=AttributeValueChange", alarms);
            // Changing do-not-disturb on 30003 raises an AttributeValueChange on
            // Dynamic_State_Subscriber.
            connection.makeUser("30003").setDoNotDisturb(false);
            Assert.True(alarms.Seen.TryTake(out var alarm, 5000));
            Assert.Equal("AttributeValueChange Dynamic_State_Subscriber", alarm);
            // After unsubscribeToAlarms the same kind of change must bring no alarm within 2 s.
            connection.unsubscribeToAlarms();
            connection.makeUser("30003").setDoNotDisturb(true);
            Assert.False(alarms.Seen.TryTake(out alarm, 2000));
        }

        [Fact]
        public void MibIsFetchedByFtpForTheNodesVersion()
        {
            // With the four-argument makeConnection the last two arguments are the FTP login; a
            // wrong password makes the call throw.
            Assert.Throws<ZaldatoProblemException>(() => zaldato.makeConnection("127.0.0.1", null, "mtcl", "wrong"));
            connection = zaldato.makeConnection("127.0.0.1", null, "mtcl", "mtcl");
            // With the right login, the connection built on the fetched MIB serves a user read.
            Assert.Equal("Alice", connection.makeUser("30001").getUserName().getFirstName());
        }

        [Fact]
        public void UnknownObjectIsRefusedAndASilentPbxTimesOut()
        {
            Connect();
            // 39999 is not on the PBX, and the refusal surfaces as Problem.NoSuchObjectInstance.
            var e = Assert.Throws<ZaldatoProblemException>(() => connection.makeUser("39999").getSecretCode());
            Assert.Same(Problem.NoSuchObjectInstance, e.getProblem());

            // A request timeout of 1 ms is one tick of the CMISE timer, 10 s.
            zaldato.setRequestTimeout(1);
            Assert.Equal(10000, zaldato.getRequestTimeout());
            var silent = ReassignUserTests.SilentPbx();
            try
            {
                // A request to the PBX that does not answer ends with Problem.TimeOut once the 10
                // s timeout runs out.
                e = Assert.Throws<ZaldatoProblemException>(() => zaldato.makeConnection("127.0.0.2", null).makeNode().getVersion());
                Assert.Same(Problem.TimeOut, e.getProblem());
            }
            finally
            {
                silent.Stop();
            }
        }
    }

    [Collection("pbx")]
    public class ResourceLimitationTests
    {
        [Fact]
        public void OperationsRefusedForResourceLimitationFailOrAreRetried()
        {
            // The stand-in takes one operation in 300 ms on each association.
            var pbx = global::pbx.Pbx.Start(MainAppTests.PbxPort.ToString(), "--limit", "1", "300");
            var plain = new ZaldatoFactory().makeZaldato();
            // plain gives up on a refused operation; retrying, built with
            // retryOnResourceLimitation, repeats it.
            var retrying = new ZaldatoFactory().retryOnResourceLimitation(null);
            try
            {
                var user = plain.makeConnection("127.0.0.1", null).makeUser("30001");
                Assert.Equal("1234", user.getSecretCode());
                // The second getSecretCode comes within 300 ms of the first on the same
                // association, so it is refused with ResourceLimitation.
                var e = Assert.Throws<ZaldatoProblemException>(() => user.getSecretCode());
                Assert.Same(Problem.ResourceLimitation, e.getProblem());

                user = retrying.makeConnection("127.0.0.1", null).makeUser("30001");
                // The same two calls both succeed through retrying, because the refused call is
                // tried again.
                Assert.Equal("1234", user.getSecretCode());
                Assert.Equal("1234", user.getSecretCode());
            }
            finally
            {
                // Both Zaldatos shut down before the PBX stops.
                plain.shutdown();
                retrying.shutdown();
                pbx.Stop();
            }
        }
    }

    // examples/ZaldatoApi's Main, a caller of the API, against the stand-in
    [Collection("pbx")]
    public class ZaldatoApiExampleTests : IClassFixture<PbxFixture>
    {
        /// <summary>
        /// Runs the example's Main with Console.Out redirected, checks its exit code and returns
        /// what it printed.
        /// </summary>
        static string Run(int exitCode, params string[] args)
        {
            var output = new System.IO.StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.Equal(exitCode, ZaldatoApi.Program.Main(args));
            }
            finally
            {
                // The old writer is restored in finally, so a failed assertion does not leave the
                // console redirected for other tests.
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void TheExampleReadsAndSetsTheUserAndGetsAlarmsOrPrintsTheError()
        {
            // Arguments are the first address, the second address and the user. The printed lines
            // show the connection status, the names, the forward before and after the set, and
            // alarms for a Subscriber_Alias that is created and then deleted.
            string printed = Run(0, "127.0.0.3", "127.0.0.1", "30002");
            Assert.Contains("connection status: True", printed);
            Assert.Contains("names: Bernard Bob", printed);
            Assert.Contains("forward: NO_FORWARD", printed);
            Assert.Contains("forward after set: IMMEDIATE_FORWARD", printed);
            Assert.Contains("alarm: ObjectCreation Subscriber_Alias", printed);
            Assert.Contains("alarm: ObjectDeletion Subscriber_Alias", printed);

            // For the unknown user 39999 the example exits with 1 and prints the problem.
            Assert.Contains("problem=NoSuchObjectInstance", Run(1, "127.0.0.1", "127.0.0.1", "39999"));
        }
    }
}
