// Stand-in for javax.swing.GroupLayout and BoxLayout: they place a container's children in rows and
// columns by their preferred sizes, and share the room left (or missing) among the children that stretch.
using System.Collections.Generic;
using System.Drawing;
using java.awt;

namespace javax.swing
{
	/// <summary>Each axis has its own group: a sequential group puts its elements one after the other, a
	/// parallel group puts them side by side, stretched to the group's length when they stretch.</summary>
	public class GroupLayout : java.lang.Object, LayoutManager, Arrangement
	{
		/// <summary>
		/// The gap sizes are fixed here, while Swing takes both from the look and feel's
		/// LayoutStyle, so there they vary with the components and the platform.
		/// </summary>
		private const int Gap = 6;
		private const int ContainerGap = 10;

		private readonly Container host;
		private Group horizontalGroup, verticalGroup;
		private bool autoCreateGaps, autoCreateContainerGaps;
		private readonly Dictionary<java.awt.Component, java.awt.Component[]> links = new Dictionary<java.awt.Component, java.awt.Component[]>();
		private readonly Dictionary<java.awt.Component, Rectangle> places = new Dictionary<java.awt.Component, Rectangle>();

		public GroupLayout(Container host) { this.host = host; }

		/// <summary>Puts a gap between neighbours in sequential groups.</summary>
		public virtual void setAutoCreateGaps(bool autoCreateGaps) { this.autoCreateGaps = autoCreateGaps; }

		/// <summary>Puts a gap between the children and the container's edges.</summary>
		public virtual void setAutoCreateContainerGaps(bool autoCreateContainerGaps) { this.autoCreateContainerGaps = autoCreateContainerGaps; }

		public virtual void setHorizontalGroup(Group group)
		{
			horizontalGroup = group;
			host.control.PerformLayout();
		}

		public virtual void setVerticalGroup(Group group)
		{
			verticalGroup = group;
			host.control.PerformLayout();
		}

		public virtual SequentialGroup createSequentialGroup() { return new SequentialGroup(this); }

		public virtual ParallelGroup createParallelGroup() { return new ParallelGroup(this, Alignment.LEADING); }

		public virtual ParallelGroup createParallelGroup(Alignment alignment) { return new ParallelGroup(this, alignment); }

		/// <summary>Gives the components one size on both axes, the largest they ask for.</summary>
		public virtual void linkSize(params java.awt.Component[] components)
		{
			foreach (java.awt.Component component in components) links[component] = components;
		}

		private int margin { get { return autoCreateContainerGaps ? ContainerGap : 0; } }

		private int preferred(java.awt.Component component, bool horizontal)
		{
			int length = 0;
			foreach (java.awt.Component linked in links.TryGetValue(component, out java.awt.Component[] group) ? group : new[] { component })
			{
				Size size = linked.preferredSize();
				length = System.Math.Max(length, horizontal ? size.Width : size.Height);
			}
			return length;
		}

		Size Arrangement.preferredLayoutSize(Container parent)
		{
			if (horizontalGroup == null || verticalGroup == null) return Size.Empty;
			return new Size(horizontalGroup.preferred(true) + 2 * margin, verticalGroup.preferred(false) + 2 * margin);
		}

		bool Arrangement.stretches(Container parent, bool horizontal)
		{
			Group group = horizontal ? horizontalGroup : verticalGroup;
			return group != null && group.stretches(horizontal);
		}

		void Arrangement.layoutContainer(Container parent)
		{
			if (horizontalGroup == null || verticalGroup == null) return;
			Size room = host.control.ClientSize;
			places.Clear();
			horizontalGroup.place(true, margin, room.Width - 2 * margin);
			verticalGroup.place(false, margin, room.Height - 2 * margin);
			// Only components that the groups placed get new bounds. A component in one group only
			// gets zero position and size on the other axis, and one in neither group keeps its
			// bounds, whereas Swing throws IllegalStateException for a child not attached to both
			// groups.
			foreach (KeyValuePair<java.awt.Component, Rectangle> place in places) place.Key.control.Bounds = place.Value;
		}

		/// <summary>Baseline rows centre their components, which lines their text up.</summary>
		public enum Alignment
		{
			LEADING,
			TRAILING,
			CENTER,
			BASELINE
		}

		public abstract class Group : java.lang.Object
		{
			internal readonly GroupLayout layout;
			internal readonly List<Group> elements = new List<Group>();

			internal Group(GroupLayout layout) { this.layout = layout; }

			internal abstract int preferred(bool horizontal);

			internal virtual bool stretches(bool horizontal) { return elements.Exists(element => element.stretches(horizontal)); }

			internal abstract void place(bool horizontal, int position, int length);

			internal virtual bool isGap { get { return false; } }
		}

		public class SequentialGroup : Group
		{
			internal SequentialGroup(GroupLayout layout) : base(layout) { }

			public virtual SequentialGroup addComponent(java.awt.Component component)
			{
				elements.Add(new ComponentElement(layout, component, -1, -1));
				return this;
			}

			public virtual SequentialGroup addGroup(Group group)
			{
				elements.Add(group);
				return this;
			}

			public virtual SequentialGroup addGap(int size)
			{
				elements.Add(new GapElement(layout, size));
				return this;
			}

			private int gapBefore(int index)
			{
				return layout.autoCreateGaps && index > 0 && !elements[index].isGap && !elements[index - 1].isGap ? Gap : 0;
			}

			internal override int preferred(bool horizontal)
			{
				int length = 0;
				for (int i = 0; i < elements.Count; i++) length += gapBefore(i) + elements[i].preferred(horizontal);
				return length;
			}

			/// <summary>The stretching elements share the difference from the preferred length evenly.</summary>
			internal override void place(bool horizontal, int position, int length)
			{
				int extra = length - preferred(horizontal), stretching = elements.FindAll(element => element.stretches(horizontal)).Count, shared = 0, counted = 0;
				for (int i = 0; i < elements.Count; i++)
				{
					Group element = elements[i];
					int size = element.preferred(horizontal);
					if (element.stretches(horizontal))
					{
						// The even share has no bound except zero, whereas Swing stops an
						// element's growth at its maximum size and its shrinking at its minimum.
						int share = extra * ++counted / stretching - shared;
						shared += share;
						size = System.Math.Max(0, size + share);
					}
					position += gapBefore(i);
					element.place(horizontal, position, size);
					position += size;
				}
			}
		}

		public class ParallelGroup : Group
		{
			private readonly Alignment alignment;

			internal ParallelGroup(GroupLayout layout, Alignment alignment) : base(layout) { this.alignment = alignment; }

			public virtual ParallelGroup addComponent(java.awt.Component component)
			{
				elements.Add(new ComponentElement(layout, component, -1, -1));
				return this;
			}

			/// <summary>The component takes the preferred size given, and stretches only to a larger maximum.</summary>
			public virtual ParallelGroup addComponent(java.awt.Component component, int min, int pref, int max)
			{
				// The min argument is ignored, while Swing never sizes the component below it. A
				// negative pref (Swing's DEFAULT_SIZE or PREFERRED_SIZE) falls back to the
				// component's own size and stretching, so max is then ignored too, whereas in
				// Swing a max of PREFERRED_SIZE keeps the component fixed.
				elements.Add(new ComponentElement(layout, component, pref, max));
				return this;
			}

			public virtual ParallelGroup addGroup(Group group)
			{
				elements.Add(group);
				return this;
			}

			public virtual ParallelGroup addGap(int size)
			{
				elements.Add(new GapElement(layout, size));
				return this;
			}

			internal override int preferred(bool horizontal)
			{
				int length = 0;
				foreach (Group element in elements) length = System.Math.Max(length, element.preferred(horizontal));
				return length;
			}

			internal override void place(bool horizontal, int position, int length)
			{
				foreach (Group element in elements)
				{
					int size = element.stretches(horizontal) ? length : System.Math.Min(element.preferred(horizontal), length);
					int offset = alignment == Alignment.TRAILING ? length - size
						: alignment == Alignment.CENTER || alignment == Alignment.BASELINE && !horizontal ? (length - size) / 2 : 0;
					element.place(horizontal, position + offset, size);
				}
			}
		}

		/// <summary>A component in a group, at its preferred size or at the one given; it becomes a child
		/// of the host.</summary>
		private sealed class ComponentElement : Group
		{
			private readonly java.awt.Component component;
			private readonly int size, max;

			internal ComponentElement(GroupLayout layout, java.awt.Component component, int size, int max) : base(layout)
			{
				this.component = component;
				this.size = size;
				this.max = max;
				if (component.parent != layout.host) layout.host.add(component);
			}

			internal override int preferred(bool horizontal) { return size >= 0 ? size : layout.preferred(component, horizontal); }

			internal override bool stretches(bool horizontal)
			{
				return size >= 0 ? max > size : !layout.links.ContainsKey(component) && component.stretches(horizontal);
			}

			internal override void place(bool horizontal, int position, int length)
			{
				layout.places.TryGetValue(component, out Rectangle bounds);
				layout.places[component] = horizontal ? new Rectangle(position, bounds.Y, length, bounds.Height) : new Rectangle(bounds.X, position, bounds.Width, length);
			}
		}

		private sealed class GapElement : Group
		{
			private readonly int size;

			internal GapElement(GroupLayout layout, int size) : base(layout) { this.size = size; }

			internal override int preferred(bool horizontal) { return size; }

			internal override bool stretches(bool horizontal) { return false; }

			internal override void place(bool horizontal, int position, int length) { }

			internal override bool isGap { get { return true; } }
		}
	}

	/// <summary>Stacks the children top to bottom (Y_AXIS 1, PAGE_AXIS 3) or left to right (X_AXIS 0,
	/// LINE_AXIS 2); the stretching ones share the room left and fill the other axis.</summary>
	public class BoxLayout : java.lang.Object, LayoutManager, Arrangement
	{
		public const int PAGE_AXIS = 3;

		private readonly bool vertical;

		public BoxLayout(Container target, int axis) { vertical = axis == 1 || axis == PAGE_AXIS; }

		private int along(Size size) { return vertical ? size.Height : size.Width; }

		private int across(Size size) { return vertical ? size.Width : size.Height; }

		Size Arrangement.preferredLayoutSize(Container parent)
		{
			int length = 0, breadth = 0;
			foreach (java.awt.Component component in parent.components)
			{
				Size size = component.preferredSize();
				length += along(size);
				breadth = System.Math.Max(breadth, across(size));
			}
			return vertical ? new Size(breadth, length) : new Size(length, breadth);
		}

		bool Arrangement.stretches(Container parent, bool horizontal)
		{
			return parent.components.Exists(component => component.stretches(horizontal));
		}

		void Arrangement.layoutContainer(Container parent)
		{
			Size room = parent.control.ClientSize;
			int extra = along(room) - along(((Arrangement)this).preferredLayoutSize(parent)), position = 0, shared = 0, counted = 0;
			int stretching = parent.components.FindAll(component => component.stretches(!vertical)).Count;
			foreach (java.awt.Component component in parent.components)
			{
				Size size = component.preferredSize();
				int length = along(size), breadth = component.stretches(vertical) ? across(room) : System.Math.Min(across(size), across(room));
				if (component.stretches(!vertical))
				{
					int share = extra * ++counted / stretching - shared;
					shared += share;
					length = System.Math.Max(0, length + share);
				}
				component.control.Bounds = vertical ? new Rectangle(0, position, breadth, length) : new Rectangle(position, 0, length, breadth);
				position += length;
			}
		}
	}
}
