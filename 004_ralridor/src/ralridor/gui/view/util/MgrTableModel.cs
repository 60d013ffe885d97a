/*
 * Backs a two-column table of labels and values whose rows are RowInfo records in a TreeMap keyed
 * by insertion index, so rows come out in the order they were added. Only the value column can be
 * edited, and an edit stores the text of the new value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ralridor.gui.view.util
{
	[Serializable]
	public class MgrTableModel : global::javax.swing.table.AbstractTableModel
	{
		private const long serialVersionUID = 1L;

		private string[] columnNames;
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lcom/tellazo/dalvaro/zaldato/gui/view/util/RowInfo;>;")]
		private global::java.util.Map data;

		[LineNumberTable(new byte[] { 159, 150, 232, 70, 124 })]
		public MgrTableModel() : base()
		{
			columnNames = new string[] { "Attribute Id", "Value" };
			data = new global::java.util.TreeMap();
		}
		
		[LineNumberTable(new byte[] { 159, 169, 109 })]
		public virtual void clear()
		{
			data.clear();
		}

		[LineNumberTable(new byte[] { 159, 160, 102, 118, 103, 103, 115 })]
		public virtual int addRow(string label, string value)
		{
			RowInfo rowInfo = new RowInfo();
			// The key is the current size, so the first row gets 0 and the next gets 1, and after
			// clear the numbering starts again at 0.
			rowInfo.row = global::java.lang.Integer.valueOf(data.size());
			rowInfo.label = label;
			rowInfo.value = value;
			data.put(rowInfo.row, rowInfo);
			return rowInfo.row.intValue();
		}

		[LineNumberTable(new byte[] { 159, 183, 119, 98, 99, 169, 135 })]
		public override object getValueAt(int rowIndex, int columnIndex)
		{
			RowInfo rowInfo = (RowInfo)data.get(global::java.lang.Integer.valueOf(rowIndex));
			// Column 0 gives the label and any other column gives the value, while an unknown row
			// index fails on null.
			if (columnIndex == 0)
			{
				return rowInfo.label;
			}
			return rowInfo.value;
		}

		[LineNumberTable(32)]
		public override int getRowCount()
		{
			return data.size();
		}

		[LineNumberTable(37)]
		public override int getColumnCount()
		{
			return columnNames.Length;
		}

		[LineNumberTable(54)]
		[Signature("(I)Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getColumnClass(int c)
		{
			// The class comes from the value in row 0, so the table needs at least one row whose
			// value in that column is not null.
			return global::java.lang.Object.instancehelper_getClass(getValueAt(0, c));
		}

		[LineNumberTable(59)]
		public override string getColumnName(int col)
		{
			return columnNames[col];
		}

		public override bool isCellEditable(int row, int col)
		{
			return col >= 1;
		}

		[LineNumberTable(new byte[] { 23, 100, 103, 127, 7, 124, 170 })]
		public override void setValueAt(object value, int row, int col)
		{
			if (col == 1)
			{
				// String.valueOf turns null into the text "null", so text is never null here. The
				// update event fires only when the stored text actually changes.
				string text = global::java.lang.String.valueOf(value);
				if (text != null && !text.Equals(((RowInfo)data.get(global::java.lang.Integer.valueOf(row))).value))
				{
					((RowInfo)data.get(global::java.lang.Integer.valueOf(row))).value = text;
					fireTableCellUpdated(row, col);
				}
			}
		}

		[LineNumberTable(8)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual object getValueAtObject(int x0, int x1)
		{
			return getValueAt(x0, x1);
		}

		[HideFromJava]
		protected MgrTableModel(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
