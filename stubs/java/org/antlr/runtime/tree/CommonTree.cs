// Stand-in for ANTLR 3's org.antlr.runtime.tree.CommonTree: a node holding a token, its parent and its
// children, for the Tree interface (004_ralridor/src/org/antlr/runtime/tree, built into this assembly).
using java.util;

namespace org.antlr.runtime.tree
{
	public class CommonTree : java.lang.Object, Tree
	{
		private readonly Token token;
		private Tree parent;
		private int childIndex = -1, startIndex = -1, stopIndex = -1;
		private readonly System.Collections.Generic.List<Tree> children = new System.Collections.Generic.List<Tree>();

		public CommonTree(Token token) { this.token = token; }

		public int getChildCount() { return children.Count; }
		public Tree getParent() { return parent; }
		public void setParent(Tree t) { parent = t; }
		public int getChildIndex() { return childIndex; }
		public void setChildIndex(int i) { childIndex = i; }
		public int getTokenStartIndex() { return startIndex; }
		public void setTokenStartIndex(int i) { startIndex = i; }
		public int getTokenStopIndex() { return stopIndex; }
		public void setTokenStopIndex(int i) { stopIndex = i; }
		public int getLine() { return token == null ? 0 : token.getLine(); }
		public int getCharPositionInLine() { return token == null ? 0 : token.getCharPositionInLine(); }
		public string getText() { return token == null ? null : token.getText(); }
		public int getType() { return token == null ? 0 : token.getType(); }
		public Tree getChild(int i) { return i < children.Count ? children[i] : null; }
		public bool isNil() { return token == null; }

		public Tree getAncestor(int type)
		{
			for (Tree t = parent; t != null; t = t.getParent())
				if (t.getType() == type) return t;
			return null;
		}

		public bool hasAncestor(int type) { return getAncestor(type) != null; }

		public List getAncestors()
		{
			ArrayList ancestors = new ArrayList();
			for (Tree t = parent; t != null; t = t.getParent()) ancestors.add(0, t);
			return ancestors;
		}

		public void freshenParentAndChildIndexes()
		{
			for (int i = 0; i < children.Count; i++)
			{
				children[i].setChildIndex(i);
				children[i].setParent(this);
			}
		}

		// A nil node's children are added in its place, as ANTLR does.
		public void addChild(Tree t)
		{
			if (t == null) return;
			if (t.isNil())
				for (int i = 0; i < t.getChildCount(); i++) addChild(t.getChild(i));
			else
				children.Add(t);
			freshenParentAndChildIndexes();
		}

		/// <summary>
		/// A nil tree is stored as one child here; ANTLR refuses it with an
		/// IllegalArgumentException.
		/// </summary>
		public void setChild(int i, Tree t)
		{
			children[i] = t;
			freshenParentAndChildIndexes();
		}

		public object deleteChild(int i)
		{
			Tree t = children[i];
			children.RemoveAt(i);
			freshenParentAndChildIndexes();
			return t;
		}

		public void replaceChildren(int startChildIndex, int stopChildIndex, object t)
		{
			children.RemoveRange(startChildIndex, stopChildIndex - startChildIndex + 1);
			Tree tree = (Tree)t;
			if (tree.isNil())
				for (int i = tree.getChildCount() - 1; i >= 0; i--) children.Insert(startChildIndex, tree.getChild(i));
			else
				children.Insert(startChildIndex, tree);
			freshenParentAndChildIndexes();
		}

		/// <summary>
		/// The copy keeps the token but not the start and stop token indexes, unlike ANTLR, whose
		/// copy carries both.
		/// </summary>
		public Tree dupNode() { return new CommonTree(token); }

		public override string toString() { return isNil() ? "nil" : getText(); }

		public string toStringTree()
		{
			if (children.Count == 0) return toString();
			System.Text.StringBuilder buf = new System.Text.StringBuilder();
			if (!isNil()) buf.Append('(').Append(toString()).Append(' ');
			for (int i = 0; i < children.Count; i++) buf.Append(i > 0 ? " " : "").Append(children[i].toStringTree());
			if (!isNil()) buf.Append(')');
			return buf.ToString();
		}
	}
}
