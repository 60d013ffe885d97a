// Stand-in for java.awt.EventQueue: runs posted tasks in order on one event thread ("AWT-EventQueue-0").
namespace java.awt
{
	public class EventQueue : java.lang.Object
	{
		private static readonly java.util.concurrent.ExecutorService dispatch = java.util.concurrent.Executors.newSingleThreadExecutor(new EventThreadFactory());

		public static void invokeLater(java.lang.Runnable runnable)
		{
			dispatch.execute(runnable);
		}

		private sealed class EventThreadFactory : java.lang.Object, java.util.concurrent.ThreadFactory
		{
			public java.lang.Thread newThread(java.lang.Runnable r) { return new java.lang.Thread(r, "AWT-EventQueue-0"); }
		}
	}
}
