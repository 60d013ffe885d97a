// Stand-in for commons-logging's Log and LogFactory, handing each message to the served log4net.
using log4net.Core;

namespace org.apache.commons.logging
{
	/// <summary>
	/// Only these six methods are here; commons-logging's Log also has fatal, a Throwable overload
	/// for each level and the is...Enabled checks.
	/// </summary>
	public interface Log
	{
		void trace(object message);
		void debug(object message);
		void debug(object message, System.Exception e);
		void info(object message);
		void warn(object message);
		void error(object message);
	}

	public static class LogFactory
	{
		public static Log getLog(java.lang.Class c) { return new Log4NetLog(log4net.LogManager.GetLogger(c.type)); }

		public static Log getLog(string name) { return new Log4NetLog(log4net.LogManager.GetLogger(typeof(LogFactory).Assembly, name)); }

		private sealed class Log4NetLog : java.lang.Object, Log
		{
			private readonly ILogger logger;

			internal Log4NetLog(log4net.ILog log) { logger = log.Logger; }

			private void log(Level level, object message, System.Exception e)
			{
				logger.Log(typeof(Log4NetLog), level, message, e);
			}

			public void trace(object message) { log(Level.Trace, message, null); }

			public void debug(object message) { log(Level.Debug, message, null); }

			public void debug(object message, System.Exception e) { log(Level.Debug, message, e); }

			public void info(object message) { log(Level.Info, message, null); }

			public void warn(object message) { log(Level.Warn, message, null); }

			public void error(object message) { log(Level.Error, message, null); }
		}
	}
}
