// Stand-in for the Infragistics.Win.UltraWinToolTip namespace (not served by any registry), written from the project's own calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public partial class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }
        public DefaultableBoolean Enabled { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>Shows each control's tool tip (title, then text) with a WinForms ToolTip; the text is read again as the mouse enters.</summary>
    public partial class UltraToolTipManager : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager(IContainer container) { container?.Add(this); }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public ContainerControl ContainingControl { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (control == null) return;
            if (!infos.ContainsKey(control))
            {
                control.MouseEnter += (s, e) => Apply(control, control);
                control.ControlAdded += (s, e) => Apply(control, e.Control);
            }
            infos[control] = info;
            Apply(control, control);
        }

        void Apply(Control owner, Control control)
        {
            infos.TryGetValue(owner, out UltraToolTipInfo info);
            string text = null;
            if (info != null && info.Enabled != DefaultableBoolean.False)
                text = string.IsNullOrEmpty(info.ToolTipTitle) ? info.ToolTipText
                     : string.IsNullOrEmpty(info.ToolTipText) ? info.ToolTipTitle : info.ToolTipTitle + "\n" + info.ToolTipText;
            tip.SetToolTip(control, string.IsNullOrEmpty(text) ? null : text);
            // Editors show their tip over the boxes and buttons inside them too.
            foreach (Control child in control.Controls) Apply(owner, child);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
