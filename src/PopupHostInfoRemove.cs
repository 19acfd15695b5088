/*
 * A popup with one checkbox per host information field; Remove writes an empty value for each
 * ticked field into every loaded checklist file. The files are then dropped from the loaded data
 * and loaded again, the same way the comment popup does it, so the tables show the change. With
 * nothing ticked it closes without touching any file.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;

namespace ZentaTia
{
    /// <summary>
    /// Removes the ticked host information values from every loaded checklist.
    /// </summary>
    public class PopupHostInfoRemove : Popup
    {
        private readonly UltraLabel ulblRemove;
        private readonly CheckBox chkboxIP;
        private readonly CheckBox chkboxMAC;
        private readonly CheckBox chkboxFQDN;
        private readonly CheckBox chkboxComment;
        private readonly UltraButton ubtnRemove;

        public PopupHostInfoRemove()
        {
            Text = "Remove Host Information";
            BackColor = Properties.Settings.Default.ColorSubTab;

            ulblRemove = new UltraLabel { Name = "ulblRemove", Text = "Remove these values from all loaded CKLs/CKLBs:", AutoSize = true };
            // Each checkbox's Tag is the host information key sent to the edit service.
            chkboxIP = new CheckBox { Name = "chkboxIP", Text = "Host IP", Tag = "ip", AutoSize = true };
            chkboxMAC = new CheckBox { Name = "chkboxMAC", Text = "Host MAC", Tag = "mac", AutoSize = true };
            chkboxFQDN = new CheckBox { Name = "chkboxFQDN", Text = "Host FQDN", Tag = "fqdn", AutoSize = true };
            chkboxComment = new CheckBox { Name = "chkboxComment", Text = "Target Comment", Tag = "comments", AutoSize = true };
            ubtnRemove = new UltraButton { Name = "ubtnRemove", Text = "Remove" };
            ubtnRemove.Click += ubtnRemove_Click;

            // TopDown flow stacks the controls in the order AddRange gives them, from the label
            // down to the button.
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            panel.Controls.AddRange(new Control[] { ulblRemove, chkboxIP, chkboxMAC, chkboxFQDN, chkboxComment, ubtnRemove });
            Controls.Add(panel);
            panel.BringToFront();

            Style style = new Style();
            style.styleLabel(ulblRemove);
            foreach (CheckBox chkbox in new[] { chkboxIP, chkboxMAC, chkboxFQDN, chkboxComment })
            {
                // The styling calls are not awaited, so the constructor does not wait for them.
                style.styleCheckbox(chkbox);
            }
            style.styleButton(ubtnRemove);
        }

        private async void ubtnRemove_Click(object sender, EventArgs e)
        {
            // Each ticked box maps its Tag to an empty string; ticking IP and Target Comment gives
            // {"ip": "", "comments": ""}, so removing means writing empty values.
            var fields = new[] { chkboxIP, chkboxMAC, chkboxFQDN, chkboxComment }.Where(c => c.Checked).ToDictionary(c => (string)c.Tag, c => "");
            // With nothing ticked the popup closes without any file being edited or reloaded.
            if (fields.Count == 0)
            {
                Close();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Distinct keeps each file once, so a file with several host rows is edited and
            // reloaded only once.
            List<string> ckls = tablesCKL._dtHostInfo.AsEnumerable().Select(row => row.Field<string>("Filename/Path")).Distinct().ToList();

            await new editService().EditCKLHostInformation(ckls, fields);

            // Removing the files' old data before the reload lets the reloaded files replace it.
            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(ckls));

            await new loadCKLs().loadCKLsAsync(ckls);

            Cursor.Current = Cursors.Default;
            MessageBox.Show("The selected host information has been removed from all ckls", "Remove Host Information");
            Close();
        }
    }
}
