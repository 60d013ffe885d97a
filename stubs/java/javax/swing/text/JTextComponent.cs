// Stand-in for javax.swing.text.JTextComponent: the text of a WinForms TextBox, with Java's "\n" line ends.
using System.Windows.Forms;

namespace javax.swing.text
{
	public class JTextComponent : javax.swing.JComponent
	{
		internal JTextComponent(TextBox box) : base(box) { }

		public virtual string getText()
		{
			return control.Text.Replace("\r\n", "\n");
		}

		/// <summary>A null text empties the component.</summary>
		public virtual void setText(string text)
		{
			text = text ?? "";
			control.Text = ((TextBox)control).Multiline ? text.Replace("\r\n", "\n").Replace("\n", "\r\n") : text;
		}
	}
}
