/*
 * Shows a two-column table of label and value rows and records edits in a map keyed by label. Each
 * row's value cell gets its own editor, either a text field or a combo box. getPanel creates the
 * model, the editor and the table, so it must run before addRow, updateModel or clean.
 */
using System;

namespace ralridor.gui.panel {
	public class TablePanel : java.lang.Object, javax.swing.@event.TableModelListener {
		private TablePanelListener tablePanelListener;
		private javax.swing.JPanel jPanel; 
		private javax.swing.JTable table;
		private ralridor.gui.view.util.MgrTableModel tableModel;
		private ralridor.gui.view.util.MgrCellEditor mgrCellEditor;
		/// <summary>
		/// Maps a row's column-0 label to its latest column-1 value, and a second edit of the same
		/// label overwrites the first.
		/// </summary>
		private java.util.Map elementsChanged;
		public TablePanel() {
			elementsChanged = new java.util.HashMap();
		}
		public virtual void setTablePanelListener(TablePanelListener tablePanelListener) {
			this.tablePanelListener = tablePanelListener;
		}
		public virtual java.util.Map getElementsChanged() {
			return elementsChanged;
		}
		public virtual javax.swing.JPanel getPanel() {
			jPanel = new javax.swing.JPanel(); 
			var groupLayout = new javax.swing.GroupLayout(jPanel);
			jPanel.setLayout(groupLayout);
			
			tableModel = new ralridor.gui.view.util.MgrTableModel();
			tableModel.addTableModelListener(this);
			
			mgrCellEditor = new ralridor.gui.view.util.MgrCellEditor();
			
			table = new javax.swing.JTable(tableModel);
			// Only column 1, the value column, uses the custom editor that addRow fills row by
			// row.
			table.getColumnModel().getColumn(1).setCellEditor(mgrCellEditor);
			table.setColumnSelectionAllowed(false);
			
			javax.swing.JScrollPane tablePane = new javax.swing.JScrollPane(table);

			groupLayout.setAutoCreateGaps(true);
			
			groupLayout.setHorizontalGroup(
				groupLayout.createParallelGroup()
					.addComponent(tablePane));
			
			groupLayout.setVerticalGroup(
				groupLayout.createSequentialGroup()
					.addComponent(tablePane));

			return jPanel;
		}
		/// <summary>
		/// Drops the recorded edits without touching the rows, then repaints the table.
		/// </summary>
		public virtual void updateModel() {
			elementsChanged.clear();
			table.updateUI();
		}
		public virtual void clean() {
			elementsChanged.clear();
			tableModel.clear();
			mgrCellEditor.clear();
			table.updateUI();
		}
		/// <summary>
		/// The index the model returns for the new row is the key the editor component is
		/// registered under, which pairs each row with its editor.
		/// </summary>
		public virtual void addRow(string label, string value) {
			var index = tableModel.addRow(label, value);
			mgrCellEditor.addTextField(index, new javax.swing.JTextField(value));
		}
		public virtual void addRow(string label, string value, string[] model) {
			var index = tableModel.addRow(label, value);
			mgrCellEditor.addComboBox(index, new javax.swing.JComboBox(model));
		}
		/// <summary>
		/// Only the event's first row is recorded, and both its cells are read back from the model
		/// after the change.
		/// </summary>
		public virtual void tableChanged(javax.swing.@event.TableModelEvent e) {
			elementsChanged.put(tableModel.getValueAt(e.getFirstRow(), 0), tableModel.getValueAt(e.getFirstRow(), 1));
		}
    }
}
