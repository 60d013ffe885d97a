// Stand-in for java.util's Arrays, Date, EventObject, EventListener and StringTokenizer.
using System.Globalization;

namespace java.util
{
	public static class Arrays
	{
		public static byte[] copyOf(byte[] original, int length)
		{
			byte[] copy = new byte[length];
			System.Array.Copy(original, copy, System.Math.Min(length, original.Length));
			return copy;
		}

		public static byte[] copyOfRange(byte[] original, int from, int to)
		{
			byte[] copy = new byte[to - from];
			System.Array.Copy(original, from, copy, 0, System.Math.Min(to, original.Length) - from);
			return copy;
		}
	}

	/// <summary>The moment it was made, printed as Java prints a date ("Mon Jan 05 10:20:30 UTC 2015").</summary>
	public class Date : java.lang.Object
	{
		private readonly System.DateTime time = System.DateTime.Now;

		public override string toString()
		{
			// This prints the zone's standard name even during daylight saving time, where Java
			// prints the abbreviation of the zone in force at that moment.
			return time.ToString("ddd MMM dd HH:mm:ss ", CultureInfo.InvariantCulture) + System.TimeZoneInfo.Local.StandardName + time.ToString(" yyyy", CultureInfo.InvariantCulture);
		}
	}

	public interface EventListener
	{
	}

	public class EventObject : java.lang.Object
	{
		protected object source;

		public EventObject(object source) { this.source = source; }

		public virtual object getSource() { return source; }
	}

	/// <summary>Splits text into the runs between delimiter characters.</summary>
	public class StringTokenizer : java.lang.Object
	{
		private readonly string[] tokens;
		private int next;

		public StringTokenizer(string text, string delimiters)
		{
			tokens = text.Split(delimiters.ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
		}

		public bool hasMoreTokens() { return next < tokens.Length; }

		public string nextToken()
		{
			if (next >= tokens.Length) throw new NoSuchElementException();
			return tokens[next++];
		}

		public int countTokens() { return tokens.Length - next; }
	}
}
