/*
 * The children are built on each request from NOEWidget._widgetChildren, keeping the visible
 * widgets whose label is not empty. Each is wrapped in an object that reads its name, description,
 * role and bounds from the widget at the moment they are asked for.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NOE__Widgets
{
    /// <summary>
    /// What screen readers see of the phone screen: one child a visible widget, the one at
    /// currentChildAccessibleElementId focused (Shift+Up and Shift+Down move it).
    /// </summary>
    public class NOEManagerAccessibleObject : Control.ControlAccessibleObject
    {
        private NOEManager manager;

        public NOEManagerAccessibleObject(NOEManager owner) : base(owner)
        {
            manager = owner;
        }

        private class WidgetAccessibleObject : AccessibleObject
        {
            private NOEWidget widget;
            private AccessibleObject parent;

            public WidgetAccessibleObject(NOEWidget __widget, AccessibleObject __parent)
            {
                widget = __widget;
                parent = __parent;
            }

            public override string Name { get { return widget.getAccessiblityName(); } }
            public override string Description { get { return widget.getAccessiblityDescription(); } }
            public override AccessibleRole Role { get { return widget.getAccessiblityRole(); } }
            public override Rectangle Bounds { get { return widget.getAccessiblityBounds(); } }
            public override AccessibleObject Parent { get { return parent; } }
        }

        /// <summary>
        /// Recomputed on every access, so a widget hidden or relabelled between two calls shifts
        /// the index of every widget after it.
        /// </summary>
        private NOEWidget[] widgets
        {
            get { return System.Array.FindAll((NOEWidget[])NOEWidget._widgetChildren.ToArray(typeof(NOEWidget)), w => w.visible && w.label.Length > 0); }
        }

        public override int GetChildCount()
        {
            return widgets.Length;
        }

        public override AccessibleObject GetChild(int index)
        {
            NOEWidget[] all = widgets;
            // An index outside the list, such as -1 or the count itself, gives null rather than
            // throwing, which also covers a stale focus id passed in by GetFocused.
            return index >= 0 && index < all.Length ? new WidgetAccessibleObject(all[index], this) : null;
        }

        public override AccessibleObject GetFocused()
        {
            return GetChild(manager.currentChildAccessibleElementId);
        }
    }
}
