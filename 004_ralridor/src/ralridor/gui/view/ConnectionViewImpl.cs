/*
 * Builds a simple Swing panel for a plain data connection and forwards its Connect, Disconnect and
 * Send commands to a ConnectionController. getPanel creates the nested connect and events panels
 * plus a data field with a Send button. Status, host name and event updates from outside are
 * passed straight to those panels. getPanel must run before events or updates arrive, and
 * setConnectionController must run before any command is issued.
 */
using java.awt.@event;
using javax.swing;
using ralridor.gui.controller;
using ralridor.gui.panel;

namespace ralridor.gui.view {

    public class ConnectionViewImpl : ConnectionView, ActionListener {
        private ConnectionController controller;

        private JPanel jPanel = null;
        private ConnectPanel connectPanel = null;
        private EventsPanel eventsPanel = null;

        private JLabel jLabelData = null;
        private JTextField jTextData = null;
        private JButton jButtonSend = null;

        public ConnectionViewImpl() {
        }

        /// <summary>
        /// Builds new components on every call and replaces the fields, so later events use the
        /// most recent panel.
        /// </summary>
        public JPanel getPanel() {
            jPanel = new JPanel();
            javax.swing.GroupLayout panelLayout = new javax.swing.GroupLayout(jPanel);
            jPanel.setLayout(panelLayout);
            this.connectPanel = new ConnectPanel();
            this.connectPanel.setActionListener(this);
            JPanel connectPanelJpanel = this.connectPanel.getPanel();
            eventsPanel = new EventsPanel();
            JPanel eventsPanelJpanel = eventsPanel.getPanel();
            jButtonSend = new JButton();
            jButtonSend.setText("Send");
            jButtonSend.addActionListener(this);
            jLabelData = new JLabel("Data:");
            jTextData = new JTextField();
            // Sets the field's preferred width to about 15 characters, so it does not shrink to
            // nothing in the horizontal row.
            jTextData.setColumns(15);
            panelLayout.setAutoCreateGaps(true);
            panelLayout.setAutoCreateContainerGaps(true);
            panelLayout.setHorizontalGroup(panelLayout.createParallelGroup().addComponent(connectPanelJpanel).addComponent(eventsPanelJpanel).addGroup(panelLayout.createSequentialGroup().addComponent(jLabelData).addComponent(jTextData).addComponent(jButtonSend)));
            panelLayout.setVerticalGroup(panelLayout.createSequentialGroup().addComponent(connectPanelJpanel).addComponent(eventsPanelJpanel).addGroup(panelLayout.createParallelGroup(GroupLayout.Alignment.BASELINE).addComponent(jLabelData).addComponent(jTextData).addComponent(jButtonSend)));
            return jPanel;
        }

        public void setConnectionController(ConnectionController controller) {
            this.controller = controller;
        }

        /// <summary>
        /// Compares the action command. "Send" is the Send button's label, which Swing uses as its
        /// default command, and a command that matches nothing is ignored.
        /// </summary>
        public void actionPerformed(ActionEvent actionEvent) {
            string text = actionEvent.getActionCommand();
            if (text.Equals("Connect"))
            {
                controller.doConnect(connectPanel.getHostname(), connectPanel.getPort());
                return;
            }
            if (text.Equals("Disconnect"))
            {
                controller.doDisconnect();
                return;
            }
            if (text.Equals("Send"))
            {
                // Sends the field text exactly as typed, including an empty string; the field is
                // not cleared afterwards.
                controller.doSend(jTextData.getText());
            }
        }

        /// <summary>
        /// Delegates to the connect panel, which exists only after getPanel has run.
        /// </summary>
        public void setState(string state) {
            connectPanel.setState(state);
        }

        public void changeHostName(string hostname) {
            connectPanel.changeHostName(hostname);
        }

        public void addEvent(string name, string detail) {
            eventsPanel.addEvent(name, detail);
        }
    }


}
