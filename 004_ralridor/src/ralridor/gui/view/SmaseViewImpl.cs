/*
 * Builds a Swing form for composing managed-object requests, reads what the user entered, and
 * forwards each request to a controller that is set from outside. getPanel is the entry point: it
 * stacks a connection and events area above a split of a MIB tree and an object editor, and stores
 * every widget in a field. actionPerformed turns button clicks into controller calls, using
 * getSmaseObjectFromPanel to parse the "id = value" strings held in the list models. The MIB panel
 * and the controller push data back through the listener and view callbacks, which write into the
 * widgets. Those callbacks need getPanel to have run first, and the click handlers need the
 * controller to be set.
 */
using System;
using java.util;
using java.awt.@event;
using javax.swing;
using ralridor.gui.controller;
using ralridor.gui.panel;
using ralridor.smase;

namespace ralridor.gui.view
{
    /// <summary>
    /// Implementation of SmaseView
    /// 
    /// This implementation use Swing but other technology should be supported.
    /// </summary>
    public class SmaseViewImpl : java.lang.Object, SmaseView, ActionListener, MibPanelListener
    {
        /// <summary>
        /// Set only through setSmaseController. actionPerformed uses it without a null check for
        /// the connect, disconnect and object commands, so it must be set before the user can
        /// click.
        /// </summary>
        private SmaseController controller;
        
        /// <summary>
        /// Holds the root panel from the most recent getPanel call.
        /// </summary>
        private JPanel jPanel;
        private ConnectPanel connectPanel;
        private EventsPanel eventsPanel;
        private MibPanel mibPanel;
        private JLabel jLabelObjectClass;
        private JTextField jTextObjectClass;
        private JLabel jLabelObjectInstance;
        private JLabel jLabelObjectInstanceValue;
        private JButton jButtonAddObjectInstance;
        private JButton jButtonClearObjectInstance;
        private JTextField jTextObjectInstanceValue;
        private JScrollPane jScrollObjectInstance;
        private JList jListObjectInstance;
        /// <summary>
        /// Holds hierarchy entries of the form "ClassLabel (AttributeLabel)" that
        /// addOjectInstanceHierarchy writes. The Add handler reads the selected entry from here.
        /// </summary>
        private DefaultListModel objectInstanceModel;
        private JScrollPane jScrollObjectInstanceWithValue;
        private JList jListObjectInstanceWithValue;
        /// <summary>
        /// Holds the instance ids the user has chosen, each as "AttributeLabel = value".
        /// getSmaseObjectFromPanel splits them on " =" and "= ".
        /// </summary>
        private DefaultListModel objectInstanceModelWithValue;
        private JLabel jLabelObjectAttributes;
        private JLabel jLabelObjectAttributesValue;
        private JButton jButtonAddAttribute;
        private JButton jButtonClearAttributes;
        private JTextField jTextObjectAttribute;
        private JTextField jTextObjectAttributeValue;
        private JScrollPane jScrollObjectAttributesWithValue;
        private JList jListObjectAttributesWithValue;
        /// <summary>
        /// Holds attribute entries of the form "id = value". A value that starts with "filter:" is
        /// turned into a SmaseFilter when the request is built.
        /// </summary>
        private DefaultListModel objectAttributesModelWithValue;
        private JLabel jLabelActionType;
        private JComboBox jComboActionList;
        private JLabel jLabelFilter;
        private JTextField jTextFieldFilter;
        private JButton jButtonGet;
        private JButton jButtonSet;
        private JButton jButtonCreate;
        private JButton jButtonDelete;
        private JButton jButtonAction;
        
        /// <summary>
        /// The three list models are made here and not in the panel builders. This lets the
        /// hierarchy callbacks use them before any panel exists, and they keep their contents when
        /// getPanel is called again.
        /// </summary>
        public SmaseViewImpl()
        {
            objectInstanceModel = new DefaultListModel();
            objectInstanceModelWithValue = new DefaultListModel();
            objectAttributesModelWithValue = new DefaultListModel();
        }

        public virtual void setSmaseController(SmaseController controller)
        {
            this.controller = controller;
        }

        /// <summary>
        /// Makes a new connect panel and events panel on each call and stores them in fields.
        /// setState, changeHostName and addEvent always go to the panels from the last call.
        /// </summary>
        public virtual JPanel getTopPanel()
        {
            JPanel topPanel = new JPanel();
            GroupLayout gl_topPanel = new GroupLayout(topPanel);
            topPanel.setLayout(gl_topPanel);

            connectPanel = new ConnectPanel();
            // Registers this view as the connect panel's listener, so any action event that panel
            // fires reaches actionPerformed.
            connectPanel.setActionListener(this);
            JPanel connectPanelActual = connectPanel.getPanel();

            eventsPanel = new EventsPanel();
            JPanel eventsPanelActual = eventsPanel.getPanel();

            gl_topPanel.setAutoCreateGaps(true);
            gl_topPanel.setAutoCreateContainerGaps(true);
            // A parallel horizontal group paired with a sequential vertical group places the two
            // panels one above the other at a shared width.
            gl_topPanel.setHorizontalGroup(gl_topPanel.createParallelGroup()
                    .addComponent(connectPanelActual)
                    .addComponent(eventsPanelActual));
            gl_topPanel.setVerticalGroup(gl_topPanel.createSequentialGroup()
                    .addComponent(connectPanelActual)
                    .addComponent(eventsPanelActual));
            return topPanel;
        }

        /// <summary>
        /// Puts the MIB tree on the left and the object editor on the right. It also makes the
        /// MibPanel that objectClassValueChanged, attributeValueChanged and mibResult depend on.
        /// </summary>
        public virtual JPanel getBottomPanel()
        {
            JPanel bottomPanel = new JPanel();
            GroupLayout gl_bottomPanel = new GroupLayout(bottomPanel);
            bottomPanel.setLayout(gl_bottomPanel);

            mibPanel = new MibPanel();
            // Registering here is what makes the tree's selections call back into
            // objectClassValueChanged, attributeValueChanged and the hierarchy methods.
            mibPanel.setMibPanelListener(this);

            JPanel mibTreePanel = mibPanel.getPanel();

            JSplitPane jSplitActionPane = new JSplitPane(JSplitPane.HORIZONTAL_SPLIT);
            jSplitActionPane.setLeftComponent(mibTreePanel);
            jSplitActionPane.setRightComponent(getSmaseObjectPanel());
            // A resize weight of 0.70 gives the left tree 70% of any extra width and the editor
            // 30%.
            jSplitActionPane.setResizeWeight(0.70);
            jSplitActionPane.setOneTouchExpandable(true);
            jSplitActionPane.setContinuousLayout(true);

            gl_bottomPanel.setAutoCreateGaps(true);
            gl_bottomPanel.setAutoCreateContainerGaps(true);
            gl_bottomPanel.setHorizontalGroup(gl_bottomPanel.createParallelGroup()
                    .addComponent(jSplitActionPane)
            );
            gl_bottomPanel.setVerticalGroup(gl_bottomPanel.createSequentialGroup()
                    .addComponent(jSplitActionPane)
            );
            return bottomPanel;
        }

        /// <summary>
        /// Builds the request form from top to bottom: object class, instance panel, attributes
        /// panel, action type, filter, then two rows of buttons. The Get, Set, Create, Delete and
        /// Action buttons keep Swing's default action command, which is their label.
        /// actionPerformed matches on those exact strings, so changing a label changes which branch
        /// a click reaches.
        /// </summary>
        public virtual JPanel getSmaseObjectPanel()
        {
            JPanel smasePanel = new JPanel();
            GroupLayout gl_smasePanel = new GroupLayout(smasePanel);
            smasePanel.setLayout(gl_smasePanel);

            jLabelObjectClass = new JLabel("ObjectClass:");
            jLabelActionType = new JLabel("ActionType:");
            jTextObjectClass = new JTextField();
            jTextObjectClass.setColumns(20);
            jComboActionList =new JComboBox();
            jLabelFilter = new JLabel("Filter");
            jTextFieldFilter = new JTextField();
            JSeparator jSeparator1 = new JSeparator(javax.swing.SwingConstants.__Fields.HORIZONTAL);
            JSeparator jSeparator2 = new JSeparator(javax.swing.SwingConstants.__Fields.HORIZONTAL);
            JSeparator jSeparator3 = new JSeparator(javax.swing.SwingConstants.__Fields.HORIZONTAL);
            JSeparator jSeparator4 = new JSeparator(javax.swing.SwingConstants.__Fields.HORIZONTAL);
            JSeparator jSeparator5 = new JSeparator(javax.swing.SwingConstants.__Fields.HORIZONTAL);

            jLabelObjectInstance = new JLabel("ObjectInstance (Hierarchy):");
            jButtonGet = new JButton("Get");
            jButtonSet = new JButton("Set");
            jButtonCreate = new JButton("Create");
            jButtonDelete = new JButton("Delete");
            jButtonAction = new JButton("Action");

            jButtonGet.addActionListener(this);
            jButtonSet.addActionListener(this);
            jButtonCreate.addActionListener(this);
            jButtonDelete.addActionListener(this);
            jButtonAction.addActionListener(this);
            // The instance and attribute sub-panels are built here. Their fields and buttons
            // therefore only exist once this method has run.
            JPanel jPanelInst = getObjectInstancePanel();
            JPanel jPanelAttributes = getObjectAttributesPanel();

            gl_smasePanel.setAutoCreateGaps(true);
            gl_smasePanel.setAutoCreateContainerGaps(true);
            gl_smasePanel.setHorizontalGroup(gl_smasePanel.createParallelGroup(GroupLayout.Alignment.CENTER)
                    .addGroup(gl_smasePanel.createSequentialGroup()
                        .addComponent(jLabelObjectClass)
                        .addComponent(jTextObjectClass)
                    )
                    .addComponent(jSeparator1)
                    .addComponent(jPanelInst)
                    .addComponent(jSeparator2)
                    .addComponent(jPanelAttributes)
                    .addComponent(jSeparator3)
                    .addGroup(gl_smasePanel.createSequentialGroup()
                        .addComponent(jLabelActionType)
                        .addComponent(jComboActionList)
                    )
                    .addComponent(jSeparator4)
                    .addGroup(gl_smasePanel.createSequentialGroup()
                        .addComponent(jLabelFilter)
                        .addComponent(jTextFieldFilter)
                    )
                    .addComponent(jSeparator5)
                    .addGroup(gl_smasePanel.createSequentialGroup()
                        .addComponent(jButtonGet)
                        .addComponent(jButtonSet)
                        .addComponent(jButtonAction)
                    )
                    .addGroup(gl_smasePanel.createSequentialGroup()
                        .addComponent(jButtonCreate)
                        .addComponent(jButtonDelete)
                    )
            );

            gl_smasePanel.setVerticalGroup(gl_smasePanel.createSequentialGroup()
                .addGroup(gl_smasePanel.createParallelGroup(GroupLayout.Alignment.BASELINE)
                        .addComponent(jLabelObjectClass)
                        .addComponent(jTextObjectClass)
                )
                .addComponent(jSeparator1)
                .addComponent(jPanelInst)
                .addComponent(jSeparator2)
                .addComponent(jPanelAttributes)
                .addComponent(jSeparator3)
                .addGroup(gl_smasePanel.createParallelGroup(GroupLayout.Alignment.BASELINE)
                        .addComponent(jLabelActionType)
                        .addComponent(jComboActionList)
                )
                .addComponent(jSeparator4)
                .addGroup(gl_smasePanel.createParallelGroup(GroupLayout.Alignment.BASELINE)
                        .addComponent(jLabelFilter)
                        .addComponent(jTextFieldFilter)
                )
                .addComponent(jSeparator5)
                .addGroup(gl_smasePanel.createParallelGroup()
                        .addComponent(jButtonGet)
                        .addComponent(jButtonSet)
                        .addComponent(jButtonAction)
                )
                .addGroup(gl_smasePanel.createParallelGroup()
                        .addComponent(jButtonCreate)
                        .addComponent(jButtonDelete)
                )
            );
            // Gives Get, Set, Create and Delete the same size. The Action button is left out of
            // this link.
            gl_smasePanel.linkSize(new java.awt.Component[] { jButtonGet, jButtonSet, jButtonCreate, jButtonDelete });
            return smasePanel;
        }

        /// <summary>
        /// Shows the hierarchy list on top. The user selects one entry, types a value and presses
        /// Add, which appends "label = value" to the lower list. These Add and Clear buttons share
        /// their labels with the attribute panel's buttons, so actionPerformed tells them apart by
        /// source and not by command.
        /// </summary>
        public virtual JPanel getObjectInstancePanel()
        {
            JPanel instancePanel = new JPanel();
            GroupLayout gl_instancePanel = new GroupLayout(instancePanel);
            instancePanel.setLayout(gl_instancePanel);

            jLabelObjectInstance = new JLabel("ObjectInstance (Hierarchy):");
            jLabelObjectInstanceValue = new JLabel("Instance Value:");
            jButtonAddObjectInstance = new JButton("Add");
            jButtonClearObjectInstance = new JButton("Clear");
            jButtonAddObjectInstance.addActionListener(this);
            jButtonClearObjectInstance.addActionListener(this);
            jTextObjectInstanceValue = new JTextField();
            jTextObjectInstanceValue.setColumns(8);
            jListObjectInstance = new JList();
            jScrollObjectInstance = new JScrollPane();
            jScrollObjectInstance.setViewportView(jListObjectInstance);
            // Single selection, because the Add handler reads only getSelectedValue.
            jListObjectInstance.setSelectionMode(ListSelectionModel.__Fields.SINGLE_SELECTION);
            jListObjectInstance.setModel(objectInstanceModel);

            jListObjectInstanceWithValue = new JList();
            jScrollObjectInstanceWithValue = new JScrollPane();
            jScrollObjectInstanceWithValue.setViewportView(jListObjectInstanceWithValue);
            jListObjectInstanceWithValue.setSelectionMode(ListSelectionModel.__Fields.SINGLE_SELECTION);
            // The lower list shows the model that getSmaseObjectFromPanel turns into the object
            // instance, in list order.
            jListObjectInstanceWithValue.setModel(objectInstanceModelWithValue);

            gl_instancePanel.setAutoCreateGaps(true);
            gl_instancePanel.setHorizontalGroup(gl_instancePanel.createParallelGroup()
                .addComponent(jLabelObjectInstance)
                .addComponent(jScrollObjectInstance)
                .addGroup(gl_instancePanel.createSequentialGroup()
                        .addComponent(jLabelObjectInstanceValue)
                        .addComponent(jTextObjectInstanceValue)
                )
                .addGroup(gl_instancePanel.createSequentialGroup()
                        .addComponent(jButtonAddObjectInstance)
                        .addComponent(jButtonClearObjectInstance)
                )
                .addComponent(jScrollObjectInstanceWithValue)
            );

            gl_instancePanel.setVerticalGroup(gl_instancePanel.createSequentialGroup()
                .addComponent(jLabelObjectInstance)
                .addComponent(jScrollObjectInstance)
                .addGroup(gl_instancePanel.createParallelGroup(GroupLayout.Alignment.BASELINE)
                        .addComponent(jLabelObjectInstanceValue)
                        .addComponent(jTextObjectInstanceValue)
                )
                .addGroup(gl_instancePanel.createParallelGroup()
                        .addComponent(jButtonAddObjectInstance)
                        .addComponent(jButtonClearObjectInstance)
                )
                .addComponent(jScrollObjectInstanceWithValue)
            );
            gl_instancePanel.linkSize(new java.awt.Component[] { jButtonAddObjectInstance, jButtonClearObjectInstance });
            
            return instancePanel;
        }

        /// <summary>
        /// Holds an attribute name field, which attributeValueChanged fills or the user types into,
        /// plus a value field. Add joins them as "name = value" into the list below, and Clear
        /// empties that list.
        /// </summary>
        public virtual JPanel getObjectAttributesPanel()
        {
            JPanel attributesPanel = new JPanel();
            GroupLayout gl_attributesPanel = new GroupLayout(attributesPanel);
            attributesPanel.setLayout(gl_attributesPanel);

            jLabelObjectAttributes = new JLabel("ObjectAttribute:");
            jLabelObjectAttributesValue = new JLabel("Attribute Value:");
            jButtonAddAttribute = new JButton("Add");
            jButtonClearAttributes = new JButton("Clear");
            jButtonAddAttribute.addActionListener(this);
            jButtonClearAttributes.addActionListener(this);
            jTextObjectAttribute = new JTextField();
            jTextObjectAttribute.setColumns(20);
            jTextObjectAttributeValue = new JTextField();
            jTextObjectAttributeValue.setColumns(8);
            jListObjectAttributesWithValue = new JList();
            jScrollObjectAttributesWithValue = new JScrollPane();
            jScrollObjectAttributesWithValue.setViewportView(jListObjectAttributesWithValue);
            jListObjectAttributesWithValue.setSelectionMode(ListSelectionModel.__Fields.SINGLE_SELECTION);
            jListObjectAttributesWithValue.setModel(objectAttributesModelWithValue);

            gl_attributesPanel.setAutoCreateGaps(true);
            gl_attributesPanel.setHorizontalGroup(gl_attributesPanel.createParallelGroup()
                    .addGroup(gl_attributesPanel.createSequentialGroup()
                            .addComponent(jLabelObjectAttributes)
                            .addComponent(jTextObjectAttribute)
                    )
                    .addGroup(gl_attributesPanel.createSequentialGroup()
                            .addComponent(jLabelObjectAttributesValue)
                            .addComponent(jTextObjectAttributeValue)
                    )
                    .addGroup(gl_attributesPanel.createSequentialGroup()
                            .addComponent(jButtonAddAttribute)
                            .addComponent(jButtonClearAttributes)
                    )
                    .addComponent(jScrollObjectAttributesWithValue)
            );

            gl_attributesPanel.setVerticalGroup(gl_attributesPanel.createSequentialGroup()
                    .addGroup(gl_attributesPanel.createParallelGroup(GroupLayout.Alignment.BASELINE)
                            .addComponent(jLabelObjectAttributes)
                            .addComponent(jTextObjectAttribute)
                    )
                    .addGroup(gl_attributesPanel.createParallelGroup(GroupLayout.Alignment.BASELINE)
                            .addComponent(jLabelObjectAttributesValue)
                            .addComponent(jTextObjectAttributeValue)
                    )
                    .addGroup(gl_attributesPanel.createParallelGroup()
                            .addComponent(jButtonAddAttribute)
                            .addComponent(jButtonClearAttributes)
                    )
                    .addComponent(jScrollObjectAttributesWithValue)
            );
            gl_attributesPanel.linkSize(new java.awt.Component[] { jButtonAddAttribute, jButtonClearAttributes });

            return attributesPanel;
        }

        /// <summary>
        /// Builds the request object from the current widget state at click time. Each list entry
        /// is split at the first " =" for the id and after the first "= " for the value. For
        /// example, "size = 10" gives id "size" (the index of " =" is 4) and value "10" (the index
        /// of "= " is 5, plus 2 is 7). "size = " gives an empty value, which is stored as null.
        /// </summary>
        private SmaseObject getSmaseObjectFromPanel()
        {
            SmaseObject smase = new SmaseObject();
            smase.setObjectClass(jTextObjectClass.getText());

            // Stays null when no instance values were added, so setObjectInstance receives null
            // rather than an empty list. The attributes list below is always a list, possibly
            // empty.
            ArrayList objInstance = null;
            if (!objectInstanceModelWithValue.isEmpty())
            {
                objInstance = new ArrayList();
                for (int cpt = 0; cpt < objectInstanceModelWithValue.getSize(); cpt++)
                {
                    string instWithValue = (string) objectInstanceModelWithValue.getElementAt(cpt);
                    // get string before "="
                    SmaseAttribute attribute = new SmaseAttribute();
                    attribute.setId(instWithValue.Substring(0, instWithValue.IndexOf(" =", StringComparison.Ordinal)));
                    // The +2 skips the "= " separator. An empty remainder becomes null, so a blank
                    // value field means "no value" and not an empty string.
                    attribute.setValue(instWithValue.Substring(instWithValue.IndexOf("= ", StringComparison.Ordinal) + 2).Equals("") ? null : instWithValue.Substring(instWithValue.IndexOf("= ", StringComparison.Ordinal) + 2));
                    // add 2 to exclude "= ", get sub string after it
                    objInstance.add(attribute);
                }
            }
            smase.setObjectInstance(objInstance);

            ArrayList attributes = new ArrayList();
            if (!objectAttributesModelWithValue.isEmpty())
            {
                attributes = new ArrayList();
                for (int cpt = 0; cpt < objectAttributesModelWithValue.getSize(); cpt++)
                {
                    string attributWithValue = (string) objectAttributesModelWithValue.getElementAt(cpt);
                    SmaseAttribute attribute = new SmaseAttribute();
                    attribute.setId(attributWithValue.Substring(0, attributWithValue.IndexOf(" =", StringComparison.Ordinal)));
                    string value = attributWithValue.Substring(attributWithValue.IndexOf("= ", StringComparison.Ordinal) + 2).Equals("") ? null : attributWithValue.Substring(attributWithValue.IndexOf("= ", StringComparison.Ordinal) + 2);
                    // Strings of the form "name = filter:expr" become a SmaseFilter whose
                    // expression is the text after "filter:". For example, "state = filter:up"
                    // passes "up" to setExpr, and whatever setExpr returns is stored as the value.
                    // Other values stay plain strings.
                    if (value != null && value.StartsWith("filter:", StringComparison.Ordinal))
                    {
                        attribute.setValue(new SmaseFilter().setExpr(value.Substring("filter:".Length)));
                    }
                    else
                    {
                        attribute.setValue(value);
                    }
                    // add 2 to exclude "= ", get sub string after it
                    attributes.add(attribute);
                }
            }
            smase.setAttributes(attributes);

            return smase;
        }

        /// <summary>
        /// Returns null when the filter field has not been built yet or is empty. Any other text,
        /// including whitespace only, is passed on as it is.
        /// </summary>
        private string getFilter()
        {
            if (this.jTextFieldFilter != null && this.jTextFieldFilter.getText().Length != 0)
            {
                return this.jTextFieldFilter.getText();
            }
            return null;
        }

        // --- Getters/Setters

        public virtual JPanel getPanel()
        {
            // Builds the entire component tree and returns its root: the top area over the bottom
            // area in a vertical split. Each call makes new widgets and overwrites the fields, so
            // callbacks then update only the newest tree.
            jPanel = new JPanel();
            GroupLayout gl_jpanel = new GroupLayout(jPanel);
            jPanel.setLayout(gl_jpanel);

            JSplitPane jSplitPane = new JSplitPane(JSplitPane.VERTICAL_SPLIT);
            jSplitPane.setTopComponent(getTopPanel());
            jSplitPane.setBottomComponent(getBottomPanel());
            // A resize weight of 0.40 gives the top area 40% of any extra height and the bottom
            // split 60%.
            jSplitPane.setResizeWeight(0.40);
            jSplitPane.setOneTouchExpandable(true);
            jSplitPane.setContinuousLayout(true);

            gl_jpanel.setAutoCreateGaps(true);
            gl_jpanel.setHorizontalGroup(gl_jpanel.createParallelGroup()
                .addComponent(jSplitPane)
            );
            gl_jpanel.setVerticalGroup(gl_jpanel.createSequentialGroup()
                .addComponent(jSplitPane)
            );
            return jPanel;
        }

        // --- ActionListener

        /**
         * SmaseView Event
         */
        public virtual void actionPerformed(ActionEvent actionEvent)
        {
            // Dispatch happens first by command string and then, for the Add and Clear buttons
            // whose commands match none of the strings, by event source. A new button whose label
            // matches one of the checked strings would be caught by the command branches first.
            string command = actionEvent.getActionCommand();
            // Actions : connect/disconnect
            if (command.Equals("Connect"))
            {
                // Host and port are read from the connect panel at the moment of the click.
                this.controller.doConnect(this.connectPanel.getHostname(), this.connectPanel.getPort());
            }
            else if (command.Equals("Disconnect"))
            {
                this.controller.doDisconnect();
            }
            // Manage Object Actions
            else if (command.Equals("Get"))
            {
                // Get, Set, Delete and Action each rebuild the request from the current lists and
                // pass the filter, which may be null. Create is sent without a filter.
                this.controller.doGet(getSmaseObjectFromPanel(), getFilter());
            }
            else if (command.Equals("Set"))
            {
                this.controller.doSet(getSmaseObjectFromPanel(), getFilter());
            }
            else if (command.Equals("Create"))
            {
                this.controller.doCreate(getSmaseObjectFromPanel());
            }
            else if (command.Equals("Delete"))
            {
                this.controller.doDelete(getSmaseObjectFromPanel(), getFilter());
            }
            else if (command.Equals("Action"))
            {
                // The selected action is cast to string. With an empty combo it is null, and a
                // non-string key added by addActions would make the cast throw.
                this.controller.doAction((string) jComboActionList.getSelectedItem(), getSmaseObjectFromPanel(), getFilter());
            }
            // Manage objectInstance Panel
            else if (actionEvent.getSource().Equals(jButtonAddObjectInstance))
            {
                // Does nothing when no hierarchy entry is selected.
                string instWithValue = (string) jListObjectInstance.getSelectedValue();
                if (instWithValue != null)
                {
                    // get string between "(" and ")"
                    int start = instWithValue.IndexOf("(", StringComparison.Ordinal) + 1;
                    // Keeps only the text inside the parentheses. For "Cell (cellId)", start is 6
                    // and the index of ")" is 12, so the length is 6 and the result is "cellId".
                    // That becomes "cellId = 7" when the value field holds 7.
                    instWithValue = instWithValue.Substring(start, instWithValue.IndexOf(")", StringComparison.Ordinal) - start);
                    instWithValue = instWithValue + " = " + jTextObjectInstanceValue.getText();

                    // Appends without checking for duplicates, so the same id can appear twice and
                    // will be sent twice.
                    objectInstanceModelWithValue.addElement(instWithValue);
                }
            }
            else if (actionEvent.getSource().Equals(jButtonClearObjectInstance))
            {
                // Clears only the chosen values. The hierarchy list above is left as it is.
                objectInstanceModelWithValue.clear();
            }
            // Manage attribute Panel
            else if (actionEvent.getSource().Equals(jButtonAddAttribute))
            {
                // Nothing is checked before appending. With both fields empty the entry is " = ",
                // which getSmaseObjectFromPanel parses into an empty id and a null value.
                string attributeWithValue = jTextObjectAttribute.getText() + " = " + jTextObjectAttributeValue.getText();

                objectAttributesModelWithValue.addElement(attributeWithValue);
            }
            else if (actionEvent.getSource().Equals(jButtonClearAttributes))
            {
                objectAttributesModelWithValue.clear();
            }
        }

        // --- SmaseView

        public virtual void setState(string state)
        {
            // Depends on getTopPanel having created connectPanel.
            connectPanel.setState(state);
        }

        public virtual void changeHostName(string hostname)
        {
            // Passes the host name to the connect panel created by the last getTopPanel call.
            connectPanel.changeHostName(hostname);
        }

        public virtual void addEvent(string name, string detail)
        {
            // Depends on getTopPanel having created eventsPanel, and goes to the events panel from
            // the latest build.
            eventsPanel.addEvent(name, detail);
        }

        // --- MibPanelListener

        public virtual void objectClassValueChanged(string classLabel)
        {
            // Called by the MIB panel. It overwrites whatever class the user typed.
            jTextObjectClass.setText(classLabel);
        }

        public virtual void attributeValueChanged(string classLabel)
        {
            // The label passed in fills the attribute name field, and the value field is left
            // unchanged.
            jTextObjectAttribute.setText(classLabel);
        }

        public virtual void clearOjectInstanceHierarchy()
        {
            // Empties only the hierarchy list. Values already chosen in the lower list stay.
            objectInstanceModel.clear();
        }

        public virtual void addOjectInstanceHierarchy(ralridor.mib.MibObject managedObjectClass)
        {
            // Classes with no attribute are skipped, so they never appear as selectable hierarchy
            // entries.
            if (managedObjectClass != null && managedObjectClass.getAttribute() != null)
            {
                // Each entry is inserted at index 0, so the entry added last is shown first. Its
                // "Class (Attr)" form is what the Add handler parses between the parentheses.
                objectInstanceModel.add(0, managedObjectClass.getClassLabel() + " (" + managedObjectClass.getAttribute().getLabel() + ")");
            }
        }

        /// <summary>
        /// Replaces the action choices with the keys of the map, in the map's iteration order. The
        /// map values are not used here.
        /// </summary>
        public virtual void addActions(Map actions)
        {
            // init model list from action
            jComboActionList.removeAllItems();
            // A null map leaves the combo empty, and the Action command then passes a null action
            // name.
            if (actions != null)
            {
                Iterator it = actions.entrySet().iterator();
                while (it.hasNext())
                {
                    Map.Entry pairs = (Map.Entry) it.next();
                    jComboActionList.addItem(pairs.getKey());

                }
            }
        }

        public virtual void mibResult(ralridor.mib.MibBase mibObjects)
        {
            // Hands the loaded MIB to the tree panel. mibPanel exists only after getBottomPanel
            // has run.
            mibPanel.setMibObjects(mibObjects);
        }
    }
}
