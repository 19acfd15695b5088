// Stand-in for the Infragistics.Win.UltraWinScrollBar namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarDisplayStyle { Never }
    public partial class ScrollBarLook
    {
        public ScrollBarLook() { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
    }
}
