/*
 * Merges checklist files into one per host and writes the results to a folder the user picks,
 * inside a styled user control. On load, it restores the last save folder from settings and styles
 * the controls. The Browse button or the previous-folders menu changes that folder and saves it
 * back to settings. Consolidate checks that the folder exists, then runs ConsolidateCKLService
 * with a progress bar that moves one step for each ProgressChanged event. Afterwards it offers to
 * copy files that were not merged: hosts with a single checklist, and rows of
 * tablesCKL._dtHostInfo flagged as web or database checklists. Split hands the work to
 * SplitCKLService.
 */
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucConsolidateCKL : BaseUserControl
    {
        public ucConsolidateCKL()
        {
            InitializeComponent();
        }

        private async void ucConsolidateCKL_Load(object sender, EventArgs e)
        {
            // Subscribing here means a later style change re-runs SetColors, so this control
            // restyles without being reloaded.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };
            this.ultraProgressBar1.Hide();

            // The text box is filled from the saved setting, so the folder picked in an earlier
            // session is shown again.
            this.ufteSavePath.Text = Properties.Settings.Default.ucConsolidateCKLSavePath;

            this.ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            await SetColors();
        }

        private void ucConsolidateCKL_VisibleChanged(object sender, EventArgs e)
        {

        }

        private async Task SetColors()
        {
            float fontsize = Properties.Settings.Default.FontAllOther.Size;
            // The heading uses the shared FontAllOther face, two points larger and bold. For
            // example, a 9 pt setting gives an 11 pt heading.
            this.ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fontsize + 2, FontStyle.Bold);

            Style style = new Style();

            await style.styleLabel(ulblDesc);
            await style.styleButton(this.ubtnConsolidate);
            await style.styleButton(this.ubtnSplit);
            await style.styleUltraFormattedTextEditor(this.ufteSavePath);
            // This caps the path editor at 1000 px wide and 30 px high, so the resize handler
            // cannot stretch it past those limits.
            ufteSavePath.MaximumSize = new Size(1000, 30);
        }

        private async Task consolidateCKLbyHost()
        {
            string savepath = ufteSavePath.Text;

            // Directory.Exists returns false for null, empty or nonexistent paths, so any of these
            // stops the run before the service is created.
            if (!Directory.Exists(savepath))
            {
                MessageBox.Show("Save path does not exist. Please choose a valid save location", "Save Path Does Not Exist");
                return;
            }

            ConsolidateCKLService service = new ConsolidateCKLService();

            IEnumerable<ConsolidateCKLService.Host> hosts = service.GetHosts();

            // Only hosts whose Multiple value is the string "Yes" are counted for progress. Hosts
            // marked "No" are handled separately after consolidation.
            int hostscount = hosts.Count(w => w.Multiple == "Yes");

            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, hostscount);
            // Each ProgressChanged event raised by the service calls PerformStep once on the bar.
            service.ProgressChanged += (sender, e) => { progressBarUpdater.PerformStep(); };

            await service.ConsolidateCKLs();

            // Hosts marked "No" have a single checklist, so there is nothing to merge for them.
            // The user can choose to copy them alongside the output instead.
            IEnumerable<ConsolidateCKLService.Host> hostlist = hosts.Where(w => w.Multiple == "No");
            if (hostlist.Any())
            {
                DialogResult result = MessageBox.Show("There were hosts with only one CKL/CKLB. These will not be consolidated.\r\n\r\nWould you like to move a copy of these to the destination folder with the consolidated CKLs/CKLBs?", "Hosts with only one CKL/CKLB", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    foreach (ConsolidateCKLService.Host host in hostlist)
                    {
                        // The copy overwrites any file of the same name already in the save
                        // folder.
                        File.Copy(host.Fnamepath, savepath + "//" + host.Fname, true);
                    }
                }
            }


            // This picks host-info rows whose "Web or DB CKL" column holds the string "true",
            // ordered by Title. From each row it keeps Hostname, Filename and Filename/Path.
            var ccollections = tablesCKL._dtHostInfo.AsEnumerable()
                                        .Where(w => w.Field<string>("Web or DB CKL") == "true")
                                        .OrderBy(o => o.Field<string>("Title"))
                                        .Select(s => new io<string, string, string>(s.Field<string>("Hostname"), s.Field<string>("Filename"), s.Field<string>("Filename/Path")));

            if (ccollections.Any())
            {
                DialogResult result = MessageBox.Show("Some of the CKLs/CKLBs were either Database or Web Server CKLs/CKLBs. These cannot be consolidated.\r\n\r\nWould you like to move a copy of these to the destination folder with the condolidated CKLs/CKLBs?", "CKLs/CKLBs can't be consolidated", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.Yes)
                {
                    foreach (io<string, string, string> info in ccollections)
                    {
                        // The file is copied from its full path to the save folder under its own
                        // file name, replacing any existing file.
                        File.Copy(info.fnamepath, Path.Combine(savepath, info.fname), true);
                    }
                }

                // Choosing No ends the method here, so the reset below runs only when the user
                // chose Yes or there were no such rows.
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            progressBarUpdater.Reset();
            service.ProgressChanged -= (sender, e) => { progressBarUpdater.PerformStep(); };
        }

        private async void ubtnConsolidate_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on for the whole awaited consolidation and is put back to
            // default once it completes.
            Cursor.Current = Cursors.WaitCursor;
            await consolidateCKLbyHost();
            Cursor.Current = Cursors.Default;
        }

        private async void ufteSavePath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    var filedialogResult = dialog.ShowDialog();
                    // If the dialog is cancelled or returns a blank path, the current text and
                    // settings are left unchanged.
                    if (filedialogResult != DialogResult.OK || string.IsNullOrWhiteSpace(dialog.SelectedPath))
                    {
                        return;
                    }

                    this.ufteSavePath.Text = dialog.SelectedPath;
                    Properties.Settings.Default.ucConsolidateCKLSavePath = dialog.SelectedPath;
                    Properties.Settings.Default.Save();

                    // The chosen folder is recorded under the key ucConsolidateCKLPreviousFiles,
                    // the same name the ViewPrevious branch reads from settings.
                    PreviousItemsHandler handler = new PreviousItemsHandler("ucConsolidateCKLPreviousFiles");
                    handler.SavePreviousFile(dialog.SelectedPath);
                }
            }

            if (e.Button.Key == "ViewPrevious")
            {
                StringCollection previousFiles = Properties.Settings.Default.ucConsolidateCKLPreviousFiles;

                // With no saved folders, or a null collection, no menu appears.
                if (previousFiles != null && previousFiles.Count > 0)
                {
                    // Picking an entry from the menu sets it as the current path and saves it, but
                    // does not add it to the previous list again.
                    ContextMenuPreviousItem handler = new ContextMenuPreviousItem(previousFiles, async file =>
                    {
                        ufteSavePath.Text = file;
                        Properties.Settings.Default.ucConsolidateCKLSavePath = file;
                        Properties.Settings.Default.Save();
                    });

                    await handler.ShowMenu(ufteSavePath);
                }
            }
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("17-001").Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            int avalaiblewidth = flowLayoutPanel1.ClientSize.Width;
            // The path editor fills the row after subtracting its horizontal margin (15 + 3) and a
            // 75 px allowance. For example, a client width of 739 gives 739 - 18 - 75 = 646.
            ufteSavePath.Width = avalaiblewidth - ufteSavePath.Margin.Horizontal - 75;
        }

        private async void ubtnSplit_Click(object sender, EventArgs e)
        {
            // Splitting runs entirely in SplitCKLService and does not use the save folder chosen
            // on this control.
            SplitCKLService service = new SplitCKLService();
            await service.SplitChecklists();
        }
    }
}
