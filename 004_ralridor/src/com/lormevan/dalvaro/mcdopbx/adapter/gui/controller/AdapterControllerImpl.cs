/*
 * Serves the forward requests coming from the view. Each request registers the IP as a connection
 * on the adapter, logs the call as an event, queries the adapter and logs the formatted answer as
 * a second event. setAdapter and setAdapterView must both be called before any do method, because
 * both fields are dereferenced without checks.
 */
using System;
using System.Text;
namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.controller
{
public class AdapterControllerImpl : java.lang.Object, AdapterController
{
	private ZaldatoAdapter adapter;
	private com.lormevan.dalvaro.mcdopbx.adapter.gui.view.AdapterView adapterView;
	/// <summary>
	/// The first line holds the answer and its meaning, then one indented, indexed line per string;
	/// for example, strings {"a","b"} add "    0: a" and "    1: b". A null array leaves only the
	/// first line.
	/// </summary>
	private string buildAnswer(com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer answer)
	{
		java.lang.StringBuilder @string = new java.lang.StringBuilder();
		@string.append(answer.getAnswer() + " : " + answer.getAnswerMeaning() + "\n");
		if (answer.getStrings() != null)
		{
			for (int i = 0;i < answer.getStrings().Length;++i)
			{
				@string.append("    " + i + ": " + answer.getStrings()[i] + "\n");
			}
		}

		return @string.toString();
	}

	public virtual void setAdapter(ZaldatoAdapter adapter)
	{
		this.adapter = adapter;
	}

	public virtual void setAdapterView(com.lormevan.dalvaro.mcdopbx.adapter.gui.view.AdapterView adapterView)
	{
		this.adapterView = adapterView;
	}

	public virtual void doGetForward(string ip, string qmcdu)
	{
		// The IP is passed as both of the first two arguments, with null as the third, and this is
		// repeated on every request.
		adapter.addConnection(ip, ip, null);
		adapterView.addEvent("GetForward", "getForward( " + ip + ", " + qmcdu + " )");
		com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer answer = adapter.getForward(ip, qmcdu, false, 0);
		adapterView.addEvent("Answer", buildAnswer(answer));
	}

	public virtual void doSetForward(string ip, string qmcdu, string forward, string forwardNumber)
	{
		adapter.addConnection(ip, ip, null);
		adapterView.addEvent("SetForward", "setForward( " + ip + ", " + qmcdu + ", " + forward + ", " + forwardNumber + " )");
		com.lormevan.dalvaro.mcdopbx.common.ZaldatoAnswer answer = adapter.setForward(ip, qmcdu, forward, forwardNumber, false, 0);
		adapterView.addEvent("Answer", buildAnswer(answer));
	}
}
}
