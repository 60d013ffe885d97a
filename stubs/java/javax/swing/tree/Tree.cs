// Stand-in for javax.swing.tree: tree nodes with a user object, the tree model that tells its trees of
// the nodes it inserts and removes, tree paths and the selection model.
using System.Collections.Generic;

namespace javax.swing.tree
{
	public interface TreeNode
	{
		TreeNode getParent();

		int getChildCount();

		TreeNode getChildAt(int index);
	}

	public interface MutableTreeNode : TreeNode
	{
		void insert(MutableTreeNode child, int index);

		void remove(MutableTreeNode child);
	}

	/// <summary>Shows as its user object's text.</summary>
	public class DefaultMutableTreeNode : java.lang.Object, MutableTreeNode
	{
		private readonly object userObject;
		private DefaultMutableTreeNode parent;
		private readonly List<object> childNodes = new List<object>();

		public DefaultMutableTreeNode(object userObject) { this.userObject = userObject; }

		public virtual object getUserObject() { return userObject; }

		public virtual TreeNode getParent() { return parent; }

		public virtual int getChildCount() { return childNodes.Count; }

		public virtual TreeNode getChildAt(int index) { return (TreeNode)childNodes[index]; }

		public virtual bool isLeaf() { return childNodes.Count == 0; }

		/// <summary>The children as they are now.</summary>
		public virtual java.util.Enumeration children() { return new java.util.SequenceIterator(childNodes.ToArray()); }

		/// <summary>The nodes from the root down to this one.</summary>
		public virtual TreeNode[] getPath()
		{
			List<TreeNode> path = new List<TreeNode>();
			for (TreeNode node = this; node != null; node = node.getParent()) path.Insert(0, node);
			return path.ToArray();
		}

		public virtual void add(MutableTreeNode child) { insert(child, childNodes.Count); }

		/// <summary>Moves the child here from its parent.</summary>
		public virtual void insert(MutableTreeNode child, int index)
		{
			DefaultMutableTreeNode node = (DefaultMutableTreeNode)child;
			node.parent?.remove(node);
			childNodes.Insert(index, node);
			node.parent = this;
		}

		public virtual void remove(MutableTreeNode child)
		{
			childNodes.Remove(child);
			((DefaultMutableTreeNode)child).parent = null;
		}

		public override string toString() { return userObject?.ToString(); }
	}

	public interface TreeModel
	{
		object getRoot();
	}

	public class DefaultTreeModel : java.lang.Object, TreeModel
	{
		private readonly TreeNode root;

		internal event System.Action changed;

		public DefaultTreeModel(TreeNode root) { this.root = root; }

		public virtual object getRoot() { return root; }

		public virtual void insertNodeInto(MutableTreeNode child, MutableTreeNode parent, int index)
		{
			parent.insert(child, index);
			changed?.Invoke();
		}

		public virtual void removeNodeFromParent(MutableTreeNode node)
		{
			((MutableTreeNode)node.getParent()).remove(node);
			changed?.Invoke();
		}

		/// <summary>The nodes from the root down to the node.</summary>
		public virtual TreeNode[] getPathToRoot(TreeNode node)
		{
			List<TreeNode> path = new List<TreeNode>();
			for (; node != null; node = node == root ? null : node.getParent()) path.Insert(0, node);
			return path.ToArray();
		}
	}

	public class TreePath : java.lang.Object
	{
		internal readonly object[] path;

		public TreePath(object[] path) { this.path = path; }

		public virtual object getLastPathComponent() { return path[path.Length - 1]; }
	}

	public interface TreeSelectionModel
	{
		void setSelectionMode(int mode);

		public static class __Fields
		{
			public const int SINGLE_TREE_SELECTION = 1;
		}
	}
}
