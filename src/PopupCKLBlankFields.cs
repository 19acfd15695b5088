using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace ZentaTia
{
    /// <summary>
    /// Lists the checklists with blank rule text and asks whether to repair them: Yes closes with OK.
    /// </summary>
    public class PopupCKLBlankFields : PopupGrid
    {
        public PopupCKLBlankFields(DataTable ckls, string title, string details) : base(ckls, title, details)
        {
            var ubtnYes = new UltraButton { Name = "ubtnYes", Text = "Yes" };
            var ubtnNo = new UltraButton { Name = "ubtnNo", Text = "No" };
            ubtnYes.Click += ubtnYes_Click;
            ubtnNo.Click += ubtnNo_Click;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(ubtnNo);
            buttons.Controls.Add(ubtnYes);
            // Below the grid and the message, in the panel PopupGrid lays them out in.
            ultraGrid1.Parent.Controls.Add(buttons);

            Style style = new Style();
            style.styleButton(ubtnYes);
            style.styleButton(ubtnNo);
        }

        private void ubtnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ubtnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
