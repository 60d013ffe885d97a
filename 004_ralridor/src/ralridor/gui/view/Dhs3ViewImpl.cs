/*
 * Shows a connect panel above an events panel and forwards the Connect and Disconnect commands to
 * a Dhs3Controller. This view has no input fields of its own, so all user interaction goes through
 * the nested connect panel, and status and event updates are simply delegated. getPanel must be
 * called before any event or update, and setDhs3Controller before any command.
 */
using java.awt.@event;
using javax.swing;
using ralridor.gui.controller;
using ralridor.gui.panel;

namespace ralridor.gui.view {

    public class Dhs3ViewImpl : Dhs3View, ActionListener {
        private Dhs3Controller controller;

        private JPanel jPanel = null;
        private ConnectPanel connectPanel = null;
        private EventsPanel eventsPanel = null;

        public Dhs3ViewImpl() {
        }

        /// <summary>
        /// Each call creates new nested panels and rebinds the fields, so the view acts on the
        /// panel built last.
        /// </summary>
        public JPanel getPanel() {
            jPanel = new JPanel();
            javax.swing.GroupLayout panelLayout = new javax.swing.GroupLayout(jPanel);
            jPanel.setLayout(panelLayout);
            connectPanel = new ConnectPanel();
            connectPanel.setActionListener(this);
            JPanel connectPanelJpanel = connectPanel.getPanel();
            eventsPanel = new EventsPanel();
            JPanel eventsPanelJpanel = eventsPanel.getPanel();
            panelLayout.setAutoCreateGaps(true);
            panelLayout.setAutoCreateContainerGaps(true);
            panelLayout.setHorizontalGroup(panelLayout.createParallelGroup().addComponent(connectPanelJpanel).addComponent(eventsPanelJpanel));
            panelLayout.setVerticalGroup(panelLayout.createSequentialGroup().addComponent(connectPanelJpanel).addComponent(eventsPanelJpanel));
            return jPanel;
        }

        public void setDhs3Controller(Dhs3Controller controller) {
            this.controller = controller;
        }

        /// <summary>
        /// Any command other than Connect or Disconnect falls through without effect.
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
            }
        }

        /// <summary>
        /// Works only after getPanel has created the connect panel.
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
