/*
 * One input row with IP, Qmcdu, Forward and ForwardNumber fields and two buttons. A click reads
 * the current field text and calls the matching controller method. The instance is the action
 * listener for both buttons and tells them apart by action command. The controller is read at
 * click time, so it only has to be set before the first click, not before getPanel.
 */
using System;
using com.lormevan.dalvaro.mcdopbx.adapter.gui.controller;
using java.util;
namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.view
{
public class ForwardViewImpl : java.lang.Object, ForwardView, java.awt.@event.ActionListener
{

	private AdapterController controller;
	private javax.swing.JButton jButtonGetForward, jButtonSetForward;
	private javax.swing.JLabel jLabelIP, jLabelQmcdu, jLabelForward, jLabelForwardNumber;
	private javax.swing.JTextField jTextIP, jTextQmcdu, jTextForward, jTextForwardNumber;
	private javax.swing.JPanel jPanel;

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
		jButtonGetForward = new javax.swing.JButton();
		jButtonGetForward.setText("GetForward");
		// No action command is set, so Swing reports the button text as the command, which
		// actionPerformed matches on.
		jButtonGetForward.addActionListener(this);
		jButtonSetForward = new javax.swing.JButton();
		jButtonSetForward.setText("SetForward");
		jButtonSetForward.addActionListener(this);
		jLabelIP = new javax.swing.JLabel("IP:");
		jLabelQmcdu = new javax.swing.JLabel("Qmcdu:");
		jLabelForward = new javax.swing.JLabel("Forward:");
		jLabelForwardNumber = new javax.swing.JLabel("ForwardNumber:");
		// The fields start with preset text that the user can edit before clicking.
		jTextIP = new javax.swing.JTextField("172.25.175.51");
		jTextIP.setColumns(10);
		jTextQmcdu = new javax.swing.JTextField("20001");
		jTextQmcdu.setColumns(8);
		jTextForward = new javax.swing.JTextField("NO_RV");
		jTextForward.setColumns(8);
		jTextForwardNumber = new javax.swing.JTextField("20001");
		jTextForwardNumber.setColumns(10);
		layout.setAutoCreateGaps(true);
		layout.setAutoCreateContainerGaps(true);
		// Horizontally, all ten components run in one sequential line: each label next to its
		// field, then the two buttons.
		layout.setHorizontalGroup(layout.createParallelGroup().addGroup(layout.createSequentialGroup().addComponent(jLabelIP).addComponent(jTextIP).addComponent(jLabelQmcdu).addComponent(jTextQmcdu).addComponent(jLabelForward).addComponent(jTextForward).addComponent(jLabelForwardNumber).addComponent(jTextForwardNumber).addComponent(jButtonGetForward).addComponent(jButtonSetForward)));
		// Vertically, a single baseline-aligned group keeps the labels, fields and buttons on one
		// text baseline.
		layout.setVerticalGroup(layout.createSequentialGroup().addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE).addComponent(jLabelIP).addComponent(jTextIP).addComponent(jLabelQmcdu).addComponent(jTextQmcdu).addComponent(jLabelForward).addComponent(jTextForward).addComponent(jLabelForwardNumber).addComponent(jTextForwardNumber).addComponent(jButtonGetForward).addComponent(jButtonSetForward)));
		return jPanel;
	}

	public virtual void actionPerformed(java.awt.@event.ActionEvent actionEvent)
	{
		string command = actionEvent.getActionCommand();
		// These strings must equal the button texts set in getPanel; if a button text changes on
		// its own, its clicks match neither branch and do nothing.
		if (command.Equals("GetForward"))
		{
			this.controller.doGetForward(jTextIP.getText(), jTextQmcdu.getText());
		}
		else if (command.Equals("SetForward"))
		{
			this.controller.doSetForward(jTextIP.getText(), jTextQmcdu.getText(), jTextForward.getText(), jTextForwardNumber.getText());
		}
	}
}
}
