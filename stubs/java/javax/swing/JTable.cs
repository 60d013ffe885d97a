// Stand-in for javax.swing's JTable, CellEditor and AbstractCellEditor: the table is a WinForms
// DataGridView that shows its model's rows; a column's cell editor edits a cell in its own component,
// laid over the cell, and the value it holds when editing stops goes into the model.
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using java.awt.@event;
using javax.swing.@event;
using javax.swing.table;

namespace javax.swing
{
	public class JTable : JComponent, TableModelListener, CellEditorListener
	{
		private readonly DataGridView grid;
		private readonly TableModel model;
		private readonly TableColumn[] columns;
		private TableCellEditor cellEditor;
		private java.awt.Component editorComponent;
		private int editingRow, editingColumn;

		public JTable(TableModel model) : base(new DataGridView
		{
			ReadOnly = true,
			AllowUserToAddRows = false,
			AllowUserToDeleteRows = false,
			RowHeadersVisible = false,
			SelectionMode = DataGridViewSelectionMode.FullRowSelect,
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
		})
		{
			grid = (DataGridView)control;
			this.model = model;
			columns = new TableColumn[model.getColumnCount()];
			for (int i = 0; i < columns.Length; i++)
			{
				columns[i] = new TableColumn();
				grid.Columns.Add("column" + i, model.getColumnName(i));
			}
			model.addTableModelListener(this);
			// Editing starts only from a mouse press on a cell, while Swing also starts it from
			// typing or from F2.
			grid.CellMouseDown += (sender, e) =>
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				Rectangle cell = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				editCellAt(e.RowIndex, e.ColumnIndex, new MouseEvent(this, MouseEvent.MOUSE_PRESSED, e.Clicks, new Point(cell.X + e.X, cell.Y + e.Y)));
			};
			updateUI();
		}

		public virtual TableColumnModel getColumnModel() { return new ColumnModel(columns); }

		/// <summary>The row under a point in the table, or -1.</summary>
		public virtual int rowAtPoint(Point point) { return grid.HitTest(point.X, point.Y).RowIndex; }

		/// <summary>Without column selection a click selects the whole row.</summary>
		public virtual void setColumnSelectionAllowed(bool columnSelectionAllowed)
		{
			grid.SelectionMode = columnSelectionAllowed ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
		}

		/// <summary>Shows the model's rows as they are now.</summary>
		public virtual void updateUI()
		{
			// This updateUI rebuilds all rows from the model and clears the selection, while
			// Swing's updateUI only reinstalls the look and feel, and its table reads the model as
			// it paints.
			grid.Rows.Clear();
			for (int row = 0; row < model.getRowCount(); row++)
			{
				object[] values = new object[columns.Length];
				for (int column = 0; column < columns.Length; column++) values[column] = model.getValueAt(row, column);
				grid.Rows.Add(values);
			}
			grid.ClearSelection();
		}

		void TableModelListener.tableChanged(TableModelEvent e) { updateUI(); }

		/// <summary>Stops the edit under way, then edits the cell when the model lets it and the column's
		/// editor takes the event.</summary>
		private void editCellAt(int row, int column, java.util.EventObject e)
		{
			if (cellEditor != null && !cellEditor.stopCellEditing()) return;
			// Only the column's own editor is used, so a column without one can't be edited here,
			// whereas Swing falls back to the default editor for the column's class.
			TableCellEditor editor = columns[column].cellEditor;
			if (editor == null || !model.isCellEditable(row, column) || !editor.isCellEditable(e)) return;
			editorComponent = editor.getTableCellEditorComponent(this, model.getValueAt(row, column), true, row, column);
			editorComponent.control.Bounds = grid.GetCellDisplayRectangle(column, row, false);
			grid.Controls.Add(editorComponent.control);
			editorComponent.control.Focus();
			cellEditor = editor;
			editingRow = row;
			editingColumn = column;
			editor.addCellEditorListener(this);
		}

		void CellEditorListener.editingStopped(ChangeEvent e)
		{
			if (cellEditor == null) return;
			model.setValueAt(cellEditor.getCellEditorValue(), editingRow, editingColumn);
			removeEditor();
		}

		void CellEditorListener.editingCanceled(ChangeEvent e)
		{
			if (cellEditor != null) removeEditor();
		}

		private void removeEditor()
		{
			cellEditor.removeCellEditorListener(this);
			grid.Controls.Remove(editorComponent.control);
			cellEditor = null;
			editorComponent = null;
		}

		/// <summary>Swing's preferred viewport of a table.</summary>
		internal override Size preferredSize() { return new Size(450, 400); }

		internal override bool stretches(bool horizontal) { return true; }

		private sealed class ColumnModel : java.lang.Object, TableColumnModel
		{
			private readonly TableColumn[] columns;

			internal ColumnModel(TableColumn[] columns) { this.columns = columns; }

			public TableColumn getColumn(int index) { return columns[index]; }
		}
	}

	public interface CellEditor
	{
		object getCellEditorValue();

		bool isCellEditable(java.util.EventObject anEvent);

		bool shouldSelectCell(java.util.EventObject anEvent);

		bool stopCellEditing();

		void cancelCellEditing();

		void addCellEditorListener(CellEditorListener listener);

		void removeCellEditorListener(CellEditorListener listener);
	}

	/// <summary>Tells its listeners when editing stops or is cancelled.</summary>
	public abstract class AbstractCellEditor : java.lang.Object, CellEditor
	{
		private readonly List<CellEditorListener> listeners = new List<CellEditorListener>();

		protected AbstractCellEditor() { }

		protected AbstractCellEditor(SerializationInfo info, StreamingContext context) { }

		public abstract object getCellEditorValue();

		public virtual bool isCellEditable(java.util.EventObject anEvent) { return true; }

		public virtual bool shouldSelectCell(java.util.EventObject anEvent) { return true; }

		public virtual bool stopCellEditing()
		{
			fireEditingStopped();
			return true;
		}

		public virtual void cancelCellEditing() { fireEditingCanceled(); }

		public virtual void addCellEditorListener(CellEditorListener listener) { listeners.Add(listener); }

		public virtual void removeCellEditorListener(CellEditorListener listener) { listeners.Remove(listener); }

		protected virtual void fireEditingStopped()
		{
			foreach (CellEditorListener listener in listeners.ToArray()) listener.editingStopped(new ChangeEvent(this));
		}

		protected virtual void fireEditingCanceled()
		{
			foreach (CellEditorListener listener in listeners.ToArray()) listener.editingCanceled(new ChangeEvent(this));
		}
	}
}
