/*
 * Builds a one-row Swing form for a redirect entry, with name, local port, hostname and port
 * fields, an Ftp checkbox and Redirect and Stop buttons. It exposes the typed values as raw
 * strings and a flag. A caller sets the action listener first and then calls getPanel, which
 * creates every component. The getters read those components, so they need getPanel to have run.
 */
using System;

namespace ralridor.gui.panel {
	public class RedirectPanel : java.lang.Object {
		private javax.swing.JButton jButtonRedirect;
		private javax.swing.JButton jButtonStop;
		private javax.swing.JLabel jLabelName;
		private javax.swing.JLabel jLabelHostname;
		private javax.swing.JLabel jLabelPort;
		private javax.swing.JLabel jLabelLocalPort;
		private javax.swing.JTextField jTextName;
		private javax.swing.JTextField jTextHostname;
		private javax.swing.JTextField jTextPort;
		private javax.swing.JTextField jTextLocalPort;
		private javax.swing.JCheckBox jCheckBoxFtp;
		private javax.swing.JPanel jPanel;
		private java.awt.@event.ActionListener actionListener;
		public RedirectPanel() {
		}
		/// <summary>
		/// Only buttons created by a later getPanel call get this listener, because it is attached
		/// when the buttons are built.
		/// </summary>
		public virtual void setActionListener(java.awt.@event.ActionListener actionListener) {
			this.actionListener = actionListener;
		}
		public virtual string getName() {
			return jTextName.getText();
		}
		public virtual string getHostname() {
			return jTextHostname.getText();
		}
		/// <summary>
		/// Returns the field text unparsed, so empty or non-numeric input reaches the caller as
		/// typed.
		/// </summary>
		public virtual string getPort() {
			return jTextPort.getText();
		}
		public virtual string getLocalPort() {
			return jTextLocalPort.getText();
		}
		public virtual bool isFtp() {
			return jCheckBoxFtp.isSelected();
		}
		/// <summary>
		/// Each call builds fresh components and replaces the fields, so the getters read the most
		/// recently built panel.
		/// </summary>
		public virtual javax.swing.JPanel getPanel() {
			jPanel = new javax.swing.JPanel();
			var groupLayout = new javax.swing.GroupLayout(jPanel);
			jPanel.setLayout(groupLayout);
			jButtonRedirect = new javax.swing.JButton();
			jButtonRedirect.setText("Redirect");
			// Both buttons share one listener, and neither sets an explicit action command, so
			// each button's command is its text, "Redirect" or "Stop". That is how the listener
			// can tell them apart.
			jButtonRedirect.addActionListener(actionListener);
			jButtonStop = new javax.swing.JButton();
			jButtonStop.setText("Stop");
			jButtonStop.addActionListener(actionListener);
			jLabelName = new javax.swing.JLabel("Name:");
			jLabelLocalPort = new javax.swing.JLabel("Local Port:");
			jLabelHostname = new javax.swing.JLabel("Hostname:");
			jLabelPort = new javax.swing.JLabel("Port:");
			jTextName = new javax.swing.JTextField("Redirect-1");
			jTextName.setColumns(8);
			jTextLocalPort = new javax.swing.JTextField("2535");
			jTextLocalPort.setColumns(4);
			jTextHostname = new javax.swing.JTextField("172.25.153.113");
			jTextHostname.setColumns(12);
			jTextPort = new javax.swing.JTextField("2535");
			jTextPort.setColumns(4);
			jCheckBoxFtp = new javax.swing.JCheckBox("Ftp", true);

			groupLayout.setAutoCreateGaps(true);

			// One sequential group inside a parallel group places all eleven components left to
			// right in a single row.
			groupLayout.setHorizontalGroup(
				groupLayout.createParallelGroup()
					.addGroup(groupLayout.createSequentialGroup()
						.addComponent(jLabelName)
						.addComponent(jTextName)
						.addComponent(this.jButtonRedirect)
						.addComponent(jButtonStop)
						.addComponent(jLabelLocalPort)
						.addComponent(jTextLocalPort)
						.addComponent(jLabelHostname)
						.addComponent(jTextHostname)
						.addComponent(jLabelPort)
						.addComponent(jTextPort)
						.addComponent(jCheckBoxFtp)));

			// Vertically the components form one baseline-aligned group, so labels, fields and
			// buttons share a text baseline on that row.
			groupLayout.setVerticalGroup(
				groupLayout.createSequentialGroup()
					.addGroup(groupLayout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
						.addComponent(jLabelName)
						.addComponent(jTextName)
						.addComponent(jButtonRedirect)
						.addComponent(jButtonStop)
						.addComponent(jLabelLocalPort)
						.addComponent(jTextLocalPort)
						.addComponent(jLabelHostname)
						.addComponent(jTextHostname)
						.addComponent(jLabelPort)
						.addComponent(jTextPort)
						.addComponent(jCheckBoxFtp))
				);

			// Makes both buttons the same size, the larger of their preferred sizes.
			groupLayout.linkSize(new java.awt.Component[]{this.jButtonRedirect, jButtonStop});

			return jPanel;
		}
	}
}
