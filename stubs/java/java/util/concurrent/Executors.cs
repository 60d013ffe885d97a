// Stand-in for java.util.concurrent's executors: a single-thread executor and a cached thread pool,
// their threads made by a ThreadFactory.
using System.Collections.Generic;
using System.Threading;

namespace java.util.concurrent
{
	public interface Executor
	{
		void execute(java.lang.Runnable command);
	}

	public interface ExecutorService : Executor
	{
		void shutdown();
		bool isShutdown();
	}

	public interface ThreadFactory
	{
		java.lang.Thread newThread(java.lang.Runnable r);
	}

	public class TimeoutException : java.lang.Exception
	{
	}

	public class RejectedExecutionException : java.lang.RuntimeException
	{
		public RejectedExecutionException(string message) : base(message) { }
	}

	public static class Executors
	{
		private static int pools;

		/// <summary>Names its threads "pool-N-thread-M".</summary>
		public static ThreadFactory defaultThreadFactory() { return new DefaultThreadFactory(Interlocked.Increment(ref pools)); }

		public static ExecutorService newSingleThreadExecutor(ThreadFactory factory) { return new Pool(factory, 1); }

		public static ExecutorService newCachedThreadPool(ThreadFactory factory) { return new Pool(factory, int.MaxValue); }

		private sealed class DefaultThreadFactory : java.lang.Object, ThreadFactory
		{
			private readonly int pool;
			private int threads;

			internal DefaultThreadFactory(int pool) { this.pool = pool; }

			public java.lang.Thread newThread(java.lang.Runnable r)
			{
				return new java.lang.Thread(r, "pool-" + pool + "-thread-" + Interlocked.Increment(ref threads));
			}
		}

		/// <summary>
		/// Tasks wait in one queue, taken in order by up to max threads; a new thread starts when
		/// no idle thread is left for a task. Extra threads of a cached pool end after 60 s idle. After shutdown the
		/// queued tasks still run and new ones are refused.
		/// </summary>
		private sealed class Pool : java.lang.Object, ExecutorService, java.lang.Runnable
		{
			private readonly Queue<java.lang.Runnable> tasks = new Queue<java.lang.Runnable>();
			private readonly ThreadFactory factory;
			private readonly int max;
			private int threads, idle;
			private bool stopped;

			internal Pool(ThreadFactory factory, int max)
			{
				this.factory = factory;
				this.max = max;
			}

			public void execute(java.lang.Runnable command)
			{
				lock (tasks)
				{
					if (stopped) throw new RejectedExecutionException("Executor has been shut down");
					tasks.Enqueue(command);
					if (tasks.Count <= idle)
					{
						Monitor.Pulse(tasks);
						return;
					}
					if (threads == max) return;
					threads++;
				}
				factory.newThread(this).start();
			}

			public void shutdown()
			{
				lock (tasks)
				{
					stopped = true;
					Monitor.PulseAll(tasks);
				}
			}

			public bool isShutdown()
			{
				lock (tasks) return stopped;
			}

			/// <summary>One worker's loop.</summary>
			public void run()
			{
				while (true)
				{
					java.lang.Runnable task;
					lock (tasks)
					{
						while (tasks.Count == 0)
						{
							if (stopped)
							{
								threads--;
								return;
							}
							idle++;
							bool woken = Monitor.Wait(tasks, max == 1 ? Timeout.Infinite : 60000);
							idle--;
							if (!woken && tasks.Count == 0)
							{
								threads--;
								return;
							}
						}
						task = tasks.Dequeue();
					}
					try
					{
						task.run();
					}
					// A thread the runtime aborts at the program's end is no task's failure.
					catch (System.Exception e) when (!(e is ThreadAbortException))
					{
						java.lang.Throwable.instancehelper_printStackTrace(e);
					}
				}
			}
		}
	}
}
