/*
 * View contract that accepts two-string events and exposes its Swing JPanel.
 */
using javax.swing;

namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.view
{
	public interface AdapterView
	{
		void addEvent(string str1, string str2);

		JPanel getPanel();
	}
}
