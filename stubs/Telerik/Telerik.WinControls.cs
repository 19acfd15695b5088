// Stand-in for the Telerik.WinControls namespace (not served by any registry): written from the project's own calls.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class ComponentThemableElementTree
    {
        internal ComponentThemableElementTree(Control control) { Control = control; }
        public Control Control { get; }
    }

    public enum ElementVisibility { Visible, Hidden }

    /// <summary>
    /// An element drawn inside a control; here each element stands on a WinForms control of its own.
    /// </summary>
    public class RadElement
    {
        private readonly Control view;
        internal RadElement(Control view) { this.view = view; }

        public Rectangle ControlBoundingRectangle => view.Bounds;
        public ComponentThemableElementTree ElementTree => view.Parent == null ? null : new ComponentThemableElementTree(view.Parent);
        public ElementVisibility Visibility => view.Visible ? ElementVisibility.Visible : ElementVisibility.Hidden;
    }
}
