/*
 * Consolidates checklist files per host into a folder the user picks, and offers a separate split
 * action. The save folder comes from settings when the control loads. Browse and the
 * previous-items menu both write the chosen folder back to settings. Consolidate first checks that
 * the folder exists. It then reads hosts from the consolidation service and runs the consolidation
 * while the progress bar steps on each service event. Afterwards it offers to copy in files it did
 * not merge: hosts with a single checklist, and rows flagged web or database in the shared
 * host-info table.
 */
using ZentaTia.DataServices;
using ZentaTia.Properties;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;
using DockStyle = System.Windows.Forms.DockStyle;
using Label = Infragistics.Win.Misc.UltraLabel;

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
            // Reapplies fonts and styling whenever stylechange is raised, so the control follows
            // option changes made after it loaded.
            ucOptions.stylechange += async (s, f) => await SetColors();
            ultraProgressBar1.Hide();
            // Restores the last folder chosen through Browse or the previous-items menu, both of
            // which store it in this setting.
            ufteSavePath.Text = Settings.Default.ucConsolidateCKLSavePath;
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            await SetColors();
        }

        private void ucConsolidateCKL_VisibleChanged(object sender, EventArgs e)
        {
        }

        private async Task SetColors()
        {
            // The title is bold and two points larger than the shared font, so a 9pt setting gives
            // an 11pt title.
            var fsize = Settings.Default.FontAllOther.Size;//Font Size
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fsize + 2, FontStyle.Bold);
            var style = new Style();
            await style.styleLabel(ulblDesc);
            await style.styleButton(ubtnConsolidate);
            await style.styleButton(ubtnSplit);
            await style.styleUltraFormattedTextEditor(ufteSavePath);
            // Caps the editor at 30 pixels high and 1000 wide, which also bounds the width set by
            // flowLayoutPanel1_Resize.
            ufteSavePath.MaximumSize = new Size(1000, 30);
        }

        private async Task consolidateCKLbyHost()
        {
            var savepath = ufteSavePath.Text;
            // Checked before any service work, so an empty or missing path stops here with only a
            // message.
            if (!Directory.Exists(savepath))
            {
                MessageBox.Show("Save path does not exist. Please choose a valid save location", "Save Path Does Not Exist");
                return;
            }

            var clservice = new ConsolidateCKLService();
            var hosts = clservice.GetHosts();
            // Only hosts flagged Multiple = Yes size the progress range. With three such hosts and
            // two flagged No, the bar is sized for three, and the two are offered for copying
            // below.
            var multihostscount = hosts.Count(w => w.Multiple == "Yes");
            var progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, multihostscount);

            // Each ProgressChanged event from the service advances the bar one step while
            // ConsolidateCKLs runs.
            clservice.ProgressChanged += (sender, e) => progressBarUpdater.PerformStep();
            await clservice.ConsolidateCKLs();

            // Deferred query, evaluated once by Any and again by the copy loop. A file of that name
            // already in the save folder is overwritten.
            var singlehosts = hosts.Where(w => w.Multiple == "No");
            if (singlehosts.Any())
            {
                var dresult = MessageBox.Show("There were hosts with only one CKL/CKLB. These will not be consolidated.\r\n\r\nWould you like to move a copy of these to the destination folder with the consolidated CKLs/CKLBs?", "Hosts with only one CKL/CKLB", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dresult == DialogResult.Yes)
                    foreach (var h in singlehosts)
                        File.Copy(h.Fnamepath, savepath + "//" + h.Fname, true);
            }
            // Selects rows of the shared host-info table whose web-or-database flag is exactly the
            // string true, sorted by title. Like the query above, it is deferred and enumerated
            // twice. The hostname in each tuple is not used by the copy loop.
            var cannotconsolidate = DataTables.tablesCKL._dtHostInfo.AsEnumerable()
                .Where(w => w.Field<string>("Web or DB CKL") == "true")
                .OrderBy(o => o.Field<string>("Title"))
                .Select(s => (s.Field<string>("Hostname"), s.Field<string>("Filename"), s.Field<string>("Filename/Path")));

            if (cannotconsolidate.Any())
            {
                var dresult = MessageBox.Show("Some of the CKLs/CKLBs were either Database or Web Server CKLs/CKLBs. These cannot be consolidated.\r\n\r\nWould you like to move a copy of these to the destination folder with the condolidated CKLs/CKLBs?", "CKLs/CKLBs can't be consolidated", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dresult == DialogResult.Yes)
                    foreach (var (_, fname, fnamepath) in cannotconsolidate)
                        File.Copy(fnamepath, Path.Combine(savepath, fname), true);
                // Answering No returns here, before the progress reset below, so the reset runs
                // only when this prompt is skipped or answered Yes.
                if (dresult == DialogResult.No)
                    return;
            }
            progressBarUpdater.Reset();
            clservice.ProgressChanged -= (sender, e) => progressBarUpdater.PerformStep();
        }

        private async void ubtnConsolidate_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the whole awaited consolidation, including its prompts, and
            // is restored afterwards.
            Cursor.Current = Cursors.WaitCursor;
            await consolidateCKLbyHost();
            Cursor.Current = Cursors.Default;
        }

        private async void ufteSavePath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // These keys match the buttons added in the designer: Browse on the left and
            // ViewPrevious on the right.
            if (e.Button.Key == "Browse")
                using (var choosepath = new FolderBrowserDialog())
                {
                    // A cancelled dialog or a blank selection leaves the path and settings
                    // untouched.
                    if (choosepath.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(choosepath.SelectedPath))
                        return;
                    ufteSavePath.Text = choosepath.SelectedPath;
                    Settings.Default.ucConsolidateCKLSavePath = choosepath.SelectedPath;
                    Settings.Default.Save();
                    // The chosen folder is also recorded in the list that the ViewPrevious menu
                    // reads.
                    var previousitem = new FileActions.PreviousItemsHandler("ucConsolidateCKLPreviousFiles");
                    previousitem.SavePreviousFile(choosepath.SelectedPath);
                }

            if (e.Button.Key == "ViewPrevious")
            {
                var previousitems = Settings.Default.ucConsolidateCKLPreviousFiles;
                // The menu is shown only when the stored list exists and has at least one entry.
                if (previousitems != null && previousitems.Count > 0)
                {
                    // Choosing an entry updates the path and the saved setting, but does not add
                    // the entry to the previous list again.
                    var contextMenu = new FileActions.ContextMenuPreviousItem(Settings.Default.ucConsolidateCKLPreviousFiles, async delegate (string file)
                    {
                        ufteSavePath.Text = file;
                        Settings.Default.ucConsolidateCKLSavePath = file;
                        Settings.Default.Save();
                    });
                    await contextMenu.ShowMenu(ufteSavePath);
                }
            }
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows the help popup for this topic key, anchored to the clicked button.
            classPopupHelp.popupHelp("17-001").Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// With the designer margin of 15 left and 3 right, a 739-pixel client width gives 739 -
        /// (18 + 75) = 646 for the editor.
        /// </summary>
        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            //readjust textbox based on flowpanel size
            ufteSavePath.Width = flowLayoutPanel1.ClientSize.Width - (ufteSavePath.Margin.Horizontal + 75);
        }

        private async void ubtnSplit_Click(object sender, EventArgs e)
        {
            // Runs independently of the save path; nothing on this control is passed to the split
            // service.
            var service = new DataServices.SplitCKLService();
            await service.SplitChecklists();
        }
    }
}
