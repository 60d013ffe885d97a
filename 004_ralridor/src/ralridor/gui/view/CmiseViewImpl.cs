/*
 * Builds a Swing form for issuing CMISE operations and turns each button press into a call on the
 * CmiseController. getPanel creates the components and nests a connect panel and an events panel.
 * Two MapViewImpl editors report their current entry lists through the inner listener classes,
 * which store them in objectInstance and attributesList. When Get, Set, Create, Delete or Action
 * is pressed, actionPerformed builds a CmiseObject from the object class field and those two lists
 * and passes it to the controller. getPanel must run before any event and before setState,
 * changeHostName or addEvent, since those use components it creates, and setCmipController must
 * run before a button is pressed.
 */
using System;
using System.Collections.Generic;
using java.awt.@event;
using javax.swing;
using ralridor.asn1;
using ralridor.cmise;
using ralridor.gui.controller;
using ralridor.gui.panel;

namespace ralridor.gui.view {

    public class CmiseViewImpl : CmiseView, ActionListener {
        /// <summary>
        /// Set through setCmipController; every branch of actionPerformed calls it, so it must be
        /// assigned before the first button press.
        /// </summary>
        private ralridor.gui.controller.CmiseController controller;

        // Declaration of the Swing Panel (window)
        private javax.swing.JPanel jPanel = null;

        // Declaration of the different panels (subGUIs)
        private ralridor.gui.panel.ConnectPanel connectPanel = null;
        private ralridor.gui.panel.EventsPanel eventsPanel = null;

        // Declaration of the different components which will be aggregated in the Jpanel
        private MapViewImpl mapAttributes = new MapViewImpl();
        /// <summary>
        /// Editor for the object instance entries; its listener, wired in the constructor, keeps
        /// objectInstance up to date.
        /// </summary>
        private MapViewImpl mapInstance = new MapViewImpl();
        private JLabel jLabelObjectClass = null;
        private JTextField jTextObjectClass = null;
        private JLabel jLabelActionType = null;
        private JTextField jTextActionType = null;
        private JScrollPane jScrollAttributes = null;
        private JList jListAttributes = null;
        private JButton jButtonAddAttribute = null;
        private JButton jButtonClearAttributes = null;
        private JButton jButtonMGet = null;
        private JButton jButtonMSet = null;
        private JButton jButtonMCreate = null;
        private JButton jButtonMDelete = null;
        private JButton jButtonMAction = null;
        private DefaultListModel attributeListModel = new DefaultListModel();

        // The list containing all the attributes
        private java.util.List attributesList = null;
        /// <summary>
        /// Latest entry list reported by the instance map, and null until its first report;
        /// getCmiseObjectFromPanel expects String keys and Asn1Object values.
        /// </summary>
        private java.util.List objectInstance = null;

        /// <summary>
        /// Listeners are attached here rather than in getPanel, so both map views report changes
        /// from construction on, even across repeated getPanel calls.
        /// </summary>
        public CmiseViewImpl() {
            mapAttributes.setMapController(new AttributesMapListener(this));
            mapInstance.setMapController(new InstanceMapListener(this));
        }

        /// <summary>
        /// Builds the request object from the current form state. Empty or null entry lists give
        /// empty, non-null instance and attribute lists, and entries keep the order of their source
        /// list.
        /// </summary>
        private ralridor.cmise.CmiseObject getCmiseObjectFromPanel() {
            ralridor.cmise.CmiseObject s = new ralridor.cmise.CmiseObject();
            java.lang.Integer n = null;
            try {
                // Empty or non-numeric text throws NumberFormatException, which is swallowed here,
                // so the object class is sent as null instead of aborting the operation.
                n = java.lang.Integer.valueOf(java.lang.Integer.parseInt(jTextObjectClass.getText()));
            }
            catch (java.lang.NumberFormatException) {
            }
            s.setObjectClass(n);
            java.util.ArrayList o = new java.util.ArrayList();
            java.util.ArrayList p = new java.util.ArrayList();
            java.util.Iterator f;
            // Each instance entry becomes a CmiseAttribute. For example, key "12" gives id 12,
            // while key "x1" gives a null id and the entry is still added.
            if (objectInstance != null && !objectInstance.isEmpty()) {
                f = objectInstance.iterator();
                while (f.hasNext()) {
                    java.util.Map.Entry l = (java.util.Map.Entry)f.next();
                    CmiseAttribute q = new CmiseAttribute();
                    java.lang.Integer r = null;
                    try {
                        r = java.lang.Integer.valueOf(java.lang.Integer.parseInt((string)l.getKey()));
                    }
                    catch (java.lang.NumberFormatException) {
                    }
                    q.setId(r);
                    // A value that is not an Asn1Object, or a key that is not a String, throws
                    // InvalidCastException here, and the operation is not sent.
                    q.setValue((Asn1Object)l.getValue());
                    o.add(q);
                }
            }
            // Same conversion as for the instance entries, but the results go to the attribute
            // list of the object.
            if (attributesList != null && !attributesList.isEmpty()) {
                f = attributesList.iterator();
                while (f.hasNext()) {
                    java.util.Map.Entry l = (java.util.Map.Entry)f.next();
                    CmiseAttribute q = new CmiseAttribute();
                    java.lang.Integer t = null;
                    try {
                        t = java.lang.Integer.valueOf(java.lang.Integer.parseInt((string)l.getKey()));
                    }
                    catch (java.lang.NumberFormatException) {
                    }
                    q.setId(t);
                    q.setValue((Asn1Object)l.getValue());
                    p.add(q);
                }
            }
            // Instance and attribute lists are kept separate, so an entry edited in one map never
            // shows up in the other list.
            s.setObjectInstance(o);
            s.setObjectAttributes(p);
            return s;
        }

        /// <summary>
        /// Unlike the object class, this parse is not guarded. Empty or non-numeric text throws
        /// NumberFormatException out of actionPerformed, and doAction is not called.
        /// </summary>
        public java.lang.Integer getActionTypeFromPanel() {
            return java.lang.Integer.valueOf(java.lang.Integer.parseInt(jTextActionType.getText()));
        }

        /// <summary>
        /// Each call builds a fresh set of components and replaces the fields, so events and the
        /// getCmiseObjectFromPanel reads act on the most recently built panel.
        /// </summary>
        public javax.swing.JPanel getPanel() {
            jPanel = new javax.swing.JPanel();
            javax.swing.GroupLayout panelLayout = new javax.swing.GroupLayout(jPanel);
            jPanel.setLayout(panelLayout);
            connectPanel = new ralridor.gui.panel.ConnectPanel();
            // Routes the connect panel's events into actionPerformed here, which is where the
            // Connect and Disconnect commands are handled.
            connectPanel.setActionListener(this);
            JPanel connectPanelJpanel = connectPanel.getPanel();
            eventsPanel = new ralridor.gui.panel.EventsPanel();
            JPanel eventsPanelJpanel = eventsPanel.getPanel();
            jLabelObjectClass = new JLabel("ObjectClass:");
            jTextObjectClass = new JTextField();
            jLabelActionType = new JLabel("ActionType:");
            jTextActionType = new JTextField();
            jListAttributes = new JList();
            jScrollAttributes = new JScrollPane();
            jScrollAttributes.setViewportView(jListAttributes);
            jButtonAddAttribute = new JButton("Add");
            jButtonAddAttribute.addActionListener(this);
            jButtonClearAttributes = new JButton("Clear");
            jButtonClearAttributes.addActionListener(this);
            // A JButton's action command defaults to its label text, so the labels "Get", "Set",
            // "Create", "Delete" and "Action" are exactly the strings that actionPerformed
            // compares against.
            jButtonMGet = new JButton("Get");
            jButtonMGet.addActionListener(this);
            jButtonMSet = new JButton("Set");
            jButtonMSet.addActionListener(this);
            jButtonMCreate = new JButton("Create");
            jButtonMCreate.addActionListener(this);
            jButtonMDelete = new JButton("Delete");
            jButtonMDelete.addActionListener(this);
            jButtonMAction = new JButton("Action");
            jButtonMAction.addActionListener(this);
            panelLayout.setAutoCreateGaps(true);
            panelLayout.setAutoCreateContainerGaps(true);
            // Horizontally, the connect and events panels span the full width above a row holding
            // two columns. The left column has the class and action type fields over the instance
            // and attribute maps, and the right column has the operation buttons.
            panelLayout.setHorizontalGroup(panelLayout.createParallelGroup().addComponent(connectPanelJpanel).addComponent(eventsPanelJpanel).addGroup(panelLayout.createSequentialGroup().addGroup(panelLayout.createParallelGroup().addGroup(panelLayout.createSequentialGroup().addComponent(jLabelObjectClass).addComponent(jTextObjectClass).addComponent(jLabelActionType).addComponent(jTextActionType)).addComponent(mapInstance.getPanel()).addComponent(mapAttributes.getPanel())).addGroup(panelLayout.createParallelGroup().addComponent(jButtonMGet).addComponent(jButtonMSet).addComponent(jButtonMCreate).addComponent(jButtonMDelete).addComponent(jButtonMAction))));
            // Vertical arrangement mirroring the horizontal one: a field row, then both maps
            // stacked beside the column of buttons, all under the connect and events panels.
            panelLayout.setVerticalGroup(panelLayout.createSequentialGroup().addComponent(connectPanelJpanel).addComponent(eventsPanelJpanel).addGroup(panelLayout.createParallelGroup(GroupLayout.Alignment.BASELINE).addGroup(panelLayout.createSequentialGroup().addGroup(panelLayout.createParallelGroup(GroupLayout.Alignment.BASELINE).addComponent(jLabelObjectClass).addComponent(jTextObjectClass).addComponent(jLabelActionType).addComponent(jTextActionType)).addComponent(mapInstance.getPanel()).addComponent(mapAttributes.getPanel())).addGroup(panelLayout.createSequentialGroup().addComponent(jButtonMGet).addComponent(jButtonMSet).addComponent(jButtonMCreate).addComponent(jButtonMDelete).addComponent(jButtonMAction))));
            // Gives all five operation buttons the same size in both directions, whatever their
            // label lengths.
            panelLayout.linkSize(new java.awt.Component[] { jButtonMSet, jButtonMGet, jButtonMCreate, jButtonMDelete, jButtonMAction });
            // Zero is ListSelectionModel.SINGLE_SELECTION, so at most one list item can be
            // selected at a time.
            jListAttributes.setSelectionMode(0);
            jListAttributes.setModel(attributeListModel);
            return jPanel;
        }

        public void setCmipController(ralridor.gui.controller.CmiseController controller) {
            this.controller = controller;
        }

        private java.util.List getObjectInstance() {
            java.util.ArrayList l3 = new java.util.ArrayList();
            java.util.Iterator f = objectInstance.iterator();
            while (f.hasNext()) {
                java.util.Map.Entry l = (java.util.Map.Entry)f.next();
                java.lang.Integer n3 = null;
                try {
                    n3 = java.lang.Integer.valueOf((string)l.getKey());
                }
                catch (java.lang.Exception) {
                }
                l3.add(new java.util.AbstractMap.SimpleEntry(n3, l.getValue()));
            }
            return l3;
        }

        private java.util.List getAttributeIdList() {
            if (attributesList == null)
            {
                return null;
            }
            java.util.ArrayList arrayList = new java.util.ArrayList();
            java.util.Iterator iterator = attributesList.iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                java.lang.Integer value = null;
                try
                {
                    value = java.lang.Integer.valueOf((string)entry.getKey());
                }
                catch (java.lang.Exception)
                {
                }
                arrayList.add(value);
            }
            return arrayList;
        }

        private java.util.List getAttributeList() {
            java.util.ArrayList l3 = new java.util.ArrayList();
            java.util.Iterator f = attributesList.iterator();
            while (f.hasNext()) {
                java.util.Map.Entry l = (java.util.Map.Entry)f.next();
                java.lang.Integer n3 = null;
                try {
                    n3 = java.lang.Integer.valueOf((string)l.getKey());
                }
                catch (java.lang.Exception) {
                }
                l3.add(new java.util.AbstractMap.SimpleEntry(n3, l.getValue()));
            }
            return l3;
        }

        /// <summary>
        /// Dispatches on the action command string, and the first match returns. A command with no
        /// matching branch does nothing.
        /// </summary>
        public void actionPerformed(java.awt.@event.ActionEvent actionEvent) {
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
            if (text.Equals("Get"))
            {
                // Get, Set and Delete all pass the freshly built object with null as the second
                // argument, while Create passes only the object.
                controller.doGet(getCmiseObjectFromPanel(), null);
                return;
            }
            if (text.Equals("Set"))
            {
                controller.doSet(getCmiseObjectFromPanel(), null);
                return;
            }
            if (text.Equals("Delete"))
            {
                controller.doDelete(getCmiseObjectFromPanel(), null);
                return;
            }
            if (text.Equals("Create"))
            {
                controller.doCreate(getCmiseObjectFromPanel());
                return;
            }
            if (text.Equals("Action"))
            {
                // C# evaluates arguments left to right, so the action type is parsed first, and a
                // bad value stops the call before the object is built.
                controller.doAction(getActionTypeFromPanel(), getCmiseObjectFromPanel(), null);
            }
        }

        /// <summary>
        /// Delegated to the connect panel, so this throws if getPanel has not run yet.
        /// </summary>
        public void setState(string state)
        {
            connectPanel.setState(state);
        }

        public void changeHostName(string hostname)
        {
            connectPanel.changeHostName(hostname);
        }

        public void addEvent(string name, string detail)
        {
            eventsPanel.addEvent(name, detail);
        }

        /// <summary>
        /// Receives change notices from the attribute map view and stores the reported list
        /// reference in the owning view.
        /// </summary>
        internal class AttributesMapListener : ralridor.gui.controller.MapController
        {
            internal CmiseViewImpl owner;

            internal AttributesMapListener(CmiseViewImpl owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Only the reference is kept, so getCmiseObjectFromPanel reads whatever the list holds
            /// at the moment an operation is pressed.
            /// </summary>
            public void mapChanged(java.util.List list)
            {
                owner.attributesList = list;
            }
        }

        internal class InstanceMapListener : ralridor.gui.controller.MapController
        {
            internal CmiseViewImpl owner;

            internal InstanceMapListener(CmiseViewImpl owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Replaces the instance entries with the reported list. A later report overrides the
            /// earlier one instead of merging with it.
            /// </summary>
            public void mapChanged(java.util.List list)
            {
                owner.objectInstance = list;
            }
        }
    }


}
