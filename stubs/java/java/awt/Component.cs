// Stand-in for java.awt's Component, Container, LayoutManager and AWTEvent: each component is drawn by a
// WinForms control, and a container places its children with its layout manager each time WinForms lays
// the control out (when it is resized or gets a child).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using java.awt.@event;

namespace java.awt
{
	public class Component : java.lang.Object
	{
		internal readonly Control control;
		internal Container parent;

		internal Component(Control control) { this.control = control; }

		public virtual void setVisible(bool visible) { control.Visible = visible; }

		public virtual void setBackground(Color color) { control.BackColor = color.color; }

		public virtual void setFont(Font font) { control.Font = font.font; }

		public virtual void addMouseListener(MouseListener listener)
		{
			control.MouseDown += (sender, e) => listener.mousePressed(new MouseEvent(this, MouseEvent.MOUSE_PRESSED, e.Clicks));
			control.MouseUp += (sender, e) => listener.mouseReleased(new MouseEvent(this, MouseEvent.MOUSE_RELEASED, e.Clicks));
			control.MouseClick += (sender, e) => listener.mouseClicked(new MouseEvent(this, MouseEvent.MOUSE_CLICKED, e.Clicks));
			control.MouseEnter += (sender, e) => listener.mouseEntered(new MouseEvent(this, MouseEvent.MOUSE_ENTERED, 0));
			control.MouseLeave += (sender, e) => listener.mouseExited(new MouseEvent(this, MouseEvent.MOUSE_EXITED, 0));
		}

		/// <summary>The size the component asks of its container.</summary>
		internal virtual Size preferredSize() { return control.PreferredSize; }

		/// <summary>Whether the component grows past its preferred size along an axis.</summary>
		internal virtual bool stretches(bool horizontal) { return false; }

		/// <summary>The size of a line of text in the component's font (an empty text is as high as any).</summary>
		internal Size textSize(string text)
		{
			Size size = TextRenderer.MeasureText(string.IsNullOrEmpty(text) ? " " : text, control.Font);
			return string.IsNullOrEmpty(text) ? new Size(0, size.Height) : size;
		}
	}

	public class Container : Component
	{
		internal readonly List<Component> components = new List<Component>();
		private LayoutManager layout;

		internal Container(Control control) : base(control)
		{
			control.Layout += (sender, e) => (layout as Arrangement)?.layoutContainer(this);
		}

		public virtual void setLayout(LayoutManager layout)
		{
			this.layout = layout;
			control.PerformLayout();
		}

		public virtual Component add(Component component)
		{
			adopt(component, control);
			return component;
		}

		/// <summary>Makes the component a child of this one, its control shown inside the given control.</summary>
		internal void adopt(Component component, Control into)
		{
			component.parent?.components.Remove(component);
			components.Add(component);
			component.parent = this;
			into.Controls.Add(component.control);
		}

		/// <summary>The largest width and the largest height the children ask for.</summary>
		internal Size largestChild()
		{
			Size size = Size.Empty;
			foreach (Component component in components)
			{
				Size wanted = component.preferredSize();
				size = new Size(global::System.Math.Max(size.Width, wanted.Width), global::System.Math.Max(size.Height, wanted.Height));
			}
			return size;
		}

		internal override Size preferredSize()
		{
			return layout is Arrangement arrangement ? arrangement.preferredLayoutSize(this) : Size.Empty;
		}

		internal override bool stretches(bool horizontal)
		{
			return layout is Arrangement arrangement && arrangement.stretches(this, horizontal);
		}
	}

	public interface LayoutManager
	{
	}

	/// <summary>What a layout manager of this stand-in does for its container.</summary>
	internal interface Arrangement
	{
		Size preferredLayoutSize(Container parent);

		bool stretches(Container parent, bool horizontal);

		void layoutContainer(Container parent);
	}

	public class AWTEvent : java.util.EventObject
	{
		protected int id;

		public AWTEvent(object source, int id) : base(source) { this.id = id; }

		public virtual int getID() { return id; }
	}
}
