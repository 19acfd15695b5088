// Stand-in for the Telerik.WinControls namespace (not served by any registry): written from the project's own calls.
namespace Telerik.WinControls
{
    public partial class ComponentThemableElementTree
    {
        public global::System.Windows.Forms.Control Control { get; set; }
    }
    public enum ElementVisibility { Visible }
    public partial class RadElement
    {
        public global::System.Drawing.Rectangle ControlBoundingRectangle { get; set; }
        public global::Telerik.WinControls.ComponentThemableElementTree ElementTree { get; set; }
        public global::Telerik.WinControls.ElementVisibility Visibility { get; set; }
    }
}
