// Stand-in for the Infragistics.Win.UltraWinForm namespace (not served by any registry), written from the project's own calls.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinForm
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    public partial class FormStyleSettings
    {
        readonly UltraFormManager manager;
        string caption;
        internal FormStyleSettings(UltraFormManager manager) { this.manager = manager; }
        public string Caption { get { return caption; } set { caption = value; if (manager.Form != null && value != null) manager.Form.Text = value; } }
        public AppearanceBase CaptionAreaAppearance { get; set; } = Looks.New();
    }

    /// <summary>Hidden: the form keeps its own window frame.</summary>
    public partial class UltraFormDockArea : Control
    {
        public UltraFormDockArea() { Visible = false; }
        public DockedPosition DockedPosition { get; set; }
        public UltraFormManager FormManager { get; set; }
        public int InitialResizeAreaExtent { get; set; }
        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(false); }
    }

    /// <summary>Hands its Caption to the form; the form keeps its own window frame.</summary>
    public partial class UltraFormManager : Component, ISupportInitialize
    {
        public UltraFormManager() { FormStyleSettings = new FormStyleSettings(this); }
        public UltraFormManager(IContainer container) : this() { container?.Add(this); }
        Form form;
        public Form Form { get { return form; } set { form = value; if (value != null && FormStyleSettings.Caption != null) value.Text = FormStyleSettings.Caption; } }
        public FormStyleSettings FormStyleSettings { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
