// Stand-in for the Infragistics.Win.UltraWinToolTip namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinToolTip
{
    public partial class UltraToolTipInfo
    {
        public UltraToolTipInfo(string p0, global::Infragistics.Win.ToolTipImage p1, string p2, global::Infragistics.Win.DefaultableBoolean p3) { }
        public global::Infragistics.Win.DefaultableBoolean Enabled { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public UltraToolTipInfo() { }
    }
    public partial class UltraToolTipManager : global::System.ComponentModel.Component
    {
        public UltraToolTipManager(global::System.ComponentModel.IContainer p0) { }
        public int AutoPopDelay { get; set; }
        public global::System.Windows.Forms.ContainerControl ContainingControl { get; set; }
        public void SetUltraToolTip(global::Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor p0, global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SetUltraToolTip(global::Infragistics.Win.Misc.UltraButton p0, global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SetUltraToolTip(global::Infragistics.Win.Misc.UltraLabel p0, global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SetUltraToolTip(global::Infragistics.Win.UltraWinEditors.UltraTextEditor p0, global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SetUltraToolTip(global::Infragistics.Win.UltraWinGrid.UltraCombo p0, global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SetUltraToolTip(global::System.Windows.Forms.CheckBox p0, global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SetUltraToolTip(global::System.Windows.Forms.Control p0, global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public UltraToolTipManager() { }
    }
}
