// Stand-in for java.lang.System, Math, Runnable and Thread: the console streams, the clock, and threads
// over .NET threads.
namespace java.lang
{
	public static class System
	{
		public static readonly java.io.PrintStream @out = new java.io.PrintStream(false);
		public static readonly java.io.PrintStream err = new java.io.PrintStream(true);

		public static long currentTimeMillis()
		{
			return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}

		public static int identityHashCode(object o) { return global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
	}

	public static class Math
	{
		public static double pow(double a, double b) { return global::System.Math.Pow(a, b); }
	}

	public interface Runnable
	{
		void run();
	}

	/// <summary>A thread that runs its Runnable once started. Its threads are background threads, so
	/// they never hold the process open.</summary>
	public class Thread : Object, Runnable
	{
		private readonly Runnable target;
		private readonly global::System.Threading.Thread thread;
		private string name;

		public Thread(Runnable target, string name)
		{
			this.target = target;
			this.name = name;
			thread = new global::System.Threading.Thread(run) { IsBackground = true };
		}

		public virtual void run()
		{
			target?.run();
		}

		public void start()
		{
			thread.Name = name;
			thread.Start();
		}

		public void setName(string name) { this.name = name; }

		public string getName() { return name; }

		public static void sleep(long millis)
		{
			global::System.Threading.Thread.Sleep((int)millis);
		}
	}
}
