// Stand-in for java.awt's Window, Frame, Color and Font: a window is a WinForms Form.
using System.Drawing;
using System.Windows.Forms;

namespace java.awt
{
	public class Window : Container
	{
		internal readonly Form form;

		internal Window(Form form) : base(form) { this.form = form; }

		/// <summary>Sizes the window to what its contents ask for.</summary>
		public virtual void pack()
		{
			form.ClientSize = largestChild();
		}

		/// <summary>Centres the window on the component, or on the screen when there is none.</summary>
		public virtual void setLocationRelativeTo(Component component)
		{
			Rectangle area = component == null ? Screen.PrimaryScreen.WorkingArea : component.control.RectangleToScreen(component.control.ClientRectangle);
			form.StartPosition = FormStartPosition.Manual;
			form.Location = new Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
		}

		public virtual void setSize(int width, int height) { form.Size = new Size(width, height); }

		public override void setVisible(bool visible)
		{
			if (visible) form.Show();
			else form.Hide();
		}
	}

	public class Frame : Window
	{
		internal Frame(Form form) : base(form) { }

		public virtual void setTitle(string title) { form.Text = title; }
	}

	public class Color : java.lang.Object
	{
		public static readonly Color white = new Color(System.Drawing.Color.White);

		internal readonly System.Drawing.Color color;

		private Color(System.Drawing.Color color) { this.color = color; }
	}

	public class Font : java.lang.Object
	{
		public const int PLAIN = 0;

		internal readonly System.Drawing.Font font;

		/// <summary>Java's styles (PLAIN 0, BOLD 1, ITALIC 2) are the same bits as .NET's; its sizes are pixels.</summary>
		public Font(string name, int style, int size)
		{
			font = new System.Drawing.Font(name, size, (FontStyle)style, GraphicsUnit.Pixel);
		}
	}
}
