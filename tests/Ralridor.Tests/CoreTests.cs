/*
 * Checks the converters the public API uses to turn core problems, forward types and events into
 * public values. It then drives a ZaldatoServiceImpl by hand, playing the SMASE layer by calling
 * connected, result and disconnected on it. Recorder, set as both its SMASE service and its
 * listener, logs every call made downward and every result reported upward. Take returns and
 * clears the log, so each assertion covers only the calls since the previous one.
 */
using System.Collections.Generic;
using java.lang;
using ralridor;
using ralridor.core;
using ralridor.impl;
using ralridor.smase;
using Xunit;

namespace Ralridor.Tests
{
    // The rules the public API rests on: its converters, and a core session (ZaldatoServiceImpl) over
    // a recording SMASE service, told of connects, results and drops as the SMASE layer tells it.
    public class CoreTests
    {
        [Fact]
        public void ConvertersMapCoreErrorsForwardTypesAndEvents()
        {
            var problems = new ProblemConverter();
            // A null error counts as no problem.
            Assert.Same(Problem.None, problems.convertProblem(null));
            Assert.Same(Problem.None, problems.convertProblem(new CoreError().setProblem(ZaldatoProblem.zaldatoSuccessful)));
            Assert.Same(Problem.NoSuchConnection, problems.convertProblem(new CoreError().setProblem(ZaldatoProblem.zaldatoSessionNotFound)));
            // A ROSE problem whose message is ResourceLimitation passes through
            // CoreProblemConverter and comes out as Problem.ResourceLimitation.
            Assert.Same(Problem.ResourceLimitation, problems.convertProblem(new CoreError().setProblem(new CoreProblemConverter().convertProblem(new SmaseError().setProblem(SmaseProblem.RoseProblem).setMessage("ResourceLimitation")))));
            // A core problem with no public match, here MibNotAttached, becomes UnknownError.
            Assert.Same(Problem.UnknownError, problems.convertProblem(new CoreError().setProblem(ZaldatoProblem.MibNotAttached)));

            var forward = new ForwardTypeConverter();
            // Every ForwardType survives a round trip through its MIB value.
            foreach (var type in ForwardType.values())
                Assert.Same(type, forward.mibValueToForwardType(forward.forwardTypeToMibValue(type)));
            Assert.Equal("RV_SU_OCC", forward.forwardTypeToMibValue(ForwardType.IMMEDIATE_FORWARD_ON_BUSY));
            // A MIB value the converter does not know, such as "rv_imd", yields null.
            Assert.Null(forward.mibValueToForwardType("rv_imd"));

            var events = new EventConverter();
            // null becomes Event.None, and each SmaseEvent maps to the Event with the same name.
            Assert.Same(Event.None, events.convertEvent(null));
            foreach (var e in SmaseEvent.values())
                Assert.Equal(e.name(), events.convertEvent(e).name());
        }

        [Fact]
        public void SessionMovesFromIp1ToIp2ItsLimiterHoldsASecondGetAndPendingWorkFailsWhenNoAddressIsLeft()
        {
            var core = new ZaldatoServiceImpl();
            var seen = new Recorder();
            core.setSmaseService(seen);
            core.setZaldatoListener(seen);
            // Session s has two addresses, ip1 then ip2, and its result is reported with the
            // context "add".
            core.addConnection("s", "add", "ip1", "ip2");
            // At most one get may be outstanding on session s.
            core.setMaxGetOperations("s", "max", 1);
            Assert.Equal(new[] { "add None", "max None" }, seen.Take());

            // As the log below shows, connection attempts start from ip1 on port 2535.
            core.get("s", "get1", new ZaldatoObject().setObjectClass("Subscriber"));
            // The failed connect moves the session on to ip2.
            core.disconnected("s", SmaseProblem.ConnectionFailed);
            // get2 arrives while the link is down and waits.
            core.get("s", "get2", new ZaldatoObject().setObjectClass("Subscriber"));
            // Once connected with routing id efd, only get1 goes out, as invoke 0, because the
            // limit of one holds get2 back; the id is passed on to the listener.
            core.connected("s", "efd");
            Assert.Equal(new[] { "connect s ip1 2535", "connect s ip2 2535", "mGet s 0", "efd s efd" }, seen.Take());
            // The result for invoke 0 completes get1 and frees the slot, so get2 is sent as invoke
            // 1.
            core.result("s", Integer.valueOf(0), new java.util.ArrayList());
            Assert.Equal(new[] { "get1 None", "mGet s 1" }, seen.Take());

            // The link drops: both addresses are tried again, then the get left fails with the problem.
            core.disconnected("s", SmaseProblem.ConnectionClosed);
            core.disconnected("s", SmaseProblem.ConnectionFailed);
            core.disconnected("s", SmaseProblem.ConnectionFailed);
            // ConnectionClosed restarts from ip1; the first failure moves on to ip2; the second
            // leaves no address and fails get2 with that last problem.
            Assert.Equal(new[] { "connect s ip1 2535", "connect s ip2 2535", "get2 ConnectionFailed" }, seen.Take());
            // Session t was never added, so its get fails at once with NoSuchConnection.
            core.get("t", "get3", new ZaldatoObject().setObjectClass("Subscriber"));
            Assert.Equal(new[] { "get3 NoSuchConnection" }, seen.Take());
        }

        /// <summary>
        /// Fakes both the SMASE layer below and the listener above, logging each call as a short
        /// line.
        /// </summary>
        class Recorder : SmaseService, ZaldatoListener
        {
            readonly List<string> calls = new List<string>();

            public string[] Take()
            {
                var taken = calls.ToArray();
                calls.Clear();
                return taken;
            }

            /// <summary>
            /// The timeout is left out of the logged line.
            /// </summary>
            public void connect(string name, string hostname, int port, int timeout) => calls.Add($"connect {name} {hostname} {port}");

            public void mGet(string name, Integer invokeId, SmaseObject so, SmaseFilter sf) => calls.Add($"mGet {name} {invokeId}");

            /// <summary>
            /// Logs the context given with the request, e.g. "get1", together with the problem
            /// reported for it.
            /// </summary>
            public void result(string name, object context, CoreError ce, java.util.List l, object genericValue) => calls.Add($"{context} {ce.getProblem()}");

            public void onEventsRoutingDiscriminatorIdReceveived(string name, string id) => calls.Add($"efd {name} {id}");

            public void attachMib(string connectionName, object context, string mibName) => calls.Add("attachMib");

            public void disconnect(string name) => calls.Add("disconnect " + name);

            public void removeConnection(string name) => calls.Add("removeConnection " + name);

            public void mSet(string name, Integer invokeId, SmaseObject so, SmaseFilter sf) => calls.Add("mSet");

            public void mDelete(string name, Integer invokeId, SmaseObject so, SmaseFilter sf) => calls.Add("mDelete");

            public void mCreate(string name, Integer invokeId, SmaseObject so) => calls.Add("mCreate");

            public void mAction(string name, Integer invokeId, string actionType, SmaseObject so, SmaseFilter sf) => calls.Add("mAction");

            public void alarm(string name, Integer invokeId, ZaldatoObject zo, Event e, string time) => calls.Add("alarm");

            public void mibAttached(string connectionName, object context, string mibName) => calls.Add("mibAttached");

            public void mibError(string connectionName, object context, string mibName, string error) => calls.Add("mibError");
        }
    }
}
