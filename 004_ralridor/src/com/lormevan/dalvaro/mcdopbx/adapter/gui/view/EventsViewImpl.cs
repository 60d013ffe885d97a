/*
 * Keeps a numbered log of events and shows the detail text of the selected entry. addEvent stores
 * the detail in a map keyed by the displayed label and appends that label to the list model. The
 * selection listener then looks the detail up by the selected label. The map and model exist from
 * construction, so events added before getPanel are kept and appear once the panel is built.
 */
using System;

using java.util;
namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.view
{
public class EventsViewImpl : java.lang.Object, EventsView
{

	private javax.swing.JPanel jPanel;
	private javax.swing.JScrollPane jScrollEvents;
	private javax.swing.JList jListEvents;
	private javax.swing.JLabel jLabelEvents;
	private javax.swing.JScrollPane jScrollDetail;
	private javax.swing.JTextArea jAreaDetail;
	private javax.swing.JLabel jLabelDetail;
	/// <summary>
	/// Maps each displayed label to its detail text, and stays in step with eventsModel.
	/// </summary>
	private Map events = new HashMap();
	private javax.swing.DefaultListModel eventsModel = new javax.swing.DefaultListModel();

	public virtual javax.swing.JPanel getPanel()
	{
		if (jPanel != null)
		{
			return jPanel;
		}
		jPanel = new javax.swing.JPanel();
		javax.swing.GroupLayout layout = new javax.swing.GroupLayout(jPanel);
		jPanel.setLayout(layout);
		jListEvents = new javax.swing.JList();
		jScrollEvents = new javax.swing.JScrollPane();
		jScrollEvents.setViewportView(jListEvents);
		jLabelEvents = new javax.swing.JLabel("Events");
		jAreaDetail = new javax.swing.JTextArea();
		// A monospaced font keeps the indented answer lines aligned.
		jAreaDetail.setFont(new java.awt.Font("Courier New", java.awt.Font.PLAIN, 11));
		jScrollDetail = new javax.swing.JScrollPane();
		jScrollDetail.setViewportView(jAreaDetail);
		jLabelDetail = new javax.swing.JLabel("Detail");
		layout.setAutoCreateGaps(true);
		layout.setAutoCreateContainerGaps(true);
		// Two columns side by side: the events label above the list, and the detail label above
		// the text area.
		layout.setHorizontalGroup(layout.createParallelGroup().addGroup(layout.createSequentialGroup().addGroup(layout.createParallelGroup().addComponent(jLabelEvents).addComponent(jScrollEvents)).addGroup(layout.createParallelGroup().addComponent(jLabelDetail).addComponent(jScrollDetail))));
		layout.setVerticalGroup(layout.createSequentialGroup().addGroup(layout.createParallelGroup().addComponent(jLabelEvents).addComponent(jLabelDetail)).addGroup(layout.createParallelGroup().addComponent(jScrollEvents).addComponent(jScrollDetail)));
		// Single selection means only one detail text is shown at a time.
		jListEvents.setSelectionMode(javax.swing.ListSelectionModel.__Fields.SINGLE_SELECTION);
		jListEvents.setModel(eventsModel);
		jListEvents.addListSelectionListener(new ListSelectionListenerAnonymousInnerClassHelper(this)
	  );
		return jPanel;
	}

	private class ListSelectionListenerAnonymousInnerClassHelper : java.lang.Object, javax.swing.@event.ListSelectionListener
	{
		private EventsViewImpl outerInstance;

		public ListSelectionListenerAnonymousInnerClassHelper(EventsViewImpl outerInstance)
		{
			this.outerInstance = outerInstance;
		}

		public virtual void valueChanged(javax.swing.@event.ListSelectionEvent lse)
		{
			// Any exception from the lookup or cast is discarded, and the detail area keeps its
			// previous text.
			try
			{
				// An index of -1 means nothing is selected, so the detail area is cleared.
				if (outerInstance.jListEvents.getSelectedIndex() != -1)
				{
					outerInstance.jAreaDetail.setText((string)outerInstance.events.get(outerInstance.jListEvents.getSelectedValue()));
				}
				else
				{
					outerInstance.jAreaDetail.setText(null);
				}
			}
			catch (Exception)
			{
			}
		}
	}
	public virtual void addEvent(string name, string detail)
	{
		// Entries are never removed, so the map size grows by one per call and makes each label
		// unique. For example, GetForward and then Answer become "0: GetForward" and "1: Answer",
		// so an event name that repeats never overwrites an earlier detail.
		string evt = events.size() + ": " + name;
		events.put(evt, detail);
		eventsModel.addElement(evt);
	}

}
}
