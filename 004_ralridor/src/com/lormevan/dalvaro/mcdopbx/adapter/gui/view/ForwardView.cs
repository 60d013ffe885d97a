/*
 * View contract whose only member hands out its Swing JPanel.
 */
using javax.swing;

namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.view
{
	public interface ForwardView
	{
		JPanel getPanel();
	}
}
