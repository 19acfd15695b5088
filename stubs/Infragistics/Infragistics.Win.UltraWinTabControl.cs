// Stand-in for the Infragistics.Win.UltraWinTabControl namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinTabControl
{
    public partial class ActiveTabChangedEventArgs : global::System.EventArgs
    {

    }
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
    public partial class SelectedTabChangedEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinTabControl.UltraTab Tab { get; set; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public partial class TabClosedEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinTabControl.UltraTab Tab { get; set; }
    }
    public delegate void TabClosedEventHandler(object sender, TabClosedEventArgs e);
    public partial class UltraTab
    {
        public UltraTab() { }
        public bool Active { get; set; }
        public void Close() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Dispose() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int Index { get; set; }
        public string Key { get; set; }
        public global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabPage { get; set; }
        public string Text { get; set; }
    }
    public partial class UltraTabControl : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public UltraTabControl() { }
        public global::Infragistics.Win.UltraWinTabControl.UltraTab ActiveTab { get; set; }
        public global::Infragistics.Win.AppearanceBase ActiveTabAppearance { get; set; }
        public event global::Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler ActiveTabChanged;
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UltraWinTabs.TabCloseButtonLocation CloseButtonLocation { get; set; }
        public global::Infragistics.Win.IUIElementDrawFilter DrawFilter { get; set; }
        public global::Infragistics.Win.AppearanceBase HotTrackAppearance { get; set; }
        public global::Infragistics.Win.UltraWinTabControl.UltraTab SelectedTab { get; set; }
        public global::Infragistics.Win.AppearanceBase SelectedTabAppearance { get; set; }
        public event global::Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler SelectedTabChanged;
        public global::Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public global::Infragistics.Win.UltraWinTabControl.UltraTabControlStyle Style { get; set; }
        public global::Infragistics.Win.UIElementButtonStyle TabButtonStyle { get; set; }
        public event global::Infragistics.Win.UltraWinTabControl.TabClosedEventHandler TabClosed;
        public global::Infragistics.Win.AppearanceBase TabHeaderAreaAppearance { get; set; }
        public global::Infragistics.Win.UltraWinTabControl.UltraTabsCollection Tabs { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseHotTracking { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public global::Infragistics.Win.UltraWinTabControl.ViewStyle ViewStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum UltraTabControlStyle { Flat }
    public partial class UltraTabPageControl : global::System.Windows.Forms.Panel
    {
        public UltraTabPageControl() { }
    }
    public partial class UltraTabsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinTabControl.UltraTab>
    {
        public void AddRange(global::Infragistics.Win.UltraWinTabControl.UltraTab[] p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public bool Exists(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Remove(global::Infragistics.Win.UltraWinTabControl.UltraTab p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinTabControl.UltraTab this[string p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinTabControl.UltraTab> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class UltraTabSharedControlsPage : global::System.Windows.Forms.Panel
    {
        public UltraTabSharedControlsPage() { }
    }
    public enum ViewStyle { Standard }
}
