// Stand-in for the Infragistics.Win.Peek namespace (not served by any registry), written from the project's own calls.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Peek;

namespace Infragistics.Win.Peek
{
    public enum PeekLocation { Default, BelowItem, LeftOfItem, RightOfItem }
}

namespace Infragistics.Win.Misc
{
    /// <summary>A borderless popup showing Caption above the Content control; a click outside closes it.</summary>
    public partial class UltraPeekPopup
    {
        ToolStripDropDown drop;
        public AppearanceBase Appearance { get; set; } = Looks.New();
        public string Caption { get; set; }
        public AppearanceBase CaptionAppearance { get; set; } = Looks.New();
        public Control Content { get; set; }
        public PeekLocation PeekLocation { get; set; }

        public void Show(Control control) { Show(control, PeekLocation.Default); }
        public void Show(Control control, PeekLocation location)
        {
            if (control == null) return;
            drop?.Close();
            Color back = Looks.Back(Appearance, SystemColors.Info), fore = Looks.Fore(Appearance, SystemColors.InfoText);
            var body = new Panel { BackColor = back, ForeColor = fore, Font = control.FindForm()?.Font ?? control.Font };
            int y = 6, width = 0;
            if (!string.IsNullOrEmpty(Caption))
            {
                var caption = new Label { Text = Caption, AutoSize = true, UseMnemonic = false, ForeColor = Looks.Fore(CaptionAppearance, fore), Location = new Point(8, y) };
                body.Controls.Add(caption);
                caption.Font = Looks.Font(CaptionAppearance, body.Font);
                Size cs = caption.GetPreferredSize(Size.Empty);
                caption.Size = cs;
                y += cs.Height + 4;
                width = cs.Width;
            }
            if (Content != null)
            {
                Content.Dock = DockStyle.None;
                body.Controls.Add(Content);
                Size s = Content.AutoSize ? Content.GetPreferredSize(Size.Empty) : Content.Size;
                Content.Bounds = new Rectangle(8, y, s.Width, s.Height);
                y += s.Height;
                width = System.Math.Max(width, s.Width);
            }
            body.Size = new Size(width + 16, y + 8);
            Color border = Looks.Border(Appearance, SystemColors.ControlDarkDark);
            body.Paint += (s, e) => Looks.Frame(e.Graphics, body.ClientRectangle, border);

            var host = new ToolStripControlHost(body) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = body.Size };
            // Mono's host disposes its control even from the finalizer, which fails on the finalizer thread; the drop-down disposes it.
            System.GC.SuppressFinalize(host);
            var d = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            d.Items.Add(host);
            d.Closed += (s, e) =>
            {
                if (Content != null && Content.Parent == body) body.Controls.Remove(Content);
                if (drop == d) drop = null;
                d.BeginInvoke(new MethodInvoker(d.Dispose));
            };
            drop = d;
            if (location == PeekLocation.Default) location = PeekLocation == PeekLocation.Default ? PeekLocation.BelowItem : PeekLocation;
            Point at = location == PeekLocation.RightOfItem ? new Point(control.Width, 0)
                     : location == PeekLocation.LeftOfItem ? new Point(-body.Width, 0)
                     : new Point(0, control.Height);
            d.Show(control, at);
        }
    }
}
