/*
 * A popup with a multiline box whose text is written as the "comments" host information value of
 * every checklist file in the host information table. Update edits each distinct file on disk,
 * drops those files from the loaded data and loads them again, so the tables show the new values.
 * It then reports and closes the popup.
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
    /// Sets the target comment in the host information of every loaded checklist.
    /// </summary>
    public class PopupHostInfoAddComment : Popup
    {
        private readonly UltraLabel ulblComment;
        private readonly TextBox txtboxComment;
        private readonly UltraButton ubtnUpdate;

        public PopupHostInfoAddComment()
        {
            Text = "Update Target Comment";
            BackColor = Properties.Settings.Default.ColorSubTab;

            ulblComment = new UltraLabel { Name = "ulblComment", Text = "Target comment for all loaded CKLs/CKLBs:", Dock = DockStyle.Top, AutoSize = true, Padding = new System.Drawing.Size(0, 10) };
            txtboxComment = new TextBox { Name = "txtboxComment", Multiline = true, Dock = DockStyle.Fill };
            // The button is added to the panel last, so it docks at the bottom first, the label
            // takes the top, and the Fill text box gets the space between them.
            ubtnUpdate = new UltraButton { Name = "ubtnUpdate", Text = "Update", Dock = DockStyle.Bottom };
            ubtnUpdate.Click += ubtnUpdate_Click;

            var panel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            panel.Controls.Add(txtboxComment);
            panel.Controls.Add(ulblComment);
            panel.Controls.Add(ubtnUpdate);
            Controls.Add(panel);
            panel.BringToFront();

            Style style = new Style();
            style.styleLabel(ulblComment);
            style.styleTextBox(txtboxComment);
            style.styleButton(ubtnUpdate);
        }

        private async void ubtnUpdate_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Distinct keeps each file once even when it has several rows, so each file is edited
            // and reloaded once; an empty table gives an empty list, and the success message still
            // shows.
            List<string> ckls = tablesCKL._dtHostInfo.AsEnumerable().Select(row => row.Field<string>("Filename/Path")).Distinct().ToList();

            // The dictionary maps a host information key to its new value, and only "comments" is
            // passed, so the other host fields are left as they are.
            await new editService().EditCKLHostInformation(ckls, new Dictionary<string, string>
                {
                    { "comments", txtboxComment.Text }
                });

            // The old data for these files is removed before the reload so that the reloaded files
            // replace it.
            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(ckls));

            await new loadCKLs().loadCKLsAsync(ckls);

            // The wait cursor is reset only when every awaited step completes.
            Cursor.Current = Cursors.Default;
            MessageBox.Show("The target comment has been updated in all ckls", "Update Target Comment");
            Close();
        }
    }
}
