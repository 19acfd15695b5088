// Stand-in for the Infragistics.Win.UltraWinToolbars namespace (not served by any registry), written from the project's own calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    /// <summary>Hidden: no toolbars are shown.</summary>
    public partial class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsDockArea() { Visible = false; }
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(false); }
    }

    public partial class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
