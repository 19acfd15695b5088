// Stand-in for the Infragistics.Win.UltraWinStatusBar namespace (not served by any registry), written from the project's own calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>A status strip docked at the bottom of its form, showing its Text.</summary>
    public partial class UltraStatusBar : Control
    {
        public UltraStatusBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            Dock = DockStyle.Bottom;
            Height = 23;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 1, Width - 12, Height - 1), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
