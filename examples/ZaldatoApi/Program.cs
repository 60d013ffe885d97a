/*
 * Main drives each call in order on one connection, and one Program instance is both the
 * connection listener and the alarm listener. The alarm callback links the two halves: it signals
 * an event that Main waits on after the alias create and again after the delete. Exit codes are 2
 * for too few arguments, 1 for a ZaldatoException and 0 otherwise.
 */
using System;
using System.Threading;
using ralridor;

namespace ZaldatoApi
{
    // A caller of 004's public API: ZaldatoApi.exe <ip1> <ip2> <extension> opens a session with the PBX,
    // reads the node and the user, sets the user's forward, makes one alarm come, and ends.
    public class Program : Zaldato.ConnectionStatusListener, ConnectionListener
    {
        /// <summary>
        /// Auto-reset: each Set releases one wait, so the two waits each take one alias alarm, and
        /// an alarm that arrives before its wait is kept until that wait.
        /// </summary>
        readonly AutoResetEvent alarmed = new AutoResetEvent(false);

        public void connectionStatus(bool up)
        {
            Console.WriteLine("connection status: " + up);
        }

        public void alarm(Event e, string objectClass, java.util.List attributes, string time)
        {
            Console.WriteLine("alarm: " + e + " " + objectClass + " " + time);
            // Alarms of other classes are only printed and never end a wait.
            if (objectClass == "Subscriber_Alias")
                alarmed.Set();
        }

        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: ZaldatoApi.exe <ip1> <ip2> <extension>");
                return 2;
            }
            var listener = new Program();
            var factory = new ZaldatoFactory();
            Zaldato zaldato = factory.makeZaldato();
            try
            {
                Connection connection = zaldato.makeConnection(args[0], args[1], listener);
                Node node = connection.makeNode();
                Console.WriteLine("version: " + node.getVersion());
                Console.WriteLine("node: " + node.getNodeNumber());

                User user = connection.makeUser(args[2]);
                UserName name = user.getUserName();
                Console.WriteLine("names: " + name.getLastName() + " " + name.getFirstName());
                Console.WriteLine("station type: " + user.getStationType());
                UserForward forward = user.getForward();
                Console.WriteLine("forward: " + forward.getForwardType() + " " + forward.getForwardNumber());
                // Toggles the type: NO_FORWARD becomes IMMEDIATE_FORWARD and any other type
                // becomes NO_FORWARD, while the forward number is left as read.
                forward.setForwardType(forward.getForwardType() == ForwardType.NO_FORWARD ? ForwardType.IMMEDIATE_FORWARD : ForwardType.NO_FORWARD);
                user.setForward(forward);
                UserForward after = user.getForward();
                Console.WriteLine("forward after set: " + after.getForwardType() + " " + after.getForwardNumber());

                // A second alias name of the user, created and deleted again
                connection.subscribeToAlarms(null, listener);
                Request alias = factory.makeRequest().setObjectClass("Subscriber_Alias").addObjectInstance("Network_Node_Number", java.lang.Integer.valueOf(node.getNodeNumber()))
                    .addObjectInstance("Directory_Number", args[2]).addObjectInstance("Alias_Number", java.lang.Integer.valueOf(2));
                connection.create(alias.addAttribute("Annu_Name", "Example"));
                // A timeout after 5000 ms is not checked, so the program goes on even if no alarm
                // came.
                listener.alarmed.WaitOne(5000);
                connection.delete(alias);
                listener.alarmed.WaitOne(5000);
                connection.unsubscribeToAlarms();

                // Only reached when no exception was thrown, whereas the finally block below calls
                // shutdown on every exit.
                zaldato.releaseConnection(connection);
                return 0;
            }
            catch (ZaldatoException e)
            {
                Console.WriteLine("error: " + e);
                return 1;
            }
            finally
            {
                zaldato.shutdown();
            }
        }
    }
}
