// Stand-in for the java.util collections 004 uses: Collection, List, Set, Map and their iterators, with
// ArrayList, LinkedList, HashSet, TreeSet, HashMap and TreeMap over .NET collections.
using System.Collections.Generic;

namespace java.util
{
	public interface Iterator
	{
		bool hasNext();
		object next();
	}

	public interface Enumeration
	{
		bool hasMoreElements();
		object nextElement();
	}

	public interface Collection
	{
		Iterator iterator();
		int size();
		bool isEmpty();
		bool contains(object o);
		bool add(object o);
		bool addAll(Collection c);
		bool remove(object o);
		void clear();
	}

	public interface List : Collection
	{
		object get(int index);
		void add(int index, object o);
		object remove(int index);
		object[] toArray(object[] a);
	}

	public interface Set : Collection
	{
	}

	public interface Map
	{
		object get(object key);
		object put(object key, object value);
		object remove(object key);
		bool containsKey(object key);
		int size();
		bool isEmpty();
		void clear();
		Set keySet();
		Collection values();
		Set entrySet();

		public interface Entry
		{
			object getKey();
			object getValue();
		}
	}

	/// <summary>Walks a .NET sequence; a change to the collection during the walk fails, as in Java.</summary>
	internal sealed class SequenceIterator : java.lang.Object, Iterator, Enumeration
	{
		private readonly IEnumerator<object> items;
		private bool ahead, more;

		internal SequenceIterator(IEnumerable<object> items) { this.items = items.GetEnumerator(); }

		public bool hasNext()
		{
			if (!ahead)
			{
				// If the collection changes during the walk, the .NET enumerator throws
				// InvalidOperationException, not Java's ConcurrentModificationException.
				more = items.MoveNext();
				ahead = true;
			}
			return more;
		}

		public object next()
		{
			if (!hasNext()) throw new NoSuchElementException();
			ahead = false;
			return items.Current;
		}

		public bool hasMoreElements() { return hasNext(); }

		public object nextElement() { return next(); }
	}

	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException() : base(null) { }
	}

	/// <summary>Compares keys by Java's Comparable (strings by UTF-16 units).</summary>
	internal sealed class NaturalOrder : IComparer<object>
	{
		internal static readonly NaturalOrder Instance = new NaturalOrder();

		public int Compare(object a, object b)
		{
			return a is string s ? string.CompareOrdinal(s, (string)b) : ((System.IComparable)a).CompareTo(b);
		}
	}

	public abstract class AbstractCollection : java.lang.Object, Collection
	{
		internal abstract ICollection<object> items { get; }

		public virtual Iterator iterator() { return new SequenceIterator(items); }

		public virtual int size() { return items.Count; }

		public virtual bool isEmpty() { return items.Count == 0; }

		public virtual bool contains(object o) { return items.Contains(o); }

		public virtual bool add(object o)
		{
			int count = items.Count;
			items.Add(o);
			return items.Count != count;
		}

		public virtual bool addAll(Collection c)
		{
			bool changed = false;
			for (Iterator i = c.iterator(); i.hasNext();) changed |= add(i.next());
			return changed;
		}

		public virtual bool remove(object o) { return items.Remove(o); }

		public virtual void clear() { items.Clear(); }

		public override string toString()
		{
			List<string> texts = new List<string>();
			foreach (object o in items) texts.Add(java.lang.String.valueOf(o));
			return "[" + string.Join(", ", texts) + "]";
		}
	}

	/// <summary>Base of ArrayList and LinkedList; equal to a list of equal elements in the same order.</summary>
	public abstract class AbstractList : AbstractCollection, List
	{
		internal readonly List<object> list = new List<object>();

		internal override ICollection<object> items { get { return list; } }

		/// <summary>
		/// An index out of range throws .NET's ArgumentOutOfRangeException, where Java throws
		/// IndexOutOfBoundsException. The same holds for add and remove by index.
		/// </summary>
		public virtual object get(int index) { return list[index]; }

		public virtual void add(int index, object o) { list.Insert(index, o); }

		public virtual object remove(int index)
		{
			object o = list[index];
			list.RemoveAt(index);
			return o;
		}

		public virtual object[] toArray(object[] a)
		{
			object[] result = a.Length >= list.Count ? a : (object[])System.Array.CreateInstance(a.GetType().GetElementType(), list.Count);
			list.CopyTo(result, 0);
			if (result.Length > list.Count) result[list.Count] = null;
			return result;
		}

		public override bool equals(object o)
		{
			// Only another AbstractList can be equal here, where Java's List.equals accepts any
			// List with equal elements in the same order.
			if (!(o is AbstractList other) || other.list.Count != list.Count) return false;
			for (int i = 0; i < list.Count; i++)
			{
				if (!Equals(list[i], other.list[i])) return false;
			}
			return true;
		}

		public override int hashCode()
		{
			int h = 1;
			foreach (object o in list) h = 31 * h + (o == null ? 0 : o.GetHashCode());
			return h;
		}
	}

	public class ArrayList : AbstractList
	{
		public ArrayList() { }

		public ArrayList(Collection c) { addAll(c); }

		public virtual object clone() { return new ArrayList(this); }
	}

	public class LinkedList : AbstractList
	{
	}

	public class HashSet : AbstractCollection, Set
	{
		private readonly HashSet<object> set = new HashSet<object>();

		internal override ICollection<object> items { get { return set; } }
	}

	public class TreeSet : AbstractCollection, Set
	{
		private readonly SortedSet<object> set = new SortedSet<object>(NaturalOrder.Instance);

		internal override ICollection<object> items { get { return set; } }
	}

	/// <summary>Base of HashMap and TreeMap. keySet, values and entrySet are copies taken when called.</summary>
	public abstract class AbstractMap : java.lang.Object, Map
	{
		private static readonly object NullKey = new object();
		internal abstract IDictionary<object, object> dictionary { get; }

		public virtual object get(object key)
		{
			dictionary.TryGetValue(key ?? NullKey, out object value);
			return value;
		}

		public virtual object put(object key, object value)
		{
			object old = get(key);
			dictionary[key ?? NullKey] = value;
			return old;
		}

		public virtual object remove(object key)
		{
			object old = get(key);
			dictionary.Remove(key ?? NullKey);
			return old;
		}

		public virtual bool containsKey(object key) { return dictionary.ContainsKey(key ?? NullKey); }

		public virtual int size() { return dictionary.Count; }

		public virtual bool isEmpty() { return dictionary.Count == 0; }

		public virtual void clear() { dictionary.Clear(); }

		public virtual Set keySet()
		{
			// The keys go into a HashSet, so even for a TreeMap their order is not promised,
			// unlike Java's TreeMap, whose keySet runs in ascending key order.
			HashSet keys = new HashSet();
			foreach (object key in dictionary.Keys) keys.add(key == NullKey ? null : key);
			return keys;
		}

		public virtual Collection values()
		{
			ArrayList values = new ArrayList();
			foreach (object value in dictionary.Values) values.add(value);
			return values;
		}

		public virtual Set entrySet()
		{
			EntrySet entries = new EntrySet();
			foreach (KeyValuePair<object, object> pair in dictionary) entries.add(new SimpleEntry(pair.Key == NullKey ? null : pair.Key, pair.Value));
			return entries;
		}

		public override string toString()
		{
			List<string> texts = new List<string>();
			foreach (KeyValuePair<object, object> pair in dictionary) texts.Add(java.lang.String.valueOf(pair.Key == NullKey ? null : pair.Key) + "=" + java.lang.String.valueOf(pair.Value));
			return "{" + string.Join(", ", texts) + "}";
		}

		/// <summary>Entries in the map's order.</summary>
		private sealed class EntrySet : AbstractList, Set
		{
		}

		public class SimpleEntry : java.lang.Object, Map.Entry
		{
			private readonly object key;
			private readonly object value;

			public SimpleEntry(object key, object value)
			{
				this.key = key;
				this.value = value;
			}

			public virtual object getKey() { return key; }

			public virtual object getValue() { return value; }

			public override string toString() { return java.lang.String.valueOf(key) + "=" + java.lang.String.valueOf(value); }
		}
	}

	public class HashMap : AbstractMap
	{
		private readonly Dictionary<object, object> map = new Dictionary<object, object>();

		internal override IDictionary<object, object> dictionary { get { return map; } }
	}

	/// <summary>Keys kept in their natural order.</summary>
	public class TreeMap : AbstractMap
	{
		private readonly SortedDictionary<object, object> map = new SortedDictionary<object, object>(NaturalOrder.Instance);

		internal override IDictionary<object, object> dictionary { get { return map; } }
	}
}
