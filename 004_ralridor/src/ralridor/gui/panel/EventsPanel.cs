/*
 * Shows a log of events as a list beside a detail area. addEvent stores each event's detail text
 * in a map under a numbered label and appends that label to the list model; selecting a label
 * shows its detail. The map and list model are created with the panel, so events added before
 * getPanel are kept and appear once the list is bound to the model. The inner selection handler
 * reaches the panel's private fields through the static accessors.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.awt;
using javax.swing;
using javax.swing.@event;

namespace ralridor.gui.panel
{
	public class EventsPanel : java.lang.Object
	{

		private JScrollPane jScrollEvents;

		private JList jListEvents;

		private JLabel jLabelEvents;

		private JScrollPane jScrollDetail;

		private JTextArea jAreaDetail;

		private JLabel jLabelDetail;

		private JPanel jPanel;

		/// <summary>
		/// Maps each list label to its detail text; labels never clash because each one carries the
		/// count of events added before it.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private java.util.Map events;

		private DefaultListModel eventsModel;

		/// <summary>
		/// These accessors give the nested handler class access to the panel's private fields.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(17)]
		internal static JList getListEvents(EventsPanel panel)
		{
			return panel.jListEvents;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(17)]
		internal static JTextArea getAreaDetail(EventsPanel panel)
		{
			return panel.jAreaDetail;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(17)]
		internal static java.util.Map getEvents(EventsPanel panel)
		{
			return panel.events;
		}

		[LineNumberTable(new byte[] { 159, 159, 232, 74, 107 })]
		public EventsPanel()
		{
			events = new java.util.HashMap();
			eventsModel = new DefaultListModel();
		}

		[LineNumberTable(new byte[] 
		{
			159, 173, 139, 108, 140, 107, 107, 113, 144, 107, 120, 107, 113, 144, 135, 255, 58, 73, 255, 47, 72, 108, 113, 
			241, 79
		})]
		public virtual JPanel getPanel()
		{
			jPanel = new JPanel();
			GroupLayout groupLayout = new GroupLayout(jPanel);
			jPanel.setLayout(groupLayout);
			jListEvents = new JList();
			jScrollEvents = new JScrollPane();
			this.jScrollEvents.setViewportView(this.jListEvents);
			this.jLabelEvents = new JLabel("Events");
			this.jAreaDetail = new JTextArea();
			// A fixed-width plain font (style 0) at size 11 is used for the detail text.
			this.jAreaDetail.setFont(new Font("Courier New", 0, 11));
			this.jScrollDetail = new JScrollPane();
			this.jScrollDetail.setViewportView(this.jAreaDetail);
			this.jLabelDetail = new JLabel("Detail");
			groupLayout.setAutoCreateGaps(true);
			groupLayout.setHorizontalGroup(groupLayout.createParallelGroup().addGroup(groupLayout.createSequentialGroup().addGroup(groupLayout.createParallelGroup().addComponent(this.jLabelEvents).addComponent(this.jScrollEvents)).addGroup(groupLayout.createParallelGroup().addComponent(this.jLabelDetail).addComponent(this.jScrollDetail))));
			groupLayout.setVerticalGroup(groupLayout.createSequentialGroup().addGroup(groupLayout.createParallelGroup().addComponent(this.jLabelEvents).addComponent(this.jLabelDetail)).addGroup(groupLayout.createParallelGroup().addComponent(this.jScrollEvents).addComponent(this.jScrollDetail)));
			// Mode 0 is single selection, so the handler only ever reads one selected value.
			this.jListEvents.setSelectionMode(0);
			this.jListEvents.setModel(this.eventsModel);
			this.jListEvents.addListSelectionListener(new EventSelectionHandler(this));
			return this.jPanel;
		}

		[LineNumberTable(new byte[] { 37, 127, 17, 110, 110 })]
		public virtual void addEvent(string name, string detail)
		{
			// The number prefix is the map size before insertion: the first event becomes "0:
			// name" and the second "1: name", so repeated names still get separate entries.
			string text = new java.lang.StringBuilder().append(java.lang.String.valueOf(this.events.size())).append(": ").append(name).toString();
			this.events.put(text, detail);
			this.eventsModel.addElement(text);
		}

		[EnclosingMethod(null, "getPanel", "()Ljavax.swing.JPanel;")]
		[SpecialName]
		[ImplementsAttribute(new string[] { "javax.swing.event.ListSelectionListener" })]
		internal class EventSelectionHandler : java.lang.Object, ListSelectionListener, java.util.EventListener
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal EventsPanel panel;

			[LineNumberTable(68)]
			internal EventSelectionHandler(EventsPanel panel)
			{
				this.panel = panel;
			}

			[LineNumberTable(new byte[] { 22, 115, 191, 24, 191, 7, 99 })]
			public virtual void valueChanged(ListSelectionEvent e)
			{
				try
				{
					// Index -1 means nothing is selected, for example after the selection is
					// cleared, and then the detail area is emptied. Otherwise the selected label
					// is looked up in the map to get its detail text.
					if (EventsPanel.getListEvents(this.panel).getSelectedIndex() != -1)
					{
						((javax.swing.text.JTextComponent)EventsPanel.getAreaDetail(this.panel)).setText((string)EventsPanel.getEvents(this.panel).get(EventsPanel.getListEvents(this.panel).getSelectedValue()));
					}
					else
					{
						((javax.swing.text.JTextComponent)EventsPanel.getAreaDetail(this.panel)).setText(null);
					}
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
			}
		}
	}
}
