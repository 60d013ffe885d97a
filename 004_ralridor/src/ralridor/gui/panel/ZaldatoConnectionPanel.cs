/*
 * Builds a Swing form for managing named connections: a first row takes a name and two IP
 * addresses for adding a connection, and a second row picks a known connection name to remove or
 * to give a keep-alive value. Every component is created inside getPanel, so setActionListener has
 * to be called before it and the getters and combo-box methods only work after it. The one stored
 * listener is attached to all three buttons and the combo box, so it receives events from each of
 * them. Text is read on demand by the getters, and getKeepAlive turns unparsable input into zero.
 */
namespace ralridor.gui.panel
{
	using GroupLayout = javax.swing.GroupLayout;
	using JButton = javax.swing.JButton;
	using DefaultComboBoxModel = javax.swing.DefaultComboBoxModel;
	using JComboBox = javax.swing.JComboBox;
	using JLabel = javax.swing.JLabel;
	using JPanel = javax.swing.JPanel;
	using JTextField = javax.swing.JTextField;
	using ActionListener = java.awt.@event.ActionListener;
	using Component = java.awt.Component;
	using Long = java.lang.Long;
	using NumberFormatException = java.lang.NumberFormatException;

	public class ZaldatoConnectionPanel : java.lang.Object
	{
		private JButton jButtonAddConnection;
		private JButton jButtonRemoveConnection;
		private JButton jButtonSetConnectionKeepAlive;
		private JLabel jLabelName;
		private JLabel jLabelConnectionName;
		private JLabel jLabelIp1;
		private JLabel jLabelIp2;
		private JLabel jLabelKeepAlive;
		private JTextField jTextName;
		private JTextField jTextIp1;
		private JTextField jTextIp2;
		private JTextField jTextKeepAlive;
		private JComboBox jComboBoxConnectionName;
		private JPanel jPanel;
        /// <summary>
        /// Read only while getPanel wires up components, so setting a different listener later does
        /// not change components that already exist.
        /// </summary>
        private ActionListener actionListener;

		public ZaldatoConnectionPanel()
		{
		}

		public virtual string getIp1()
		{
			return jTextIp1.getText();
		}

		public virtual string getIp2()
		{
			return jTextIp2.getText();
		}

		/// <summary>
		/// Parses the keep-alive text as a long. For example, "30" gives 30 and "-5" gives -5.
		/// Empty text, non-numeric text such as "abc", and values beyond the long range all give 0,
		/// so a returned 0 cannot be told apart from a typed 0.
		/// </summary>
		public virtual Long getKeepAlive()
		{
			Long a;
			try
			{
				a = Long.valueOf(Long.parseLong(jTextKeepAlive.getText()));
			}
			catch (NumberFormatException)
			{
				a = new Long(0L);
			}
			return a;
		}

		public virtual string getName()
		{
			return jTextName.getText();
		}

		/// <summary>
		/// Each call builds a whole new set of components and overwrites every field. The getters
		/// and combo methods then act only on the newest panel, and its connection-name list starts
		/// out empty.
		/// </summary>
		public virtual JPanel getPanel()
		{
			jPanel = new JPanel();
			GroupLayout layout = new GroupLayout(jPanel);
			jPanel.setLayout(layout);
			jButtonAddConnection = new JButton();
			jButtonAddConnection.setText("AddConnection");
			jButtonAddConnection.addActionListener(actionListener);
			jButtonRemoveConnection = new JButton();
			jButtonRemoveConnection.setText("RemoveConnection");
			jButtonRemoveConnection.addActionListener(actionListener);
			jButtonSetConnectionKeepAlive = new JButton();
			jButtonSetConnectionKeepAlive.setText("SetConnectionKeepAlive");
			jButtonSetConnectionKeepAlive.addActionListener(actionListener);
			jLabelIp1 = new JLabel("IP1:");
			jLabelIp2 = new JLabel("IP2:");
			jLabelName = new JLabel("Name:");
			jLabelKeepAlive = new JLabel("KeepAlive:");
			jLabelConnectionName = new JLabel("ConnectionName:");
			// IP1 and Name start with default text. IP2 and KeepAlive start blank, so getKeepAlive
			// returns 0 until a number is typed.
			jTextIp1 = new JTextField("172.25.153.113");
			jTextIp1.setColumns(12);
			jTextIp2 = new JTextField();
			jTextIp2.setColumns(12);
			jTextName = new JTextField("connectionTest");
			jTextName.setColumns(14);
			jTextKeepAlive = new JTextField();
			jTextKeepAlive.setColumns(6);
			// Starts with no entries; names appear only through addConnectionName.
			this.jComboBoxConnectionName = new JComboBox(new DefaultComboBoxModel());
			jComboBoxConnectionName.addActionListener(actionListener);


			// GroupLayout needs each component placed on both axes. The horizontal group stacks
			// two sequential rows in parallel, and the vertical group stacks two baseline-aligned
			// parallel groups in sequence, which gives two rows.
			layout.setAutoCreateGaps(true);
			layout.setHorizontalGroup(layout.createParallelGroup()
			                          .addGroup(layout.createSequentialGroup()
			                                    .addComponent(jLabelName)
			                                    .addComponent(jTextName)
			                                    .addComponent(jLabelIp1)
			                                    .addComponent(jTextIp1)
			                                    .addComponent(jLabelIp2)
			                                    .addComponent(jTextIp2)
			                                    .addComponent(jButtonAddConnection))
							  .addGroup(layout.createSequentialGroup()
			                                    .addComponent(jLabelConnectionName)
			                                    .addComponent(jComboBoxConnectionName)
			                                    .addComponent(jButtonRemoveConnection)
			                                    .addComponent(jLabelKeepAlive)
			                                    .addComponent(jTextKeepAlive)
			                                    .addComponent(jButtonSetConnectionKeepAlive))
			                          );
			layout.setVerticalGroup(
			                        layout.createSequentialGroup().addGroup(layout.createParallelGroup(GroupLayout.Alignment.BASELINE)
			                                    .addComponent(jLabelName)
			                                    .addComponent(jTextName)
			                                    .addComponent(jLabelIp1)
			                                    .addComponent(jTextIp1)
			                                    .addComponent(jLabelIp2)
			                                    .addComponent(jTextIp2)
			                                    .addComponent(jButtonAddConnection))
							  .addGroup(layout.createParallelGroup(GroupLayout.Alignment.BASELINE)
			                                    .addComponent(jLabelConnectionName)
			                                    .addComponent(jComboBoxConnectionName)
			                                    .addComponent(jButtonRemoveConnection)
			                                    .addComponent(jLabelKeepAlive)
			                                    .addComponent(jTextKeepAlive)
			                                    .addComponent(jButtonSetConnectionKeepAlive))
			                        );
			// Links the three buttons so they share one size on both axes even though their labels
			// differ in length.
			layout.linkSize(new Component[]
			{
				jButtonAddConnection,
				jButtonRemoveConnection,
				jButtonSetConnectionKeepAlive
			});


			return jPanel;
		}

		public virtual void addConnectionName(string name)
		{
			// Adds the name without checking for an existing entry, so the same name can appear
			// more than once.
			jComboBoxConnectionName.addItem(name);
		}

		public virtual void removeConnectionName(string name)
		{
			// Removes the first entry equal to the name. Nothing changes if the name is not in the
			// list.
			jComboBoxConnectionName.removeItem(name);
		}

		public virtual string getConnectionName()
		{
			// Returns null when the list is empty or nothing is selected.
			return (string) jComboBoxConnectionName.getSelectedItem();
		}

		public virtual void setActionListener(ActionListener actionListener)
		{
			this.actionListener = actionListener;
		}
	}
}
