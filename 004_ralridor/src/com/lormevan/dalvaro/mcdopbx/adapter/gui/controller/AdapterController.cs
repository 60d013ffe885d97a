/*
 * Controller contract with a two-string get and a four-string set forward call.
 */
namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.controller
{
	public interface AdapterController
	{
		void doGetForward(string str1, string str2);
		void doSetForward(string str1, string str2, string str3, string str4);
	}
}
