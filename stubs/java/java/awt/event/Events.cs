// Stand-in for java.awt.event: the action, item and mouse events and their listeners.
namespace java.awt.@event
{
	public class ActionEvent : AWTEvent
	{
		public const int ACTION_PERFORMED = 1001;

		private readonly string command;

		public ActionEvent(object source, int id, string command) : base(source, id) { this.command = command; }

		public virtual string getActionCommand() { return command; }
	}

	public interface ActionListener : java.util.EventListener
	{
		void actionPerformed(ActionEvent e);
	}

	public class ItemEvent : AWTEvent
	{
		internal ItemEvent(object source, int id) : base(source, id) { }
	}

	public interface ItemListener : java.util.EventListener
	{
		void itemStateChanged(ItemEvent e);
	}

	public class MouseEvent : AWTEvent
	{
		public const int MOUSE_CLICKED = 500;
		public const int MOUSE_PRESSED = 501;
		public const int MOUSE_RELEASED = 502;
		public const int MOUSE_ENTERED = 504;
		public const int MOUSE_EXITED = 505;
		public const int MOUSE_DRAGGED = 506;

		private readonly int clickCount;
		/// <summary>
		/// Java's getPoint returns a java.awt.Point, but here it is a System.Drawing.Point. This
		/// event also carries no modifiers or time.
		/// </summary>
		private readonly System.Drawing.Point point;

		internal MouseEvent(Component source, int id, int clickCount, System.Drawing.Point point = default) : base(source, id)
		{
			this.clickCount = clickCount;
			this.point = point;
		}

		public virtual int getClickCount() { return clickCount; }

		/// <summary>Where the pointer was, in the source component's coordinates.</summary>
		public virtual System.Drawing.Point getPoint() { return point; }
	}

	public interface MouseListener : java.util.EventListener
	{
		void mouseClicked(MouseEvent e);

		void mousePressed(MouseEvent e);

		void mouseReleased(MouseEvent e);

		void mouseEntered(MouseEvent e);

		void mouseExited(MouseEvent e);
	}
}
