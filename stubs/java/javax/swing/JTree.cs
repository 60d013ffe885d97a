// Stand-in for javax.swing.JTree: a WinForms TreeView showing the model's nodes. It follows a
// DefaultTreeModel's inserts and removals, and takes up nodes added straight to a node when it is clicked.
// A press selects the node under the mouse and, at the toggle click count, opens or closes it.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using javax.swing.@event;
using javax.swing.tree;
using Node = System.Windows.Forms.TreeNode;

namespace javax.swing
{
	public class JTree : JComponent
	{
		private readonly TreeView view;
		private readonly TreeSelectionModel selectionModel = new SelectionModel();
		private readonly List<TreeSelectionListener> selectionListeners = new List<TreeSelectionListener>();
		private Node selectedNode;
		private TreeModel model;
		private int toggleClickCount = 2;

		public JTree(TreeModel model) : base(new TreeView { HideSelection = false })
		{
			view = (TreeView)control;
			view.MouseDown += (sender, e) => pressed(e);
			view.AfterSelect += (sender, e) => selected(e.Node);
			setModel(model);
		}

		public JTree(javax.swing.tree.TreeNode root) : this(new DefaultTreeModel(root)) { }

		/// <summary>Shows the model, its root open.</summary>
		public virtual void setModel(TreeModel model)
		{
			if (this.model is DefaultTreeModel old) old.changed -= refresh;
			this.model = model;
			if (model is DefaultTreeModel shown) shown.changed += refresh;
			view.Nodes.Clear();
			refresh();
			if (view.Nodes.Count > 0) view.Nodes[0].Expand();
		}

		public virtual TreeSelectionModel getSelectionModel() { return selectionModel; }

		public virtual void setToggleClickCount(int toggleClickCount) { this.toggleClickCount = toggleClickCount; }

		public virtual void addTreeSelectionListener(TreeSelectionListener listener) { selectionListeners.Add(listener); }

		/// <summary>Tells the listeners of a new selection (the TreeView may report one twice).</summary>
		private void selected(Node node)
		{
			if (node == selectedNode) return;
			selectedNode = node;
			foreach (TreeSelectionListener listener in selectionListeners.ToArray()) listener.valueChanged(new TreeSelectionEvent(this, pathOf(node)));
		}

		public virtual TreePath getSelectionPath() { return view.SelectedNode == null ? null : pathOf(view.SelectedNode); }

		/// <summary>Opens the nodes above the path's last node and scrolls to it.</summary>
		public virtual void scrollPathToVisible(TreePath path)
		{
			TreeNodeCollection nodes = view.Nodes;
			Node node = null;
			foreach (object part in path.path)
			{
				node = null;
				foreach (Node child in nodes) if (child.Tag == part) node = child;
				if (node == null) return;
				nodes = node.Nodes;
			}
			node?.EnsureVisible();
		}

		private void pressed(MouseEventArgs e)
		{
			Node node = view.GetNodeAt(e.Location);
			refresh();
			if (node?.TreeView == null) return;
			view.SelectedNode = node;
			if (node.Bounds.Contains(e.Location) && toggleClickCount > 0 && e.Clicks % toggleClickCount == 0) node.Toggle();
		}

		private static TreePath pathOf(Node node)
		{
			List<object> path = new List<object>();
			for (; node != null; node = node.Parent) path.Insert(0, node.Tag);
			return new TreePath(path.ToArray());
		}

		private void refresh()
		{
			object root = model.getRoot();
			sync(view.Nodes, root == null ? new List<javax.swing.tree.TreeNode>() : new List<javax.swing.tree.TreeNode> { (javax.swing.tree.TreeNode)root });
		}

		/// <summary>Brings the shown nodes in line with the model's, keeping those still there (and so
		/// whether they are open); a leaf that gets children starts closed.</summary>
		private static void sync(TreeNodeCollection shown, List<javax.swing.tree.TreeNode> nodes)
		{
			for (int i = 0; i < nodes.Count; i++)
			{
				int at = i;
				while (at < shown.Count && shown[at].Tag != nodes[i]) at++;
				if (at == shown.Count) shown.Insert(i, new Node { Tag = nodes[i] });
				else for (; at > i; at--) shown.RemoveAt(i);
				Node node = shown[i];
				node.Text = java.lang.String.valueOf(nodes[i]);
				bool leaf = node.Nodes.Count == 0;
				List<javax.swing.tree.TreeNode> children = new List<javax.swing.tree.TreeNode>();
				for (int child = 0; child < nodes[i].getChildCount(); child++) children.Add(nodes[i].getChildAt(child));
				sync(node.Nodes, children);
				if (leaf && node.Nodes.Count > 0) node.Collapse();
			}
			while (shown.Count > nodes.Count) shown.RemoveAt(nodes.Count);
		}

		/// <summary>Twenty rows, as wide as the widest node, as Swing asks.</summary>
		internal override Size preferredSize()
		{
			int width = 0;
			Stack<Node> nodes = new Stack<Node>();
			foreach (Node node in view.Nodes) nodes.Push(node);
			while (nodes.Count > 0)
			{
				Node node = nodes.Pop();
				width = System.Math.Max(width, (node.Level + 1) * view.Indent + textSize(node.Text).Width);
				foreach (Node child in node.Nodes) nodes.Push(child);
			}
			return new Size(width + 8, 20 * view.ItemHeight);
		}

		internal override bool stretches(bool horizontal) { return true; }

		/// <summary>A TreeView selects one node at a time, the mode its callers ask for.</summary>
		private sealed class SelectionModel : java.lang.Object, TreeSelectionModel
		{
			public void setSelectionMode(int mode) { }
		}
	}
}
