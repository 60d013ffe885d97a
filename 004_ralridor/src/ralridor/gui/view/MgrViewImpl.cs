/*
 * Builds the Mgr tab: a connection chooser above a split pane, with a tree on the left and an
 * editable table on the right, and an apply button below. User actions go to MgrController
 * together with the currently selected connection name. The controller calls back through the
 * MgrView methods to fill the tree, the table and the connection list. getPanel must run before
 * any other method because it creates the panels those methods use, and calling it again replaces
 * them.
 */
using System;
using System.Text;
using java.lang;
using ralridor.gui.controller;
using javax.swing;
using java.awt.@event;
using java.awt;
using ralridor.gui.panel;
using javax.swing.tree;
using java.util;

namespace ralridor.gui.view
{
  public class MgrViewImpl : java.lang.Object, MgrView, ActionListener, TreePanelListener
  {
    private MgrController controller;

    private TreePanel treePanel;
    private TablePanel tablePanel;
    private ZaldatoConnectionPanel connectionPanel;

    private JButton JButtonApplyModifications;

    internal JPanel jPanel;

    public virtual void setMgrController(MgrController controller)
    {
      this.controller = controller;
    }

    private JPanel getTreePanel()
    {
      JPanel tmpPanel = new JPanel();
      GroupLayout layout = new GroupLayout(tmpPanel);
      tmpPanel.setLayout(layout);

      // This view is registered as the listener, so tree selections and model changes reach the
      // controller through the TreePanelListener methods below.
      treePanel = new TreePanel();
      treePanel.setTreePanelListener(this);
      JPanel treeJpanel = treePanel.getPanel();

      layout.setHorizontalGroup(
        layout.createParallelGroup()
          .addComponent(treeJpanel));

      layout.setVerticalGroup(
        layout.createSequentialGroup()
          .addComponent(treeJpanel));

      return tmpPanel;
    }

    private JPanel getTabPanel()
    {
      JPanel tmpPanel = new JPanel();
      GroupLayout layout = new GroupLayout(tmpPanel);
      tmpPanel.setLayout(layout);

      tablePanel = new TablePanel();
      JPanel tableJpanel = tablePanel.getPanel();

      layout.setHorizontalGroup(
        layout.createParallelGroup()
          .addComponent(tableJpanel));

      layout.setVerticalGroup(
        layout.createSequentialGroup()
          .addComponent(tableJpanel));

      return tmpPanel;
    }

    /// <summary>
    /// The panel is not cached: every call creates new panels and rebinds the fields, so later
    /// callbacks go to the newest panel.
    /// </summary>
    public virtual JPanel getPanel()
    {
      jPanel = new JPanel();
      GroupLayout layout = new GroupLayout(jPanel);
      jPanel.setLayout(layout);

      layout.setAutoCreateGaps(true);
      layout.setAutoCreateContainerGaps(true);

      connectionPanel = new ZaldatoConnectionPanel();
      connectionPanel.setActionListener(this);
      JPanel mapJpanel = connectionPanel.getPanel();

      JSplitPane splitPane = new JSplitPane(JSplitPane.HORIZONTAL_SPLIT);

      splitPane.setLeftComponent(getTreePanel());
      splitPane.setRightComponent(getTabPanel());
      // The tree side receives 40% of any extra width and the table side 60%.
      splitPane.setResizeWeight(0.4);
      splitPane.setOneTouchExpandable(true);
      splitPane.setContinuousLayout(true);

      JButtonApplyModifications = new JButton("Apply Modifications");
      JButtonApplyModifications.addActionListener(this);

      // Horizontally all parts share one column; vertically the connection panel, a 15-pixel gap,
      // the split pane and the button are stacked.
      layout.setHorizontalGroup(
        layout.createParallelGroup()
          .addComponent(mapJpanel)
          .addGap(15)
          .addComponent(splitPane)
          .addComponent(JButtonApplyModifications));

      layout.setVerticalGroup(
        layout.createSequentialGroup()
          .addComponent(mapJpanel)
          .addGap(15)
          .addComponent(splitPane)
          .addComponent(JButtonApplyModifications));

      return jPanel;

    }

    public virtual void actionPerformed(ActionEvent actionEvent)
    {
      string actionCommand = actionEvent.getActionCommand();
      // These strings must match the action commands fired by ZaldatoConnectionPanel and the apply
      // button's label.
      if(java.lang.String.instancehelper_equals(actionCommand, "AddConnection"))
      {
        // AddConnection passes the name and both addresses typed in the connection panel, while
        // removal and keep-alive use the selected connection name.
        this.controller.doAddConnection(connectionPanel.getName(), connectionPanel.getIp1(), connectionPanel.getIp2());
      }
      else if(java.lang.String.instancehelper_equals(actionCommand, "RemoveConnection"))
      {
        this.controller.doRemoveConnection(connectionPanel.getConnectionName());
      }
      else if(java.lang.String.instancehelper_equals(actionCommand, "SetConnectionKeepAlive"))
      {
        this.controller.doSetConnectionKeepAlive(connectionPanel.getConnectionName(), connectionPanel.getKeepAlive().longValue());
      }
      else if(java.lang.String.instancehelper_equals(actionCommand, "comboBoxChanged"))
      {
        if(connectionPanel.getConnectionName() != null)
        {
          this.controller.doConnectionChanged(connectionPanel.getConnectionName());
        }
      }
      else if(java.lang.String.instancehelper_equals(actionCommand, "Apply Modifications"))
      {
        java.lang.StringBuilder sb = new java.lang.StringBuilder("");

        // The dialog text lists each changed entry as "key :: value"; for example, two changes
        // give the plural header followed by two indented lines.
        if(tablePanel.getElementsChanged().isEmpty())
        {
          sb.append("Do you really want to change this parameter :");
          sb.append("\n  No change !!!");
        }
        else
        {
          if(tablePanel.getElementsChanged().size() <= 1)
          {
            sb.append("Do you really want to change this parameter :");
          }
          else
          {
            sb.append("Do you really want to change those parameters :");
          }
          java.util.Iterator iterator = tablePanel.getElementsChanged().entrySet().iterator();
          while(iterator.hasNext())
          {
            global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
            sb.append("\n  " + entry.getKey() + " :: " + entry.getValue());
          }
        }
        object[] options = { "Yes", "Cancel" };
        // showOptionDialog returns the index of the chosen option, so 0 is "Yes"; Cancel gives 1,
        // closing the dialog gives -1, and Cancel is preselected.
        int n = JOptionPane.showOptionDialog(jPanel, sb, "", JOptionPane.OK_CANCEL_OPTION, JOptionPane.QUESTION_MESSAGE, null, options, options[1]);
        if(n == 0)
        {
          // Sent after "Yes" even when the map of changes is empty.
          this.controller.tableChanged(connectionPanel.getConnectionName(), tablePanel.getElementsChanged());
        }
      }
    }

    // ----- MgrView implementation -----
    public virtual void addRowToTable(string label, string value)
    {
      tablePanel.addRow(label, value);
    }

    public virtual void addRowToTable(string label, string value, string[] model)
    {
      tablePanel.addRow(label, value, model);
    }

    public virtual void cleanTable()
    {
      tablePanel.clean();
    }

    // ----- TreePanelListener implementation -----
    public virtual void nodeSelected(string node, string[] pathToRoot)
    {
      // The table is cleared first, so it holds no rows from the previously selected node when the
      // controller is notified.
      tablePanel.clean();
      this.controller.nodeSelected(connectionPanel.getConnectionName(), node, pathToRoot);
    }

    public virtual void treeModelCleared()
    {
      this.controller.treeModelCleared();
    }

    public virtual void nodeRemoved(string node)
    {
      this.controller.nodeRemoved(node);
    }

    public virtual void nodeAdded(string node)
    {
      this.controller.nodeAdded(node);
    }

    // --- @Override ---
    public virtual void addTreeNode(string parent, string child)
    {
      treePanel.addObject(parent, child);
    }

    // --- @Override ---
    public virtual void connectionAdded(string name)
    {
      if(name != null)
      {
        connectionPanel.addConnectionName(name);
      }
    }

    // --- @Override ---
    public virtual void initTreeModel(string rootNode)
    {
      // Clearing before init lets a new root replace any earlier tree, which is then shown.
      treePanel.clean();
      treePanel.init(rootNode);
      treePanel.showTree();
    }

    // --- @Override ---
    public virtual void connectionRemoved(string name)
    {
      if(name != null)
      {
        connectionPanel.removeConnectionName(name);
      }
      // Once no connection remains selected, the tree is emptied and hidden; this check runs even
      // when name is null.
      if(connectionPanel.getConnectionName() == null)
      {
        treePanel.clean();
        treePanel.hideTree();
      }
    }

    // --- @Override ---
    public virtual void updateView()
    {
      tablePanel.updateModel();
    }
  }
}
