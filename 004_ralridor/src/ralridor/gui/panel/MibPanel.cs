/*
 * Shows a browser for a MIB hierarchy: a tree of managed object classes on the left, and on the
 * right the selected class's details above its attribute list and the selected attribute's
 * details. getPanel must run before setMibObjects, because it creates treeRoot and every widget;
 * setMibObjects then loads the classes under "Root" into the tree, recursing through inferior
 * classes in label order. Selecting a tree node looks the class up by its label, fills the
 * attribute list and the class text, and tells the optional MibPanelListener about the class, its
 * superior chain and its actions. Selecting an attribute is handled by a nested listener that
 * formats the attribute and reports its label to the same listener.
 */
using System;
namespace ralridor.gui.panel
{
	/// <summary>
	/// Panel controller that also acts as the tree's selection listener; the Swing components
	/// themselves are created only in getPanel.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]
	{
		"javax.swing.event.TreeSelectionListener"
	})]
	public class MibPanel : global::java.lang.Object, global::javax.swing.@event.TreeSelectionListener
	{
		// Source of every class lookup, by class label; stays null until setMibObjects, and tree
		// selections are ignored until then.
		private global::ralridor.mib.MibBase mibObjects;

		// Class most recently selected in the tree; the attribute handler resolves the selected
		// attribute label against it.
		private global::ralridor.mib.MibObject mibObject;

		// Optional observer of selection changes; it is internal so the nested handler can test
		// and call it directly, and every call site checks it for null first.
		internal global::ralridor.gui.panel.MibPanelListener mibPanelListener;

		private global::javax.swing.JTree jTree;

		private global::javax.swing.JLabel jLabelManagedObjectClasses;

		private global::javax.swing.JScrollPane jScrollManagedObjectClass;

		private global::javax.swing.JTextArea jAreaManagedObjectClass;

		private global::javax.swing.JLabel jLabelManagedObjectClass;

		private global::javax.swing.JScrollPane jScrollAttributes;

		private global::javax.swing.JLabel jLabelAttributes;

		private global::javax.swing.JList jListAttributes;

		private global::javax.swing.DefaultListModel attributesModel;

		private global::javax.swing.JScrollPane jScrollAttributeDetails;

		private global::javax.swing.JLabel jLabelAttributeDetails;

		private global::javax.swing.JTextArea jAreaAttributeDetails;

		// Map from class label to MibNode, sorted by label; a repeated label replaces the earlier
		// entry.
		private global::java.util.Map treeNodes;

		// Tree node labelled "Root", created in getPanel; setMibObjects pairs it with the "Root"
		// class and hangs the hierarchy below it.
		private global::javax.swing.tree.DefaultMutableTreeNode treeRoot;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable(31)]
		internal static global::javax.swing.JList getAttributesList(global::ralridor.gui.panel.MibPanel panel)
		{
			return panel.jListAttributes;
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable(31)]
		internal static global::ralridor.mib.MibObject getSelectedMibObject(global::ralridor.gui.panel.MibPanel panel)
		{
			return panel.mibObject;
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable(31)]
		internal static void showAttributeDetails(global::ralridor.gui.panel.MibPanel panel, global::ralridor.mib.MibAttribute attribute)
		{
			panel.refreshAttibuteDetails(attribute);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			196,
			98,
			102,
			103,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			32,
			127,
			17,
			127,
			17,
			127,
			17,
			104,
			191,
			5,
			155,
			142
		})]
		private void refreshAttibuteDetails(global::ralridor.mib.MibAttribute attribute)
		{
			if (attribute != null)
			{
				string text = attribute.getLabel();
				text = new global::java.lang.StringBuilder().append(text).append(" (").append(attribute.getRegisteredAs()).append(") :\n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("  Label = ").append(attribute.getLabel()).append("\n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("  RegisteredAs = ").append(attribute.getRegisteredAs()).append("\n").toString();
				// A missing default value prints as an empty string instead of the word null.
				text = new global::java.lang.StringBuilder().append(text).append("  DefaultValue = ").append((attribute.getDefaultValue() == null) ? "" : attribute.getDefaultValue()).append("\n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("  Filtering = ").append(attribute.isFiltering()).append("\n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("  Optional = ").append(attribute.isOptional()).append("\n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("  UsedWhen = ").append(attribute.isUsedWhen()).append("\n").toString();
				// asn1TypeToString produces its own "  Asn1Type = ..." lines, so only the null
				// case needs a line written here.
				if (attribute.getAttributeType() != null)
				{
					text = new global::java.lang.StringBuilder().append(text).append(this.asn1TypeToString(attribute.getAttributeType())).toString();
				}
				else
				{
					text = new global::java.lang.StringBuilder().append(text).append("  Asn1Type = null \n").toString();
				}
				this.jAreaAttributeDetails.setText(text);
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			77,
			134,
			103,
			135,
			103,
			135,
			145,
			221,
			253,
			69
		})]
		private global::javax.swing.JPanel getManagedObjectClassesPanel()
		{
			global::javax.swing.JPanel panel = new global::javax.swing.JPanel();
			global::javax.swing.GroupLayout layout = new global::javax.swing.GroupLayout(panel);
			panel.setLayout(layout);
			layout.setAutoCreateGaps(true);
			layout.setAutoCreateContainerGaps(true);
			global::javax.swing.JScrollPane scrollPane = new global::javax.swing.JScrollPane(this.jTree);
			layout.setHorizontalGroup(layout.createParallelGroup().addComponent(this.jLabelManagedObjectClasses).addComponent(scrollPane));
			layout.setVerticalGroup(layout.createSequentialGroup().addComponent(this.jLabelManagedObjectClasses).addComponent(scrollPane));
			return panel;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			99,
			134,
			103,
			135,
			103,
			135,
			103,
			108,
			108,
			143,
			103,
			135,
			114,
			146
		})]
		private global::javax.swing.JPanel getManagedObjectClassDetailsPanel()
		{
			global::javax.swing.JPanel panel = new global::javax.swing.JPanel();
			global::javax.swing.GroupLayout layout = new global::javax.swing.GroupLayout(panel);
			panel.setLayout(layout);
			layout.setAutoCreateGaps(true);
			layout.setAutoCreateContainerGaps(true);
			global::javax.swing.JSplitPane splitPane = new global::javax.swing.JSplitPane(0);
			splitPane.setTopComponent(this.getgetManagedObjectClassPanel());
			splitPane.setBottomComponent(this.getAttributesPanel());
			splitPane.setResizeWeight(0.2);
			splitPane.setOneTouchExpandable(true);
			splitPane.setContinuousLayout(true);
			layout.setHorizontalGroup(layout.createParallelGroup().addComponent(splitPane));
			layout.setVerticalGroup(layout.createSequentialGroup().addComponent(splitPane));
			return panel;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			122,
			134,
			103,
			135,
			103,
			135,
			223,
			3,
			223,
			3
		})]
		private global::javax.swing.JPanel getgetManagedObjectClassPanel()
		{
			global::javax.swing.JPanel panel = new global::javax.swing.JPanel();
			global::javax.swing.GroupLayout layout = new global::javax.swing.GroupLayout(panel);
			panel.setLayout(layout);
			layout.setAutoCreateGaps(true);
			layout.setAutoCreateContainerGaps(true);
			layout.setHorizontalGroup(layout.createParallelGroup().addComponent(this.jLabelManagedObjectClass).addComponent(this.jScrollManagedObjectClass));
			layout.setVerticalGroup(layout.createSequentialGroup().addComponent(this.jLabelManagedObjectClass).addComponent(this.jScrollManagedObjectClass));
			return panel;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			78,
			134,
			103,
			135,
			103,
			135,
			255,
			58,
			73,
			255,
			47,
			74
		})]
		private global::javax.swing.JPanel getAttributesPanel()
		{
			global::javax.swing.JPanel panel = new global::javax.swing.JPanel();
			global::javax.swing.GroupLayout layout = new global::javax.swing.GroupLayout(panel);
			panel.setLayout(layout);
			layout.setAutoCreateGaps(true);
			layout.setAutoCreateContainerGaps(true);
			layout.setHorizontalGroup(layout.createParallelGroup().addGroup(layout.createSequentialGroup().addGroup(layout.createParallelGroup().addComponent(this.jLabelAttributes).addComponent(this.jScrollAttributes)).addGroup(layout.createParallelGroup().addComponent(this.jLabelAttributeDetails).addComponent(this.jScrollAttributeDetails))));
			layout.setVerticalGroup(layout.createSequentialGroup().addGroup(layout.createParallelGroup().addComponent(this.jLabelAttributes).addComponent(this.jLabelAttributeDetails)).addGroup(layout.createParallelGroup().addComponent(this.jScrollAttributes).addComponent(this.jScrollAttributeDetails)));
			return panel;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			181,
			107,
			104,
			118,
			144,
			104,
			102,
			114,
			123,
			108,
			130
		})]
		private void refreshAttributes(global::ralridor.mib.MibObject managedObject)
		{
			// Clearing drops the current selection, so the attribute handler sees index -1 and
			// skips its lookup.
			this.attributesModel.clear();
			if (managedObject.getAttribute() != null)
			{
				this.attributesModel.addElement(managedObject.getAttribute().getLabel());
				this.attributesModel.addElement(" ");
			}
			if (managedObject.getMibAttributes() != null)
			{
				global::java.util.TreeSet treeSet = new global::java.util.TreeSet();
				treeSet.addAll(managedObject.getMibAttributes().keySet());
				for (global::java.util.Iterator iterator = treeSet.iterator(); iterator.hasNext(); )
				{
					object object1 = iterator.next();
					// The keys are cast to string because the handler later passes the selected
					// string back to getMibAttribute.
					string label = (string)object1;
					this.attributesModel.addElement(label);
				}
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			139,
			102,
			102,
			98,
			107,
			102,
			127,
			6,
			127,
			43,
			132,
			134,
			127,
			22,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			17,
			127,
			2,
			107,
			113,
			107,
			99,
			109,
			223,
			21,
			105,
			143,
			177,
			110
		})]
		private void refreshManagedObjectClass(global::ralridor.mib.MibObject managedObject)
		{
			string details = "managedObjectClass = null";
			if (managedObject != null)
			{
				string actions;
				if (managedObject.getActions() != null)
				{
					actions = "";
					for (global::java.util.Iterator iterator = managedObject.getActions().entrySet().iterator(); iterator.hasNext(); )
					{
						object object1 = iterator.next();
						global::java.util.Map.Entry entry = (global::java.util.Map.Entry)object1;
						actions = new global::java.lang.StringBuilder().append(actions).append("\n    ").append((string)entry.getKey()).append(" (").append(entry.getValue()).append(")")
							.toString();
					}
				}
				else
				{
					actions = "false";
				}
				// The object identifier appears both in the header and again as its own line.
				details = new global::java.lang.StringBuilder().append(managedObject.getClassLabel()).append(" (").append(managedObject.getObjectIdentifier()).append(") :\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  SuperiorObjectClassLabel = ").append(managedObject.getSuperiorObjectClassLabel()).append("\n")
					.toString();
				details = new global::java.lang.StringBuilder().append(details).append("  ObjectIdentifier = ").append(managedObject.getObjectIdentifier()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  CreateActionAllowed = ").append(managedObject.isCreateActionAllowed()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  DeleteActionAllowed = ").append(managedObject.isDeleteActionAllowed()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  SetActionAllowed = ").append(managedObject.isSetActionAllowed()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  GetActionAllowed = ").append(managedObject.isGetActionAllowed()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  DisableActionAllowed = ").append(managedObject.isDisableActionAllowed()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  EnableActionAllowed = ").append(managedObject.isEnableActionAllowed()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  Hidden = ").append(managedObject.isHidden()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  TestActionAllowed = ").append(managedObject.isTestActionAllowed()).append("\n").toString();
				details = new global::java.lang.StringBuilder().append(details).append("  ActionsAllowed = ").append(actions).toString();
				// The listener is told the class label, then its hierarchy is cleared and rebuilt,
				// then it gets the actions; the hierarchy must be cleared before the new chain is
				// added.
				if (this.mibPanelListener != null)
				{
					this.mibPanelListener.objectClassValueChanged(managedObject.getClassLabel());
					this.mibPanelListener.clearOjectInstanceHierarchy();
					global::ralridor.mib.MibObject mibObject = managedObject;
					this.mibPanelListener.addOjectInstanceHierarchy(mibObject);
					// Walks up the superior classes and stops at "Root", at a missing superior, or
					// just below Root, so Root itself is only added when it is the selected class.
					// For example, with the chain A→B→Root, selecting A adds A and then B, and the
					// loop ends because B's superior is Root.
					while (!global::java.lang.String.instancehelper_equals(mibObject.getClassLabel(), "Root") && mibObject.getSuperiorObjectClass() != null && !global::java.lang.String.instancehelper_equals(mibObject.getSuperiorObjectClass().getClassLabel(), "Root"))
					{
						mibObject = mibObject.getSuperiorObjectClass();
						this.mibPanelListener.addOjectInstanceHierarchy(mibObject);
					}
					this.mibPanelListener.addActions(managedObject.getActions());
				}
			}
			// The text area is written last, after the listener callbacks, and holds the null
			// message when nothing was found.
			this.jAreaManagedObjectClass.setText(details);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			121,
			108,
			102,
			102,
			123,
			110,
			98,
			127,
			1,
			114,
			109,
			106,
			116,
			104,
			162
		})]
		private void refreshMibHierarchy(global::ralridor.gui.panel.MibNode node)
		{
			global::java.util.Set set = node.managedObjectClass.getInferiorObjectClasses();
			if (set != null)
			{
				global::java.util.TreeMap treeMap = new global::java.util.TreeMap();
				for (global::java.util.Iterator iterator = set.iterator(); iterator.hasNext(); )
				{
					object object1 = iterator.next();
					global::ralridor.mib.MibObject mibObject = (global::ralridor.mib.MibObject)object1;
					treeMap.put(mibObject.getClassLabel(), mibObject);
				}
				for (global::java.util.Iterator iterator = treeMap.values().iterator(); iterator.hasNext(); )
				{
					object object1 = iterator.next();
					global::ralridor.mib.MibObject child = (global::ralridor.mib.MibObject)object1;
					// The tree node holds the plain label string, so its toString is what
					// valueChanged later uses to look the class up.
					global::javax.swing.tree.DefaultMutableTreeNode childTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(child.getClassLabel());
					node.treeNode.add(childTreeNode);
					global::ralridor.gui.panel.MibNode childNode = new global::ralridor.gui.panel.MibNode(childTreeNode, child);
					this.treeNodes.put(child.getClassLabel(), childNode);
					this.refreshMibHierarchy(childNode);
				}
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			217,
			102,
			104,
			159,
			1,
			107,
			123,
			123,
			103,
			127,
			6,
			127,
			43,
			98,
			101,
			107,
			123,
			123,
			104,
			127,
			7,
			127,
			43,
			98,
			101,
			104,
			159,
			1,
			104,
			159,
			1,
			107,
			123,
			123,
			104,
			127,
			3,
			127,
			36,
			98,
			101,
			104,
			123,
			123,
			104,
			159,
			8
		})]
		private string asn1TypeToString(global::ralridor.mib.attribute.AttributeType attributeType)
		{
			string text = "";
			if (attributeType is global::ralridor.mib.attribute.BooleanType)
			{
				text = new global::java.lang.StringBuilder().append(text).append("  Asn1Type = Boolean \n").toString();
			}
			else if (attributeType is global::ralridor.mib.attribute.ByteStringType)
			{
				text = new global::java.lang.StringBuilder().append(text).append("  Asn1Type = Byte String \n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("Byte String Details : \n").toString();
				global::ralridor.mib.attribute.ByteStringType byteStringType = (global::ralridor.mib.attribute.ByteStringType)attributeType;
				for (global::java.util.Iterator iterator = byteStringType.getEnums().entrySet().iterator(); iterator.hasNext(); )
				{
					object object1 = iterator.next();
					global::java.util.Map.Entry entry = (global::java.util.Map.Entry)object1;
					text = new global::java.lang.StringBuilder().append(text).append("    ").append((string)entry.getKey()).append(" (").append(entry.getValue()).append(")\n")
						.toString();
				}
			}
			else if (attributeType is global::ralridor.mib.attribute.EnumeratedType)
			{
				text = new global::java.lang.StringBuilder().append(text).append("  Asn1Type = Enumerated \n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("EnumeratedType Details : \n").toString();
				global::ralridor.mib.attribute.EnumeratedType enumeratedType = (global::ralridor.mib.attribute.EnumeratedType)attributeType;
				for (global::java.util.Iterator iterator = enumeratedType.getEnums().entrySet().iterator(); iterator.hasNext(); )
				{
					object object1 = iterator.next();
					global::java.util.Map.Entry entry = (global::java.util.Map.Entry)object1;
					text = new global::java.lang.StringBuilder().append(text).append("    ").append((string)entry.getKey()).append(" (").append(entry.getValue()).append(")\n")
						.toString();
				}
			}
			else if (attributeType is global::ralridor.mib.attribute.IntegerType)
			{
				text = new global::java.lang.StringBuilder().append(text).append("  Asn1Type = Integer \n").toString();
			}
			else if (attributeType is global::ralridor.mib.attribute.OctetStringType)
			{
				text = new global::java.lang.StringBuilder().append(text).append("  Asn1Type = Octet String \n").toString();
			}
			else if (attributeType is global::ralridor.mib.attribute.SequenceType)
			{
				text = new global::java.lang.StringBuilder().append(text).append("  Asn1Type = Sequence \n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("SequenceType Details : \n").toString();
				global::ralridor.mib.attribute.SequenceType sequenceType = (global::ralridor.mib.attribute.SequenceType)attributeType;
				// Each sequence member is described by calling this method recursively, so nested
				// sequences expand to any depth, with the member's type lines following its "label
				// --> " prefix.
				for (global::java.util.Iterator iterator = sequenceType.getAttributes().iterator(); iterator.hasNext(); )
				{
					object object1 = iterator.next();
					global::ralridor.mib.MibAttribute mibAttribute = (global::ralridor.mib.MibAttribute)object1;
					text = new global::java.lang.StringBuilder().append(text).append("    ").append(mibAttribute.getLabel()).append(" --> ").append(this.asn1TypeToString(mibAttribute.getAttributeType())).toString();
				}
			}
			else if (attributeType is global::ralridor.mib.attribute.SetType)
			{
				text = new global::java.lang.StringBuilder().append(text).append("  Asn1Type = Set \n").toString();
				text = new global::java.lang.StringBuilder().append(text).append("SetType Details : \n").toString();
				global::ralridor.mib.attribute.SetType setType = (global::ralridor.mib.attribute.SetType)attributeType;
				// A set shows only the value of getType, with no trailing newline.
				text = new global::java.lang.StringBuilder().append(text).append("    ").append(setType.getType()).toString();
			}
			return text;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			173,
			232,
			85,
			235,
			69
		})]
		public MibPanel()
		{
			this.attributesModel = new global::javax.swing.DefaultListModel();
			this.treeNodes = new global::java.util.TreeMap();
		}

		// Replaces any previous listener; passing null turns the notifications off.
		public virtual void setMibPanelListener(global::ralridor.gui.panel.MibPanelListener mibPanelListener)
		{
			this.mibPanelListener = mibPanelListener;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			12,
			102,
			103,
			135,
			144,
			112,
			118,
			113,
			108,
			140,
			107,
			120,
			107,
			113,
			144,
			107,
			107,
			113,
			144,
			112,
			107,
			120,
			107,
			145,
			108,
			113,
			241,
			83,
			103,
			108,
			108,
			143,
			103,
			135,
			114,
			146
		})]
		public virtual global::javax.swing.JPanel getPanel()
		{
			global::javax.swing.JPanel panel = new global::javax.swing.JPanel();
			global::javax.swing.GroupLayout layout = new global::javax.swing.GroupLayout(panel);
			panel.setLayout(layout);
			this.treeRoot = new global::javax.swing.tree.DefaultMutableTreeNode("Root");
			this.jLabelManagedObjectClasses = new global::javax.swing.JLabel("ManagedObjectClasses");
			this.jTree = new global::javax.swing.JTree(this.treeRoot);
			// Mode 1 is single-path tree selection, so each event names exactly one class.
			this.jTree.getSelectionModel().setSelectionMode(1);
			this.jTree.addTreeSelectionListener(this);
			// With a toggle click count of 1, a single click expands or collapses a node.
			this.jTree.setToggleClickCount(1);
			this.jAreaManagedObjectClass = new global::javax.swing.JTextArea();
			this.jAreaManagedObjectClass.setFont(new global::java.awt.Font("Courier New", 0, 11));
			this.jScrollManagedObjectClass = new global::javax.swing.JScrollPane();
			this.jScrollManagedObjectClass.setViewportView(this.jAreaManagedObjectClass);
			this.jLabelManagedObjectClass = new global::javax.swing.JLabel("ManagedObjectClass details");
			this.jListAttributes = new global::javax.swing.JList();
			this.jScrollAttributes = new global::javax.swing.JScrollPane();
			this.jScrollAttributes.setViewportView(this.jListAttributes);
			this.jLabelAttributes = new global::javax.swing.JLabel("Attributes");
			this.jLabelAttributeDetails = new global::javax.swing.JLabel("Attribute details");
			this.jAreaAttributeDetails = new global::javax.swing.JTextArea();
			this.jAreaAttributeDetails.setFont(new global::java.awt.Font("Courier New", 0, 11));
			this.jScrollAttributeDetails = new global::javax.swing.JScrollPane();
			this.jScrollAttributeDetails.setViewportView(this.jAreaAttributeDetails);
			// Mode 0 allows only one list item to be selected at a time, matching the handler's
			// single getSelectedValue lookup.
			this.jListAttributes.setSelectionMode(0);
			this.jListAttributes.setModel(this.attributesModel);
			this.jListAttributes.addListSelectionListener(new global::ralridor.gui.panel.MibPanel.AttributeListSelectionHandler(this));
			// Split mode 1 places the panes left and right; a resize weight of 0.3 gives the tree
			// side 30 percent of any extra width.
			global::javax.swing.JSplitPane splitPane = new global::javax.swing.JSplitPane(1);
			splitPane.setLeftComponent(this.getManagedObjectClassesPanel());
			splitPane.setRightComponent(this.getManagedObjectClassDetailsPanel());
			splitPane.setResizeWeight(0.3);
			splitPane.setOneTouchExpandable(true);
			splitPane.setContinuousLayout(true);
			layout.setHorizontalGroup(layout.createParallelGroup().addComponent(splitPane));
			layout.setVerticalGroup(layout.createSequentialGroup().addComponent(splitPane));
			return panel;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			110,
			113,
			104,
			110,
			114,
			108,
			174
		})]
		public virtual void valueChanged(global::javax.swing.@event.TreeSelectionEvent e)
		{
			string nodeLabel = e.getPath().getLastPathComponent().ToString();
			if (this.mibObjects != null && this.mibObjects.getObject(nodeLabel) != null)
			{
				this.mibObject = this.mibObjects.getObject(nodeLabel);
				this.refreshAttributes(this.mibObject);
				this.refreshManagedObjectClass(this.mibObject);
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			161,
			5,
			103,
			108,
			109,
			114,
			105
		})]
		public virtual void setMibObjects(global::ralridor.mib.MibBase mibObjects)
		{
			this.mibObjects = mibObjects;
			global::ralridor.mib.MibObject rootObject = mibObjects.getObject("Root");
			global::ralridor.gui.panel.MibNode rootNode = new global::ralridor.gui.panel.MibNode(this.treeRoot, rootObject);
			this.treeNodes.put("Root", rootNode);
			this.refreshMibHierarchy(rootNode);
		}

		[global::IKVM.Attributes.ImplementsAttribute(new string[]
		{
			"javax.swing.event.ListSelectionListener"
		})]
		[global::IKVM.Attributes.EnclosingMethodAttribute(null, "getPanel", "()Ljavax.swing.JPanel;")]
		[global::System.Runtime.CompilerServices.SpecialName]
		internal class AttributeListSelectionHandler : global::java.lang.Object, global::javax.swing.@event.ListSelectionListener
		{
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal global::ralridor.gui.panel.MibPanel mibPanel;

			[global::IKVM.Attributes.LineNumberTable(93)]
			internal AttributeListSelectionHandler(global::ralridor.gui.panel.MibPanel mibPanel)
			{
				this.mibPanel = mibPanel;
			}

			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				47,
				115,
				127,
				7,
				108,
				109,
				255,
				12,
				70,
				99
			})]
			public virtual void valueChanged(global::javax.swing.@event.ListSelectionEvent e)
			{
				try
				{
					// An index of -1 means nothing is selected, as happens while the list is being
					// cleared or rebuilt.
					if (global::ralridor.gui.panel.MibPanel.getAttributesList(this.mibPanel).getSelectedIndex() != -1)
					{
						global::ralridor.mib.MibAttribute attribute = global::ralridor.gui.panel.MibPanel.getSelectedMibObject(this.mibPanel).getMibAttribute((string)global::ralridor.gui.panel.MibPanel.getAttributesList(this.mibPanel).getSelectedValue());
						global::ralridor.gui.panel.MibPanel.showAttributeDetails(this.mibPanel, attribute);
						if (this.mibPanel.mibPanelListener != null)
						{
							this.mibPanel.mibPanelListener.attributeValueChanged(attribute.getLabel());
						}
					}
				}
				catch (global::System.Exception ex)
				{
					// Exceptions that map to java.lang.Exception are dropped, leaving the
					// selection without effect; any other throwable is rethrown.
					if (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
			}
		}
	}
}
