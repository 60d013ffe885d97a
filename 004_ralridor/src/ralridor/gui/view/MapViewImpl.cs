/*
 * Lets the user build a list of id/value attribute pairs. getPanel lays out the form once and
 * caches it. actionPerformed encodes the typed value as an Asn1Integer, Asn1Boolean or
 * Asn1OctetString according to the chosen type, appends the pair to attributeList and adds a
 * readable line to attributeListModel. After each Add or Clear it hands the controller a copy of
 * the whole list, so the controller must be set before any button is pressed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using java.awt.@event;
using java.lang;
using javax.swing;
using java.util;
using ralridor.asn1;

namespace ralridor.gui.view
{
  public class MapViewImpl : java.lang.Object, MapView, ActionListener
  {
    private ralridor.gui.controller.MapController controller;
    private JPanel jPanel;
    private JLabel jLabelAttributeId;
    private JTextField jTextAttributeId;
    private JLabel jLabelAttributeValue;
    private JTextField jTextAttributeValue;
    private JScrollPane jScrollAttributes;
    private JList jListAttributes;
    private JComboBox jComboAttributeType;
    private JButton jButtonAddAttribute;
    private JButton jButtonClearAttributes;
    /// <summary>
    /// Holds SimpleEntry pairs of id and encoded value, kept in step with attributeListModel, which
    /// holds only the display strings shown in the list.
    /// </summary>
    private global::java.util.ArrayList attributeList; //<Map.Entry<String, Object>>
    private DefaultListModel attributeListModel;

    public MapViewImpl()
    {
      this.attributeList = new global::java.util.ArrayList();
      this.attributeListModel = new DefaultListModel();
    }

    public virtual void setMapController(ralridor.gui.controller.MapController controller)
    {
      this.controller = controller;
    }

    /// <summary>
    /// Later calls return the cached panel, so components and listeners are created only once per
    /// instance.
    /// </summary>
    public virtual JPanel getPanel()
    {
      if(jPanel != null)
      {
        return jPanel;
      }

      jPanel = new JPanel();
      GroupLayout layout = new GroupLayout(jPanel);
      jPanel.setLayout(layout);

      jLabelAttributeId = new JLabel("Id:");
      jTextAttributeId = new JTextField();
      
      jLabelAttributeValue = new JLabel("Value:");
      jTextAttributeValue = new JTextField();

      jComboAttributeType = new JComboBox(new string[] { "String", "Enum", "Integer", "Boolean"});

      jListAttributes = new JList();

      jScrollAttributes = new JScrollPane();
      jScrollAttributes.setViewportView(jListAttributes);

      jButtonAddAttribute = new JButton("Add");
      jButtonAddAttribute.addActionListener(this);
      jButtonClearAttributes = new JButton("Clear");
      jButtonClearAttributes.addActionListener(this);

      layout.setAutoCreateGaps(true);
      layout.setAutoCreateContainerGaps(true);

      // Horizontally the form is four columns (labels, text fields, type combo, buttons), with the
      // attribute list to their right.
      layout.setHorizontalGroup(
        layout.createSequentialGroup()
          .addGroup(layout.createParallelGroup()
            .addComponent(jLabelAttributeId)
            .addComponent(jLabelAttributeValue))
          .addGroup(layout.createParallelGroup()
            .addComponent(jTextAttributeId)
            .addComponent(jTextAttributeValue))
          .addGroup(layout.createParallelGroup()
            .addComponent(jComboAttributeType))
          .addGroup(layout.createParallelGroup()
            .addComponent(jButtonAddAttribute)
            .addComponent(jButtonClearAttributes))
          .addComponent(jScrollAttributes)); 

      // Vertically the two form rows stack beside the list, which is fixed at 60 pixels high.
      layout.setVerticalGroup(
        layout.createParallelGroup(GroupLayout.Alignment.BASELINE)
          .addGroup(layout.createSequentialGroup()
            .addGroup(layout.createParallelGroup(GroupLayout.Alignment.BASELINE)
              .addComponent(jLabelAttributeId)
              .addComponent(jTextAttributeId)
              .addComponent(jButtonAddAttribute))
            .addGroup(layout.createParallelGroup(GroupLayout.Alignment.BASELINE)
              .addComponent(jLabelAttributeValue)
              .addComponent(jTextAttributeValue)
              .addComponent(jComboAttributeType)
              .addComponent(jButtonClearAttributes)))
          .addComponent(jScrollAttributes, 60, 60, 60));

      // Gives the two buttons and the type combo the same size.
      layout.linkSize(new java.awt.Component[] { jButtonClearAttributes, jButtonAddAttribute, jComboAttributeType });

      jListAttributes.setSelectionMode(ListSelectionModel.__Fields.SINGLE_SELECTION);
      jListAttributes.setModel(attributeListModel);

      return jPanel;
    }

    public virtual void actionPerformed(ActionEvent actionEvent)
    {
      string actionCommand = actionEvent.getActionCommand();

      // The commands are the button labels, because no explicit action command is set.
      if(java.lang.String.instancehelper_equals(actionCommand, "Add"))
      {

        object attributeValue = null;
        string attributeId = jTextAttributeId.getText();
        string attributeType = (string)jComboAttributeType.getSelectedItem();

        try
        {
          // Enum is encoded the same way as Integer. Non-numeric text makes parseInt throw, the
          // empty catch swallows the exception, and attributeValue stays null.
          if(java.lang.String.instancehelper_equals(attributeType, "Integer") || java.lang.String.instancehelper_equals(attributeType, "Enum"))
          {
            attributeValue = new Asn1Integer().setValue(java.lang.Integer.valueOf(java.lang.Integer.parseInt(jTextAttributeValue.getText())));
          }
          else if(java.lang.String.instancehelper_equals(attributeType, "Boolean"))
          {
            // Only the exact text "0" gives false; any other text, such as "false" or "1", gives
            // true.
            java.lang.Boolean value = java.lang.Boolean.valueOf(!java.lang.String.instancehelper_equals(jTextAttributeValue.getText(), "true") && java.lang.String.instancehelper_equals(jTextAttributeValue.getText(), "0") ? false : true);
            attributeValue = new Asn1Boolean().setValue(value);
          }
          else
          {
            attributeValue = new Asn1OctetString().setValue(jTextAttributeValue.getText());
          }
        }
      catch (System.Exception e)
      {
      }


        // The pair is added even when parsing failed, with a null value; the list line then shows
        // only the id part, for example "Id: 7, " for id 7.
        attributeList.@add(new java.util.AbstractMap.SimpleEntry(attributeId, attributeValue));
        attributeListModel.addElement(new java.lang.StringBuilder().append(attributeId == null ? "" : "Id: " + attributeId + ", ").append(attributeValue == null ? "" : "Value: " + attributeValue + " (" + attributeType + ")").toString());

      }
      else if(java.lang.String.instancehelper_equals(actionCommand, "Clear"))
      {
        attributeList.clear();
        attributeListModel.clear();
      }
      // Runs after both Add and Clear. clone gives the controller a shallow copy, so later edits
      // to attributeList do not change the list it received.
      this.controller.mapChanged((java.util.List)attributeList.clone());
    }
  }
}
