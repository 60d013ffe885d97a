/*
 * Builds the adapter tab as five forward-entry rows stacked above an event log, and forwards
 * addEvent calls to that log. The panel is built once on the first getPanel and cached after that.
 * Call setAdapterController before the first getPanel, because the rows copy the controller then.
 * addEvent before the first getPanel fails, because eventsView is only created there.
 */
using System;
using System.Collections.Generic;

using com.lormevan.dalvaro.mcdopbx.adapter.gui.controller;

using java.util;
namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.view
{
public class AdapterViewImpl : java.lang.Object, AdapterView
{

	private AdapterController controller;
	private EventsViewImpl eventsView;
	private List forwardView;
	private javax.swing.JPanel jPanel;

	public AdapterViewImpl()
	{
	forwardView = new ArrayList();
	}

	public virtual void setAdapterController(AdapterController controller)
	{
		this.controller = controller;
	}

	public virtual javax.swing.JPanel getPanel()
	{
		if (jPanel != null)
		{
			return jPanel;
		}
		jPanel = new javax.swing.JPanel();
		javax.swing.GroupLayout layout = new javax.swing.GroupLayout(jPanel);
		jPanel.setLayout(layout);
		eventsView = new EventsViewImpl();
		// Each of the five rows has its own input fields, but all of them share the same
		// controller.
		for (int i = 0;i < 5;i++)
		{
			ForwardViewImpl forward = new ForwardViewImpl();
			forward.setAdapterController(controller);
			forwardView.add(forward);
		}
		layout.setAutoCreateGaps(true);
		layout.setAutoCreateContainerGaps(true);
		javax.swing.GroupLayout.ParallelGroup horizontal = layout.createParallelGroup();
		javax.swing.GroupLayout.SequentialGroup vertical = layout.createSequentialGroup();
		// The parallel horizontal group aligns every row on the left, and the sequential vertical
		// group stacks them in list order.
		Iterator iterator = forwardView.iterator();
		while (iterator.hasNext())
		{
			ForwardViewImpl forward = (ForwardViewImpl)iterator.next();
			horizontal.addComponent(forward.getPanel());
			vertical.addComponent(forward.getPanel());
		}
		// The events panel is added last to both groups, so it sits below all the rows.
		layout.setHorizontalGroup(horizontal.addComponent(eventsView.getPanel()));
		layout.setVerticalGroup(vertical.addComponent(eventsView.getPanel()));
		return jPanel;
	}

	public virtual void addEvent(string name, string detail)
	{
		eventsView.addEvent(name, detail);
	}

}
}
