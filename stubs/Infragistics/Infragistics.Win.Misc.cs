// Stand-in for the Infragistics.Win.Misc namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.Misc
{
    public enum CollapseUIType { None }
    public enum GroupBoxBorderStyle { HeaderSolid }
    public enum GroupBoxHeaderPosition { TopOutsideBorder }
    public enum GroupBoxViewStyle { Office2003 }
    public partial class ScrollProperties
    {
        public int Value { get; set; }
    }
    public partial class UltraButton : global::System.Windows.Forms.Control, global::System.Windows.Forms.IButtonControl
    {
        public new global::System.Drawing.Size Padding { get { return new global::System.Drawing.Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new global::System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); } }
        public UltraButton() { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UIElementButtonStyle ButtonStyle { get; set; }
        public global::Infragistics.Win.IUIElementDrawFilter DrawFilter { get; set; }
        public global::Infragistics.Win.AppearanceBase HotTrackAppearance { get; set; }
        public global::System.Drawing.Size ImageSize { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public bool SupportsZooming { get; set; }
        public bool UseAppStyling { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseHotTracking { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public global::System.Windows.Forms.DialogResult DialogResult { get; set; }
        public void NotifyDefault(bool value) { }
        public void PerformClick() { OnClick(global::System.EventArgs.Empty); }
    }
    public partial class UltraExpandableGroupBox : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public UltraExpandableGroupBox() { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.Misc.GroupBoxBorderStyle BorderStyle { get; set; }
        public global::Infragistics.Win.AppearanceBase ContentAreaAppearance { get; set; }
        public bool Expanded { get; set; }
        public global::System.Drawing.Size ExpandedSize { get; set; }
        public event global::System.EventHandler ExpandedStateChanged;
        public event global::System.ComponentModel.CancelEventHandler ExpandedStateChanging;
        public global::System.Drawing.Bitmap ExpansionIndicatorCollapsed { get; set; }
        public global::System.Drawing.Bitmap ExpansionIndicatorExpanded { get; set; }
        public global::Infragistics.Win.AppearanceBase HeaderAppearance { get; set; }
        public global::Infragistics.Win.UIElementBorderStyle HeaderBorderStyle { get; set; }
        public global::Infragistics.Win.Misc.GroupBoxHeaderPosition HeaderPosition { get; set; }
        public global::Infragistics.Win.Misc.UltraExpandableGroupBoxPanel Panel { get; set; }
        public global::Infragistics.Win.Misc.GroupBoxViewStyle ViewStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraExpandableGroupBoxPanel : global::System.Windows.Forms.Panel
    {
        public UltraExpandableGroupBoxPanel() { }
    }
    public partial class UltraFlowLayoutManager : global::System.ComponentModel.Component, global::System.ComponentModel.ISupportInitialize
    {
        public UltraFlowLayoutManager(global::System.ComponentModel.IContainer p0) { }
        public UltraFlowLayoutManager() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraGridBagLayoutManager : global::System.ComponentModel.Component, global::System.ComponentModel.ISupportInitialize
    {
        public UltraGridBagLayoutManager(global::System.ComponentModel.IContainer p0) { }
        public UltraGridBagLayoutManager() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraGridBagLayoutPanel : global::System.Windows.Forms.Panel, global::System.ComponentModel.ISupportInitialize
    {
        public void SetGridBagConstraint(global::System.Windows.Forms.Control p0, global::Infragistics.Win.Layout.GridBagConstraint p1) { }
        public void SetPreferredSize(global::System.Windows.Forms.Control p0, global::System.Drawing.Size p1) { }
        public UltraGridBagLayoutPanel() { }
        public bool ExpandToFitHeight { get; set; }
        public bool ExpandToFitWidth { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraGroupBox : global::System.Windows.Forms.Control
    {

    }
    public partial class UltraLabel : global::System.Windows.Forms.Control
    {
        public new global::System.Drawing.Size Padding { get { return new global::System.Drawing.Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new global::System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); } }
        public UltraLabel() { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UIElementBorderStyle BorderStyleInner { get; set; }
        public global::Infragistics.Win.UIElementBorderStyle BorderStyleOuter { get; set; }
        public bool UseAppStyling { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
    }
    public partial class UltraPanel : global::System.Windows.Forms.Control
    {
        public UltraPanel() { }
        public bool AutoScroll { get; set; }
        public global::Infragistics.Win.Misc.UltraPanelClientArea ClientArea { get; set; }
        public global::Infragistics.Win.Misc.ScrollProperties VerticalScrollProperties { get; set; }
    }
    public partial class UltraPanelClientArea : global::System.Windows.Forms.Panel
    {

    }
    public partial class UltraPeekPopup : global::System.ComponentModel.Component, global::System.ComponentModel.ISupportInitialize
    {
        public UltraPeekPopup() { }
        public UltraPeekPopup(global::System.ComponentModel.IContainer p0) { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public string Caption { get; set; }
        public global::Infragistics.Win.AppearanceBase CaptionAppearance { get; set; }
        public global::System.Windows.Forms.Control Content { get; set; }
        public global::Infragistics.Win.Peek.PeekLocation PeekLocation { get; set; }
        public void Show(global::Infragistics.Win.Misc.UltraButton p0, global::Infragistics.Win.Peek.PeekLocation p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Show(global::Infragistics.Win.Misc.UltraButton p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Show(global::System.Windows.Forms.Control p0, global::Infragistics.Win.Peek.PeekLocation p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Show(global::System.Windows.Forms.Control p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraPopupControlContainer : global::System.ComponentModel.Component
    {

    }
    public partial class UltraSplitter : global::System.Windows.Forms.Control
    {
        public UltraSplitter() { }
        public global::Infragistics.Win.Misc.CollapseUIType CollapseUIType { get; set; }
        public int RestoreExtent { get; set; }
    }
}
