// Stand-in for the PBX that 004_ralridor manages, which is not here. A TCP server on 127.0.0.1
// speaking the PBX's management protocol: DHS3 frames (2-byte big-endian length, command byte)
// carrying BER; the handshake answered as the primary, then an ACSE association, then CMISE get,
// set, create, delete and action over ROSE on the managed objects of Store.cs, with the CMIP
// errors; event reports to the event forwarding discriminators whose efdId is an association's
// calling AP title; optionally a limit of operations per association (a ROSE reject for resource
// limitation beyond it); and, with an FTP login, the FTP service of Ftp.cs. It reuses 004's BER
// codec and MIB parser.
//
//   pbx.exe [port (2535)] [--data file (pbx.data beside the exe)] [--ftp user password]
//           [--limit operations milliseconds]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ralridor.asn1;
using ralridor.ber;

namespace pbx
{
    public class Pbx
    {
        const int Get = 3, SetConfirmed = 5, ActionConfirmed = 7, Create = 8, Delete = 9;
        const int AttributeValueChange = 1, ObjectCreation = 6, ObjectDeletion = 7;

        readonly Store store;
        readonly int limit, window;
        readonly List<Association> associations = new List<Association>();
        int invokeIds;

        Pbx(Store store, int limit, int window)
        {
            this.store = store;
            this.limit = limit;
            this.window = window;
        }

        static void Main(string[] args)
        {
            Start(args);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts the stand-in with Main's arguments, serving on background threads; stopping the listener returned ends the PBX service.</summary>
        public static TcpListener Start(params string[] args)
        {
            int port = 2535, limit = 0, window = 0;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pbx.data"), user = null, password = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--data": data = args[++i]; break;
                    case "--ftp": user = args[++i]; password = args[++i]; break;
                    case "--limit": limit = int.Parse(args[++i]); window = int.Parse(args[++i]); break;
                    default: port = int.Parse(args[i]); break;
                }
            }
            var pbx = new Pbx(new Store(data), limit, window);
            if (user != null) new Ftp(user, password).Start(21);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        new Thread(() => pbx.Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
            Console.WriteLine("PBX stand-in on 127.0.0.1:" + port + (user != null ? ", FTP on 127.0.0.1:21" : ""));
            return listener;
        }

        /// <summary>One client: the DHS3 handshake (command 67) answered as the primary ('P'), then data frames (command 4).</summary>
        void Serve(TcpClient client)
        {
            var a = new Association(client.GetStream());
            try
            {
                for (byte[] frame; (frame = a.Read()) != null;)
                {
                    if (frame[0] == 67) a.Send(80, new byte[0]);
                    else if (frame[0] == 4) Received(a, new BerServiceImpl().decode(frame.Skip(1).ToArray()));
                }
            }
            catch (Exception e)
            {
                // A link that ends is no fault.
                if (!(e is IOException)) Console.Error.WriteLine("PBX stand-in: " + e);
            }
            lock (store) associations.Remove(a);
            client.Close();
        }

        void Received(Association a, Asn1Object apdu)
        {
            var parts = Items(apdu);
            if (apdu?.getTag() == 0x60)
            {
                // AARQ: the calling AP title [6] is "<events routing id>|@ACAPI-FM"; the AARE accepts
                // the application context.
                var title = parts.FirstOrDefault(p => p.getTag() == 0xA6);
                a.RoutingId = title == null ? null : Items(title)[0].getString().Split('|')[0];
                a.Send(new Asn1List(0x61).add(new Asn1List(0xA1).add(new Asn1ObjectIdentifier(6, new[] { 2, 9, 0, 0, 2 }))).add(new Asn1List(0xA2).add(Int(2, 0))));
                lock (store) associations.Add(a);
            }
            else if (apdu?.getTag() == 0xA1 && parts.Count >= 2)
            {
                // ROIV: invoke id, operation, argument.
                int invokeId = parts[0].getInteger().intValue();
                int operation = parts[parts[1].getTag() == 0x80 ? 2 : 1].getInteger().intValue();
                if (!a.Admit(limit, window))
                {
                    // ROSE reject, invoke problem [1] resourceLimitation (3).
                    a.Send(new Asn1List(0xA4).add(Int(2, invokeId)).add(Int(0x81, 3)));
                    return;
                }
                lock (store) Invoke(a, invokeId, operation, parts.Last());
            }
        }

        void Invoke(Association a, int invokeId, int operation, Asn1Object argument)
        {
            var args = Items(argument);
            var cls = args.FirstOrDefault(x => x.getTag() == 0x81);
            var name = Name(args.FirstOrDefault(x => x.getTag() == 0xA2));
            var filter = args.FirstOrDefault(x => x.getTag() >= 0xA8 && x.getTag() <= 0xAB);
            var info = Items(args.FirstOrDefault(x => x.getTag() == 0xAC));
            var results = new List<Asn1Object>();
            var events = new List<(ManagedObject Object, int Type, List<(int Id, Asn1Object Value)> Info)>();
            try
            {
                if (cls == null) throw new CmipError(CmipError.NoSuchObjectClass, null);
                int c = cls.getInteger().intValue();
                switch (operation)
                {
                    case Get:
                        // The attribute ids [12]; none asks for all.
                        var ids = info.Select(i => i.getInteger().intValue()).ToList();
                        foreach (var o in store.Select(c, name, filter))
                        {
                            results.Add(Result(o, ids.Count == 0 ? o.Attributes : o.Attributes.Where(x => ids.Contains(x.Id)).OrderBy(x => ids.IndexOf(x.Id))));
                        }
                        break;
                    case SetConfirmed:
                        // The modifications [12], each an attribute id and its value.
                        var modifications = info.Select(Attribute).ToList();
                        foreach (var o in store.Select(c, name, filter))
                        {
                            var set = store.Set(o, modifications);
                            results.Add(Result(o, set));
                            events.Add((o, AttributeValueChange, set));
                        }
                        break;
                    case Create:
                        // The attribute list [7].
                        var attributes = Items(args.FirstOrDefault(x => x.getTag() == 0xA7)).Select(Attribute).ToList();
                        var created = store.Create(c, name, attributes);
                        results.Add(Result(created, created.Attributes));
                        events.Add((created, ObjectCreation, created.Attributes));
                        break;
                    case Delete:
                    case ActionConfirmed:
                        // An action's type is [3] in its [12].
                        var type = info.FirstOrDefault(x => x.getTag() == 0x83);
                        foreach (var o in store.Select(c, name, filter))
                        {
                            var removed = operation == Delete ? store.Delete(o) : store.Action(o, type == null ? -1 : type.getInteger().intValue());
                            results.Add(Result(o, null));
                            events.AddRange(removed.Select(r => (r, ObjectDeletion, new List<(int, Asn1Object)>())));
                        }
                        break;
                    default:
                        // ROSE reject, invoke problem [1] unrecognizedOperation (1).
                        a.Send(new Asn1List(0xA4).add(Int(2, invokeId)).add(Int(0x81, 1)));
                        return;
                }
            }
            catch (CmipError e)
            {
                var roer = new Asn1List(0xA3).add(Int(2, invokeId)).add(Int(2, e.Code));
                a.Send(e.Parameter == null ? roer : roer.add(e.Parameter));
                return;
            }
            // One result goes in the RORS; several go as linked replies (operation 2, the invoke id
            // as link id), then an empty RORS.
            if (results.Count == 1)
            {
                a.Send(new Asn1List(0xA2).add(Int(2, invokeId)).add(new Asn1List(0x30).add(Int(2, operation)).add(results[0])));
            }
            else
            {
                foreach (var r in results)
                {
                    a.Send(new Asn1List(0xA1).add(Int(2, ++invokeIds)).add(Int(0x80, invokeId)).add(Int(2, 2)).add(r.setObjectTag(0xA0)));
                }
                a.Send(new Asn1List(0xA2).add(Int(2, invokeId)).add(new Asn1List(0x30).add(Int(2, operation))));
            }
            foreach (var e in events) Report(e.Object, e.Type, e.Info);
        }

        /// <summary>An event report (operation 0) to every association whose discriminator forwards it.</summary>
        void Report(ManagedObject o, int type, List<(int Id, Asn1Object Value)> info)
        {
            foreach (var b in associations.Where(b => b.RoutingId != null && store.Forwards(b.RoutingId, o.Class, type)))
            {
                var argument = new Asn1List(0x30).add(Int(0x81, o.Class)).add(Instance(o.Name))
                    .add(new Asn1OctetString(0x85, DateTime.Now.ToString("yyyyMMddHHmmss"))).add(Int(0x87, type)).add(Attributes(0xA8, info));
                b.Send(new Asn1List(0xA1).add(Int(2, ++invokeIds)).add(Int(2, 0)).add(argument));
            }
        }

        /// <summary>An operation's result: class [1], instance [2], and the attributes [6] when there are.</summary>
        static Asn1Object Result(ManagedObject o, IEnumerable<(int Id, Asn1Object Value)> attributes)
        {
            var result = new Asn1List(0x30).add(Int(0x81, o.Class)).add(Instance(o.Name));
            return attributes == null ? result : result.add(Attributes(0xA6, attributes));
        }

        static Asn1Object Attributes(int tag, IEnumerable<(int Id, Asn1Object Value)> attributes)
        {
            var list = new Asn1List(tag);
            foreach (var a in attributes) list.add(new Asn1List(0x30).add(Int(0x81, a.Id)).add(a.Value));
            return list;
        }

        /// <summary>A distinguished name [2]: one RDN (SET) a level, each one assertion {[1] id, value}.</summary>
        public static Asn1Object Instance(List<(int Id, Asn1Object Value)> name)
        {
            var list = new Asn1List(0xA2);
            foreach (var n in name) list.add(new Asn1List(0x31).add(new Asn1List(0x30).add(Int(0x81, n.Id)).add(n.Value)));
            return list;
        }

        static List<(int Id, Asn1Object Value)> Name(Asn1Object instance) =>
            Items(instance).SelectMany(Items).Select(Attribute).ToList();

        static (int Id, Asn1Object Value) Attribute(Asn1Object pair)
        {
            var parts = Items(pair);
            return (parts[0].getInteger().intValue(), parts.Count > 1 ? parts[1] : null);
        }

        public static Asn1Object Int(int tag, int value) => new Asn1Integer(tag, java.lang.Integer.valueOf(value));

        /// <summary>The elements of a constructed value; none for a primitive or missing one.</summary>
        public static List<Asn1Object> Items(Asn1Object value)
        {
            var items = new List<Asn1Object>();
            var list = value != null && (value.getTag() & 0x20) != 0 ? value.getList() : null;
            for (var i = list?.iterator(); i != null && i.hasNext();) items.Add((Asn1Object)i.next());
            return items;
        }

        /// <summary>A client's link: DHS3 frames read and written, the association's events routing id, its recent operations.</summary>
        class Association
        {
            readonly Stream stream;
            readonly Queue<DateTime> operations = new Queue<DateTime>();
            public string RoutingId;

            public Association(Stream stream) => this.stream = stream;

            /// <summary>The next frame, command byte first; null at the end of the link.</summary>
            public byte[] Read()
            {
                var length = Fill(new byte[2]);
                return length == null ? null : Fill(new byte[(length[0] << 8) | length[1]]);
            }

            byte[] Fill(byte[] buffer)
            {
                for (int n = 0, read; n < buffer.Length; n += read)
                {
                    if ((read = stream.Read(buffer, n, buffer.Length - n)) == 0) return null;
                }
                return buffer;
            }

            public void Send(Asn1Object apdu) => Send(4, new BerServiceImpl().encode(apdu));

            public void Send(int command, byte[] data)
            {
                var frame = new byte[] { (byte)((data.Length + 1) >> 8), (byte)(data.Length + 1), (byte)command }.Concat(data).ToArray();
                try
                {
                    lock (this) stream.Write(frame, 0, frame.Length);
                }
                catch (IOException)
                {
                }
            }

            /// <summary>Whether one more operation fits in the limit, at most limit in any window of milliseconds (0: no limit).</summary>
            public bool Admit(int limit, int window)
            {
                var now = DateTime.UtcNow;
                while (operations.Count > 0 && (now - operations.Peek()).TotalMilliseconds >= window) operations.Dequeue();
                if (limit > 0 && operations.Count >= limit) return false;
                operations.Enqueue(now);
                return true;
            }
        }
    }
}
