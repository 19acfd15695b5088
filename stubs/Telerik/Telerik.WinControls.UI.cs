// Stand-in for the Telerik.WinControls.UI namespace (not served by any registry): written from the project's own calls.
namespace Telerik.WinControls.UI
{
    public partial class RadPageView : global::System.Windows.Forms.Control
    {
        public global::Telerik.WinControls.UI.RadPageViewPageCollection Pages { get; set; }
        public global::Telerik.WinControls.UI.RadPageViewPage SelectedPage { get; set; }
        public object ViewElement { get; set; }
    }
    public partial class RadPageViewNavigationViewElement : global::Telerik.WinControls.RadElement
    {
        public int CollapsedPaneWidth { get; set; }
        public int ExpandedPaneWidth { get; set; }
        public global::Telerik.WinControls.RadElement HamburgerButton { get; set; }
        public bool IsCollapsed { get; set; }
    }
    public partial class RadPageViewPage : global::System.Windows.Forms.Panel
    {
        public global::Telerik.WinControls.RadElement Item { get; set; }
        public global::Telerik.WinControls.UI.RadPageViewPageCollection SubPages { get; set; }
    }
    public partial class RadPageViewPageCollection : global::System.Collections.Generic.IEnumerable<global::Telerik.WinControls.UI.RadPageViewPage>
    {
        public global::System.Collections.Generic.IEnumerator<global::Telerik.WinControls.UI.RadPageViewPage> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
