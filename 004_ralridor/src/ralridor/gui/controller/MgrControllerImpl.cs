/*
 * Connects a tree-and-table management view to a controller for remote connections. View actions
 * become calls on the ZaldatoController: adding or removing connections, selecting tree nodes,
 * editing table cells. Results that come back through the listener callbacks become tree nodes and
 * table rows on the MgrView. Two maps hold the shared state: treeNodes maps tree labels to
 * MgrTreeNode entries, and connections maps both MIB names and connection names to MibBase
 * objects. currentMibBase, lastNodeSelected and lastNodeSelectedPath tie a later result or table
 * edit to the latest connection switch and node selection. setZaldatoController and setMgrView
 * must run before most other methods, which use those fields directly.
 */
using System;
using System.Runtime.CompilerServices;
using ralridor.core;
using ralridor.gui.view;
using ralridor.mib;
using ralridor.mib.attribute;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace ralridor.gui.controller
{
	/// <summary>
	/// Serves both directions: the view-facing methods start requests, and the two listener roles
	/// receive answers such as result, mibResult and mibAttached, plus several handlers that do
	/// nothing.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]
	{
		"ralridor.gui.controller.MgrController",
		"ralridor.core.ZaldatoListener",
		"ralridor.mib.MibListener"
	})]
	public class MgrControllerImpl : global::java.lang.Object, MgrController, global::ralridor.core.ZaldatoListener, global::ralridor.mib.MibListener
	{
		// Top-level entry for one attribute of a returned object; the attribute's type is looked
		// up in the object's MIB class by its id. A list value is expanded element by element
		// through the three-argument overload, with "id->" as the label prefix, while any other
		// value becomes a single row. For example, a sequence attribute "cfg" holding members "a"
		// and "b" yields rows "cfg->a" and "cfg->b".
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			89, 112, 108, 123, 119, 98, 124, 119, 105, 127, 
			10, 101, 101, 123, 120, 110, 127, 0, 104, 127, 15, 164, 
			184, 130, 191, 21, 130, 115, 182
		})]
		public virtual void addAttributeToTableModel(global::ralridor.mib.MibObject managedObjectClass, global::ralridor.core.ZaldatoAttribute zaldatoAttribute)
		{
			// A List value marks a constructed attribute, and the kind of the declared type
			// decides how its elements are typed.
			if (zaldatoAttribute.getValue() is global::java.util.List)
			{
				global::java.util.List list = (global::java.util.List)zaldatoAttribute.getValue();
				global::ralridor.mib.attribute.AttributeType attributeType = managedObjectClass.getMibAttribute(zaldatoAttribute.getId()).getAttributeType();
				if (attributeType is global::ralridor.mib.attribute.SequenceType)
				{
					global::ralridor.mib.attribute.SequenceType seq = (global::ralridor.mib.attribute.SequenceType)attributeType;
					// num pairs the i-th element of the value list with the i-th member attribute
					// declared by the sequence type, so elements must arrive in declaration order.
					int num = 0;
					global::java.util.Iterator iterator = list.iterator();
					while (iterator.hasNext())
					{
						object value_ = iterator.next();
						global::ralridor.core.ZaldatoAttribute zaldatoAttribute2 = (global::ralridor.core.ZaldatoAttribute)value_;
						java.util.List list2 = seq.getAttributes();
						object obj = list2.get(num);
						num++;
						global::ralridor.mib.MibAttribute mibAttribute = (global::ralridor.mib.MibAttribute)obj;
						// Each element gets its own member type; the outer type was already
						// tested, so reusing the variable does not change the branch taken.
						attributeType = mibAttribute.getAttributeType();
						this.addAttributeToTableModel(zaldatoAttribute2, attributeType, new StringBuilder().append(zaldatoAttribute.getId()).append("->").toString());
					}
				}
				else if (attributeType is global::ralridor.mib.attribute.SetType)
				{
					global::ralridor.mib.attribute.SetType set = (global::ralridor.mib.attribute.SetType)attributeType;
					// An empty or null set still produces one row with an empty value, so the
					// attribute stays visible in the table.
					if (list != null && !list.isEmpty())
					{
						global::java.util.Iterator iterator2 = list.iterator();
						while (iterator2.hasNext())
						{
							object value_2 = iterator2.next();
							global::ralridor.core.ZaldatoAttribute zaldatoAttribute3 = (global::ralridor.core.ZaldatoAttribute)value_2;
							global::ralridor.mib.attribute.AttributeType type = set.getType();
							this.addAttributeToTableModel(zaldatoAttribute3, type, new StringBuilder().append(zaldatoAttribute.getId()).append("->").toString());
						}
					}
					else
					{
						this.addRowToTable(zaldatoAttribute.getId(), "", set.getType());
					}
				}
				else
				{
					// A list whose type is neither sequence nor set is only reported on standard
					// output, and no row is added.
					java.lang.System.@out.println(new StringBuilder().append("addAttributeToTableModel :: ERROR ").append(managedObjectClass.getMibAttribute(zaldatoAttribute.getId()).getAttributeType()).toString());
				}
				return;
			}
			global::ralridor.mib.attribute.AttributeType attributeType2 = managedObjectClass.getMibAttribute(zaldatoAttribute.getId()).getAttributeType();
			this.addRowToTable(zaldatoAttribute.getId(), zaldatoAttribute.getValue(), attributeType2);
		}

		// Recursive worker for nested values; attrLabel carries the accumulated prefix, and each
		// level appends its own id and "->". Trace: prefix "cfg->" with element "sub" holding a
		// set of two "x" attributes gives two rows labelled "cfg->sub->x". Unlike the top-level
		// overload, a list whose type is neither sequence nor set adds nothing and prints nothing.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			127, 112, 108, 107, 103, 98, 124, 119, 105, 127, 
			16, 101, 101, 107, 104, 110, 127, 0, 105, 127, 16, 164, 
			255, 14, 70, 130, 98, 159, 11
		})]
		public virtual void addAttributeToTableModel(global::ralridor.core.ZaldatoAttribute zaldatoAttribute, global::ralridor.mib.attribute.AttributeType attributeType, string attrLabel)
		{
			if (zaldatoAttribute.getValue() is global::java.util.List)
			{
				global::java.util.List list = (global::java.util.List)zaldatoAttribute.getValue();
				if (attributeType is global::ralridor.mib.attribute.SequenceType)
				{
					global::ralridor.mib.attribute.SequenceType seq = (global::ralridor.mib.attribute.SequenceType)attributeType;
					int num = 0;
					global::java.util.Iterator iterator = list.iterator();
					while (iterator.hasNext())
					{
						object value_ = iterator.next();
						global::ralridor.core.ZaldatoAttribute zaldatoAttribute2 = (global::ralridor.core.ZaldatoAttribute)value_;
						java.util.List list2 = seq.getAttributes();
						object obj = list2.get(num);
						num++;
						global::ralridor.mib.MibAttribute mibAttribute = (global::ralridor.mib.MibAttribute)obj;
						attributeType = mibAttribute.getAttributeType();
						// The prefix grows by the current id, so "cfg->" plus "sub" becomes
						// "cfg->sub->" for the children.
						this.addAttributeToTableModel(zaldatoAttribute2, attributeType, new StringBuilder().append(attrLabel).append(zaldatoAttribute.getId()).append("->").toString());
					}
				}
				else if (attributeType is global::ralridor.mib.attribute.SetType)
				{
					global::ralridor.mib.attribute.SetType set = (global::ralridor.mib.attribute.SetType)attributeType;
					if (list != null && !list.isEmpty())
					{
						global::java.util.Iterator iterator2 = list.iterator();
						while (iterator2.hasNext())
						{
							object value_2 = iterator2.next();
							global::ralridor.core.ZaldatoAttribute zaldatoAttribute3 = (global::ralridor.core.ZaldatoAttribute)value_2;
							global::ralridor.mib.attribute.AttributeType type = set.getType();
							this.addAttributeToTableModel(zaldatoAttribute3, type, new StringBuilder().append(attrLabel).append(zaldatoAttribute.getId()).append("->").toString());
						}
					}
					else
					{
						// An empty set at a nested level gives one row under the full label with
						// an empty value.
						this.addRowToTable(new StringBuilder().append(attrLabel).append(zaldatoAttribute.getId()).toString(), "", set.getType());
					}
				}
			}
			else
			{
				this.addRowToTable(new StringBuilder().append(attrLabel).append(zaldatoAttribute.getId()).toString(), zaldatoAttribute.getValue(), attributeType);
			}
		}

		// Turns one label and value into view rows, choosing the editor's choices from the type.
		// Booleans get "true"/"false", enumerations get their labels, byte strings become one 0/1
		// row per bit label, and anything else becomes a plain row. Labels starting with "@", or
		// nested members whose id starts with "@" (seen as "->@"), are only logged.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 98, 127, 17, 104, 159, 14, 107, 103, 113, 
			99, 127, 10, 118, 98, 115, 101, 107, 104, 103, 104, 145, 
			31, 73, 203, 130, 212, 159, 7
		})]
		public virtual void addRowToTable(string label, object value, global::ralridor.mib.attribute.AttributeType type)
		{
			if (!global::java.lang.String.instancehelper_startsWith(label, "@") && !label.Contains("->@"))
			{
				if (type is global::ralridor.mib.attribute.BooleanType)
				{
					this.mgrView.addRowToTable(label, global::java.lang.String.valueOf(value), new string[]
					{
						"true",
						"false"
					});
				}
				else if (type is global::ralridor.mib.attribute.EnumeratedType)
				{
					global::ralridor.mib.attribute.EnumeratedType enumType = (global::ralridor.mib.attribute.EnumeratedType)type;
					// The choices are the keys of the type's enums map, in that map's iteration
					// order; sizing the array from the same map fills every slot.
					string[] enumLabels = new string[enumType.getEnums().size()];
					int num = 0;
					global::java.util.Iterator iterator = enumType.getEnums().entrySet().iterator();
					while (iterator.hasNext())
					{
						object value_ = iterator.next();
						global::java.util.Map.Entry entry = (global::java.util.Map.Entry)value_;
						string[] array = enumLabels;
						int num2 = num;
						num++;
						array[num2] = (string)entry.getKey();
					}
					this.mgrView.addRowToTable(label, global::java.lang.String.valueOf(value), enumLabels);
				}
				else if (type is global::ralridor.mib.attribute.ByteStringType)
				{
					global::ralridor.mib.attribute.ByteStringType byteType = (global::ralridor.mib.attribute.ByteStringType)type;
					// For byte strings the value must be a Map from bit label to flag. Index i
					// becomes a label through getEnumLabel, and that label is used both in the row
					// name and as the map key, so a two-entry map gives rows for getEnumLabel(0)
					// and getEnumLabel(1).
					global::java.util.Map labelToBool = (global::java.util.Map)value;
					for (int i = 0; i < labelToBool.size(); i++)
					{
						this.mgrView.addRowToTable(new StringBuilder().append(label).append("->").append(byteType.getEnumLabel(global::java.lang.Integer.valueOf(i))).toString(), global::java.lang.String.valueOf(labelToBool.get(byteType.getEnumLabel(global::java.lang.Integer.valueOf(i)))), new string[]
						{
							"0",
							"1"
						});
					}
				}
				else
				{
					// String.valueOf renders a null value as "null".
					this.mgrView.addRowToTable(label, global::java.lang.String.valueOf(value));
				}
			}
			else
			{
				java.lang.System.@out.println(new StringBuilder().append("Filtering : ").append(label).toString());
			}
		}

		// Starts with no selection and empty maps; currentMibBase stays null until mibAttached or
		// doConnectionChanged finds a MIB.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 162, 232, 69, 103, 103, 107
		})]
		public MgrControllerImpl()
		{
			this.lastNodeSelected = null;
			this.lastNodeSelectedPath = null;
			this.treeNodes = new global::java.util.HashMap();
			this.connections = new global::java.util.HashMap();
		}

		// Must be set before any view action arrives, since the do methods call it directly.
		public virtual void setZaldatoController(global::ralridor.gui.controller.ZaldatoController zaldatoController)
		{
			this.zaldatoController = zaldatoController;
		}

		public virtual void setMgrView(MgrView mgrView)
		{
			this.mgrView = mgrView;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 182, 109, 113, 110, 142
		})]
		public virtual void doAddConnection(string name, string host)
		{
			this.zaldatoController.doAddConnection(name, host);
			// The default MIB is attached right after connecting. mibAttached later stores its
			// MibBase under the connection name.
			this.zaldatoController.doAttachMib(name, "__defaultMib__");
			// A name whose MIB has already been attached is not announced to the view a second
			// time.
			if (!this.connections.containsKey(name))
			{
				this.mgrView.connectionAdded(name);
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 191, 110, 113, 110, 142
		})]
		public virtual void doAddConnection(string name, string ip1, string ip2)
		{
			// Same sequence as the two-argument overload, for a connection given two addresses.
			this.zaldatoController.doAddConnection(name, ip1, ip2);
			this.zaldatoController.doAttachMib(name, "__defaultMib__");
			if (!this.connections.containsKey(name))
			{
				this.mgrView.connectionAdded(name);
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			8, 108, 110, 141, 110
		})]
		public virtual void doRemoveConnection(string name)
		{
			// The controller drops the connection first; the view is told even when no MIB was
			// ever stored under this name.
			this.zaldatoController.doRemoveConnection(name);
			if (this.connections.containsKey(name))
			{
				this.connections.remove(name);
			}
			this.mgrView.connectionRemoved(name);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			17, 111
		})]
		public virtual void doSetConnectionKeepAlive(string name, long timeout)
		{
			this.zaldatoController.doSetConnectionKeepAlive(name, timeout);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			22, 102, 119, 118, 109, 109, 107, 110, 108, 141
		})]
		public virtual void doConnectionChanged(string connectionName)
		{
			// "Node" is the root class label; the tree is rebuilt only when the chosen
			// connection's MIB defines it.
			string rootNodeLabel = "Node";
			// currentMibBase is replaced even when the lookup gives null, so later results resolve
			// against the newly chosen connection's MIB or fail to find one.
			this.currentMibBase = (global::ralridor.mib.MibBase)this.connections.get(connectionName);
			if (this.currentMibBase != null && this.currentMibBase.getObject(rootNodeLabel) != null)
			{
				global::ralridor.mib.MibObject rootContainer = this.currentMibBase.getObject(rootNodeLabel);
				// The root is an instance node with value "1", so selecting it sends a get for
				// that instance and lists its inferior classes.
				MgrTreeNode mgrTreeNode = new MgrTreeNode(rootContainer, true, "1");
				// Clearing treeNodes drops the previous connection's nodes before the view
				// rebuilds its tree from the single root.
				this.treeNodes.clear();
				this.treeNodes.put(rootNodeLabel, mgrTreeNode);
				this.mgrView.initTreeModel(rootNodeLabel);
				this.mgrView.cleanTable();
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			36, 111, 240, 77
		})]
		public virtual void mibResult(string name, object context, global::ralridor.mib.MibBase mibObjects)
		{
			java.lang.System.@out.println("--> mibResult");
			// A later result with the same name replaces the earlier MibBase.
			this.connections.put(name, mibObjects);
		}

		// Load errors are ignored, so no MibBase is stored and doConnectionChanged then leaves the
		// tree unchanged.
		public virtual void mibError(string name, object context, string error)
		{
		}

		// Handles a get answer for the last selected node, and drops answers when there is no
		// selected node, the node is unknown or the list is null. For a class node, each returned
		// attribute value names an instance: a child node "class_value" is added and a row shows
		// the value. For an instance node, every attribute of the returned objects is expanded
		// into rows. updateView runs once, after all rows.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			58, 127, 9, 127, 1, 127, 0, 114, 107, 127, 
			5, 117, 127, 31, 127, 34, 125, 133, 170, 127, 0, 114, 
			104, 127, 2, 105, 130, 133, 141
		})]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/lang/Object;Lcom/tellazo/dalvaro/zaldato/core/CoreError;Ljava/util/List" +
			"<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;Ljava/lang/Object;)V")]
		public virtual void result(string name, object context, global::ralridor.core.CoreError coreError, global::java.util.List zaldatoObjects, object genericValue)
		{
			if (this.lastNodeSelected != null && this.treeNodes.get(this.lastNodeSelected) != null && zaldatoObjects != null)
			{
				if (!((MgrTreeNode)this.treeNodes.get(this.lastNodeSelected)).objectInstance)
				{
					global::java.util.Iterator iterator = zaldatoObjects.iterator();
					while (iterator.hasNext())
					{
						object value_ = iterator.next();
						ZaldatoObject zaldatoObject = (global::ralridor.core.ZaldatoObject)value_;
						// The class is looked up in currentMibBase, so an answer from a connection
						// other than the current one is read against the current MIB.
						global::ralridor.mib.MibObject managedObjectClass = this.currentMibBase.getObject(zaldatoObject.getObjectClass());
						if (zaldatoObject.getAttributes() != null)
						{
							global::java.util.Iterator iterator2 = zaldatoObject.getAttributes().iterator();
							while (iterator2.hasNext())
							{
								object value_2 = iterator2.next();
								global::ralridor.core.ZaldatoAttribute zaldatoAttribute = (global::ralridor.core.ZaldatoAttribute)value_2;
								global::ralridor.gui.controller.MgrTreeNode mgrTreeNode = new MgrTreeNode(managedObjectClass, true, global::java.lang.String.valueOf(zaldatoAttribute.getValue()));
								// For example, class "Port" with value 3 gives key "Port_3", an
								// instance node with value "3" that nodeSelected later puts into
								// the instance path.
								this.treeNodes.put(new StringBuilder().append(managedObjectClass.getClassLabel()).append("_").append(global::java.lang.String.valueOf(zaldatoAttribute.getValue())).toString(), mgrTreeNode);
								this.mgrView.addTreeNode(managedObjectClass.getClassLabel(), new StringBuilder().append(managedObjectClass.getClassLabel()).append("_").append(global::java.lang.String.valueOf(zaldatoAttribute.getValue())).toString());
								this.mgrView.addRowToTable(managedObjectClass.getClassLabel(), global::java.lang.String.valueOf(zaldatoAttribute.getValue()));
							}
						}
					}
				}
				else
				{
					global::java.util.Iterator iterator3 = zaldatoObjects.iterator();
					while (iterator3.hasNext())
					{
						object value_3 = iterator3.next();
						global::ralridor.core.ZaldatoObject zaldatoObject2 = (global::ralridor.core.ZaldatoObject)value_3;
						global::ralridor.mib.MibObject managedObjectClass2 = this.currentMibBase.getObject(zaldatoObject2.getObjectClass());
						if (zaldatoObject2.getAttributes() != null)
						{
							global::java.util.Iterator iterator4 = zaldatoObject2.getAttributes().iterator();
							while (iterator4.hasNext())
							{
								object value_4 = iterator4.next();
								global::ralridor.core.ZaldatoAttribute zaldatoAttribute2 = (global::ralridor.core.ZaldatoAttribute)value_4;
								this.addAttributeToTableModel(managedObjectClass2, zaldatoAttribute2);
							}
						}
					}
				}
				this.mgrView.updateView();
			}
		}

		// Records the selection, then decides what to show. An instance node adds its child class
		// nodes and sends a get with no attribute list, and result shows whatever attributes come
		// back. A hidden single-instance class is expanded locally without a request. Any other
		// class sends a get for its naming attribute only, and result turns each returned value
		// into a "class_value" child node. Every request's instance path is built from the
		// instance nodes along pathToRoot.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 133, 114, 103, 103, 99, 109, 144, 107, 107, 
			127, 1, 104, 104, 116, 146, 130, 103, 110, 135, 123, 116, 
			109, 103, 121, 111, 234, 58, 235, 73, 106, 110, 133, 127, 
			6, 110, 127, 14, 127, 12, 113, 133, 103, 142, 135, 123, 
			116, 109, 103, 121, 111, 234, 58, 235, 73, 106, 103, 125, 
			106, 176
		})]
		public virtual void nodeSelected(string connectionName, string node, string[] pathToRoot)
		{
			// The node must already be in treeNodes; doConnectionChanged, mibAttached, result,
			// nodeAdded or an earlier selection registers it.
			MgrTreeNode mgrTreeNode = (MgrTreeNode)this.treeNodes.get(node);
			global::ralridor.mib.MibObject managedObject = mgrTreeNode.managedObjectClass;
			this.lastNodeSelected = node;
			// A null path is an empty one, saved too, so tableChanged never reads an older node's path.
			pathToRoot = pathToRoot ?? new string[0];
			this.lastNodeSelectedPath = new string[pathToRoot.Length];
			ByteCodeHelper.arraycopy_fast(pathToRoot, 0, this.lastNodeSelectedPath, 0, pathToRoot.Length);
			if (mgrTreeNode.objectInstance)
			{
				if (managedObject.getInferiorObjectClasses() != null)
				{
					global::java.util.Iterator iterator = managedObject.getInferiorObjectClasses().iterator();
					while (iterator.hasNext())
					{
						object value_ = iterator.next();
						global::ralridor.mib.MibObject inferiorMo = (global::ralridor.mib.MibObject)value_;
						// Inferior classes with object identifier 0 get no tree node.
						if (inferiorMo.getObjectIdentifier() != 0)
						{
							global::ralridor.gui.controller.MgrTreeNode mgrTreeNode2 = new MgrTreeNode(inferiorMo);
							// Class nodes are keyed by class label alone, so one class under two
							// instances shares one entry.
							this.treeNodes.put(inferiorMo.getClassLabel(), mgrTreeNode2);
							this.mgrView.addTreeNode(node, inferiorMo.getClassLabel());
						}
					}
				}
				global::ralridor.core.ZaldatoObject zaldatoObject = new global::ralridor.core.ZaldatoObject();
				zaldatoObject.setObjectClass(managedObject.getClassLabel());
				java.util.List objectInstance = new global::java.util.ArrayList();
				string[] array = pathToRoot;
				int num = array.Length;
				for (int i = 0; i < num; i++)
				{
					string nodeSelected = array[i];
					// Path entries that are not instance nodes add nothing. Each instance node
					// contributes its class's naming attribute with its value, for example Node=1
					// then Port=3.
					global::ralridor.gui.controller.MgrTreeNode mgrTreeNode3 = (global::ralridor.gui.controller.MgrTreeNode)this.treeNodes.get(nodeSelected);
					if (mgrTreeNode3 != null && mgrTreeNode3.objectInstance)
					{
						global::ralridor.core.ZaldatoAttribute mcoaAttribute = new global::ralridor.core.ZaldatoAttribute();
						mcoaAttribute.setId(mgrTreeNode3.managedObjectClass.getAttribute().getLabel());
						mcoaAttribute.setValue(mgrTreeNode3.objectInstanceValue);
						objectInstance.add(mcoaAttribute);
					}
				}
				zaldatoObject.setObjectInstance(objectInstance);
				this.zaldatoController.doGet(connectionName, zaldatoObject);
			}
			else if (managedObject.isHidden() && managedObject.getAttribute().getLabel().Equals("One_Instance"))
			{
				global::ralridor.gui.controller.MgrTreeNode mgrTreeNode4 = new MgrTreeNode(managedObject, true, "1");
				this.treeNodes.put(new StringBuilder().append(managedObject.getClassLabel()).append("_1").toString(), mgrTreeNode4);
				this.mgrView.addTreeNode(node, new StringBuilder().append(managedObject.getClassLabel()).append("_1").toString());
				this.mgrView.addRowToTable(node, "1");
			}
			else
			{
				global::ralridor.core.ZaldatoObject zaldatoObject = new global::ralridor.core.ZaldatoObject();
				zaldatoObject.setObjectClass(managedObject.getClassLabel());
				java.util.List objectInstance2 = new global::java.util.ArrayList();
				string[] array2 = pathToRoot;
				int num2 = array2.Length;
				for (int num3 = 0; num3 < num2; num3++)
				{
					string nodeSelected2 = array2[num3];
					global::ralridor.gui.controller.MgrTreeNode mgrTreeNode5 = (global::ralridor.gui.controller.MgrTreeNode)this.treeNodes.get(nodeSelected2);
					if (mgrTreeNode5 != null && mgrTreeNode5.objectInstance)
					{
						global::ralridor.core.ZaldatoAttribute mcoaAttribute2 = new global::ralridor.core.ZaldatoAttribute();
						mcoaAttribute2.setId(mgrTreeNode5.managedObjectClass.getAttribute().getLabel());
						mcoaAttribute2.setValue(mgrTreeNode5.objectInstanceValue);
						objectInstance2.add(mcoaAttribute2);
					}
				}
				zaldatoObject.setObjectInstance(objectInstance2);
				java.util.List attributes = new global::java.util.ArrayList();
				attributes.add(new global::ralridor.core.ZaldatoAttribute().setId(managedObject.getAttribute().getLabel()));
				zaldatoObject.setAttributes(attributes);
				this.zaldatoController.doGet(connectionName, zaldatoObject);
			}
		}

		// Needs no action here; treeNodes is cleared by doConnectionChanged and mibAttached
		// instead.
		public virtual void treeModelCleared()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 203, 111
		})]
		public virtual void nodeRemoved(string node)
		{
			this.treeNodes.remove(node);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 208, 110, 118, 114, 176
		})]
		public virtual void nodeAdded(string node)
		{
			// A label added by the view is registered as a class node only if the current MIB
			// knows it and it is not already present, so instance nodes created by result are not
			// overwritten.
			if (!this.treeNodes.containsKey(node) && this.currentMibBase != null && this.currentMibBase.getObject(node) != null)
			{
				global::ralridor.gui.controller.MgrTreeNode mgrTreeNode = new MgrTreeNode(this.currentMibBase.getObject(node));
				this.treeNodes.put(node, mgrTreeNode);
			}
		}

		// Sends the edited cells of the selected node as a set request; a null or empty map sends
		// nothing. Each entry maps an attribute id to its new text. The instance path comes from
		// lastNodeSelectedPath, built the same way as in nodeSelected.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 218, 127, 2, 119, 103, 113, 102, 109, 134, 
			127, 1, 116, 109, 103, 121, 111, 233, 58, 235, 73, 104, 
			103, 127, 5, 127, 16, 98, 105, 207
		})]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		public virtual void tableChanged(string connectionName, global::java.util.Map elementsChanged)
		{
			if (this.lastNodeSelected != null && this.treeNodes.get(this.lastNodeSelected) != null)
			{
				MgrTreeNode mgrTreeNode = (MgrTreeNode)this.treeNodes.get(this.lastNodeSelected);
				global::ralridor.mib.MibObject managedObject = mgrTreeNode.managedObjectClass;
				if (elementsChanged != null && !elementsChanged.isEmpty())
				{
					global::ralridor.core.ZaldatoObject zaldatoObject = new global::ralridor.core.ZaldatoObject();
					zaldatoObject.setObjectClass(managedObject.getClassLabel());
					java.util.List objectInstanceList = new global::java.util.ArrayList();
					string[] array = this.lastNodeSelectedPath;
					int num = array.Length;
					for (int i = 0; i < num; i++)
					{
						string pathNodeSelected = array[i];
						global::ralridor.gui.controller.MgrTreeNode mgrTreeNodeSelectedPath = (global::ralridor.gui.controller.MgrTreeNode)this.treeNodes.get(pathNodeSelected);
						if (mgrTreeNodeSelectedPath != null && mgrTreeNodeSelectedPath.objectInstance)
						{
							global::ralridor.core.ZaldatoAttribute mcoaAttribute = new global::ralridor.core.ZaldatoAttribute();
							mcoaAttribute.setId(mgrTreeNodeSelectedPath.managedObjectClass.getAttribute().getLabel());
							mcoaAttribute.setValue(mgrTreeNodeSelectedPath.objectInstanceValue);
							objectInstanceList.add(mcoaAttribute);
						}
					}
					zaldatoObject.setObjectInstance(objectInstanceList);
					java.util.List mcoasChanged = new global::java.util.ArrayList();
					global::java.util.Iterator iterator = elementsChanged.entrySet().iterator();
					while (iterator.hasNext())
					{
						object value_ = iterator.next();
						global::java.util.Map.Entry entry = (global::java.util.Map.Entry)value_;
						// setId and setValue return the attribute, so one expression builds it;
						// keys and values must be strings.
						mcoasChanged.add(new global::ralridor.core.ZaldatoAttribute().setId((string)entry.getKey()).setValue((string)entry.getValue()));
					}
					zaldatoObject.setAttributes(mcoasChanged);
					this.zaldatoController.doSet(connectionName, zaldatoObject);
				}
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 249, 107, 102, 119, 118, 109, 109, 107, 110, 
			108, 173
		})]
		public virtual void mibAttached(string connectionName, object context, string mibName)
		{
			// mibResult stores each MIB under its name; the connection's MIB is kept under the
			// connection's name too, where doConnectionChanged looks for it.
			this.connections.put(connectionName, this.connections.get(mibName));
			// Only the first attached MIB sets up the tree; later attachments only record the
			// mapping until doConnectionChanged switches to them.
			if (this.currentMibBase == null)
			{
				string rootNodeLabel = "Node";
				// Looking up by mibName gives the same MibBase that the put above stored under
				// connectionName.
				this.currentMibBase = (global::ralridor.mib.MibBase)this.connections.get(mibName);
				if (this.currentMibBase != null && this.currentMibBase.getObject(rootNodeLabel) != null)
				{
					global::ralridor.mib.MibObject rootContainer = this.currentMibBase.getObject(rootNodeLabel);
					MgrTreeNode mgrTreeNode = new MgrTreeNode(rootContainer, true, "1");
					this.treeNodes.clear();
					this.treeNodes.put(rootNodeLabel, mgrTreeNode);
					this.mgrView.initTreeModel(rootNodeLabel);
					this.mgrView.cleanTable();
				}
			}
		}

		public virtual void mibError(string connectionName, object context, string mibName, string error)
		{
		}

		// Alarms, attach errors and routing discriminator notices are accepted and ignored.
		public virtual void alarm(string connectionName, global::java.lang.Integer invokeId, global::ralridor.core.ZaldatoObject zaldatoObject, Event zaldatoEvent, string time)
		{
		}

		public virtual void onEventsRoutingDiscriminatorIdReceveived(string connectionName, string eventsRoutingDiscriminatorId)
		{
		}

		private global::ralridor.gui.controller.ZaldatoController zaldatoController;

		private MgrView mgrView;

		// MIB of the connection set up first or last switched to; result and nodeAdded resolve
		// class labels against it.
		private global::ralridor.mib.MibBase currentMibBase;

		// Tree label of the last selection; result and tableChanged act only while it names an
		// entry in treeNodes.
		private string lastNodeSelected;

		private string[] lastNodeSelectedPath;

		// Keys are tree labels: "Node" for the root, a class label for a class node, and
		// "class_value" for an instance.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/gui/controller/MgrTreeNode;>;")]
		private global::java.util.Map treeNodes;

		// Holds a MibBase under its MIB name (from mibResult) and under a connection name (from
		// mibAttached); doRemoveConnection removes only the connection-name entry.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/mib/MibBase;>;")]
		private global::java.util.Map connections;
	}
}
