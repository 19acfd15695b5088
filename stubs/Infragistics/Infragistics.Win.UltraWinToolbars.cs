// Stand-in for the Infragistics.Win.UltraWinToolbars namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Bottom, Left, Right, Top }
    public partial class UltraToolbarsDockArea : global::System.Windows.Forms.Control
    {
        public UltraToolbarsDockArea() { }
        public global::Infragistics.Win.UltraWinToolbars.DockedPosition DockedPosition { get; set; }
        public global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager { get; set; }
    }
    public partial class UltraToolbarsManager : global::System.ComponentModel.Component, global::System.ComponentModel.ISupportInitialize
    {
        public UltraToolbarsManager(global::System.ComponentModel.IContainer p0) { }
        public int DesignerFlags { get; set; }
        public global::System.Windows.Forms.Control DockWithinContainer { get; set; }
        public UltraToolbarsManager() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
