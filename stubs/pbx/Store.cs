// Part of the PBX stand-in (see Pbx.cs): the managed objects the PBX holds, named and typed as the
// default MIB of 004_ralridor names and types them, loaded from a data file; selection by name and
// CMIS filter, and the changes that set, create, delete and action make.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ralridor.asn1;
using ralridor.ber;
using ralridor.mib;
using ralridor.mib.attribute;

namespace pbx
{
    /// <summary>
    /// A managed object: its class, its name (one naming attribute per level of the MIB's naming
    /// tree, from the node down) and its attributes, in order; the last naming attribute is one of
    /// them.
    /// </summary>
    class ManagedObject
    {
        public int Class;
        public List<(int Id, Asn1Object Value)> Name = new List<(int, Asn1Object)>();
        public List<(int Id, Asn1Object Value)> Attributes = new List<(int, Asn1Object)>();

        public Asn1Object Get(int id) => Attributes.FirstOrDefault(a => a.Id == id).Value;

        public void Put(int id, Asn1Object value)
        {
            int i = Attributes.FindIndex(a => a.Id == id);
            if (i < 0) Attributes.Add((id, value));
            else Attributes[i] = (id, value);
        }
    }

    /// <summary>A CMIP error: its code and its parameter, as the ROSE return error carries them.</summary>
    class CmipError : Exception
    {
        public const int NoSuchObjectClass = 0, NoSuchObjectInstance = 1, InvalidFilter = 4, NoSuchAction = 9,
            DuplicateManagedObjectInstance = 11, InvalidObjectInstance = 17;

        public readonly int Code;
        public readonly Asn1Object Parameter;

        public CmipError(int code, Asn1Object parameter)
        {
            Code = code;
            Parameter = parameter;
        }
    }

    class Store : MibListener
    {
        public readonly List<ManagedObject> Objects = new List<ManagedObject>();
        static readonly BerServiceImpl Ber = new BerServiceImpl();
        MibBase mib;
        // The PBX matches MAC addresses whatever separates their bytes: a filter can't hold ':'.
        readonly int mac;
        readonly int efd, efdState, agentAction, agentEdit, operatorState;
        readonly MibAttribute action;

        /// <summary>
        /// Reads the default MIB, then the data file: one object a line, "Class name... [: Attribute=value ...]",
        /// '#' starting a comment.
        /// </summary>
        public Store(string path)
        {
            var service = new MibServiceImpl();
            service.setMibListener(this);
            service.readMib("pbx", null);
            mac = Attribute("Tsc_IP_subscriber", "Ethernet_Address");
            efd = mib.getObject("eventForwardingDiscriminator").getObjectIdentifier();
            efdState = Attribute("eventForwardingDiscriminator", "administrativeState");
            agentAction = mib.getObject("ACD2_Action").getObjectIdentifier();
            action = mib.getObject("ACD2_Action").getMibAttribute("ACD2_Action");
            agentEdit = mib.getObject("ACD2_Edit").getObjectIdentifier();
            operatorState = Attribute("ACD2_Edit", "Operator_state");
            foreach (var line in File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                Objects.Add(Parse(line));
            }
        }

        public void mibResult(string name, object context, MibBase mb) => mib = mb;

        public void mibError(string name, object context, string error) => throw new InvalidDataException("default MIB: " + error);

        int Attribute(string cls, string name) => mib.getObject(cls).getMibAttribute(name).getRegisteredAs();

        ManagedObject Parse(string line)
        {
            var words = Regex.Matches(line, "(?:\"[^\"]*\"|[^\\s\"])+").Cast<Match>().Select(m => m.Value.Replace("\"", "")).ToList();
            var cls = mib.getObject(words[0]) ?? throw new InvalidDataException("unknown class: " + line);
            var levels = Levels(cls);
            int end = words.IndexOf(":") < 0 ? words.Count : words.IndexOf(":");
            if (end - 1 != levels.Count) throw new InvalidDataException(levels.Count + " naming values expected: " + line);
            var o = new ManagedObject { Class = cls.getObjectIdentifier() };
            for (int i = 0; i < levels.Count; i++)
            {
                var naming = levels[i].getAttribute();
                o.Name.Add((naming.getRegisteredAs(), Value(naming.getAttributeType(), words[i + 1])));
            }
            foreach (var word in words.Skip(end + 1))
            {
                int eq = word.IndexOf('=');
                var attribute = eq < 0 ? null : cls.getMibAttribute(word.Substring(0, eq));
                if (attribute == null) throw new InvalidDataException("no attribute " + word + ": " + line);
                o.Put(attribute.getRegisteredAs(), Value(attribute.getAttributeType(), word.Substring(eq + 1)));
            }
            Complete(o, cls);
            return o;
        }

        /// <summary>The class and its superiors up to the node, top down: one naming attribute each.</summary>
        static List<MibObject> Levels(MibObject cls)
        {
            var levels = new List<MibObject>();
            for (var c = cls; c != null && c.getClassLabel() != "Root"; c = c.getSuperiorObjectClass())
            {
                levels.Insert(0, c);
            }
            return levels;
        }

        MibObject Class(int cls) => mib.getObject(java.lang.Integer.valueOf(cls)) ?? throw new CmipError(CmipError.NoSuchObjectClass, Pbx.Int(0x81, cls));

        AttributeType Resolve(AttributeType type) => type is ReferenceType reference ? Resolve(mib.getType(reference.getName())) : type;

        /// <summary>A value as the MIB types it, from its text; null gives the type's empty value.</summary>
        Asn1Object Value(AttributeType type, string text)
        {
            type = Resolve(type);
            if (type is SetType set)
            {
                var list = new Asn1List(0x31);
                foreach (var part in (text ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) list.add(Value(set.getType(), part));
                return list;
            }
            if (type is IntegerType) return Pbx.Int(2, text == null ? 0 : int.Parse(text));
            if (type is EnumeratedType enumerated) return Pbx.Int(10, text == null ? 0 : enumerated.getEnumValue(text)?.intValue() ?? int.Parse(text));
            if (type is BooleanType) return new Asn1Boolean(1, java.lang.Boolean.valueOf(text == "true"));
            if (type is ClassType) return Pbx.Int(0x81, text == null ? 0 : mib.getObject(text).getObjectIdentifier());
            return new Asn1OctetString(4, text ?? "");
        }

        /// <summary>Every attribute of the class gets a value: the own naming attribute its name's, the others their type's empty one.</summary>
        void Complete(ManagedObject o, MibObject cls)
        {
            if (o.Name.Count > 0 && o.Get(o.Name.Last().Id) == null) o.Attributes.Insert(0, o.Name.Last());
            for (var i = cls.getMibAttributes()?.values().iterator(); i != null && i.hasNext();)
            {
                var attribute = (MibAttribute)i.next();
                if (o.Get(attribute.getRegisteredAs()) == null) o.Put(attribute.getRegisteredAs(), Value(attribute.getAttributeType(), null));
            }
        }

        /// <summary>
        /// The objects of the class within the name that pass the filter. A name shorter than the
        /// class's naming tree, or an empty text in it, selects every object below; a whole name of
        /// no object is an error.
        /// </summary>
        public List<ManagedObject> Select(int cls, List<(int Id, Asn1Object Value)> name, Asn1Object filter)
        {
            int levels = Levels(Class(cls)).Count;
            var found = Objects.Where(o => o.Class == cls && Within(o, name)).ToList();
            if (found.Count == 0 && name.Count == levels && name.All(n => Content(n.Value).Length > 0))
            {
                throw new CmipError(CmipError.NoSuchObjectInstance, Pbx.Instance(name));
            }
            return found.Where(o => filter == null || Matches(filter, o)).ToList();
        }

        bool Within(ManagedObject o, List<(int Id, Asn1Object Value)> name) =>
            name.Count <= o.Name.Count && name.Select((n, i) => Content(n.Value).Length == 0 || Key(n.Id, n.Value) == Key(n.Id, o.Name[i].Value)).All(same => same);

        /// <summary>A CMIS filter: item [8], and [9], or [10], not [11]; the items name attributes in their local form.</summary>
        public bool Matches(Asn1Object filter, ManagedObject o)
        {
            var parts = Pbx.Items(filter);
            switch (filter.getTag())
            {
                case 0xA8: return parts.Count == 1 && Item(parts[0], o);
                case 0xA9: return parts.All(p => Matches(p, o));
                case 0xAA: return parts.Any(p => Matches(p, o));
                case 0xAB: return parts.Count == 1 && !Matches(parts[0], o);
            }
            throw new CmipError(CmipError.InvalidFilter, filter);
        }

        /// <summary>Equality [0], substrings [1], greater or equal [2], less or equal [3], present [4], subset [5], superset [6], intersection [7].</summary>
        bool Item(Asn1Object item, ManagedObject o)
        {
            var parts = Pbx.Items(item);
            if (item.getTag() == 0xA1)
            {
                // Initial [0], any [1] and final [2] parts, each an attribute and a text.
                return parts.All(part =>
                {
                    var p = Pbx.Items(part);
                    int id = p[0].getInteger().intValue();
                    string s = o.Get(id) == null ? null : Key(id, o.Get(id)), text = Key(id, p[1]);
                    return s != null && (part.getTag() == 0xA0 ? s.StartsWith(text) : part.getTag() == 0xA2 ? s.EndsWith(text) : s.Contains(text));
                });
            }
            int attribute = parts[0].getInteger().intValue();
            var value = o.Get(attribute);
            if (item.getTag() == 0xA4 || value == null) return value != null;
            var asserted = parts[1];
            var held = Pbx.Items(value).Select(v => Key(attribute, v)).ToList();
            var given = Pbx.Items(asserted).Select(v => Key(attribute, v)).ToList();
            switch (item.getTag())
            {
                case 0xA0: return Key(attribute, value) == Key(attribute, asserted);
                case 0xA2: return Compare(value, asserted) >= 0;
                case 0xA3: return Compare(value, asserted) <= 0;
                case 0xA5: return held.All(given.Contains);
                case 0xA6: return given.All(held.Contains);
                case 0xA7: return held.Any(given.Contains);
            }
            throw new CmipError(CmipError.InvalidFilter, item);
        }

        static int Compare(Asn1Object a, Asn1Object b) =>
            IsNumber(a) && IsNumber(b) ? a.getInteger().intValue().CompareTo(b.getInteger().intValue()) : string.CompareOrdinal(Text(a), Text(b));

        static bool IsNumber(Asn1Object v) => (v.getTag() == 2 || v.getTag() == 10) && v.getInteger() != null;

        string Key(int id, Asn1Object value) => id == mac ? Regex.Replace(Text(value), "[-:_]", "").ToLowerInvariant() : Text(value);

        static string Text(Asn1Object value) => Encoding.GetEncoding("ISO-8859-1").GetString(Content(value));

        /// <summary>A value's BER content, without its tag and length.</summary>
        static byte[] Content(Asn1Object value)
        {
            var bytes = Ber.encode(value);
            int start = 2 + ((bytes[1] & 0x80) != 0 ? bytes[1] & 0x7F : 0);
            return bytes.Skip(start).ToArray();
        }

        /// <summary>Sets the attributes; a new value of the own naming attribute renames the object. Returns the attributes set.</summary>
        public List<(int Id, Asn1Object Value)> Set(ManagedObject o, List<(int Id, Asn1Object Value)> modifications)
        {
            int naming = o.Name.Last().Id;
            var renamed = modifications.Where(m => m.Id == naming).Select(m => m.Value).LastOrDefault();
            if (renamed != null && Key(naming, renamed) != Key(naming, o.Name.Last().Value))
            {
                var name = o.Name.Take(o.Name.Count - 1).Concat(new[] { (naming, renamed) }).ToList();
                Unique(o.Class, name);
                o.Name = name;
            }
            foreach (var m in modifications) o.Put(m.Id, m.Value);
            // An agent's logon and logoff (ACD2_Action) show in its state (ACD2_Edit's Operator_state).
            var done = o.Class == agentAction ? o.Get(action.getRegisteredAs()) : null;
            string label = done == null ? null : ((EnumeratedType)Resolve(action.getAttributeType())).getEnumLabel(done.getInteger());
            string state = label == "ACD2_Logon" ? "FREE" : label == "Logoff" ? "LOGGED_OFF" : null;
            foreach (var edit in Objects.Where(e => state != null && e.Class == agentEdit && Within(e, o.Name)))
            {
                edit.Put(operatorState, new Asn1OctetString(4, state));
            }
            return modifications;
        }

        public ManagedObject Create(int cls, List<(int Id, Asn1Object Value)> name, List<(int Id, Asn1Object Value)> attributes)
        {
            var mibClass = Class(cls);
            if (name.Count != Levels(mibClass).Count) throw new CmipError(CmipError.InvalidObjectInstance, Pbx.Instance(name));
            Unique(cls, name);
            var created = new ManagedObject { Class = cls, Name = name };
            foreach (var a in attributes) created.Put(a.Id, a.Value);
            Complete(created, mibClass);
            Objects.Add(created);
            return created;
        }

        /// <summary>A whole name that an object of the class already has is an error.</summary>
        void Unique(int cls, List<(int Id, Asn1Object Value)> name)
        {
            if (Objects.Any(o => o.Class == cls && o.Name.Count == name.Count && Within(o, name)))
            {
                throw new CmipError(CmipError.DuplicateManagedObjectInstance, Pbx.Instance(name));
            }
        }

        /// <summary>Removes the object and every object named below it; returns them.</summary>
        public List<ManagedObject> Delete(ManagedObject o)
        {
            var removed = Objects.Where(other => other == o || (other.Name.Count > o.Name.Count && Within(other, o.Name))).ToList();
            Objects.RemoveAll(removed.Contains);
            return removed;
        }

        /// <summary>Runs an action of the object's class (FORCED_DELETE deletes it); returns the objects it removed.</summary>
        public List<ManagedObject> Action(ManagedObject o, int type)
        {
            var actions = Class(o.Class).getActions();
            for (var i = actions?.entrySet().iterator(); i != null && i.hasNext();)
            {
                var action = (java.util.Map.Entry)i.next();
                if (((java.lang.Integer)action.getValue()).intValue() == type)
                {
                    return (string)action.getKey() == "FORCED_DELETE" ? Delete(o) : new List<ManagedObject>();
                }
            }
            throw new CmipError(CmipError.NoSuchAction, new Asn1List(0x30).add(Pbx.Int(0x81, o.Class)).add(Pbx.Int(0x83, type)));
        }

        /// <summary>
        /// Whether an event forwarding discriminator named by the routing id (efdId), and not
        /// locked, passes the event: its discriminator construct, the one attribute holding a
        /// filter, names objectClass (60) and eventType (14).
        /// </summary>
        public bool Forwards(string routingId, int cls, int eventType)
        {
            var @event = new ManagedObject();
            @event.Put(60, Pbx.Int(0x81, cls));
            @event.Put(14, Pbx.Int(10, eventType));
            return Objects.Any(o => o.Class == efd && Text(o.Name.Last().Value) == routingId
                && (o.Get(efdState) == null || o.Get(efdState).getInteger().intValue() != 0)
                && o.Attributes.Where(a => a.Value.getTag() >= 0xA8 && a.Value.getTag() <= 0xAB).All(a => Matches(a.Value, @event)));
        }
    }
}
