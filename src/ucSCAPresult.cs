using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.ChecklistActions;
using ZentaTia.ChecklistActions.Cards;
using ZentaTia.ChecklistActions.Markup;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using static ZentaTia.Grid_Functions.UltraGridCheckboxHelper;
using ZentaTia.Properties;
using ZentaTia.MainFunctions.ClassAssessment;


namespace ZentaTia
{
    public partial class ucSCAPresult : BaseUserControl
    {
        private Label dragDropLabel;
        private DragDropHandler dragDropHandler;
        private GridToolbar gridToolbar;
        private bool loadingFolderHistory;
        private string currentLoadedFolder;
        private DataTable tourSnapshot;
        private string tourSnapshotFolder;
        public ucSCAPresult()
        {
            InitializeComponent();
        }

        // Constructor and initialization
        private async void ucSCAPresult_Load(object sender, EventArgs e)
        {
            // loadEvents must run first, because SetColors styles the toolbar it creates.
            await loadEvents();
            await SetColors();
            dragDropLabel.Visible = true;
        }
        private async Task loadEvents()
        {
            // Appearance setup
            // Handle style changes
            ucOptions.stylechange += async (s, f) => { await SetColors(); }; // Color Changed?

            // Handle events for when MRU changes
            PopupMRU.loadSCAPEvent += async (s, f) => { await postLoadActions(); };

            // Handle empty view when rows are removed
            DataTables.tablesSCAPresult._dtSCAPresultFiles.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };
            DataTables.tablesSCAPresult._dtSCAPresultFiles.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };

            // Filtered grid row count
            ugSCAP.AfterRowFilterChanged += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };

            // Progress bar initial setup
            ultraProgressBar1.Hide();

            // Data table setup
            if (DataTables.tablesSCAPresult._dtSCAPresultFiles.Columns.Count == 0) { await DataTables.tablesSCAPresult.createDTscapResult(); }

            // Initialize toolbar
            gridToolbar = new GridToolbar(ugSCAP, this.Name, DataTables.tablesSCAPresult._dtSCAPresultFiles);
            var parent = ugSCAP.Parent;

            if (parent != null)
            {
                // Docking is laid out from the back of the z-order forward. Bringing the
                // Fill-docked grid in front of the toolbar makes the grid take only the space left
                // over.
                parent.Controls.Add(gridToolbar.ToolStripControl);
                parent.Controls.SetChildIndex(gridToolbar.ToolStripControl, 0);
                ugSCAP.BringToFront();
            }

            gridToolbar.AddCustomButton("Remove", null, async (s, f) => await RemoveSelected_Click(s, f), "Remove selected items");

            // Drag-and-drop label setup
            InitializeDragDropLabel();
            ugSCAP.AllowDrop = true;
            ugSCAP.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugSCAP.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugSCAP.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            ugSCAP.AfterHeaderCheckStateChanged += (s, f) =>
            {
                AttachHeaderCheckboxHandlers(s, f);
            };
            // One click instead of two if row isn't highlighted
            ugSCAP.AfterSelectChange += ugSCAP_AfterSelectChange;

            // Folder history is a one-shot selector: every successfully loaded
            // folder is added, its name is shown only while that
            // folder is the one loaded, and choosing a listed folder reloads it.
            ucmbPreviousFolders.BeforeDropDown += (_, __) =>
            {
                // The flag keeps ValueChanged from reloading while the selection is cleared. With
                // the selection blank, picking the folder that is already loaded still counts as a
                // change and reloads it.
                loadingFolderHistory = true;
                ucmbPreviousFolders.SelectedIndex = -1;
                loadingFolderHistory = false;
            };
            ucmbPreviousFolders.AfterCloseUp += (_, __) =>
            {
                // If the list closes with nothing picked, the loaded folder's name is put back
                // instead of leaving the prompt.
                if (ucmbPreviousFolders.SelectedIndex < 0) { setFolderHistoryDisplay(); }
            };

            loadFolderHistory();

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            RegisterTourActions();
        }

        private void RegisterTourActions()
        {
            Tours.TourService tour = Tours.TourService.Instance;

            tour.RegisterAction("scap.loadSamples", async arg => { await LoadTourSamplesAsync(); });
            tour.RegisterAction("scap.checkRow", async arg => { await SetTourRowCheckAsync(arg, true); });
            tour.RegisterAction("scap.clearChecks", async arg => { await SetTourRowCheckAsync(null, false); });
            tour.RegisterCleanup(RestoreAfterTourAsync, 10);
        }

        // Temporarily load the bundled sample SCAP results for the guided tour,
        // snapshotting whatever the user had loaded so RestoreAfterTourAsync can
        // put it back when the tour ends.
        private async Task LoadTourSamplesAsync()
        {
            List<string> samples = Tours.TourCatalog.Samples("*XCCDF-Results.xml");
            // With no samples the step does nothing and takes no snapshot.
            if (!samples.Any()) { return; }

            // Take the snapshot only once per tour. Running the step again must not overwrite the
            // user's data with the sample rows already loaded.
            if (tourSnapshot == null)
            {
                tourSnapshot = SnapshotLoadedResults();
                tourSnapshotFolder = currentLoadedFolder;
            }

            await loadSCAPresult.ClearSCAPResultDatatables();
            // Reset the folder so the box does not show the user's folder while sample data is
            // loaded.
            currentLoadedFolder = null;
            setFolderHistoryDisplay();

            await loadSCAPfiles(samples);
            if (dragDropLabel != null) { dragDropLabel.Visible = false; }
        }

        // Copy of the currently loaded results, taken before the tour swaps the
        // sample data in, so RestoreAfterTourAsync can rebuild the grid exactly.
        private static DataTable SnapshotLoadedResults()
        {
            DataTable live = DataTables.tablesSCAPresult._dtSCAPresultFiles;
            DataTable snapshot = live.Clone();
            foreach (DataRow row in live.Rows)
            {
                // ImportRow keeps the row state, so a row pending deletion would be carried into
                // the snapshot as deleted. Only live rows are copied.
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                {
                    snapshot.ImportRow(row);
                }
            }
            return snapshot;
        }

        // Rebuild the live grid from the pre-tour snapshot (empty if the user had
        // nothing loaded) and restore the folder label and status rollup.
        private async Task RestoreAfterTourAsync()
        {
            if (tourSnapshot == null) { return; }

            DataTable live = DataTables.tablesSCAPresult._dtSCAPresultFiles;
            DataTable snapshot = tourSnapshot;
            // Clear the field before any await, so a repeated cleanup returns early at the check
            // above.
            tourSnapshot = null;

            // Clear raises TableCleared, which refreshes the grid prompt total wired in
            // loadEvents.
            live.Clear();
            foreach (DataRow row in snapshot.Rows) { live.ImportRow(row); }

            currentLoadedFolder = tourSnapshotFolder;
            tourSnapshotFolder = null;
            setFolderHistoryDisplay();

            await postLoadActions();
            // The drop prompt returns only if the restored table is empty.
            if (dragDropLabel != null) { dragDropLabel.Visible = live.Rows.Count == 0; }
        }

        // Check the Select box on a 1-based visible row, or clear every check
        // when restoring. Only the targeted row is changed.
        private async Task SetTourRowCheckAsync(string arg, bool check)
        {
            if (ugSCAP.Rows.Count == 0) { return; }

            if (check)
            {
                // A missing, non-numeric, zero or negative argument means row 1. For example, "3"
                // selects visible index 2.
                int index = int.TryParse(arg, out int n) && n > 0 ? n : 1;
                // A row number past the visible rows changes nothing.
                if (index > ugSCAP.Rows.VisibleRowCount) { return; }

                var row = ugSCAP.Rows.GetRowAtVisibleIndex(index - 1);
                if (row != null && !row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = true;
                }
            }
            else
            {
                foreach (var row in ugSCAP.Rows)
                {
                    if (!row.IsGroupByRow) { row.Cells["Select"].Value = false; }
                }
            }

            // Commit the cell edits to the bound table before the toolbar recounts.
            ugSCAP.UpdateData();
            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
        }
        private void InitializeDragDropLabel()
        {
            dragDropLabel = new DragDropLabel();
            ugSCAP.Controls.Add(dragDropLabel);

            // Dropped files go through loadSCAPfiles, so they get the same XCCDF check and
            // rejection list as browsed files.
            dragDropHandler = new DragDropHandler(dragDropLabel, [".xml"], loadSCAPfiles);
        }

        // Tab display: restore the MRU checkbox and clear a stale folder label
        private async void ucSCAPresult_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the control is ignored; the work below runs only when it becomes visible.
            if (!this.Visible) { return; }

            chkboxMRU.Show();
            // The MRU checkbox is hidden while project files are in use.
            if (Settings.Default.ProjectFileUse) { chkboxMRU.Hide(); }
            // Assigning Checked raises CheckedChanged only when the value differs, and that
            // handler writes the same setting back.
            chkboxMRU.Checked = Settings.Default.ucSCAPResultMRUenabled;

            await DataStatus.statusSCAP.testplanStatus();

            clearFolderHistoryIfEmpty();
            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
            // This only hides the drop prompt; it never shows it again here.
            if (ugSCAP.Rows.Count > 0) { dragDropLabel.Visible = false; }
        }

        private async Task SetColors()
        {
            var style = new Style();

            // Apply style to grid
            await style.applyPreset(ugSCAP);

            // Apply style to toolbar
            if (gridToolbar != null) { await gridToolbar.ApplyStyle(); }

            // Apply fonts to labels and buttons
            ugSCAP.Font = Settings.Default.FontGrid;
            float baseSize = Settings.Default.FontAllOther.Size;
            ulblTitle.Font = new Font(Settings.Default.FontAllOther.Name, baseSize + 2, FontStyle.Bold);
            ulblTitle.ForeColor = Settings.Default.ColorTextSubTab;

            // Apply color to controls
            UltraButton[] buttonStylePresets = [
                ubtnFiles, ubtnFolder, ubtnRemoveAll
            ];

            foreach (var bsp in buttonStylePresets) { await style.styleButton(bsp); }

            await style.styleUltraComboEditor(ucmbPreviousFolders);
            await style.styleCheckbox(chkboxMRU);
        }

        // Load scap result files from user-selected files (listed or zip) or folder
        private async void ubtnFiles_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Title = "Browse SCAP (XCCDF) and ZIP files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML, ZIP",
                Filter = "SCAP (XCCDF) files (*.xml, *.zip)|*.xml;*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (ofd.ShowDialog() != DialogResult.OK) { return; }

            Cursor.Current = Cursors.WaitCursor;

            var zipFiles = ofd.FileNames.Where(f => Path.GetExtension(f).Equals(".zip", StringComparison.OrdinalIgnoreCase)).ToList();
            // Except compares with case-sensitive default equality and also drops repeated paths,
            // so a file picked twice is loaded once.
            var scapFiles = ofd.FileNames.Except(zipFiles).ToList();

            if (zipFiles.Any())
            {
                var zipHandler = new zipHandling();
                // Extracted XML files join the same list, so they get the same result-file check
                // as picked files.
                List<string> extractedXmlFiles = await zipHandler.ExtractAllZips(zipFiles.ToArray(), [".xml"], clearChecklists: false);
                scapFiles.AddRange(extractedXmlFiles);
            }

            await loadSCAPfiles(scapFiles);
            Cursor.Current = Cursors.Default;
        }
        private async void ubtnFolder_Click(object sender, EventArgs e)
        {
            using var fbd = new FolderBrowserDialog();
            if (!string.IsNullOrEmpty(Settings.Default.LastFolderPath))
                fbd.SelectedPath = Settings.Default.LastFolderPath;

            if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath))
                return;

            // Saved only after OK with a non-blank path, so cancelling keeps the previous start
            // folder.
            Settings.Default.LastFolderPath = fbd.SelectedPath;
            Settings.Default.Save();

            await openSCAPFromFolder(fbd.SelectedPath);
        }

        // Scan a folder for SCAP Result files, add it to the folder history,
        // and load it. Shared by the Browse button and the history selector.
        private async Task openSCAPFromFolder(string folder)
        {
            var phi = new PreviousItemsHandler("ucSCAPresultPreviousFolders");

            if (!Directory.Exists(folder))
            {
                MessageBox.Show("Folder not found: " + folder, "Load Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A folder that no longer exists is dropped from history and the list is rebuilt.
                phi.RemovePreviousItem(folder);
                loadFolderHistory();
                return;
            }

            // The folder is saved to history before scanning, so it is listed even when it holds
            // no result files.
            phi.SavePreviousFile(folder);

            Cursor.Current = Cursors.WaitCursor;
            var lf = new LoadFolder();
            var requiredExtensions = new[] { ".xml" };
            List<string> allFiles = await lf.GetFiles(requiredExtensions, folder);

            // Files are pre-filtered here, and loadSCAPfiles checks each one again.
            List<string> scapFiles = allFiles.Any()
                ? await SCAPfunctions.GetScapResultFilesAsync(allFiles)
                : [];

            // currentLoadedFolder changes only when results were found, and it must be set before
            // loadFolderHistory so the box shows it. A folder with no results leaves the previous
            // folder's name shown and loads nothing, without a message.
            if (scapFiles.Any()) { currentLoadedFolder = folder; }
            loadFolderHistory();

            if (scapFiles.Any()) { await loadSCAPfiles(scapFiles); }
            Cursor.Current = Cursors.Default;
        }

        // Previous-folder history driven by the dropdown editor: the list is
        // loaded into it, each successful load adds its folder, and the loaded
        // folder's name (only) is shown in the box.
        private void loadFolderHistory()
        {
            // The flag stays set through Items.Clear and the re-add, so none of the resulting
            // ValueChanged events reload a folder. setFolderHistoryDisplay clears the flag when it
            // finishes.
            loadingFolderHistory = true;
            ucmbPreviousFolders.Items.Clear();

            var folders = Settings.Default.ucSCAPresultPreviousFolders;
            if (folders != null)
            {
                foreach (string folder in folders)
                {
                    ucmbPreviousFolders.Items.Add(folder, folder);
                }
            }

            setFolderHistoryDisplay();
        }

        // Show the loaded folder's name when it is still in the loaded history;
        // otherwise show the prompt.
        private void setFolderHistoryDisplay()
        {
            // Setting SelectedIndex raises ValueChanged, and the flag makes that handler ignore
            // it. An index of -1 shows the NullText prompt.
            loadingFolderHistory = true;
            int index = -1;
            if (!string.IsNullOrEmpty(currentLoadedFolder))
            {
                for (int i = 0; i < ucmbPreviousFolders.Items.Count; i++)
                {
                    // This is an exact, case-sensitive match on the full path. A folder that is no
                    // longer listed falls back to the prompt.
                    if (((string)ucmbPreviousFolders.Items[i].DataValue) == currentLoadedFolder)
                    {
                        index = i;
                        break;
                    }
                }
            }
            ucmbPreviousFolders.SelectedIndex = index;
            loadingFolderHistory = false;
        }

        // Drop the loaded-folder display once the last result file is removed.
        private void clearFolderHistoryIfEmpty()
        {
            // Acts only once the table is empty and a folder name is still shown.
            if (tablesSCAPresult._dtSCAPresultFiles.Rows.Count > 0) { return; }
            if (string.IsNullOrEmpty(currentLoadedFolder)) { return; }

            currentLoadedFolder = null;
            setFolderHistoryDisplay();
        }

        // Selecting a listed folder reloads it.
        private async void ucmbPreviousFolders_ValueChanged(object sender, EventArgs e)
        {
            // Skips changes made in code, so only a user's pick triggers a reload.
            if (loadingFolderHistory) { return; }
            if (ucmbPreviousFolders.SelectedIndex < 0) { return; }
            // Value holds the full path, because each item was added with the path as both value
            // and text.
            string folder = ucmbPreviousFolders.Value?.ToString();
            if (string.IsNullOrEmpty(folder)) { return; }

            await openSCAPFromFolder(folder);
        }

        // Remove all SCAP result files
        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            await loadSCAPresult.removeAllSCAP();
            clearFolderHistoryIfEmpty();
            Cursor.Current = Cursors.Default;
        }
        private async Task loadSCAPfiles(List<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Partition out anything that is not a SCAP Result (XCCDF) file.
            var accepted = new List<string>();
            var rejected = new List<string>();
            foreach (string file in files)
            {
                XDocument xml = SCAPfunctions.TryLoadXmlFile(file);
                if (xml != null && SCAPfunctions.IsScapResultFile(xml))
                {
                    accepted.Add(file);
                }
                else
                {
                    // Reasons are checked in order: unreadable XML, then a Benchmark file, then
                    // any other XML.
                    string reason = xml == null
                        ? "could not be read as XML"
                        : SCAPfunctions.IsScapBenchmarkFile(xml)
                            ? "is a SCAP Benchmark file. Load it on the SCAP Benchmark library tab."
                            : "is not an XCCDF SCAP result file";
                    rejected.Add(Path.GetFileName(file) + " - " + reason);
                }
            }

            // Rejections are reported before loading, even when some files were accepted.
            ShowRejectedFiles(rejected);

            // With nothing accepted, the grid keeps its current data source and rows.
            if (!accepted.Any())
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            files = accepted;

            // Declare objects and start progress bar
            var progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, files.Count);

            // Remove data source and set in progress
            ugSCAP.DataSource = null;

            // Asynchronously read and process each SCAP result file
            var loadSCAPPfiles = new loadSCAPresult();

            // Subscribe to the progress changed event
            loadSCAPresult.ProgressChangedEventHandler onScapLoaded = (sender, e) => progressBarUpdater.PerformStep();
            loadSCAPPfiles.scaploaded += onScapLoaded;

            // Load SCAP files
            await loadSCAPPfiles.loadSCAPfilesAsync(files);

            progressBarUpdater.Reset();

            // Unsubscribe from the progress changed event to avoid memory leaks
            loadSCAPPfiles.scaploaded -= onScapLoaded;

            // Post file load actions
            await postLoadActions();
            Cursor.Current = Cursors.Default;

        }

        private async Task postLoadActions()
        {
            // Re-run status for SCAP results each time it is brought to the front
            await DataStatus.statusSCAP.testplanStatus();

            // Set data source
            ugSCAP.DataSource = DataTables.tablesSCAPresult._dtSCAPresultFiles;

            // Display number of rows in grid
            await Style.setGridPromptTotal(ugSCAP);

            // Update toolbar
            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
        }

        private static void ShowRejectedFiles(List<string> rejected)
        {
            if (!rejected.Any()) { return; }

            // At most 15 names are listed. For example, 20 rejects show 15 names plus "... and 5
            // more".
            var shown = rejected.Take(15).ToList();
            if (rejected.Count > shown.Count) { shown.Add("... and " + (rejected.Count - shown.Count) + " more"); }

            MessageBox.Show(
                "The following files were not loaded:\r\n\r\n" + string.Join("\r\n", shown),
                "Some Files Were Not Loaded",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Defines the layout customizations for the SCAP result grid.
        /// </summary>
        /// <param name="sender">The source of the event, which is the SCAP result grid.</param>
        /// <param name="e">An InitializeLayoutEventArgs that contains the event data.</param>
        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            var gridStyle = new Style();

            gridStyle.gridIntializeLayout(grid, this.Name);

            // Configure the checkbox column
            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            // Also excluded from the column chooser, so the user cannot show the hidden column
            // again.
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.VisiblePosition = 0;
            grid.DisplayLayout.ShowDeleteRowsPrompt = false;
        }

        private void ugSCAP_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var style = new Style();
            // Column order and sort are saved under this control's name whenever either changes.
            style.SaveGridAsXML(sender, this.Name);
        }
        private void ugSCAP_AfterSortChange(object sender, BandEventArgs e)
        {
            var style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        // Handles 'Remove' menu option
        private async Task RemoveSelected_Click(object sender, EventArgs e)
        {
            if (ugSCAP.Rows.Count == 0) { return; }

            // Gather rows and checkbox values first
            var filter = GridRowType.DataRow | GridRowType.GroupByRow;
            var filteredRows = ugSCAP.Rows.GetRowEnumerator(filter, null, null);

            var selectedFilenames = new List<string>();
            foreach (UltraGridRow row in filteredRows)
            {
                // Group-by rows and filtered-out rows are skipped, so only visible, checked data
                // rows are removed.
                if (row.IsGroupByRow || row.IsFilteredOut) { continue; }
                // The Select cell's text is parsed; text that does not parse as a boolean counts
                // as unchecked.
                if (bool.TryParse(row.Cells["Select"].Text, out bool isChecked) && isChecked)
                {
                    selectedFilenames.Add(row.Cells["Filename/Path"].Text);
                }
            }

            if (selectedFilenames.Count == 0) { return; }

            Cursor.Current = Cursors.WaitCursor;

            // You must mutate outside of the row enumerator to avoid layout side effects.
            foreach (string filename in selectedFilenames)
            {
                await loadSCAPresult.removeSCAPFile(filename);
            }

            // Update rollup status
            await DataStatus.statusSCAP.testplanStatus();

            clearFolderHistoryIfEmpty();
            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
            Cursor.Current = Cursors.Default;
        }
        private void ugSCAP_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Stays false if the active row is not among the selected rows, and then every
            // selected row gets checked.
            bool isChecked = false;

            // Toggle the Select box of the selected rows based on the active row's state
            foreach (UltraGridRow row in ugSCAP.Selected.Rows)
            {
                if (row.IsGroupByRow || row.IsFilteredOut || !row.IsActiveRow) { continue; }

                isChecked = bool.TryParse(row.Cells["Select"].Value?.ToString(), out bool result) && result;
            }

            foreach (UltraGridRow row in ugSCAP.Selected.Rows)
            {
                if (row.IsGroupByRow || row.IsFilteredOut) { continue; }

                // Every selected row gets the opposite of the active row's state. For example, if
                // the active row was checked, all selected rows are cleared.
                row.Cells["Select"].Value = !isChecked;
            }
        }

        // Feature help
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("03-001").Show(sender as UltraButton, PeekLocation.LeftOfItem);
        }
        private void chkboxMRU_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucSCAPResultMRUenabled = chkboxMRU.Checked;
            Settings.Default.Save();
        }

        // Track filtering
        private async void ugSCAP_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSCAP);
        }
        private void ugSCAP_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string chkPath = e.Cell.Text;
            string chkHostname = e.Cell.Row.Cells["Hostname"].Text;
            string chkTitle = e.Cell.Row.Cells["Title"].Text;
            string chkCata = chkHostname + " - " + chkTitle;

            PopupForm popupForm = new PopupForm(chkPath, chkCata);
            popupForm.ShowDialog();
        }
    }
}
