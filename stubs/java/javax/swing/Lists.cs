// Stand-in for javax.swing's JList and JComboBox (a WinForms ListBox and ComboBox), their models and
// ListSelectionModel. A DefaultListModel tells the lists showing it of each change.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using java.awt.@event;
using javax.swing.@event;

namespace javax.swing
{
	public interface ListModel
	{
		int getSize();

		object getElementAt(int index);
	}

	public class DefaultListModel : java.lang.Object, ListModel
	{
		private readonly List<object> elements = new List<object>();

		internal event System.Action<int, object> added;
		internal event System.Action cleared;

		public virtual int getSize() { return elements.Count; }

		public virtual object getElementAt(int index) { return elements[index]; }

		public virtual bool isEmpty() { return elements.Count == 0; }

		public virtual void addElement(object element) { add(elements.Count, element); }

		public virtual void add(int index, object element)
		{
			elements.Insert(index, element);
			added?.Invoke(index, element);
		}

		public virtual void clear()
		{
			elements.Clear();
			cleared?.Invoke();
		}
	}

	public interface ComboBoxModel : ListModel
	{
	}

	public class DefaultComboBoxModel : DefaultListModel, ComboBoxModel
	{
	}

	public interface ListSelectionModel
	{
		public static class __Fields
		{
			public const int SINGLE_SELECTION = 0;
		}
	}

	public class JList : JComponent
	{
		private readonly ListBox box;
		private ListModel model;

		public JList() : base(new ListBox { IntegralHeight = false, SelectionMode = SelectionMode.MultiExtended, BackColor = SystemColors.Window })
		{
			box = (ListBox)control;
		}

		/// <summary>Shows the model's elements, and follows them as a DefaultListModel changes.</summary>
		public virtual void setModel(ListModel model)
		{
			if (this.model is DefaultListModel old)
			{
				old.added -= insert;
				old.cleared -= box.Items.Clear;
			}
			this.model = model;
			box.Items.Clear();
			for (int i = 0; i < model.getSize(); i++) box.Items.Add(model.getElementAt(i));
			if (model is DefaultListModel list)
			{
				list.added += insert;
				list.cleared += box.Items.Clear;
			}
		}

		private void insert(int index, object element) { box.Items.Insert(index, element); }

		public virtual void setSelectionMode(int selectionMode)
		{
			box.SelectionMode = selectionMode == ListSelectionModel.__Fields.SINGLE_SELECTION ? SelectionMode.One : SelectionMode.MultiExtended;
		}

		public virtual object getSelectedValue() { return box.SelectedItem; }

		public virtual int getSelectedIndex() { return box.SelectedIndex; }

		public virtual void addListSelectionListener(ListSelectionListener listener)
		{
			box.SelectedIndexChanged += (sender, e) => listener.valueChanged(new ListSelectionEvent(this));
		}

		/// <summary>Eight rows, as wide as the widest element (256 pixels when there is none), as Swing asks.</summary>
		internal override Size preferredSize()
		{
			int width = box.Items.Count == 0 ? 256 : 0;
			foreach (object item in box.Items) width = System.Math.Max(width, textSize(box.GetItemText(item)).Width + 4);
			return new Size(width, 8 * box.ItemHeight);
		}

		internal override bool stretches(bool horizontal) { return true; }
	}

	/// <summary>A drop-down list; like Swing's, it fires "comboBoxChanged" to its action listeners when the
	/// user picks an item, when its selection changes as items come and go, and on each setSelectedItem.</summary>
	public class JComboBox : JComponent, ActionListener
	{
		private readonly ComboBox box;
		private readonly List<ActionListener> listeners = new List<ActionListener>();

		public JComboBox() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
		{
			box = (ComboBox)control;
			box.SelectionChangeCommitted += (sender, e) => fireActionEvent();
		}

		/// <summary>Starts with the items, the first one selected.</summary>
		public JComboBox(object[] items) : this()
		{
			box.Items.AddRange(items);
			if (items.Length > 0) box.SelectedIndex = 0;
		}

		/// <summary>Starts with the model's elements; the box keeps its items itself from then on.</summary>
		public JComboBox(ComboBoxModel model) : this()
		{
			for (int i = 0; i < model.getSize(); i++) box.Items.Add(model.getElementAt(i));
		}

		public virtual void addActionListener(ActionListener listener)
		{
			if (listener != null) listeners.Add(listener);
		}

		public virtual object getSelectedItem() { return box.SelectedItem; }

		public virtual bool isEditable() { return box.DropDownStyle != ComboBoxStyle.DropDownList; }

		/// <summary>The first item added to an empty box is selected.</summary>
		public virtual void addItem(object item)
		{
			box.Items.Add(item);
			if (box.Items.Count == 1 && box.SelectedIndex < 0)
			{
				box.SelectedIndex = 0;
				fireActionEvent();
			}
		}

		/// <summary>Removes the first equal item; when it is the selected one, the one before it (else
		/// after it) is selected first.</summary>
		public virtual void removeItem(object item)
		{
			int index = box.Items.IndexOf(item);
			if (index < 0) return;
			if (index == box.SelectedIndex) setSelectedItem(index > 0 ? box.Items[index - 1] : box.Items.Count > 1 ? box.Items[1] : null);
			int selected = box.SelectedIndex;
			box.Items.RemoveAt(index);
			box.SelectedIndex = selected > index ? selected - 1 : selected;
		}

		public virtual void removeAllItems()
		{
			bool selected = box.SelectedIndex >= 0;
			box.Items.Clear();
			box.SelectedIndex = -1;
			if (selected) fireActionEvent();
		}

		/// <summary>Selects an item of the box, or nothing for null; other objects are refused.</summary>
		public virtual void setSelectedItem(object item)
		{
			int index = item == null ? -1 : box.Items.IndexOf(item);
			if (item != null && index < 0) return;
			box.SelectedIndex = index;
			fireActionEvent();
		}

		/// <summary>Takes the text typed into an editable box; these boxes are never editable.</summary>
		public virtual void actionPerformed(ActionEvent e) { }

		private void fireActionEvent()
		{
			foreach (ActionListener listener in listeners.ToArray()) listener.actionPerformed(new ActionEvent(this, ActionEvent.ACTION_PERFORMED, "comboBoxChanged"));
		}

		internal override Size preferredSize()
		{
			int width = 0;
			foreach (object item in box.Items) width = System.Math.Max(width, textSize(box.GetItemText(item)).Width);
			return new Size(width + 28, textSize(null).Height + 8);
		}

		internal override bool stretches(bool horizontal) { return horizontal; }
	}
}
