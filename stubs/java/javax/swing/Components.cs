// Stand-in for javax.swing's plain components, each drawn by a WinForms control: JComponent, JPanel, JLabel,
// the buttons, the text field and area, JSeparator and SwingConstants. Preferred sizes follow Swing's: a
// label or button fits its text, a text field its columns of 'm'.
using System.Drawing;
using System.Windows.Forms;
using java.awt;
using java.awt.@event;

namespace javax.swing
{
	public class JComponent : Container
	{
		internal JComponent(Control control) : base(control) { }
	}

	public class JPanel : JComponent
	{
		public JPanel() : base(new Panel()) { }
	}

	public class JLabel : JComponent
	{
		public JLabel(string text) : base(new Label { TextAlign = ContentAlignment.MiddleLeft }) { setText(text); }

		public virtual void setText(string text) { control.Text = text; }

		internal override Size preferredSize() { return textSize(control.Text) + new Size(4, 4); }
	}

	public abstract class AbstractButton : JComponent
	{
		internal AbstractButton(ButtonBase button, string text) : base(button) { control.Text = text; }

		public virtual void setText(string text) { control.Text = text; }

		public virtual bool isSelected() { return control is CheckBox box && box.Checked; }

		/// <summary>A click fires the listener with the button's text as the action command.</summary>
		public virtual void addActionListener(ActionListener listener)
		{
			if (listener != null) control.Click += (sender, e) => listener.actionPerformed(new ActionEvent(this, ActionEvent.ACTION_PERFORMED, control.Text));
		}

		internal override Size preferredSize() { return textSize(control.Text) + new Size(28, 10); }
	}

	public class JButton : AbstractButton
	{
		public JButton() : this(null) { }

		public JButton(string text) : base(new Button(), text) { }
	}

	public class JCheckBox : AbstractButton
	{
		public JCheckBox(string text, bool selected) : base(new CheckBox { Checked = selected }, text) { }

		internal override Size preferredSize() { return textSize(control.Text) + new Size(24, 6); }
	}

	public class JTextField : javax.swing.text.JTextComponent
	{
		private int columns;

		public JTextField() : this(null) { }

		public JTextField(string text) : base(new Field()) { setText(text); }

		public virtual void setColumns(int columns) { this.columns = columns; }

		/// <summary>Enter fires the listener with the field's text as the action command.</summary>
		public virtual void addActionListener(ActionListener listener)
		{
			if (listener == null) return;
			control.KeyDown += (sender, e) =>
			{
				if (e.KeyCode != Keys.Enter) return;
				e.SuppressKeyPress = true;
				listener.actionPerformed(new ActionEvent(this, ActionEvent.ACTION_PERFORMED, control.Text));
			};
		}

		internal override Size preferredSize()
		{
			int width = textSize(columns > 0 ? new string('m', columns) : control.Text).Width;
			return new Size(width + 8, ((TextBox)control).PreferredHeight);
		}

		internal override bool stretches(bool horizontal) { return horizontal; }

		/// <summary>Keeps Enter for the field, where a form or a table would take it.</summary>
		private sealed class Field : TextBox
		{
			protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Enter || base.IsInputKey(keyData); }
		}
	}

	public class JTextArea : javax.swing.text.JTextComponent
	{
		public JTextArea() : base(new TextBox { Multiline = true, WordWrap = false, AcceptsReturn = true, AcceptsTab = true }) { }

		internal override Size preferredSize()
		{
			string[] lines = getText().Split('\n');
			int width = 0;
			foreach (string line in lines) width = System.Math.Max(width, textSize(line).Width);
			return new Size(width + 8, lines.Length * control.Font.Height + 8);
		}

		internal override bool stretches(bool horizontal) { return true; }
	}

	public class JSeparator : JComponent
	{
		private readonly bool vertical;

		public JSeparator(int orientation) : base(new Label { BorderStyle = BorderStyle.Fixed3D })
		{
			vertical = orientation == SwingConstants.__Fields.VERTICAL;
		}

		internal override Size preferredSize() { return new Size(2, 2); }

		internal override bool stretches(bool horizontal) { return horizontal != vertical; }
	}

	public interface SwingConstants
	{
		public static class __Fields
		{
			public const int HORIZONTAL = 0;
			public const int VERTICAL = 1;
		}
	}
}
