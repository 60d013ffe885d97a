/*
 * Events view contract that exposes a Swing JPanel and accepts two-string events.
 */
using javax.swing;

namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.view
{
	public interface EventsView
	{
		JPanel getPanel();

		void addEvent(string str1, string str2);
	}
}
