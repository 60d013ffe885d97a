/*
 * Builds a Swing panel that stacks a connection panel above an events panel and acts as the
 * go-between for a controller and those two sub-panels. Button actions from the connection panel
 * come to actionPerformed and become calls to the controller. Updates the other way, such as
 * state, hostname and new events, are passed on to the matching sub-panel. setRoseController must
 * be called before any button action, and getPanel before any update call, or the field they use
 * is still null.
 */
using System;

namespace ralridor.gui.view
{
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "ralridor.gui.view.RoseView", "java.awt.event.ActionListener" })]
    public class RoseViewImpl : global::java.lang.Object, global::ralridor.gui.view.RoseView, global::java.awt.@event.ActionListener
    {
        // Set only through setRoseController; actionPerformed calls it without a null check.
        private global::ralridor.gui.controller.RoseController controller;
        private global::javax.swing.JPanel jPanel;
        private global::ralridor.gui.panel.ConnectPanel connectPanel;
        private global::ralridor.gui.panel.EventsPanel eventsPanel;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)11)]
        public RoseViewImpl()
            : base()
        {
        }
        
        public virtual void setRoseController(global::ralridor.gui.controller.RoseController controller)
        {
            this.controller = controller;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 166, 107, 140, 140, 107, 108, 140, 107, 140, 103, 135, 248, 
            69, 216})]
        public virtual global::javax.swing.JPanel getPanel()
        {
            // Each call creates new sub-panels and overwrites the fields, so later updates reach
            // only the panels from the latest call.
            this.jPanel = new global::javax.swing.JPanel();
            global::javax.swing.GroupLayout jPanelLayout = new global::javax.swing.GroupLayout(this.jPanel);
            this.jPanel.setLayout(jPanelLayout);
            this.connectPanel = new global::ralridor.gui.panel.ConnectPanel();
            // Registering this object routes the connection panel's button commands to
            // actionPerformed.
            this.connectPanel.setActionListener(this);
            global::javax.swing.JPanel connectSubPanel = this.connectPanel.getPanel();
            this.eventsPanel = new global::ralridor.gui.panel.EventsPanel();
            global::javax.swing.JPanel eventsSubPanel = this.eventsPanel.getPanel();
            jPanelLayout.setAutoCreateGaps(true);
            jPanelLayout.setAutoCreateContainerGaps(true);
            // A parallel horizontal group with a sequential vertical group gives both sub-panels
            // the same horizontal span and places connect above events.
            jPanelLayout.setHorizontalGroup(jPanelLayout.createParallelGroup().addComponent(connectSubPanel).addComponent(eventsSubPanel));
            jPanelLayout.setVerticalGroup(jPanelLayout.createSequentialGroup().addComponent(connectSubPanel).addComponent(eventsSubPanel));
            return this.jPanel;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {2, 135, 109, 159, 4, 109, 141})]
        public virtual void actionPerformed(global::java.awt.@event.ActionEvent actionEvent)
        {
            string actionCommand = actionEvent.getActionCommand();
            // The match is exact and case-sensitive; any other command is ignored.
            if (global::java.lang.String.instancehelper_equals(actionCommand, "Connect"))
            {
                // Hostname and port are read from the fields at the moment of the click.
                this.controller.doConnect(this.connectPanel.getHostname(), this.connectPanel.getPort());
            }
            else if (global::java.lang.String.instancehelper_equals(actionCommand, "Disconnect"))
            {
                this.controller.doDisconnect();
            }
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {14, 110})]
        public virtual void setState(string state)
        {
            // Updates only the connection panel.
            this.connectPanel.setState(state);
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {19, 110})]
        public virtual void changeHostName(string hostname)
        {
            this.connectPanel.changeHostName(hostname);
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {23, 111})]
        public virtual void addEvent(string name, string detail)
        {
            this.eventsPanel.addEvent(name, detail);
        }
    }
}
