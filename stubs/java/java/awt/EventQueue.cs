// Stand-in for java.awt.EventQueue: runs posted tasks in order on the event thread ("AWT-EventQueue-0"),
// the WinForms UI thread that owns the Swing windows and runs their message loop. It is a background
// thread, as every thread of this stand-in is: a program that shows windows keeps its own main thread alive.
using System.Threading;
using System.Windows.Forms;

namespace java.awt
{
	public class EventQueue : java.lang.Object
	{
		private static readonly Control dispatcher = start();

		public static void invokeLater(java.lang.Runnable runnable)
		{
			dispatcher.BeginInvoke((MethodInvoker)delegate
			{
				try
				{
					runnable.run();
				}
				catch (global::System.Exception e)
				{
					report(e);
				}
			});
		}

		/// <summary>Starts the UI thread: a control to post to, then the message loop.</summary>
		private static Control start()
		{
			Control control = null;
			ManualResetEvent ready = new ManualResetEvent(false);
			Thread thread = new Thread(() =>
			{
				Application.ThreadException += (sender, e) => report(e.Exception);
				control = new Control();
				global::System.IntPtr handle = control.Handle;
				ready.Set();
				Application.Run();
			});
			thread.Name = "AWT-EventQueue-0";
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.WaitOne();
			return control;
		}

		/// <summary>A task or listener that throws is reported as Java reports it; the thread goes on.</summary>
		private static void report(global::System.Exception e)
		{
			global::System.Console.Error.WriteLine("Exception in thread \"AWT-EventQueue-0\" " + e);
		}
	}
}
