/*
 * Lets a user load XCCDF SCAP result files and review them in a grid. Files can come from a file
 * dialog (ZIPs are unpacked), a folder picker or the folder history dropdown, drag-and-drop onto
 * the grid, or tutorial steps. Each of these routes ends in loadSCAPfiles, which keeps only XCCDF
 * results, reports the rest, runs the loader with a progress bar and then calls postLoadActions to
 * rebind the grid to the shared result table and refresh counts. currentLoadedFolder decides which
 * history entry the combo shows, and loadingFolderHistory stops programmatic combo changes from
 * starting a load. loadEvents must run on Load before the toolbar, drag-drop label or tour actions
 * are used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.ChecklistActions;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;

namespace ZentaTia
{
    public partial class ucSCAPresult : BaseUserControl
    {
        /// <summary>
        /// Overlay placed inside the grid. It is shown on Load and hidden once rows exist or
        /// tutorial samples are loaded.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Built in InitializeDragDropLabel with loadSCAPfiles as its callback. Its three handlers
        /// are attached to the grid's drag events.
        /// </summary>
        private DragDropHandler dragDropHandler;
        /// <summary>
        /// Stays null until loadEvents runs, so every later use checks it first.
        /// </summary>
        private GridToolbar gridToolbar;

        /// <summary>
        /// Set to true while code rebuilds or reselects the history combo, so
        /// ucmbPreviousFolders_ValueChanged ignores those changes instead of loading a folder.
        /// </summary>
        private bool loadingFolderHistory;
        /// <summary>
        /// Set only when a folder load finds at least one result file. When it is null or not in
        /// the history, the combo shows its NullText.
        /// </summary>
        private string currentLoadedFolder;
        /// <summary>
        /// Copy of the user's rows taken before tutorial samples replace them. A non-null value
        /// means a restore is still pending.
        /// </summary>
        private DataTable tourSnapshot;
        /// <summary>
        /// Folder that was current when tourSnapshot was taken, put back on restore.
        /// </summary>
        private string tourSnapshotFolder;

        public ucSCAPresult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// loadEvents creates the toolbar and the drag-drop label before SetColors styles the
        /// toolbar.
        /// </summary>
        private async void ucSCAPresult_Load(object sender, EventArgs e)
        {
            await loadEvents();
            await SetColors();
            dragDropLabel.Visible = true;
        }

        private async Task loadEvents()
        {
            // colors
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            // Results loaded from the recent-files popup are bound and counted through the same
            // postLoadActions path as a normal load.
            PopupMRU.loadSCAPEvent += async (s, f) => { await postLoadActions(); };

            // Keep the row count / filtered total in sync if a row is removed or the table cleared
            // programmatically (e.g. the Tutorial snapshot restore), without going through a button.
            tablesSCAPresult._dtSCAPresultFiles.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };

            tablesSCAPresult._dtSCAPresultFiles.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };

            // Keep the filtered total accurate after any column filtering is applied or cleared.
            ugSCAP.AfterRowFilterChanged += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };

            // Hidden until loadSCAPfiles shows it through ProgressBarUpdater.
            ultraProgressBar1.Hide();

            // Columns must exist before the grid binds in postLoadActions; without this, a load that
            // finds no valid SCAP results would dereference a null table.
            if (tablesSCAPresult._dtSCAPresultFiles.Columns.Count == 0) { await tablesSCAPresult.createDTscapResult(); }

            // The toolbar works on the same table the grid binds to, so its labels and actions
            // match the grid rows.
            gridToolbar = new GridToolbar(ugSCAP, Name, tablesSCAPresult._dtSCAPresultFiles);

            // The toolbar goes to the front of the parent's controls, and then the grid is brought
            // in front of it. WinForms docks the lowest-index control last, so the fill-docked
            // grid gets only the space left over.
            var parent = ugSCAP.Parent;
            if (parent != null) { parent.Controls.Add(gridToolbar.ToolStripControl);
                parent.Controls.SetChildIndex(gridToolbar.ToolStripControl, 0);
                ugSCAP.BringToFront(); }

            // The toolbar's Remove button runs RemoveSelected_Click on the checked rows.
            gridToolbar.AddCustomButton("Remove", null, async (s, f) => { await RemoveSelected_Click(s, f); }, "Remove selected items", true, ToolStripItemDisplayStyle.Text);

            // Must run before the next lines, because it creates dragDropHandler, whose handlers
            // they attach.
            InitializeDragDropLabel();
            ugSCAP.AllowDrop = true;
            ugSCAP.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugSCAP.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugSCAP.DragDrop += dragDropHandler.UltraGrid_DragDrop;
            ugSCAP.AfterHeaderCheckStateChanged += (s, f) => { UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, f); };
            // Selecting rows toggles their Select checkbox; see ugSCAP_AfterSelectChange.
            ugSCAP.AfterSelectChange += ugSCAP_AfterSelectChange;

            // Folder-load history combo, saved open folder first.
            ucmbPreviousFolders.BeforeDropDown += (s, f) =>
            {
                // Clearing the selection before the list opens means picking the folder already
                // shown still changes the value and fires ValueChanged. The flag keeps the
                // clearing itself from loading anything.
                loadingFolderHistory = true;
                ucmbPreviousFolders.SelectedIndex = -1;
                loadingFolderHistory = false;
            };
            // If the list closed without a pick, the current folder is shown again instead of a
            // blank.
            ucmbPreviousFolders.AfterCloseUp += (s, f) =>
            {
                // A pick from the dropdown also fires ValueChanged, which loads the folder.
                if (ucmbPreviousFolders.SelectedIndex < 0) { setFolderHistoryDisplay(); }
            };

            // Fills the combo from settings and selects currentLoadedFolder if it is listed.
            loadFolderHistory();

            // Give the panel's client area a small inset from the tab container border.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // Tutorial steps
            RegisterTourActions();
        }
        

        /// <summary>
        /// Adds tutorial step names to the shared TourService. scap.checkRow passes its argument on
        /// as a 1-based row number, and RestoreAfterTourAsync is registered as cleanup.
        /// </summary>
        private void RegisterTourActions()
        {
            var tour = Tours.TourService.Instance;
            tour.RegisterAction("scap.loadSamples", async arg => { await LoadTourSamplesAsync(); });
            tour.RegisterAction("scap.checkRow", async arg => { await SetTourRowCheckAsync(arg, true); });
            tour.RegisterAction("scap.clearChecks", async arg => { await SetTourRowCheckAsync(null, false); });
            tour.RegisterCleanup(RestoreAfterTourAsync, 10);
        }

        /// <summary>
        /// If no sample matches the pattern, nothing changes. The snapshot is taken only while none
        /// exists, so repeating the step does not overwrite the user's rows with sample rows. The
        /// samples then go through the same loadSCAPfiles path as user files.
        /// </summary>
        private async Task LoadTourSamplesAsync()
        {
            var files = Tours.TourCatalog.Samples("*XCCDF-Results.xml");
            if (!files.Any()) { return; }
            // Snapshot the user's loaded data once (not once per step) so the restore keeps everything.
            if (tourSnapshot == null)
            {
                tourSnapshot = SnapshotLoadedResults();
                tourSnapshotFolder = currentLoadedFolder;
            }
            await loadSCAPresult.ClearSCAPResultDatatables();
            currentLoadedFolder = null;
            setFolderHistoryDisplay();
            await loadSCAPfiles(files);
            if (dragDropLabel != null) { dragDropLabel.Visible = false; }
        }

        /// <summary>
        /// Clone copies only the schema. Rows are then imported one by one, skipping deleted and
        /// detached ones, so only live rows are restored later.
        /// </summary>
        private static DataTable SnapshotLoadedResults()
        {
            DataTable t = tablesSCAPresult._dtSCAPresultFiles;
            DataTable copy = t.Clone();
            foreach (DataRow r in t.Rows)
            {
                if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                {
                    copy.ImportRow(r);
                }
            }
            return copy;
        }

        /// <summary>
        /// Returns at once when no samples were loaded. The snapshot field is cleared before
        /// restoring, so a second cleanup call does nothing. live.Clear fires TableCleared, which
        /// refreshes the prompt total, and postLoadActions rebinds the grid.
        /// </summary>
        private async Task RestoreAfterTourAsync()
        {
            if (tourSnapshot == null) { return; }
            DataTable live = tablesSCAPresult._dtSCAPresultFiles;
            DataTable snapshot = tourSnapshot;
            tourSnapshot = null;
            live.Clear();
            foreach (DataRow r in snapshot.Rows) { live.ImportRow(r); }
            currentLoadedFolder = tourSnapshotFolder;
            tourSnapshotFolder = null;
            setFolderHistoryDisplay();
            await postLoadActions();
            if (dragDropLabel != null) { dragDropLabel.Visible = live.Rows.Count == 0; }
        }

        /// <summary>
        /// When checking, a missing, non-numeric or non-positive argument means row 1. For example,
        /// "3" checks GetRowAtVisibleIndex(2), and "0" checks the first visible row. An index past
        /// the visible row count does nothing. Unchecking walks the grid's top-level rows.
        /// </summary>
        private async Task SetTourRowCheckAsync(string arg, bool check)
        {
            if (ugSCAP.Rows.Count == 0) { return; }
            if (check)
            {
                int index = int.TryParse(arg, out var i) && i > 0 ? i : 1;
                if (index > ugSCAP.Rows.VisibleRowCount) { return; }
                var row = ugSCAP.Rows.GetRowAtVisibleIndex(index - 1);
                if (row != null && !row.IsGroupByRow) { row.Cells["Select"].Value = true; }
            }
            else
            {
                foreach (var row in ugSCAP.Rows)
                {
                    if (!row.IsGroupByRow) { row.Cells["Select"].Value = false; }
                }
            }
            // Commits the cell edits to the table before the toolbar counts checked rows.
            ugSCAP.UpdateData();
            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
        }

        private void InitializeDragDropLabel()
        {
            dragDropLabel = new DragDropLabel();
            // Adding the label as a child of the grid draws it over the grid surface.
            ugSCAP.Controls.Add(dragDropLabel);

            dragDropHandler = new DragDropHandler(dragDropLabel, new[] { ".xml" }, loadSCAPfiles);
        }

        // Settings
        private async void ucSCAPresult_VisibleChanged(object sender, EventArgs e)
        {
            // Does nothing while hidden. On each show, the MRU checkbox is hidden when the
            // project-file setting is on, and stale state is refreshed. The drag-drop label is
            // only hidden here, never shown again.
            if (!Visible) { return; }

            chkboxMRU.Show();
            if (Properties.Settings.Default.ProjectFileUse) { chkboxMRU.Hide(); }
            chkboxMRU.Checked = Properties.Settings.Default.ucSCAPResultMRUenabled;

            await statusSCAP.testplanStatus();

            // Drop a stale "current" folder if its results were removed (e.g. via Tutorial).
            clearFolderHistoryIfEmpty();

            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
            if (ugSCAP.Rows.Count > 0) { dragDropLabel.Visible = false; }
        }

        //
        // CSS Styling
        private async Task SetColors()
        {
            // The preset is applied to the grid, and to the toolbar only if loadEvents has already
            // created it.
            var style = new Style();
            await style.applyPreset(ugSCAP);
            if (gridToolbar != null) { await gridToolbar.ApplyStyle(); }

            ugSCAP.Font = Properties.Settings.Default.FontGrid;

            // Page title, bolded and slightly larger than the rest of the tab text.
            var baseFontSize = Properties.Settings.Default.FontAllOther.Size;
            // The title is two points larger than the general font and bold; for example, a 9 pt
            // setting gives 11 pt.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, baseFontSize + 2f, FontStyle.Bold);
            ulblTitle.ForeColor = Properties.Settings.Default.ColorTextSubTab;

            var buttons = new[] { ubtnFiles, ubtnFolder, ubtnRemoveAll };
            foreach (var button in buttons) { await style.styleButton(button); }

            await style.styleUltraComboEditor(ucmbPreviousFolders);

            await style.styleCheckbox(chkboxMRU);
        }

        //
        // Open results 
        private async void ubtnFiles_Click(object sender, EventArgs e)
        {
            // Multiselect allows mixing XML and ZIP files in one pick.
            var ofd = new OpenFileDialog {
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

            // Files are split by a case-insensitive ".zip" extension, and every other selected
            // file goes to the SCAP list. XML extracted from the ZIPs is added to that list, and
            // loadSCAPfiles later drops anything that is not an XCCDF result.
            var zipFiles = ofd.FileNames.Where(f => Path.GetExtension(f).Equals(".zip", StringComparison.OrdinalIgnoreCase)).ToList();
            var scap = ofd.FileNames.Except(zipFiles).ToList();

            if (zipFiles.Any())
            {
                var zip = new zipHandling();
                var xmlFromZips = await zip.ExtractAllZips(zipFiles.ToArray(), new List<string> { ".xml" }, false);
                scap.AddRange(xmlFromZips);
            }

            await loadSCAPfiles(scap);
            Cursor.Current = Cursors.Default;
        }

        // Literally picks a fucking folder
        private async void ubtnFolder_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                // The last chosen folder is saved before loading, even if it holds no results.
                if (!string.IsNullOrEmpty(Properties.Settings.Default.LastFolderPath)) { fbd.SelectedPath = Properties.Settings.Default.LastFolderPath; }
                if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath)) { return; }
                Properties.Settings.Default.LastFolderPath = fbd.SelectedPath;
                Properties.Settings.Default.Save();
                await openSCAPFromFolder(fbd.SelectedPath);
            }
        }

        // Shared post-selection load path used by both the explicit folder button and the folder history dropdown.
        private async Task openSCAPFromFolder(string folder)
        {
            // Uses the same key as the settings list read by loadFolderHistory. A missing folder
            // is reported, removed from history and the combo rebuilt. An existing folder is added
            // to history before its files are checked.
            var prev = new PreviousItemsHandler("ucSCAPresultPreviousFolders");

            if (!Directory.Exists(folder))
            {
                MessageBox.Show("Folder not found: " + folder, "Load Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prev.RemovePreviousItem(folder);
                loadFolderHistory();
                return;
            }

            prev.SavePreviousFile(folder);
            Cursor.Current = Cursors.WaitCursor;
            var sel = new LoadFolder();
            var exts = new[] { ".xml" };
            var fileScapList = await sel.GetFiles(exts, folder);
            // Candidate .xml files are narrowed to SCAP result files. An empty folder skips that
            // step.
            var scapList = fileScapList.Any() ? await SCAPfunctions.GetScapResultFilesAsync(fileScapList) : new List<string>();

            // currentLoadedFolder changes only when results were found; otherwise it keeps its
            // earlier value. The history is rebuilt before loading so the combo already shows this
            // folder.
            if (scapList.Any()) { currentLoadedFolder = folder; }
            loadFolderHistory();
            if (scapList.Any()) { await loadSCAPfiles(scapList); }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each item uses the path as both value and display text. The flag set here is cleared by
        /// setFolderHistoryDisplay at the end.
        /// </summary>
        private void loadFolderHistory()
        {
            loadingFolderHistory = true;
            ucmbPreviousFolders.Items.Clear();
            var previousFolders = Properties.Settings.Default.ucSCAPresultPreviousFolders;
            if (previousFolders != null)
            {
                foreach (string previousItem in previousFolders) { ucmbPreviousFolders.Items.Add(previousItem, previousItem); }
            }
            setFolderHistoryDisplay();
        }

        /// <summary>
        /// Looks for an item whose value is exactly equal to currentLoadedFolder; string == is an
        /// ordinal, case-sensitive match. With no match the index stays -1, so the combo shows its
        /// NullText.
        /// </summary>
        private void setFolderHistoryDisplay()
        {
            loadingFolderHistory = true;
            int displayIndex = -1;
            if (!string.IsNullOrEmpty(currentLoadedFolder))
            {
                for (int i = 0; i < ucmbPreviousFolders.Items.Count; i++)
                {
                    if ((string)ucmbPreviousFolders.Items[i].DataValue == currentLoadedFolder)
                    {
                        displayIndex = i;
                        break;
                    }
                }
            }
            ucmbPreviousFolders.SelectedIndex = displayIndex;
            loadingFolderHistory = false;
        }

        // Removing results directly (per-row remove, Remove All, the Tutorial restore, or the XML
        // editor library save) can empty the grid without going through a folder load, leaving a
        // stale "current" folder in the history dropdown. It's derived purely from row count, so
        // any path that clears rows triggers this.
        private void clearFolderHistoryIfEmpty()
        {
            // Acts only when the table is empty and a folder is still marked as current.
            if (tablesSCAPresult._dtSCAPresultFiles.Rows.Count > 0) { return; }
            if (string.IsNullOrEmpty(currentLoadedFolder)) { return; }
            currentLoadedFolder = null;
            setFolderHistoryDisplay();
        }

        private async void ucmbPreviousFolders_ValueChanged(object sender, EventArgs e)
        {
            // Skips programmatic changes and cleared selections, so only a user pick loads a
            // folder.
            if (loadingFolderHistory) { return; }
            if (ucmbPreviousFolders.SelectedIndex < 0) { return; }
            var folder = ucmbPreviousFolders.Value?.ToString();
            if (string.IsNullOrEmpty(folder)) { return; }
            await openSCAPFromFolder(folder);
        }

        //
        // Remove all items
        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The current folder is cleared only after the table has been emptied.
            await loadSCAPresult.removeAllSCAP();
            clearFolderHistoryIfEmpty();
            Cursor.Current = Cursors.Default;
        }

        // 
        // Load all SCAP files
        private async Task loadSCAPfiles(List<string> files)
        {
            // Each file is parsed once. A null document counts as unreadable, and a benchmark gets
            // a message that points the user to the benchmark tab.
            Cursor.Current = Cursors.WaitCursor;

            // Filter out any XML that isn't an XCCDF result (a dropped folder may also hold
            // benchmarks, manifests, tailoring files, etc.) before kicking off the loader.
            var valid = new List<string>();
            var rejected = new List<string>();
            foreach (var f in files)
            {
                var doc = SCAPfunctions.TryLoadXmlFile(f);
                if (doc != null && SCAPfunctions.IsScapResultFile(doc)) { valid.Add(f); }
                else
                {
                    var reason = doc == null ? "could not be read as XML" : SCAPfunctions.IsScapBenchmarkFile(doc) ? "is a SCAP Benchmark file. Load it on the SCAP Benchmark library tab." : "is not an XCCDF SCAP result file";
                    rejected.Add(Path.GetFileName(f) + " - " + reason);
                }
            }
            // Rejected files are reported before loading starts, even when some files are valid.
            ShowRejectedFiles(rejected);

            // With nothing valid, it returns with the default cursor back and leaves the grid
            // binding untouched.
            if (!valid.Any()) { Cursor.Current = Cursors.Default; return; }
            files = valid;

            // The bar runs from 0 to the number of valid files. Each scaploaded event from the
            // loader moves it one step.
            var progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, files.Count);
            // The grid stays unbound until postLoadActions sets DataSource again.
            ugSCAP.DataSource = null; // will speed up the loading
            // Load the files
            var c = new loadSCAPresult();
            var p = new loadSCAPresult();
            p.scaploaded += (sender, e) => { progressBarUpdater.PerformStep(); };
            await p.loadSCAPfilesAsync(files);
            progressBarUpdater.Reset();
            p.scaploaded -= (sender, e) => { progressBarUpdater.PerformStep(); };
            await postLoadActions();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Status is recomputed before binding, then the prompt total and toolbar labels are
        /// refreshed. It is also reached from the MRU popup event and the tour restore.
        /// </summary>
        private async Task postLoadActions()
        {
            await statusSCAP.testplanStatus();
            ugSCAP.DataSource = tablesSCAPresult._dtSCAPresultFiles;
            await Style.setGridPromptTotal(ugSCAP);
            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
        }

        // Surfaces the files that were ignored, so a benchmark/diff/etc. isn't silently dropped.
        private static void ShowRejectedFiles(List<string> rejected)
        {
            // Lists at most 15 names. For example, 20 rejected files show 15 lines plus "... and 5
            // more".
            if (!rejected.Any()) { return; }
            var shown = rejected.Take(15).ToList();
            if (rejected.Count > shown.Count) { shown.Add("... and " + (rejected.Count - shown.Count) + " more"); }
            MessageBox.Show("The following files were not loaded:\r\n\r\n" + string.Join("\r\n", shown), "Some Files Were Not Loaded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Assumes the bound table has "Remove" and "Select" columns. Remove is hidden and left out
        /// of the column chooser, and Select is moved to the first position as a checkbox with a
        /// header checkbox.
        /// </summary>
        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid g = (UltraGrid)sender;
            Style s = new Style();
            s.gridIntializeLayout(g, this.Name, null, null, true, null);
            g.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            g.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            g.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            g.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            g.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor; // show header checkbox when using check editor
            g.DisplayLayout.Bands[0].Columns["Select"].Header.VisiblePosition = 0; // move to position 0

            // Suppress the prompt shown when rows are deleted.
            g.DisplayLayout.ShowDeleteRowsPrompt = false;
        }

        /// <summary>
        /// Saves the grid layout under this control's Name each time a column is moved.
        /// </summary>
        private void ugSCAP_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            new Style().SaveGridAsXML(sender, this.Name);
        }

        private void ugSCAP_AfterSortChange(object sender, BandEventArgs e)
        {
            // Sorting is saved the same way as column moves.
            new Style().SaveGridAsXML(sender, this.Name);
        }

        // Remove selected items from database
        private async Task RemoveSelected_Click(object sender, EventArgs e)
        {
            // The enumerator covers data rows and group-by rows at every level, so rows inside
            // groups are found too. Paths come from rows whose Select text parses as true,
            // skipping filtered rows. The grid is not rebound afterwards; the RowDeleted handler
            // keeps the total current.
            if (ugSCAP.Rows.Count == 0) { return; }
            GridRowType rowCollectionTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ugSCAP.Rows.GetRowEnumerator(rowCollectionTypes, null, null);
            var list = new List<string>();
            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut && bool.TryParse(row.Cells["Select"].Text, out bool isSelected) && isSelected) { list.Add(row.Cells["Filename/Path"].Text); } // properly skip group/filtered rows even if one were selected
            }
            if (list.Count == 0) { return; } // nothing chosen; skip the wasted reload below
            Cursor.Current = Cursors.WaitCursor;
            foreach (var filePath in list) { await loadSCAPresult.removeSCAPFile(filePath); }
            await statusSCAP.testplanStatus();

            clearFolderHistoryIfEmpty();

            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
            Cursor.Current = Cursors.Default;
        }

        // Select/Unselect all filtered rows
        private void ugSCAP_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The active row among the selected rows decides the new state, and every selected,
            // unfiltered data row gets the opposite. For example, if the active row is checked,
            // all selected rows become unchecked. If no selected row is active, all of them become
            // checked.
            bool isSelected = false;

            // Check if any selected rows are checked
            foreach (UltraGridRow row in ugSCAP.Selected.Rows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut && row.IsActiveRow)
                {
                    isSelected = bool.TryParse(row.Cells["Select"].Value?.ToString(), out var result) && result;
                }
            }

            // Uncheck checkbox if not checked, if checked unchecks
            foreach (UltraGridRow row in ugSCAP.Selected.Rows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    row.Cells["Select"].Value = !isSelected;
                }
            }
        }

        /// <summary>
        /// Opens the help popup to the left of the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e) { classPopupHelp.popupHelp("03-001").Show(sender as UltraButton, PeekLocation.LeftOfItem); }

        private void chkboxMRU_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once, so the choice persists across sessions.
            Properties.Settings.Default.ucSCAPResultMRUenabled = chkboxMRU.Checked;
            Properties.Settings.Default.Save();
        }

        private async void ugSCAP_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e) { await Style.setGridPromptTotal(ugSCAP); }

        private void ugSCAP_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // The clicked cell's text is passed as the file, whichever column was double-clicked.
            // The dialog title is "hostname - scan title", and the popup is modal.
            string file = e.Cell.Text;
            string hostname = e.Cell.Row.Cells["Hostname"].Text;
            string scanTitle = e.Cell.Row.Cells["Title"].Text;
            string title = hostname + " - " + scanTitle;
            PopupForm popupForm = new PopupForm(file, title);
            popupForm.ShowDialog();
        }
    }
}
