// Stand-in for javax.swing.table: the table model, its columns and the cell editor a column uses.
using System.Collections.Generic;
using System.Runtime.Serialization;
using javax.swing.@event;

namespace javax.swing.table
{
	public interface TableModel
	{
		int getRowCount();

		int getColumnCount();

		string getColumnName(int column);

		object getValueAt(int row, int column);

		bool isCellEditable(int row, int column);

		void setValueAt(object value, int row, int column);

		void addTableModelListener(TableModelListener listener);
	}

	public abstract class AbstractTableModel : java.lang.Object, TableModel
	{
		private readonly List<TableModelListener> listeners = new List<TableModelListener>();

		protected AbstractTableModel() { }

		protected AbstractTableModel(SerializationInfo info, StreamingContext context) { }

		public abstract int getRowCount();

		public abstract int getColumnCount();

		public abstract object getValueAt(int row, int column);

		/// <summary>Column names as in a spreadsheet: A, B, C...</summary>
		public virtual string getColumnName(int column) { return ((char)('A' + column)).ToString(); }

		public virtual java.lang.Class getColumnClass(int column) { return typeof(object); }

		public virtual bool isCellEditable(int row, int column) { return false; }

		public virtual void setValueAt(object value, int row, int column) { }

		public virtual void addTableModelListener(TableModelListener listener) { listeners.Add(listener); }

		/// <summary>
		/// Listeners are called in the order they were added, unlike Swing, which calls the last
		/// added first; the event holds the row but no column.
		/// </summary>
		public virtual void fireTableCellUpdated(int row, int column)
		{
			TableModelEvent e = new TableModelEvent(this, row);
			foreach (TableModelListener listener in listeners.ToArray()) listener.tableChanged(e);
		}
	}

	public interface TableCellEditor : CellEditor
	{
		java.awt.Component getTableCellEditorComponent(JTable table, object value, bool isSelected, int row, int column);
	}

	public class TableColumn : java.lang.Object
	{
		internal TableCellEditor cellEditor;

		public virtual void setCellEditor(TableCellEditor cellEditor) { this.cellEditor = cellEditor; }
	}

	public interface TableColumnModel
	{
		TableColumn getColumn(int index);
	}
}
