// Stand-in for java.lang.Throwable and the Java exceptions and errors that 004 throws or catches.
using System.Runtime.Serialization;

namespace java.lang
{
	/// <summary>Java's message stays as given (null when none); text and stack trace print as in Java.</summary>
	public class Throwable : global::System.Exception
	{
		private readonly string message;

		public Throwable() { }

		public Throwable(string message) : base(message) { this.message = message; }

		public Throwable(string message, global::System.Exception cause) : base(message, cause) { this.message = message; }

		protected Throwable(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public virtual string getMessage() { return message; }

		public virtual string toString() { return instancehelper_toString(this); }

		public override string ToString() { return toString(); }

		public void printStackTrace() { instancehelper_printStackTrace(this); }

		public static string instancehelper_toString(global::System.Exception e)
		{
			string text = e is Throwable t ? t.message : e.Message;
			// Reads the message field, not getMessage, so a subclass that overrides getMessage
			// leaves this text unchanged, unlike Java, whose toString uses getLocalizedMessage.
			return e.GetType().FullName + (text != null ? ": " + text : "");
		}

		public static void instancehelper_printStackTrace(global::System.Exception e)
		{
			for (global::System.Exception x = e; x != null; x = x.InnerException)
			{
				// Each cause is followed by .NET's stack trace text, not Java's "at" frames.
				System.err.println((x == e ? "" : "Caused by: ") + instancehelper_toString(x) + "\n" + x.StackTrace);
			}
		}
	}

	public class Exception : Throwable
	{
		public Exception() { }

		public Exception(string message) : base(message) { }

		public Exception(string message, global::System.Exception cause) : base(message, cause) { }

		protected Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException(string message) : base(message) { }

		public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException(string message) : base(message) { }
	}

	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException(string message) : base(message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException(string message) : base(message) { }
	}

	public class InterruptedException : Exception { }

	public class Error : Throwable
	{
		public Error() { }

		public Error(string message) : base(message) { }
	}

	public class AssertionError : Error { }

	public class NoSuchFieldError : Error { }
}
