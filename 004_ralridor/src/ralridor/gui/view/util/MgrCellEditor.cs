/*
 * Edits a table column where each row has its own editor component, a text field or a combo box,
 * registered by row index. addTextField and addComboBox store the component and a matching
 * EditorDelegate under that index in two maps. Swing then calls getTableCellEditorComponent, which
 * loads the cell value into the row's delegate, records the row in currentRow and hands back that
 * row's component. Later requests for the value, and requests to stop editing, go through
 * currentRow, so every row that gets edited needs a registered component. Delegates listen to
 * their components and report stop and cancel events back through the editor's listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ralridor.gui.view.util
{
	[Implements(new string[] { "javax.swing.table.TableCellEditor" })]
	[Serializable]
	public class MgrCellEditor : global::javax.swing.AbstractCellEditor, global::javax.swing.table.TableCellEditor
	{
		private const long serialVersionUID = 1L;

		[LineNumberTable(new byte[] { 159, 164, 232, 70, 107, 235, 160, 113 })]
		public MgrCellEditor() : base()
		{
			// Both maps are keyed by the row index as an Integer, and registering the same index
			// again replaces its entry in each map.
			editorComponents = new global::java.util.HashMap();
			delegates = new global::java.util.HashMap();
		}
		
		[LineNumberTable(new byte[] { 50, 107, 109 })]
		public virtual void clear()
		{
			// Empties both maps but leaves currentRow as it was, so rows must be registered again
			// before any further edit.
			editorComponents.clear();
			delegates.clear();
		}

		[LineNumberTable(new byte[] { 159, 176, 232, 80, 103, 135, 115, 117 })]
		public virtual void addTextField(int index, global::javax.swing.JTextField textField)
		{
			// Text fields start editing on a double click: with clickCountToStart at 2, a single
			// click gives 1 >= 2, which is false in isCellEditable. Pressing Enter fires the
			// action listener, and that stops editing.
			TextFieldDelegate editorDelegate = new TextFieldDelegate(this, textField);
			editorDelegate.setClickCountToStart(2);
			textField.addActionListener(editorDelegate);
			editorComponents.put(global::java.lang.Integer.valueOf(index), textField);
			delegates.put(global::java.lang.Integer.valueOf(index), editorDelegate);
		}

		[LineNumberTable(new byte[] { 8, 232, 98, 103, 135, 115, 117 })]
		public virtual void addComboBox(int index, global::javax.swing.JComboBox comboBox)
		{
			// Combo boxes start on a single click, and any action on the box, such as choosing an
			// item, stops editing through the delegate's actionPerformed.
			ComboBoxDelegate editorDelegate = new ComboBoxDelegate(this, comboBox);
			comboBox.addActionListener(editorDelegate);
			editorDelegate.setClickCountToStart(1);
			editorComponents.put(global::java.lang.Integer.valueOf(index), comboBox);
			delegates.put(global::java.lang.Integer.valueOf(index), editorDelegate);
		}

		// Static bridges that let the nested delegate classes fire this editor's protected
		// editing-stopped and editing-canceled events.
		[LineNumberTable(22)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static void accessFireEditingStopped(global::ralridor.gui.view.util.MgrCellEditor editor)
		{
			editor.fireEditingStopped();
		}

		[LineNumberTable(22)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static void accessFireEditingCanceled(global::ralridor.gui.view.util.MgrCellEditor editor)
		{
			editor.fireEditingCanceled();
		}

		[LineNumberTable(new byte[] { 71, 127, 6, 113, 98 })]
		public override bool stopCellEditing()
		{
			// Asks every registered delegate to stop, and each one fires an editing-stopped event
			// to the listeners. It then asks the delegate for currentRow once more and returns
			// that answer, which is always true for the delegates shown. With no delegate under
			// currentRow, the final call fails on null.
			global::java.util.Iterator iterator = delegates.entrySet().iterator();
			while (iterator.hasNext())
			{
				global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
				((EditorDelegate)entry.getValue()).stopCellEditing();
			}
			return ((EditorDelegate)delegates.get(global::java.lang.Integer.valueOf(currentRow))).stopCellEditing();
		}

		[LineNumberTable(106)]
		public override object getCellEditorValue()
		{
			// Reads from the delegate of the row last passed to getTableCellEditorComponent: a
			// String for a text field row, or the selected item for a combo box row.
			return ((EditorDelegate)delegates.get(global::java.lang.Integer.valueOf(currentRow))).getCellEditorValue();
		}

		public override bool isCellEditable(global::java.util.EventObject anEvent)
		{
			// Only mouse clicks on a JTable are checked per row, while keyboard and other events
			// always allow editing.
			if (anEvent is global::java.awt.@event.MouseEvent && anEvent.getSource() is global::javax.swing.JTable)
			{
				global::java.awt.@event.MouseEvent mouseEvent = (global::java.awt.@event.MouseEvent)anEvent;
				// rowAtPoint gives -1 when the click falls below the last row, and since no
				// delegate is stored under -1, editing is allowed.
				int row = ((global::javax.swing.JTable)anEvent.getSource()).rowAtPoint(mouseEvent.getPoint());
				EditorDelegate editorDelegate = (EditorDelegate)delegates.get(global::java.lang.Integer.valueOf(row));
				if (editorDelegate != null)
				{
					return editorDelegate.isCellEditable(anEvent);
				}
			}
			return true;
		}

		public override bool shouldSelectCell(global::java.util.EventObject anEvent)
		{
			return true;
		}

		[LineNumberTable(new byte[] { 79, 127, 6, 112, 98 })]
		public override void cancelCellEditing()
		{
			// Every delegate fires an editing-canceled event, so listeners hear one cancel for
			// each registered row.
			global::java.util.Iterator iterator = delegates.entrySet().iterator();
			while (iterator.hasNext())
			{
				global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
				((EditorDelegate)entry.getValue()).cancelCellEditing();
			}
		}

		// Loads the cell value into the row's delegate, which shows it in that row's component,
		// then records the row so that later value and stop calls use the same delegate. The row
		// must be registered first, or the delegate lookup fails on null before any component is
		// returned.
		[LineNumberTable(new byte[] { 87, 125, 104 })]
		public virtual global::java.awt.Component getTableCellEditorComponent(global::javax.swing.JTable table, object value, bool isSelected, int row, int column)
		{
			((EditorDelegate)delegates.get(global::java.lang.Integer.valueOf(row))).setValue(value);
			currentRow = row;
			return (global::java.awt.Component)editorComponents.get(global::java.lang.Integer.valueOf(row));
		}

		// These explicit CellEditor members forward to the listener list kept by
		// AbstractCellEditor, which is the list the fire methods notify.
		void global::javax.swing.CellEditor.removeCellEditorListener(global::javax.swing.@event.CellEditorListener listener)
		{
			removeCellEditorListener(listener);
		}

		void global::javax.swing.CellEditor.addCellEditorListener(global::javax.swing.@event.CellEditorListener listener)
		{
			addCellEditorListener(listener);
		}

		[HideFromJava]
		protected MgrCellEditor(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		// Delegate for a text field row: the value goes in as text and comes back as the field's
		// String, so a number placed in the cell returns as its text.
		[Serializable]
		[SpecialName]
		[EnclosingMethod(null, "addTextField", "(ILjavax.swing.JTextField;)V")]
		internal class TextFieldDelegate : global::ralridor.gui.view.util.MgrCellEditor.EditorDelegate
		{
			private const long serialVersionUID = 1L;

			[LineNumberTable(34)]
			internal TextFieldDelegate(global::ralridor.gui.view.util.MgrCellEditor editor, global::javax.swing.JTextField textField) : base(editor)
			{
				_outer = editor;
				_field = textField;
			}

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal global::javax.swing.JTextField _field;

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal global::ralridor.gui.view.util.MgrCellEditor _outer;

			[LineNumberTable(new byte[] { 159, 184, 125 })]
			public override void setValue(object value)
			{
				// A null cell value shows as an empty field.
				_field.setText(value == null ? "" : global::java.lang.Object.instancehelper_toString(value));
			}

			[LineNumberTable(47)]
			public override object getCellEditorValue()
			{
				return _field.getText();
			}

			[HideFromJava]
			protected TextFieldDelegate(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		}
		
		// Delegate for a combo box row: the cell value is matched against the box's items through
		// setSelectedItem and read back as the selected item.
		[Serializable]
		[SpecialName]
		[EnclosingMethod(null, "addComboBox", "(ILjavax.swing.JComboBox;)V")]
		internal class ComboBoxDelegate : global::ralridor.gui.view.util.MgrCellEditor.EditorDelegate
		{
			private const long serialVersionUID = 1L;

			[LineNumberTable(58)]
			internal ComboBoxDelegate(global::ralridor.gui.view.util.MgrCellEditor editor, global::javax.swing.JComboBox comboBox) : base(editor)
			{
				_outer = editor;
				_field = comboBox;
			}

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal global::javax.swing.JComboBox _field;

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal global::ralridor.gui.view.util.MgrCellEditor _outer;

			[LineNumberTable(new byte[] { 16, 110 })]
			public override void setValue(object value)
			{
				_field.setSelectedItem(value);
			}

			[LineNumberTable(71)]
			public override object getCellEditorValue()
			{
				return _field.getSelectedItem();
			}

			[LineNumberTable(new byte[] { 26, 104, 103, 145 })]
			public override bool shouldSelectCell(global::java.util.EventObject anEvent)
			{
				if (anEvent is global::java.awt.@event.MouseEvent)
				{
					global::java.awt.@event.MouseEvent mouseEvent = (global::java.awt.@event.MouseEvent)anEvent;
					// Returns false only for drag events, so dragging over the box does not change
					// the table selection.
					return mouseEvent.getID() != global::java.awt.@event.MouseEvent.MOUSE_DRAGGED;
				}
				return true;
			}

			[LineNumberTable(new byte[] { 35, 109, 191, 2 })]
			public override bool stopCellEditing()
			{
				// An editable combo box may hold typed text that is not yet its selection. Sending
				// it an ActionEvent makes the box take the editor's text as the selected item
				// before editing is stopped.
				if (_field.isEditable())
				{
					_field.actionPerformed(new global::java.awt.@event.ActionEvent(_outer, 0, ""));
				}
				return base.stopCellEditing();
			}

			[HideFromJava]
			protected ComboBoxDelegate(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		}
		
		// Base delegate that holds the click count needed to start editing, passes component
		// action and item events on to the editor's stopCellEditing, and fires stop and cancel
		// events on the editor. setValue and getCellEditorValue keep the value in a field here,
		// while both subclasses replace them to work through their components.
		[InnerClass(null, Modifiers.Protected)]
		[Implements(new string[] { "java.awt.event.ActionListener", "java.awt.event.ItemListener", "java.io.Serializable" })]
		[Serializable]
		public class EditorDelegate : global::java.lang.Object, global::java.awt.@event.ActionListener, global::java.awt.@event.ItemListener, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
		{
			private const long serialVersionUID = 1L;

			[LineNumberTable(new byte[] { 92, 239, 72 })]
			protected internal EditorDelegate(global::ralridor.gui.view.util.MgrCellEditor mce) : base()
			{
				_enclosing = mce;
				// Defaults to one click, and the add methods set it per row.
				clickCountToStart = 1;
			}

			public virtual void setClickCountToStart(int clickCountToStart)
			{
				this.clickCountToStart = clickCountToStart;
			}

			public virtual object getCellEditorValue()
			{
				return value;
			}

			public virtual void setValue(object value)
			{
				this.value = value;
			}

			[LineNumberTable(new byte[] { 115, 104, 151 })]
			public virtual bool isCellEditable(global::java.util.EventObject anEvent)
			{
				// Non-mouse events always qualify, but a mouse event needs at least
				// clickCountToStart clicks, so a triple click also starts a two-click editor.
				return !(anEvent is global::java.awt.@event.MouseEvent) || ((global::java.awt.@event.MouseEvent)anEvent).getClickCount() >= clickCountToStart;
			}

			public virtual bool shouldSelectCell(global::java.util.EventObject anEvent)
			{
				return true;
			}

			public virtual bool startCellEditing(global::java.util.EventObject anEvent)
			{
				return true;
			}

			[LineNumberTable(new byte[] { 160, 66, 107 })]
			public virtual bool stopCellEditing()
			{
				MgrCellEditor.accessFireEditingStopped(_enclosing);
				return true;
			}

			[LineNumberTable(new byte[] { 160, 71, 109 })]
			public virtual void cancelCellEditing()
			{
				MgrCellEditor.accessFireEditingCanceled(_enclosing);
			}

			[LineNumberTable(new byte[] { 160, 76, 110 })]
			public virtual void actionPerformed(global::java.awt.@event.ActionEvent e)
			{
				// Any action on the component ends editing for the whole editor, not only for this
				// row.
				_enclosing.stopCellEditing();
			}

			[LineNumberTable(new byte[] { 160, 81, 110 })]
			public virtual void itemStateChanged(global::java.awt.@event.ItemEvent e)
			{
				_enclosing.stopCellEditing();
			}

			[global::System.Security.SecurityCritical]
			[HideFromJava]
			protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				// Java serialization is carried over .NET serialization through IKVM's helpers,
				// and the matching constructor below reads the state back.
				global::ikvm.@internal.Serialization.writeObject(this, info);
			}

			void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			{
				this.GetObjectData(info, context);
			}

			[HideFromJava]
			protected EditorDelegate(SerializationInfo info, StreamingContext context) : base()
			{
				global::ikvm.@internal.Serialization.readObject(this, info);
			}

			private int clickCountToStart;
			protected internal object value;
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal global::ralridor.gui.view.util.MgrCellEditor _enclosing;
		}
		
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lcom/tellazo/dalvaro/zaldato/gui/view/util/MgrCellEditor$EditorDelegate;>;")]
		protected internal global::java.util.Map delegates;
		// The row last handed out by getTableCellEditorComponent, which is 0 until then.
		protected internal int currentRow;
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Ljavax/swing/JComponent;>;")]
		protected internal global::java.util.Map editorComponents;
	}
}
