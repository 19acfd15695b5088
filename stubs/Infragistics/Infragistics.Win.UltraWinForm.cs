// Stand-in for the Infragistics.Win.UltraWinForm namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinForm
{
    public enum DockedPosition { Bottom, Left, Right, Top }
    public partial class FormStyleSettings
    {
        public string Caption { get; set; }
        public global::Infragistics.Win.AppearanceBase CaptionAreaAppearance { get; set; }
    }
    public partial class UltraFormDockArea : global::System.Windows.Forms.Control
    {
        public UltraFormDockArea() { }
        public global::Infragistics.Win.UltraWinForm.DockedPosition DockedPosition { get; set; }
        public global::Infragistics.Win.UltraWinForm.UltraFormManager FormManager { get; set; }
        public int InitialResizeAreaExtent { get; set; }
    }
    public partial class UltraFormManager : global::System.ComponentModel.Component, global::System.ComponentModel.ISupportInitialize
    {
        public UltraFormManager() { }
        public UltraFormManager(global::System.ComponentModel.IContainer p0) { }
        public global::System.Windows.Forms.Form Form { get; set; }
        public global::Infragistics.Win.UltraWinForm.FormStyleSettings FormStyleSettings { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
