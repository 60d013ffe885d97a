/*
 * Pairs a Swing tree node with a MibObject in one object; the constructor sets both fields from
 * its arguments.
 */
namespace ralridor.gui.panel
{

	using DefaultMutableTreeNode = javax.swing.tree.DefaultMutableTreeNode;
	using MibObject = ralridor.mib.MibObject;

	internal class MibNode : java.lang.Object
	{
		internal DefaultMutableTreeNode treeNode;
		internal MibObject managedObjectClass;

		public MibNode(DefaultMutableTreeNode treeNode, MibObject managedObjectClass)
		{
			this.treeNode = treeNode;
			this.managedObjectClass = managedObjectClass;
		}
	}
}
