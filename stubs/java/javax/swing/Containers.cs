// Stand-in for javax.swing's JScrollPane, JSplitPane, JTabbedPane, JFrame and JOptionPane, over WinForms'
// Panel, SplitContainer, TabControl and Form.
using System.Drawing;
using System.Windows.Forms;
using java.awt;

namespace javax.swing
{
	/// <summary>Shows its view filling it; the list, tree, table and text area views scroll themselves.</summary>
	public class JScrollPane : JComponent
	{
		private java.awt.Component view;

		public JScrollPane() : base(new Panel()) { }

		public JScrollPane(java.awt.Component view) : this() { setViewportView(view); }

		public virtual void setViewportView(java.awt.Component view)
		{
			if (this.view != null)
			{
				components.Remove(this.view);
				control.Controls.Remove(this.view.control);
			}
			this.view = view;
			view.control.Dock = DockStyle.Fill;
			if (view.control is TextBox box) box.ScrollBars = ScrollBars.Both;
			adopt(view, control);
		}

		internal override Size preferredSize() { return (view == null ? Size.Empty : view.preferredSize()) + new Size(4, 4); }

		internal override bool stretches(bool horizontal) { return true; }
	}

	public class JSplitPane : JComponent
	{
		public const int VERTICAL_SPLIT = 0;
		public const int HORIZONTAL_SPLIT = 1;

		private readonly SplitContainer split;
		private readonly bool sideBySide;
		private java.awt.Component first, second;
		private double resizeWeight;
		private int placedFor = -1;

		public JSplitPane(int orientation) : base(new SplitContainer { Panel1MinSize = 0, Panel2MinSize = 0, FixedPanel = FixedPanel.Panel1, SplitterWidth = 6 })
		{
			split = (SplitContainer)control;
			sideBySide = orientation == HORIZONTAL_SPLIT;
			split.Orientation = sideBySide ? Orientation.Vertical : Orientation.Horizontal;
			split.SizeChanged += (sender, e) => placeDivider();
		}

		public virtual void setLeftComponent(java.awt.Component component) { first = put(component, split.Panel1); }

		public virtual void setTopComponent(java.awt.Component component) { first = put(component, split.Panel1); }

		public virtual void setRightComponent(java.awt.Component component) { second = put(component, split.Panel2); }

		public virtual void setBottomComponent(java.awt.Component component) { second = put(component, split.Panel2); }

		/// <summary>The share of any change of size that goes to the left or top side.</summary>
		public virtual void setResizeWeight(double resizeWeight) { this.resizeWeight = resizeWeight; }

		/// <summary>WinForms' divider has no one-touch arrows; it is dragged.</summary>
		public virtual void setOneTouchExpandable(bool oneTouchExpandable) { }

		/// <summary>WinForms always lays both sides out while the divider moves.</summary>
		public virtual void setContinuousLayout(bool continuousLayout) { }

		private java.awt.Component put(java.awt.Component component, SplitterPanel panel)
		{
			panel.Controls.Clear();
			component.control.Dock = DockStyle.Fill;
			adopt(component, panel);
			return component;
		}

		/// <summary>At first each side gets its preferred length and the room left is shared by the resize
		/// weight; later each change of size is shared the same way.</summary>
		private void placeDivider()
		{
			int length = sideBySide ? split.Width : split.Height;
			if (length <= split.SplitterWidth) return;
			int distance = placedFor < 0
				? along(first) + (int)((length - split.SplitterWidth - along(first) - along(second)) * resizeWeight)
				: split.SplitterDistance + (int)((length - placedFor) * resizeWeight);
			placedFor = length;
			split.SplitterDistance = System.Math.Max(0, System.Math.Min(distance, length - split.SplitterWidth));
		}

		private int along(java.awt.Component component)
		{
			Size size = component == null ? Size.Empty : component.preferredSize();
			return sideBySide ? size.Width : size.Height;
		}

		internal override Size preferredSize()
		{
			Size a = first == null ? Size.Empty : first.preferredSize(), b = second == null ? Size.Empty : second.preferredSize();
			return sideBySide
				? new Size(a.Width + b.Width + split.SplitterWidth, System.Math.Max(a.Height, b.Height))
				: new Size(System.Math.Max(a.Width, b.Width), a.Height + b.Height + split.SplitterWidth);
		}

		internal override bool stretches(bool horizontal) { return true; }
	}

	public class JTabbedPane : JComponent
	{
		public JTabbedPane() : base(new TabControl()) { }

		public virtual void addTab(string title, java.awt.Component component)
		{
			TabPage page = new TabPage(title);
			((TabControl)control).TabPages.Add(page);
			component.control.Dock = DockStyle.Fill;
			adopt(component, page);
		}

		/// <summary>The largest tab, below the row of titles.</summary>
		internal override Size preferredSize()
		{
			return largestChild() + new Size(8, textSize(null).Height + 16);
		}

		internal override bool stretches(bool horizontal) { return true; }
	}

	/// <summary>A Form whose content pane fills it; what is added to the frame goes into the content pane.</summary>
	public class JFrame : Frame
	{
		public const int EXIT_ON_CLOSE = 3;

		private readonly JPanel contentPane = new JPanel();
		private int closeOperation;

		public JFrame() : base(new Form())
		{
			contentPane.control.Dock = DockStyle.Fill;
			base.add(contentPane);
			form.FormClosed += (sender, e) =>
			{
				if (closeOperation == EXIT_ON_CLOSE) System.Environment.Exit(0);
			};
		}

		public JFrame(string title) : this() { setTitle(title); }

		public virtual Container getContentPane() { return contentPane; }

		public virtual void setDefaultCloseOperation(int operation) { closeOperation = operation; }

		public override java.awt.Component add(java.awt.Component component) { return contentPane.add(component); }
	}

	public interface Icon
	{
	}

	public static class JOptionPane
	{
		public const int OK_CANCEL_OPTION = 2;
		public const int QUESTION_MESSAGE = 3;

		/// <summary>A modal dialog with the message and one button per option; returns the index of the
		/// button pressed, or -1 when the dialog is closed. The initial option's button has the focus.</summary>
		public static int showOptionDialog(java.awt.Component parentComponent, object message, string title, int optionType, int messageType, Icon icon, object[] options, object initialValue)
		{
			int chosen = -1;
			using (Form dialog = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
			{
				FlowLayoutPanel column = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
				FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
				column.Controls.Add(new Label { Text = java.lang.String.valueOf(message), AutoSize = true, Margin = new Padding(3, 3, 3, 12) });
				column.Controls.Add(buttons);
				dialog.Controls.Add(column);
				for (int i = 0; i < options.Length; i++)
				{
					int index = i;
					Button button = new Button { Text = java.lang.String.valueOf(options[i]), AutoSize = true };
					button.Click += (sender, e) =>
					{
						chosen = index;
						dialog.Close();
					};
					buttons.Controls.Add(button);
					if (options[i] == initialValue) dialog.Shown += (sender, e) => button.Focus();
				}
				dialog.ShowDialog(parentComponent?.control.FindForm());
			}
			return chosen;
		}
	}
}
