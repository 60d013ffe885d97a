// Stand-in for java.util.Timer and TimerTask: one thread that runs scheduled tasks in time order.
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace java.util
{
	public abstract class TimerTask : java.lang.Object, java.lang.Runnable
	{
		internal long due;
		internal long period;
		internal bool scheduled;

		public abstract void run();
	}

	/// <summary>
	/// Tasks run one at a time on the timer's thread; a repeating task is due again period ms after
	/// its run started. An exception in a task ends the timer, as in Java.
	/// </summary>
	public class Timer : java.lang.Object
	{
		private static readonly Stopwatch clock = Stopwatch.StartNew();
		private readonly List<TimerTask> tasks = new List<TimerTask>();
		private bool cancelled;

		public Timer(bool isDaemon)
		{
			// This stub names every timer's thread plain "Timer", whereas Java numbers its timer
			// threads "Timer-0", "Timer-1" and so on.
			new System.Threading.Thread(loop) { IsBackground = isDaemon, Name = "Timer" }.Start();
		}

		public virtual void schedule(TimerTask task, long delay)
		{
			if (delay < 0) throw new java.lang.IllegalArgumentException("Negative delay.");
			add(task, delay, 0);
		}

		public virtual void schedule(TimerTask task, long delay, long period)
		{
			if (delay < 0) throw new java.lang.IllegalArgumentException("Negative delay.");
			if (period <= 0) throw new java.lang.IllegalArgumentException("Non-positive period.");
			add(task, delay, period);
		}

		public virtual void cancel()
		{
			lock (tasks)
			{
				cancelled = true;
				tasks.Clear();
				Monitor.Pulse(tasks);
			}
		}

		private void add(TimerTask task, long delay, long period)
		{
			lock (tasks)
			{
				if (cancelled) throw new java.lang.IllegalStateException("Timer already cancelled.");
				if (task.scheduled) throw new java.lang.IllegalStateException("Task already scheduled or cancelled");
				task.scheduled = true;
				task.due = clock.ElapsedMilliseconds + delay;
				task.period = period;
				tasks.Add(task);
				Monitor.Pulse(tasks);
			}
		}

		private void loop()
		{
			while (true)
			{
				TimerTask task;
				lock (tasks)
				{
					while (true)
					{
						if (cancelled) return;
						task = null;
						foreach (TimerTask t in tasks)
						{
							if (task == null || t.due < task.due) task = t;
						}
						long wait = task == null ? Timeout.Infinite : task.due - clock.ElapsedMilliseconds;
						if (wait <= 0 && task != null) break;
						Monitor.Wait(tasks, (int)wait);
					}
					tasks.Remove(task);
					if (task.period > 0)
					{
						task.due = clock.ElapsedMilliseconds + task.period;
						tasks.Add(task);
					}
				}
				try
				{
					task.run();
				}
				catch (System.Exception e)
				{
					java.lang.Throwable.instancehelper_printStackTrace(e);
					cancel();
					return;
				}
			}
		}
	}
}
