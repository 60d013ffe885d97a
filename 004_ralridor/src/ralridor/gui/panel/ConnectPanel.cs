/*
 * Builds a one-row Swing form with hostname and port fields, connect and disconnect buttons, and a
 * state label. Callers can read the two fields and update the label and the hostname. Clicks on
 * both buttons go to the one ActionListener set beforehand, so that listener must tell the buttons
 * apart from the event itself. getPanel creates every component, so the other methods work only
 * after it has run.
 */
using System;
using IKVM.Attributes;
using java.awt.@event;

namespace ralridor.gui.panel
{
	public class ConnectPanel : java.lang.Object
	{

		private javax.swing.JButton jButtonConnnect;

		private javax.swing.JButton jButtonDisconnect;

		private javax.swing.JLabel jLabelState;

		private javax.swing.JLabel jLabelHostname;

		private javax.swing.JLabel jLabelPort;

		private javax.swing.JTextField jTextHostname;

		private javax.swing.JTextField jTextPort;

		private javax.swing.JPanel jPanel;

		/// <summary>
		/// Set this before getPanel; it is attached only when the buttons are built, so setting it
		/// later leaves the existing buttons without it.
		/// </summary>
		private ActionListener actionListener;

		[LineNumberTable(10)]
		public ConnectPanel()
		{
		}

		public virtual void setActionListener(ActionListener actionListener)
		{
			this.actionListener = actionListener;
		}

		[LineNumberTable(28)]
		public virtual string getHostname()
		{
			javax.swing.text.JTextComponent jTextComponent = jTextHostname;
			return jTextComponent.getText();
		}

		[LineNumberTable(32)]
		public virtual string getPort()
		{
			javax.swing.text.JTextComponent jTextComponent = jTextPort;
			// Returns the raw text; nothing here checks that it is a number, so callers must parse
			// it and handle bad input.
			return jTextComponent.getText();
		}

		[LineNumberTable(new byte[] { 
			159, 179, 107, 108, 140, 107, 112, 145, 107, 112, 
			145, 112, 112, 144, 112, 109, 112, 140, 135, 255, 
			69, 76, 255, 74, 76, 126
		})]
		public virtual javax.swing.JPanel getPanel()
		{
			// Each call builds new components and replaces the fields, so the getters and setters
			// then act on the newest panel only.
			jPanel = new javax.swing.JPanel();
			javax.swing.GroupLayout groupLayout = new javax.swing.GroupLayout(jPanel);
			jPanel.setLayout(groupLayout);
			jButtonConnnect = new javax.swing.JButton();
			jButtonConnnect.setText("Connect");
			jButtonConnnect.addActionListener(actionListener);
			jButtonDisconnect = new javax.swing.JButton();
			jButtonDisconnect.setText("Disconnect");
			jButtonDisconnect.addActionListener(actionListener);
			jLabelState = new javax.swing.JLabel("- Disconnected -");
			jLabelHostname = new javax.swing.JLabel("Hostname:");
			jLabelPort = new javax.swing.JLabel("Port:");
			jTextHostname = new javax.swing.JTextField("203.0.113.10");
			jTextHostname.setColumns(12);
			jTextPort = new javax.swing.JTextField("2535");
			jTextPort.setColumns(4);
			groupLayout.setAutoCreateGaps(true);
			groupLayout.setHorizontalGroup(groupLayout.createParallelGroup().addGroup(groupLayout.createSequentialGroup().addComponent(jLabelHostname)
				.addComponent(jTextHostname)
				.addComponent(jLabelPort)
				.addComponent(jTextPort)
				.addComponent(jButtonConnnect)
				.addComponent(jButtonDisconnect)
				.addComponent(jLabelState)));
			// Baseline alignment keeps the labels, fields and buttons on one line of text.
			groupLayout.setVerticalGroup(groupLayout.createSequentialGroup().addGroup(groupLayout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE).addComponent(jLabelHostname)
				.addComponent(jTextHostname)
				.addComponent(jLabelPort)
				.addComponent(jTextPort)
				.addComponent(jButtonConnnect)
				.addComponent(jButtonDisconnect)
				.addComponent(jLabelState)));
			// Gives both buttons the same size whatever their text.
			groupLayout.linkSize(new java.awt.Component[] { jButtonConnnect, jButtonDisconnect });
			return jPanel;
		}

		[LineNumberTable(new byte[] { 39, 110 })]
		public virtual void setState(string state)
		{
			jLabelState.setText(state);
		}

		[LineNumberTable(new byte[] { 43, 110 })]
		public virtual void changeHostName(string hostName)
		{
			javax.swing.text.JTextComponent jTextComponent = jTextHostname;
			jTextComponent.setText(hostName);
		}
	}
}
