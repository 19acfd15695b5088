// Stand-in for the Infragistics scroll bar settings, written from the project's calls (plain settings, no behaviour).
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarDisplayStyle { Default, Never }
    public partial class ScrollBarLook
    {
        private Infragistics.Win.AppearanceBase appearance;
        public ScrollBarLook() { }
        public Infragistics.Win.AppearanceBase Appearance { get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); } set { appearance = value; } }
    }
}
