/*
 * Main view contract with a single parameterless show call.
 */
namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.view
{
	public interface MainView
	{
		void show();
	}
}
