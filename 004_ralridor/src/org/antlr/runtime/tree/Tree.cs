/*
 * Declares the tree node contract with parent, child index, token range and child editing calls,
 * and one shared INVALID_NODE instance.
 */
using IKVM.Attributes;
using java.util;

namespace org.antlr.runtime.tree
{
	public interface Tree
	{
		public static readonly Tree INVALID_NODE;

		int getChildCount
		(
		);

		Tree getParent
		(
		);

		void setParent
		(
			Tree t
		);

		int getChildIndex
		(
		);

		void setChildIndex
		(
			int i
		);

		int getTokenStartIndex
		(
		);

		void setTokenStartIndex
		(
			int i
		);

		int getTokenStopIndex
		(
		);

		void setTokenStopIndex
		(
			int i
		);

		int getLine
		(
		);

		int getCharPositionInLine
		(
		);

		string getText
		(
		);

		int getType
		(
		);

		Tree getChild
		(
			int i
		);

		Tree getAncestor
		(
			int i
		);

		bool isNil
		(
		);

		/// <summary>
		/// Runs once before first use of Tree's statics and builds INVALID_NODE as a CommonTree
		/// around CommonToken.INVALID_TOKEN, so every caller shares that single instance.
		/// </summary>
		static Tree()
		{
			Tree.INVALID_NODE = new CommonTree(CommonToken.INVALID_TOKEN);
		}

		bool hasAncestor
		(
			int i
		);

		[Signature("()Ljava/util/List<*>;")]
		List getAncestors
		(
		);

		void freshenParentAndChildIndexes
		(
		);

		void addChild
		(
			Tree t
		);

		void setChild
		(
			int i,
			Tree t
		);

		object deleteChild
		(
			int i
		);

		void replaceChildren
		(
			int i1,
			int i2,
			object obj
		);

		Tree dupNode
		(
		);

		string toStringTree
		(
		);

		string toString
		(
		);

		/// <summary>
		/// Reading Tree.INVALID_NODE here triggers Tree's static constructor first, so this copy
		/// holds the same instance.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			public static readonly Tree INVALID_NODE = Tree.INVALID_NODE;
		}
	}
}
