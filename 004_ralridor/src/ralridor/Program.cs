using System;

namespace ralridor
{
	// The program's start: runs the main named by the first argument, with the arguments after it.
	public class Program
	{
		public static void Main(string[] args)
		{
			string[] rest = new string[Math.Max(args.Length - 1, 0)];
			Array.Copy(args, args.Length - rest.Length, rest, 0, rest.Length);
			switch (args.Length > 0 ? args[0] : "")
			{
			case "reassign":
				com.ale.lorlalin.ZaldatoReassignUser.main(rest);
				return;
			case "gui":
				ralridor.gui.MainApp.main(rest);
				break;
			case "api":
				ralridor.gui.ApiApp.main(rest);
				break;
			case "adapter":
				com.lormevan.dalvaro.mcdopbx.adapter.gui.MainApp.main(rest);
				break;
			default:
				java.lang.System.@out.println("usage: ralridor.exe reassign <pbx address> names|mac <extension> <pin> | find <mac> | move <extension> <mac> <pin> | node [<extension>]");
				java.lang.System.@out.println("       ralridor.exe gui|api|adapter");
				return;
			}
			// The windows live on the event thread, a background thread: closing the frame ends the program.
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}
	}
}
