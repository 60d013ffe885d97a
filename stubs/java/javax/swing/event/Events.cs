// Stand-in for javax.swing.event: the events and listeners of lists, tables, trees and cell editors.
namespace javax.swing.@event
{
	public class ChangeEvent : java.util.EventObject
	{
		public ChangeEvent(object source) : base(source) { }
	}

	public interface CellEditorListener : java.util.EventListener
	{
		void editingStopped(ChangeEvent e);

		void editingCanceled(ChangeEvent e);
	}

	/// <summary>
	/// Carries only its source, unlike Swing's, which also gives the first and last changed index
	/// and whether changes are still adjusting.
	/// </summary>
	public class ListSelectionEvent : java.util.EventObject
	{
		internal ListSelectionEvent(object source) : base(source) { }
	}

	public interface ListSelectionListener : java.util.EventListener
	{
		void valueChanged(ListSelectionEvent e);
	}

	public class TableModelEvent : java.util.EventObject
	{
		private readonly int firstRow;

		internal TableModelEvent(javax.swing.table.TableModel source, int firstRow) : base(source) { this.firstRow = firstRow; }

		public virtual int getFirstRow() { return firstRow; }
	}

	public interface TableModelListener : java.util.EventListener
	{
		void tableChanged(TableModelEvent e);
	}

	public class TreeSelectionEvent : java.util.EventObject
	{
		private readonly javax.swing.tree.TreePath path;

		internal TreeSelectionEvent(object source, javax.swing.tree.TreePath path) : base(source) { this.path = path; }

		public virtual javax.swing.tree.TreePath getPath() { return path; }
	}

	public interface TreeSelectionListener : java.util.EventListener
	{
		void valueChanged(TreeSelectionEvent e);
	}
}
