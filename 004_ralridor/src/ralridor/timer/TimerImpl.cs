/*
 * Schedules named timeouts on one java.util.Timer and reports each firing to a single
 * TimerListener. The three-argument timerStart queues a task that fires once, and the
 * four-argument overload queues one that repeats every period. Both task types carry the name and
 * context and pass them unchanged to listener.timeout when they run. Each task reads the listener
 * only when it fires, so setTimerListener must be called before the first task runs. shutdown
 * cancels the whole timer, and the instance cannot schedule anything afterwards.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::java.@lang;
using global::java.util;

namespace ralridor.timer
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "ralridor.timer.TimerComponent" })]
	public class TimerImpl : global::java.lang.Object, global::ralridor.timer.TimerComponent, global::ralridor.timer.TimerService
	{
		// One background thread runs all scheduled tasks one after another, so a slow listener
		// call delays every later timeout.
		private Timer timer;

		// Read at fire time, not at scheduling time, so replacing the listener also redirects
		// timeouts that are already scheduled.
		private TimerListener timerListener;

		// Static accessor that the nested task classes use to reach their owner's private
		// listener.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable(7)]
		internal static global::ralridor.timer.TimerListener accessTimerListener(global::ralridor.timer.TimerImpl timerImpl)
		{
			return timerImpl.timerListener;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 149, 136 })]
		public TimerImpl()
			: base()
		{
			// Passing true makes the timer thread a daemon, so it does not keep the process alive
			// by itself.
			this.timer = new Timer(true);
		}

		public virtual void setTimerListener(TimerListener timerListener)
		{
			this.timerListener = timerListener;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 161, 233, 69, 111 })]
		public virtual void timerStart(string name, object context, long delay)
		{
			TimerImpl.SingleShotTask task = new SingleShotTask(this, name, context);
			this.timer.schedule(task, delay);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 171, 233, 69, 113 })]
		public virtual void timerStart(string name, object context, long delay, long period)
		{
			TimerImpl.RepeatingTask task = new RepeatingTask(this, name, context);
			this.timer.schedule(task, delay, period);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 109 })]
		public virtual void shutdown()
		{
			this.timer.cancel();
		}

		// Holds the name, context and owner captured at timerStart and returns the name and
		// context unchanged to the listener.
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethodAttribute(null, "timerStart", "(Ljava.lang.String;Ljava.lang.Object;J)V")]
		internal class SingleShotTask : global::java.util.TimerTask
		{
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal string name;

			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal object context;

			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal TimerImpl owner;

			[global::IKVM.Attributes.LineNumberTable(19)]
			internal SingleShotTask(TimerImpl timerImpl, string text, object text2)
			{
				this.owner = timerImpl;
				this.name = text;
				this.context = text2;
			}

			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 126 })]
			public override void run()
			{
				TimerImpl.accessTimerListener(this.owner).timeout(this.name, this.context);
			}
		}

		// Same fields and callback as SingleShotTask, but scheduled with a period, so run is
		// called again each period until shutdown.
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethodAttribute(null, "timerStart", "(Ljava.lang.String;Ljava.lang.Object;JJ)V")]
		internal class RepeatingTask : global::java.util.TimerTask
		{
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal string name;

			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal object context;

			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal TimerImpl owner;

			[global::IKVM.Attributes.LineNumberTable(29)]
			internal RepeatingTask(TimerImpl timerImpl, string text, object text2)
			{
				this.owner = timerImpl;
				this.name = text;
				this.context = text2;
			}

			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 173, 126 })]
			public override void run()
			{
				TimerImpl.accessTimerListener(this.owner).timeout(this.name, this.context);
			}
		}
	}
}
