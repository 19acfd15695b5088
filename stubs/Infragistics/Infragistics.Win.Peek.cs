// Stand-in for the Infragistics.Win.Peek namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.Peek
{
    public enum PeekLocation { BelowItem, Default, LeftOfItem, RightOfItem }
    public partial class PeekPopup
    {
        public void Show(global::Infragistics.Win.Misc.UltraButton p0, global::Infragistics.Win.Peek.PeekLocation p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
    public partial class UltraPeekManager : global::System.ComponentModel.Component
    {
        public void Show(global::Infragistics.Win.Misc.UltraButton p0, global::Infragistics.Win.Peek.PeekLocation p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
}
