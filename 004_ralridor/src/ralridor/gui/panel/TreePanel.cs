/*
 * Keeps a Swing tree whose nodes are found by name through a map, and reports registered and
 * dropped nodes to a TreePanelListener. init sets the named root, addObject appends children under
 * a known parent, and the remove methods prune subtrees bottom-up. A single click on a leaf clears
 * its siblings' subtrees and sends the listener the names on the path from the root. A single
 * click on a node with children removes its descendants. The listener must be set before init,
 * clean, addObject or a removal, since each of these notifies it.
 */
using System;

namespace ralridor.gui.panel {

	public class TreePanel : java.lang.Object, java.awt.@event.MouseListener {
		private TreePanelListener treePanelListener;
		private javax.swing.tree.DefaultTreeModel treeModel;
		private javax.swing.JTree tree;
		private javax.swing.JPanel jPanel;
		/// <summary>
		/// Maps each name to its node, so names act as keys. Adding a second node with an existing
		/// name replaces the mapping to the earlier node.
		/// </summary>
		private java.util.Map treeNodes;
		public virtual void hideTree() {
			tree.setVisible(false);
		}
		/// <summary>
		/// Works depth-first: each child's descendants go before the child itself, so the listener
		/// hears about the deepest nodes first.
		/// </summary>
		private void removeChildren(javax.swing.tree.DefaultMutableTreeNode pNode) {
			var children = pNode.children();
			while (children.hasMoreElements()) {
				var node = (javax.swing.tree.DefaultMutableTreeNode)children.nextElement();
				removeChildren(node);
				treeNodes.remove(node.getUserObject().ToString());
				treePanelListener.nodeRemoved(node.getUserObject().ToString());
				removeNode(node);
				// The enumeration is fetched again after each removal because the parent's child
				// list has just changed.
				children = pNode.children();
			}
		}
		private void removeNode(javax.swing.tree.DefaultMutableTreeNode node) {
			if (node != null) {
				javax.swing.tree.DefaultMutableTreeNode parentNode = (javax.swing.tree.DefaultMutableTreeNode)node.getParent();
				// A node with no parent is the root, which cannot be removed from a parent, so it
				// stays in the model.
				if (parentNode != null) {
					this.treeModel.removeNodeFromParent(node);
				}
			}
		}
		/// <summary>
		/// Every child of the node's parent, the node included, keeps its place but loses all its
		/// descendants. For the root, which has no parent, nothing happens.
		/// </summary>
		private void removeBrothersChildren(javax.swing.tree.DefaultMutableTreeNode node) {
			var parentNode = (javax.swing.tree.DefaultMutableTreeNode)node.getParent();
			if (parentNode != null) {
				var children = parentNode.children();
				while (children.hasMoreElements()) {
					var node1 = (javax.swing.tree.DefaultMutableTreeNode)children.nextElement();
					removeChildren(node1);
				}
			}
		}
		public TreePanel() {
			treeNodes = new java.util.HashMap();
		}
		public virtual void setTreePanelListener(TreePanelListener treePanelListener) {
			this.treePanelListener = treePanelListener;
		}
		public virtual javax.swing.JPanel getPanel() {
			jPanel = new javax.swing.JPanel(); 
			var groupLayout = new javax.swing.GroupLayout(jPanel);
			jPanel.setLayout(groupLayout);
			
			tree = new javax.swing.JTree(new javax.swing.tree.DefaultTreeModel(new javax.swing.tree.DefaultMutableTreeNode("")));
			tree.getSelectionModel().setSelectionMode(javax.swing.tree.TreeSelectionModel.__Fields.SINGLE_TREE_SELECTION);
			// One click expands or collapses a node, instead of the default two.
			tree.setToggleClickCount(1);
			tree.addMouseListener(this);
			
			javax.swing.JScrollPane treePane = new javax.swing.JScrollPane(tree);

			groupLayout.setAutoCreateGaps(true);
			
			groupLayout.setHorizontalGroup(
				groupLayout.createParallelGroup()
					.addComponent(treePane));
			
			groupLayout.setVerticalGroup(
				groupLayout.createSequentialGroup()
					.addComponent(treePane));

			// The tree stays hidden until showTree is called.
			hideTree();
			return jPanel;
		}
		public virtual void clean() {
			// Installs a placeholder model with an empty root and forgets all names. The listener
			// hears a single treeModelCleared, not a nodeRemoved for each node.
			tree.setModel(new javax.swing.tree.DefaultTreeModel(new javax.swing.tree.DefaultMutableTreeNode("")));
			treeNodes.clear();
			treePanelListener.treeModelCleared();
		}
		public virtual void init(string rootNodeName) {
			var rootNode = new javax.swing.tree.DefaultMutableTreeNode(rootNodeName);
			treeNodes.put(rootNodeName, rootNode);
			treePanelListener.nodeAdded(rootNodeName);
			this.treeModel = new javax.swing.tree.DefaultTreeModel(rootNode);
			tree.setModel(this.treeModel);  
		}
		public virtual void removeChildren(string nodeName) {
			javax.swing.tree.DefaultMutableTreeNode node = (javax.swing.tree.DefaultMutableTreeNode)treeNodes.get(nodeName);
			if (node != null) {
				removeChildren(node);
			}
		}
		public virtual void removeBrothersChildren(string nodeName) {
			javax.swing.tree.DefaultMutableTreeNode node = (javax.swing.tree.DefaultMutableTreeNode)treeNodes.get(nodeName);
			if (node != null) {
				removeBrothersChildren(node);
			}
		}
		/// <summary>
		/// The node is unregistered and announced even when it is the root, but it is detached from
		/// the model only when it has a parent.
		/// </summary>
		public virtual void removeNode(string nodeName) {
			javax.swing.tree.DefaultMutableTreeNode node = (javax.swing.tree.DefaultMutableTreeNode)treeNodes.get(nodeName);
			if (node != null) {
				treeNodes.remove(nodeName);
				treePanelListener.nodeRemoved(nodeName);
				var parentNode = (javax.swing.tree.DefaultMutableTreeNode)node.getParent();
				if (parentNode != null) {
					this.treeModel.removeNodeFromParent(node);
				}
			}
		}
		/// <summary>
		/// An unknown parent makes this do nothing. Otherwise the child is inserted as the last
		/// child and the tree scrolls to show it.
		/// </summary>
		public virtual void addObject(string parent, string child) {
			javax.swing.tree.DefaultMutableTreeNode parentNode = (javax.swing.tree.DefaultMutableTreeNode)treeNodes.get(parent);
			if (parentNode != null) {	
				treeNodes.put(child, new javax.swing.tree.DefaultMutableTreeNode(child));
				treePanelListener.nodeAdded(child);
				this.treeModel.insertNodeInto((javax.swing.tree.DefaultMutableTreeNode)treeNodes.get(child), parentNode, parentNode.getChildCount());
				tree.scrollPathToVisible(new javax.swing.tree.TreePath(((javax.swing.tree.DefaultMutableTreeNode)treeNodes.get(child)).getPath()));
			}
		}
		public virtual void showTree() {
			tree.setVisible(true);
		}
		public virtual void mouseClicked(java.awt.@event.MouseEvent e) {
			var aTree = (javax.swing.JTree)e.getSource();
			if (aTree.getSelectionPath() != null) {
				// The clicked node's text serves as the map key, because a
				// DefaultMutableTreeNode's text is its user object, which is the name.
				string selectedValue = aTree.getSelectionPath().getLastPathComponent().ToString();
				var node = (javax.swing.tree.DefaultMutableTreeNode)treeNodes.get(selectedValue);
				if (node != null) {
					if (node.isLeaf()) {
						removeBrothersChildren(node);
						// For example, with root "R", child "A" and leaf "B" under "A", clicking
						// "B" sends nodeSelected("B", ["R", "A", "B"]).
						var treePath = treeModel.getPathToRoot(node);
						string[] children = new string[treePath.Length];
						int i = 0;
						foreach (var path in treePath) {
							children[i++] = path.ToString();
						}
						treePanelListener.nodeSelected(selectedValue, children);
					} else {
						// Clicking a node that has children prunes all of them.
						removeChildren(node);
					}
				}
			} 
		}
		public virtual void mousePressed(java.awt.@event.MouseEvent e) {
		}
		public virtual void mouseReleased(java.awt.@event.MouseEvent e) {
		}
		public virtual void mouseEntered(java.awt.@event.MouseEvent e) {
		}
		public virtual void mouseExited(java.awt.@event.MouseEvent e) {
		}
    }
}
