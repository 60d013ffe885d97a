/*
 * Builds a view with a connect panel stacked above an events panel and acts as the connect panel's
 * action listener. It turns "Connect" and "Disconnect" commands into controller calls and ignores
 * any other command. setState, changeHostName and addEvent forward to the panels, so getPanel must
 * run first. The controller must be set before a button is used.
 */
using System;

namespace ralridor.gui.view {
	public class AcseViewImpl : java.lang.Object, AcseView, java.awt.@event.ActionListener {
		private ralridor.gui.controller.AcseController controller;
		private javax.swing.JPanel jPanel;
		private ralridor.gui.panel.ConnectPanel connectPanel;
		private ralridor.gui.panel.EventsPanel eventsPanel;
		public AcseViewImpl() {
		}
		public virtual void setAcseController(ralridor.gui.controller.AcseController controller) {
			this.controller = controller;
		}
		public virtual javax.swing.JPanel getPanel() {
			jPanel = new javax.swing.JPanel();
			var groupLayout = new javax.swing.GroupLayout(jPanel);
			jPanel.setLayout(groupLayout);

			connectPanel = new ralridor.gui.panel.ConnectPanel();
			// The listener is set before getPanel, so the connect panel can attach it to the
			// components it builds.
			connectPanel.setActionListener(this);
			var connectJPanel = connectPanel.getPanel();
			eventsPanel = new ralridor.gui.panel.EventsPanel();
			var eventsJPanel = eventsPanel.getPanel();

			groupLayout.setAutoCreateGaps(true);
			// Container gaps add a margin between the stacked panels and the edges of this panel.
			groupLayout.setAutoCreateContainerGaps(true);

			groupLayout.setHorizontalGroup(
				groupLayout.createParallelGroup()
					.addComponent(connectJPanel)
					.addComponent(eventsJPanel));

			groupLayout.setVerticalGroup(
				groupLayout.createSequentialGroup()
					.addComponent(connectJPanel)
					.addComponent(eventsJPanel));

			return jPanel;
		}
		public virtual void actionPerformed(java.awt.@event.ActionEvent actionEvent) {
			string srcString = actionEvent.getActionCommand();
			if (String.Equals(srcString, "Connect")) {
				// Hostname and port are passed straight from the connect panel, with no checks
				// here.
				this.controller.doConnect(connectPanel.getHostname(), connectPanel.getPort());
			} else if (String.Equals(srcString, "Disconnect")) {
				this.controller.doDisconnect();			
			}
		}
		public virtual void setState(string state) {
			connectPanel.setState(state);
		}
		public virtual void changeHostName(string hostname) {
			connectPanel.changeHostName(hostname);
		}
		public virtual void addEvent(string name, string detail) {
			eventsPanel.addEvent(name, detail);
		}
	}
}
