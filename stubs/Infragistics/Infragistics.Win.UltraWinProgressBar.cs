// Stand-in for the Infragistics.Win.UltraWinProgressBar namespace (not served by any registry), written from the project's own calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>
    /// A bar filled from Minimum to Value, with its Text drawn over it; in the text [Formatted] and [Percent] stand for the
    /// percentage done, [Value], [Minimum] and [Maximum] for those numbers.
    /// </summary>
    public partial class UltraProgressBar : Control
    {
        int min, max = 100, value, step = 1;

        public UltraProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            Text = "[Formatted]";
        }
        public int Minimum { get { return min; } set { min = value; if (max < min) max = min; Value = this.value; Invalidate(); } }
        public int Maximum { get { return max; } set { max = value; if (min > max) min = max; Value = this.value; Invalidate(); } }
        public int Step { get { return step; } set { step = value; } }
        public int Value { get { return value; } set { this.value = Math.Max(min, Math.Min(max, value)); Invalidate(); } }
        public void PerformStep() { Value = value + step; }

        int Percent => max > min ? (int)((long)(value - min) * 100 / (max - min)) : 0;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            g.FillRectangle(SystemBrushes.Window, r);
            int filled = max > min ? (int)((long)(r.Width - 2) * (value - min) / (max - min)) : 0;
            using (var b = new SolidBrush(Color.FromArgb(96, 160, 224))) g.FillRectangle(b, 1, 1, filled, r.Height - 2);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, r.Width - 1, r.Height - 1);
            string text = (Text ?? "").Replace("[Formatted]", Percent + " %").Replace("[Percent]", Percent.ToString())
                .Replace("[Value]", value.ToString()).Replace("[Minimum]", min.ToString()).Replace("[Maximum]", max.ToString());
            TextRenderer.DrawText(g, text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }
    }
}
