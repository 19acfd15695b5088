using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia
{
    /// <summary>
    /// Lists the checklists with blank rule text and asks whether to repair them: Yes closes with OK.
    /// </summary>
    public class PopupCKLBlankFields : Popup
    {
        private readonly UltraLabel ulblDetails;
        private readonly UltraGrid ultraGrid1;
        private readonly UltraButton ubtnYes;
        private readonly UltraButton ubtnNo;

        public PopupCKLBlankFields(DataTable ckls, string title, string details)
        {
            Text = title;
            BackColor = Properties.Settings.Default.ColorSubTab;

            ultraGrid1 = new UltraGrid { Name = "ultraGrid1", Dock = DockStyle.Fill, DataSource = ckls };
            ulblDetails = new UltraLabel { Name = "ulblDetails", Text = details, Dock = DockStyle.Top, AutoSize = true, Padding = new System.Drawing.Size(0, 10) };
            ubtnYes = new UltraButton { Name = "ubtnYes", Text = "Yes" };
            ubtnNo = new UltraButton { Name = "ubtnNo", Text = "No" };
            ubtnYes.Click += ubtnYes_Click;
            ubtnNo.Click += ubtnNo_Click;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(ubtnNo);
            buttons.Controls.Add(ubtnYes);

            var panel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            panel.Controls.Add(ultraGrid1);
            panel.Controls.Add(ulblDetails);
            panel.Controls.Add(buttons);
            Controls.Add(panel);
            panel.BringToFront();

            Style style = new Style();
            style.styleLabel(ulblDetails);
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
