/*
 * Loads Nessus scan results into the shared `_dtNessusFiles` table and shows them in the
 * `ugNessus` grid, alongside four dashboard buttons whose colors summarize checks on the loaded
 * data. Files can come from the file dialog (with zips expanded first), a folder, the
 * folder-history combo, drag and drop, or the guided tour. Each of these paths ends in
 * `loadNessusFiles`, which unbinds the grid, runs the loader with a progress bar, and hands off to
 * `postLoadNessus` to rebind the grid and recolor the dashboard. Option checkboxes, the CCI text
 * boxes and the control-map XML are persisted to application settings, and changing them reloads
 * every file through `reloadNessusFiles`. The `loadingform` and `loadingFolderHistory` flags stop
 * handlers from reacting while the code itself is setting control values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using System.IO;
using ZentaTia.DataTables;
using ZentaTia.DataLoading;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.DataStatus;
using System.Xml.Linq;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using ZentaTia.Tours;
using static ZentaTia.DataTables.tablesNessus;
using static ZentaTia.DataTables.tablesControls;


namespace ZentaTia
{
    public partial class ucOpenNessus : BaseUserControl
    {
        /// <summary>
        /// Paths the user had loaded when a tour first replaced them with samples; null means no
        /// snapshot is held, which is how the restore and the first-time snapshot test tell whether
        /// a tour swap is in progress.
        /// </summary>
        private List<string> tourSnapshotFiles;
        /// <summary>
        /// Folder to re-highlight in the history combo after a tour restore, captured together with
        /// `tourSnapshotFiles`.
        /// </summary>
        private string tourSnapshotFolder;
        public static int nessusOldPlugin;
        /// <summary>
        /// True while `ucOpenNessus_VisibleChanged` copies settings into controls, so the
        /// CheckedChanged and TextChanged handlers it triggers do not reload every file.
        /// </summary>
        private bool loadingform;
        /// <summary>
        /// Created in `InitializeDragDropLabel`; it is shown while the table is empty and hidden
        /// once files load.
        /// </summary>
        private Label dragDropLabel;
        private DragDropHandler dragDropHandler;
        /// <summary>
        /// Created in `loadEvents`; it stays null until then, which is why later code checks it
        /// before calling `UpdateLabels`.
        /// </summary>
        private GridToolbar gridToolbar;
        /// <summary>
        /// Set while the code itself changes the folder combo's items or selection, so that
        /// `ucmbPreviousFolders_ValueChanged` does not treat the change as a user choice and reopen
        /// a folder.
        /// </summary>
        private bool loadingFolderHistory;
        /// <summary>
        /// Folder whose files are currently loaded. It is set only when a folder actually produced
        /// files, and cleared once the table becomes empty.
        /// </summary>
        private string currentLoadedFolder;

        /// <summary>
        /// Binds the tour's string keys to this page's async handlers. `checkRow` passes its
        /// argument through as a row number, while `clearChecks` ignores its argument.
        /// </summary>
        private void RegisterTourActions()
        {
            // One shared tour service, so registering here makes these actions reachable from any
            // tour step that names them.
            TourService svc = TourService.Instance;
            svc.RegisterAction("nessus.loadSamples", async arg => { await LoadTourSamplesAsync(); });
            svc.RegisterAction("nessus.checkRow", async arg => { await SetTourRowCheckAsync(arg, true); });
            svc.RegisterAction("nessus.clearChecks", async arg => { await SetTourRowCheckAsync(null, false); });
            // Restores the loaded files afterward.
            svc.RegisterCleanup(RestoreAfterTourAsync, 10);
        }

        // Distinct file paths currently loaded into the Nessus datatable.
        private static List<string> LoadedNessusFiles()
        {
            // Rows that are Deleted or Detached are skipped, because reading a field from a
            // deleted DataRow throws. Paths are compared ignoring case, so two rows for the same
            // file that differ only in letter case count once.
            return _dtNessusFiles.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                .Select(r => r.Field<string>("Filename/Path"))
                .Where(p => !string.IsNullOrEmpty(p))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        // True when a loaded file path is one of the packaged tour samples.
        private static bool IsTourSample(string path)
        {
            // The trailing separator is trimmed and then re-added, so the prefix comes out the
            // same whether or not the samples directory ends in one. The added separator also
            // stops a sibling folder whose name merely starts with the samples folder name from
            // matching.
            string prefix = TourCatalog.SamplesDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // A null or empty path is never a sample. The check runs before StartsWith, so
            // StartsWith is never called on null.
            return !string.IsNullOrEmpty(path) && path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        // Replace whatever is loaded (a user folder or anything else) with the tour samples -
        // modeled on openNessusFromFolder - without any of the message box popups a folder
        // browse can raise. The user's files are snapshotted first so cleanup can restore them.
        private async Task LoadTourSamplesAsync()
        {
            // Use the catalog of packaged .nessus samples.
            List<string> samples = TourCatalog.Samples("*.nessus");
            // With no packaged samples there is nothing to show, so the current data is left
            // untouched and no snapshot is taken.
            if (samples.Count == 0)
            {
                return;
            }

            // Already showing exactly the samples - leave it alone.
            List<string> loadedNow = LoadedNessusFiles();
            // For example, with three catalog samples and exactly three loaded paths all under the
            // samples folder, the reload is skipped. Four loaded files, or three with one user
            // file among them, fall through and reload.
            if (loadedNow.Count == samples.Count && loadedNow.All(IsTourSample))
            {
                return;
            }

            // Snapshot only the first time - re-running a step never overwrites the user's file list.
            if (tourSnapshotFiles == null)
            {
                // Sample paths are filtered out, so a restore never reloads samples as if they
                // were user files.
                tourSnapshotFiles = loadedNow.Where(p => !IsTourSample(p)).ToList();
                // Only the folder name is kept, not the files in it; the restore decides later
                // whether to re-highlight it.
                tourSnapshotFolder = currentLoadedFolder;
            }

            // Wipe the current data directly, then load the samples. This deliberately skips
            // openNessusFromFolder() because that routine can raise message boxes and writes
            // to the Previous Folders history. The tour has to load the packaged samples only, silently.
            await ClearForTourAsync();
            // The samples are loaded through the same path as user files, so the dashboard colors
            // and the grid binding are refreshed in the same way.
            await loadNessusFiles(samples);
        }

        // Clear the Nessus datatable and the on-screen folder history without any user-facing
        // dialogs or history-file I/O.
        private async Task ClearForTourAsync()
        {
            // The grid is unbound before rows are removed, so it does not react to each deletion.
            ugNessus.DataSource = null;
            // The removal routine runs only when there is something to remove.
            if (_dtNessusFiles.Rows.Count > 0)
            {
                await loadNessus.RemoveAllNessusFiles();
            }
            // With no current folder, `setFolderHistoryDisplay` finds no match and leaves the
            // combo with nothing selected.
            currentLoadedFolder = null;
            setFolderHistoryDisplay();
            // Rebinds the grid to the now-empty table and sets every dashboard button to the
            // "none" color, since each status check stops early on an empty table.
            await postLoadNessus();
            if (dragDropLabel != null)
            {
                dragDropLabel.Visible = true;
            }
            if (gridToolbar != null)
            {
                await gridToolbar.UpdateLabels();
            }
        }

        // Put back whatever the user had loaded when the tour started.
        private async Task RestoreAfterTourAsync()
        {
            // Returns at once when no tour swap happened, which leaves the user's current data as
            // it is.
            if (tourSnapshotFiles == null)
            {
                return;
            }
            // The snapshot is copied into locals and the fields are cleared before any await. A
            // second cleanup call that arrives during the restore then sees null and does nothing.
            List<string> files = tourSnapshotFiles;
            string folder = tourSnapshotFolder;
            tourSnapshotFiles = null;
            tourSnapshotFolder = null;

            await ClearForTourAsync();
            // Files deleted or moved during the tour are dropped. If none remain, the page is left
            // empty.
            List<string> existing = files.Where(File.Exists).ToList();
            if (existing.Count > 0)
            {
                await loadNessusFiles(existing);
            }
            // The folder is re-highlighted only when at least one file actually reloaded;
            // otherwise the combo shows nothing selected.
            currentLoadedFolder = _dtNessusFiles.Rows.Count > 0 ? folder : null;
            setFolderHistoryDisplay();
            if (dragDropLabel != null)
            {
                // The drop hint is shown only when the restore left the table empty.
                dragDropLabel.Visible = _dtNessusFiles.Rows.Count == 0;
            }
            if (gridToolbar != null)
            {
                await gridToolbar.UpdateLabels();
            }
        }

        // Check the "Select" checkbox of the given 1-based visible row, or clear all of them.
        private async Task SetTourRowCheckAsync(string arg, bool check)
        {
            // An empty grid has no row to check or clear.
            if (ugNessus.Rows.Count == 0)
            {
                return;
            }

            if (check)
            {
                // `TryParse` overwrites `rowIndex` even when it fails, which is why the reset
                // below is needed. For example, "3" targets visible index 2, while "abc", "0" or
                // null all fall back to the first row.
                int rowIndex = 1;
                if (!int.TryParse(arg, out rowIndex) || rowIndex < 1)
                {
                    rowIndex = 1;
                }
                // A number beyond the visible rows does nothing. For example, with two visible
                // rows, "5" returns here without checking anything.
                if (rowIndex > ugNessus.Rows.VisibleRowCount)
                {
                    return;
                }

                // The index counts visible rows, so collapsed or filtered rows are skipped. If a
                // group-by row sits at that position, nothing is checked.
                UltraGridRow row = ugNessus.Rows.GetRowAtVisibleIndex(rowIndex - 1);
                if (row != null && !row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = true;
                }
            }
            else
            {
                // Only data rows are enumerated, so group-by rows are never given a Select value.
                foreach (UltraGridRow row in ugNessus.Rows.GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType.DataRow, null, null))
                {
                    row.Cells["Select"].Value = false;
                }
            }

            // Commits the changed checkbox cells to the bound table, so toolbar counts and later
            // reads of the table see them.
            ugNessus.UpdateData();
            if (gridToolbar != null)
            {
                await gridToolbar.UpdateLabels();
            }
        }

        public ucOpenNessus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both setup tasks are started before either is awaited. Each runs synchronously up to its
        /// first await, in the order it was started.
        /// </summary>
        private async void ucOpenNessus_Load(object sender, EventArgs e)
        {
            Task loadEventsTask = loadEvents();
            Task setColorsTask = SetColors();
            await Task.WhenAll(loadEventsTask, setColorsTask);
        }

        private async Task loadEvents()
        {
            // Recolors the page whenever the options page raises its style change.
            ucOptions.stylechange += async (s, e) => {
                await SetColors();
            };
            // After the recent-files popup loads Nessus data, the grid is rebound and the
            // dashboard refreshed here as well.
            PopupMRU.loadNessusEvent += async (s, e) => {
                await postLoadNessus();
            };

            InitializeDragDropLabel();

            ugNessus.AllowDrop = true;
            ugNessus.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugNessus.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugNessus.DragDrop += dragDropHandler.UltraGrid_DragDrop;
            // Forwards header checkbox toggles on the Select column to the shared helper.
            ugNessus.AfterHeaderCheckStateChanged += (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);

            ultraProgressBar1.Hide();

            // The table's columns are built only the first time, so data already in the shared
            // table survives when this control is created again.
            if (_dtNessusFiles.Columns.Count == 0)
            {
                await createDTnessusfiles();
            }
            ugNessus.DataSource = _dtNessusFiles;

            //// Create and configure GridToolbar
            gridToolbar = new GridToolbar(ugNessus, this.Name, _dtNessusFiles);
            // The toolbar is added to the grid's own container. The grid is then brought to the
            // front so it stays ahead of the toolbar in z-order for docking.
            Control parentControl = ugNessus.Parent;
            if (parentControl != null)
            {
                parentControl.Controls.Add(gridToolbar.ToolStripControl);
                parentControl.Controls.SetChildIndex(gridToolbar.ToolStripControl, 0);
                ugNessus.BringToFront();
            }

            // The toolbar's Remove button removes the rows whose Select box is checked.
            gridToolbar.AddCustomButton("Remove", null, async (s, e) => await RemoveSelected_Click(s, e), "Remove selected items", true, System.Windows.Forms.ToolStripItemDisplayStyle.Text);

            //// FOLDER HISTORY SETUP ////
            ucmbPreviousFolders.BeforeDropDown += (s, e) => {
                // Clearing the selection before the list opens means that picking any entry, even
                // the folder already shown, changes the value and fires ValueChanged. The flag
                // stops this clearing from loading anything itself.
                loadingFolderHistory = true;
                ucmbPreviousFolders.SelectedIndex = -1;
                loadingFolderHistory = false;
            };
            // When the dropdown closes without a selection (Esc, or closing the pane),
            // put back the displayed folder instead of leaving the blank drop-down text.
            ucmbPreviousFolders.AfterCloseUp += (s, e) => {
                // A negative index means nothing was picked, so the highlight for the loaded
                // folder is restored.
                if (ucmbPreviousFolders.SelectedIndex < 0)
                {
                    setFolderHistoryDisplay();
                }
            };
            loadFolderHistory();

            // Restores the group box's last expanded state from settings.
            uegbNessusControls.Expanded = Properties.Settings.Default.ucOpenNessusGroupBoxExpanded;
            // A saved control-map path is shown in the editor and its mappings are loaded at
            // startup. An empty setting leaves the editor's placeholder text.
            if (Properties.Settings.Default.ucOpenNessusControlMapXML != string.Empty)
            {
                ufteLoadNessusControls.Text = Properties.Settings.Default.ucOpenNessusControlMapXML;
                loadNessusControls.loadNessusControlsData(Properties.Settings.Default.ucOpenNessusControlMapXML);
            }

            ultraPanel1.ClientArea.Padding = new Padding(10,10,10,10);

            // Register the guided tour actions for this page.
            RegisterTourActions();
        }

        private void InitializeDragDropLabel()
        {
            // The label is placed inside the grid, so it overlays the empty grid area.
            dragDropLabel = new DragDropLabel();
            ugNessus.Controls.Add(dragDropLabel);
            // Only .nessus files are accepted by drag and drop, and dropped files go through the
            // same `loadNessusFiles` path as the dialogs.
            dragDropHandler = new DragDropHandler(dragDropLabel, new string[] { ".nessus" }, loadNessusFiles);
            dragDropLabel.Visible = true;

            // Hide "Drag & Drop" text if there are rows in the grid
            if (_dtNessusFiles.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        private async void ucOpenNessus_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the page does nothing; all of the work below runs each time the page becomes
            // visible.
            if (!this.Visible) { return; }

            loadingform = true;

            txtboxCCIPatch.Text = Properties.Settings.Default.NessusCCIPatch;
            txtboxCCIOther.Text = Properties.Settings.Default.NessusCCIOther;
            // Setting `Checked` here fires the CheckedChanged handlers. With `loadingform` true
            // they save the setting again but skip the reload.
            chkboxAddHostnames.Checked = Properties.Settings.Default.NessusAddHostnamesTP;
            chkboxRemoveFQDN.Checked = Properties.Settings.Default.NessusRemoveFQDN;
            chkboxAddDescriptions.Checked = Properties.Settings.Default.ucOpenNessusLoadDescriptions;

            chkboxMRU.Checked = Properties.Settings.Default.ucOpenNessusMRUenabled;
            chkboxMRU.Show();

            // When project files are in use, the auto-load-on-start option is hidden from the
            // page.
            if (ZentaTia.Properties.Settings.Default.ProjectFileUse)
            {
                chkboxMRU.Hide();
            }

            loadingform = false;

            // The dashboard colors are refreshed each time the page is shown, since the POA&M and
            // test plan tables they read may have changed elsewhere.
            await setStatusPlugin();
            await setStatusPOAM();
            await setStatusTestplan();
            await setStatusScanStatus();

            // If the files were removed while the page was hidden, the stale folder highlight is
            // cleared.
            clearFolderHistoryIfEmpty();

            // With the option on, hostnames are filled from the test plan each time the page is
            // shown, since a plan may have been loaded since.
            if (Properties.Settings.Default.NessusAddHostnamesTP)
            {
                await loadNessus.addHostNamesFromTestPlan();
            }
            if (gridToolbar != null)
            {
                await gridToolbar.UpdateLabels();
            }
        }

        private async Task SetColors()
        {
            // Applies the shared style preset, then each control group's style, in turn. The
            // method runs at load and again on every style change from the options page.
            Style style = new Style();
            await style.applyPreset(ugNessus);

            // Uses `gridToolbar`, which `loadEvents` creates.
            await gridToolbar.ApplyStyle();
            await style.styleUltraExpGrpBox(uegbNessusControls);
            await style.styleUltraFormattedTextEditor(ufteLoadNessusControls);

            uegbNessusControls.AutoSize = true;

            ugNessus.Font = ZentaTia.Properties.Settings.Default.FontGrid;

            // Keeps the control-map editor from growing past 1000 by 30.
            ufteLoadNessusControls.MaximumSize = new Size(1000, 30);

            float largerFontSize = ZentaTia.Properties.Settings.Default.FontAllOther.Size;
            Font largerFont = ZentaTia.Properties.Settings.Default.FontAllOther;
            // The title uses the general UI font name, two points larger and bold. For example, a
            // 9-point font gives an 11-point title.
            ulblTitle.Font = new Font(ZentaTia.Properties.Settings.Default.FontAllOther.Name, largerFontSize + 2, FontStyle.Bold);
            ulblTitle.ForeColor = ZentaTia.Properties.Settings.Default.ColorTextSubTab;

            UltraButton[] dbtns = new[] { ubtnDashTestplan, ubtnDashPlugin, ubtnDashPOAM, ubtnDashScanStatus };
            foreach (UltraButton btn in dbtns)
            {
                await style.styleButtonDash(btn);
            }

            UltraButton[] btns = new[] { ubtnOpenNessus, ubtnOpenNessusFolder, ubtnOpenDVL, ubtnCreateChecklist};
            foreach (UltraButton btn in btns)
            {
                await style.styleButton(btn);
            }

            await style.styleUltraComboEditor(ucmbPreviousFolders);

            TextBox[] tboxes = new[] { txtboxCCIOther, txtboxCCIPatch };
            foreach (TextBox box in tboxes)
            {
                await style.styleTextBox(box);
            }

            UltraLabel[] tlabels = new[] { ulblCCIPatch, ulblCCIAllOther, ulblControlMapDescription, ulblNessusControlMap };
            foreach (UltraLabel lbl in tlabels)
            {
                await style.styleLabel(lbl);
            }

            CheckBox[] cbs = new[] { chkboxAddHostnames, chkboxAddDescriptions, chkboxRemoveFQDN, chkboxMRU };
            foreach (CheckBox cb in cbs)
            {
                await style.styleCheckbox(cb);
            }
        }

        /// <summary>
        /// Opens a multi-select picker for .nessus and .zip files and loads the chosen set in one
        /// batch.
        /// </summary>
        private async void ubtnOpenNessus_Click(object sender, EventArgs e)
        {
            ////// Load new files
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "Browse .NESSUS and ZIP files";
            openFile.CheckFileExists = true;
            openFile.CheckPathExists = true;
            openFile.DefaultExt = "nessus, zip";
            openFile.Filter = "NESSUS files (*.nessus, *.zip)|*.nessus;*.zip";
            openFile.FilterIndex = 2;
            openFile.RestoreDirectory = true;
            openFile.ReadOnlyChecked = true;
            openFile.ShowReadOnly = true;
            openFile.Multiselect = true;

            if (openFile.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Zip paths are matched by extension ignoring case, so ".ZIP" counts too. `Except`
                // then leaves only the directly chosen .nessus files.
                List<string> zipFiles = openFile.FileNames
                    .Where(f => Path.GetExtension(f).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                    .ToList();

                List<string> nessus = openFile.FileNames.Except(zipFiles).ToList();

                if (zipFiles.Any())
                {
                    zipHandling zip = new zipHandling();
                    // Only .nessus entries are extracted from the zips. Their paths are appended
                    // to the direct picks, so everything loads in one batch with one progress run.
                    var zipwithnessus = await zip.ExtractAllZips(zipFiles.ToArray(), new List<string> { ".nessus" });
                    nessus.AddRange(zipwithnessus);
                }

                await loadNessusFiles(nessus);

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Chosen CSV paths are passed unchanged to the same loader used for .nessus files.
        /// </summary>
        private async void ubtnOpenDVL_Click(object sender, EventArgs e)
        {
            ////// DVL function here/////
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "Browse Nessus DVL files";
            openFile.CheckFileExists = true;
            openFile.CheckPathExists = true;
            openFile.DefaultExt = "csv";
            openFile.Filter = "NESSUS DVL files (*.csv)|*.csv";
            openFile.FilterIndex = 2;
            openFile.RestoreDirectory = true;
            openFile.ReadOnlyChecked = true;
            openFile.ShowReadOnly = true;
            openFile.Multiselect = true;

            if (openFile.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                List<string> dvl = openFile.FileNames.ToList();
                await loadNessusFiles(dvl);


                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick a folder and loads every .nessus file found in it.
        /// </summary>
        private async void ubtnOpenNessusFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (!string.IsNullOrEmpty(ZentaTia.Properties.Settings.Default.LastFolderPath))
                {
                    // Starts the browser in the last folder used, when one is saved.
                    fbd.SelectedPath = ZentaTia.Properties.Settings.Default.LastFolderPath;
                }
                if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath)) { return; }

                // The folder is saved as the starting point for next time before loading, so it is
                // kept even if no files turn up.
                ZentaTia.Properties.Settings.Default.LastFolderPath = fbd.SelectedPath;
                ZentaTia.Properties.Settings.Default.Save();

                await openNessusFromFolder(fbd.SelectedPath);
            }
        }

        private async Task openNessusFromFolder(string folder)
        {
            // History entries are read and written under the same settings key that
            // `loadFolderHistory` reads.
            PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("ucOpenNessusPreviousFolders");

            // A history entry whose folder no longer exists: tell the user, drop the dead
            // entry from the dropdown, and bail out.
            if (!Directory.Exists(folder))
            {
                MessageBox.Show("Folder not found: " + folder, "Load Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                previousItemsHandler.RemovePreviousItem(folder);
                loadFolderHistory();
                return;
            }

            // Save directory to combo box
            previousItemsHandler.SavePreviousFile(folder);

            // Load files in the folder
            LoadFolder loadFolder = new LoadFolder();
            string[] fileextensions = new string[] { ".nessus" };
            List<string> files = await loadFolder.GetFiles(fileextensions, folder);
            if (files.Any())
            {
                // An empty folder leaves `currentLoadedFolder` as it was, so the combo keeps
                // highlighting the previously loaded folder.
                currentLoadedFolder = folder;
            }
            // Rebuilds the combo from settings so a newly added folder appears in the list.
            loadFolderHistory();

            // Load files
            if (files.Any())
            {
                Cursor.Current = Cursors.WaitCursor;

                await loadNessusFiles(files);

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Refills the combo from the saved folder list. Each path is used as both the item value
        /// and its display text.
        /// </summary>
        private void loadFolderHistory()
        {
            // Clearing and adding items can change the selection, so the flag is raised first.
            // `setFolderHistoryDisplay` lowers it again at the end.
            loadingFolderHistory = true;

            ucmbPreviousFolders.Items.Clear();
            var dirs = ZentaTia.Properties.Settings.Default.ucOpenNessusPreviousFolders;
            if (dirs != null)
            {
                foreach (string item in dirs)
                {
                    ucmbPreviousFolders.Items.Add(item, item);
                }
            }

            setFolderHistoryDisplay();
        }

        // Highlight the combo box entry for the folder whose files are currently loaded.
        // Matches by stored value (item.DataValue).
        private void setFolderHistoryDisplay()
        {
            // Setting `SelectedIndex` fires ValueChanged, and this flag stops that from reopening
            // the folder.
            loadingFolderHistory = true;

            int match = -1;
            if (!string.IsNullOrEmpty(currentLoadedFolder))
            {
                for (int i = 0; i < ucmbPreviousFolders.Items.Count; i++)
                {
                    // The comparison is exact and case-sensitive. A loaded folder that differs
                    // from its history entry only in letter case finds no match, and the combo
                    // shows nothing selected.
                    if ((string)ucmbPreviousFolders.Items[i].DataValue == currentLoadedFolder)
                    {
                        match = i;
                        break;
                    }
                }
            }
            ucmbPreviousFolders.SelectedIndex = match;

            loadingFolderHistory = false;
        }

        // Clear the remembered folder + the highlighted history entry once the Nessus
        // data table is empty (no Nessus files left loaded).
        private void clearFolderHistoryIfEmpty()
        {
            // Only an empty table counts; any remaining row keeps the folder highlighted.
            if (_dtNessusFiles.Rows.Count > 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(currentLoadedFolder))
            {
                return;
            }

            currentLoadedFolder = null;
            setFolderHistoryDisplay();
        }

        private async void ucmbPreviousFolders_ValueChanged(object sender, EventArgs e)
        {
            // Ignores changes the code itself made while filling or highlighting the combo.
            if (loadingFolderHistory) { return; }

            // Covers the selection being cleared before the list drops down, and an empty or
            // missing value.
            if (ucmbPreviousFolders.SelectedIndex < 0) { return; }
            string item = ucmbPreviousFolders.Value?.ToString();
            if (string.IsNullOrEmpty(item)) { return; }

            await openNessusFromFolder(item);
        }

        /// <summary>
        /// Shared entry point for every load path: dialogs, folder, drag and drop, tour and reload.
        /// It always ends by rebinding the grid and refreshing the dashboard.
        /// </summary>
        public async Task loadNessusFiles(List<string> files)
        {
            int filesToLoad = files.Count;
            var progressBarUpdater = new DataServices.ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, filesToLoad);

            // The grid is unbound while the loader writes to the table, and rebound in
            // `postLoadNessus`.
            ugNessus.DataSource = null;

            var loadnessus = new loadNessus();
            // The loader raises `nessusLoaded` as it works, and each raise moves the bar one step
            // toward `filesToLoad`.
            loadnessus.nessusLoaded += (sender, e) => progressBarUpdater.PerformStep();
            await loadnessus.loadNessusAsync(files);

            progressBarUpdater.Reset();
            loadnessus.nessusLoaded -= (sender, e) => progressBarUpdater.PerformStep();

            // The drop hint is hidden after every load, even if the list of files was empty.
            dragDropLabel.Visible = false;

            await postLoadNessus();
        }

        /// <summary>
        /// Rebinds the grid and recomputes everything derived from the loaded rows.
        /// </summary>
        private async Task postLoadNessus()
        {
            ugNessus.DataSource = _dtNessusFiles;
            if (_dtNessusFiles.Rows.Count > 0)
            {
                // Scan-date coloring reads grid cells, so it runs only after rebinding and only
                // when there are rows.
                oldPlugin();
            }

            await setStatusPlugin();
            await setStatusPOAM();
            await setStatusTestplan();
            await setStatusScanStatus();
            clearFolderHistoryIfEmpty();
        }

        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            var files = _dtNessusFiles.AsEnumerable()
                .Select(r => r.Field<string>("Filename/Path"))
                .ToList();

            await removeNessusFilesAndRefresh(files);
        }

        /// <summary>
        /// Gathers the paths of checked rows and removes those files from the table.
        /// </summary>
        private async Task RemoveSelected_Click(object sender, EventArgs e)
        {
            if (ugNessus.Rows.Count == 0) { return; }

            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable rows = ugNessus.Rows.GetRowEnumerator(rowTypes, null, null);

            List<string> selectedFilePaths = new List<string>();

            foreach (UltraGridRow row in rows)
            {
                // Group-by headers and rows hidden by a filter are skipped, so only checked rows
                // the user can see are removed. A cell whose text is not "True" or "False" counts
                // as unchecked.
                if (
                    !row.IsGroupByRow &&
                    !row.IsFilteredOut &&
                    bool.TryParse(row.Cells["Select"].Text, out bool selected) && selected
                    )
                {
                    string filePath = row.Cells["Filename/Path"].Text;
                    selectedFilePaths.Add(filePath);
                }
            }
            // With nothing checked, the grid and dashboard are left as they are.
            if (selectedFilePaths.Count == 0) { return; }

            await removeNessusFilesAndRefresh(selectedFilePaths);
        }

        private async Task removeNessusFilesAndRefresh(IEnumerable<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;

            ugNessus.DataSource = null;
            // The sequence is turned into a list before any removal starts, and files are removed
            // one at a time.
            foreach (var file in files.ToList())
            {
                await loadNessus.RemoveNessusFile(file);
            }
            ugNessus.DataSource = _dtNessusFiles;
            // The drop hint returns only when every file is gone.
            dragDropLabel.Visible = _dtNessusFiles.Rows.Count == 0;

            await setStatusPlugin();
            await setStatusPOAM();
            await setStatusTestplan();
            await setStatusScanStatus();
            clearFolderHistoryIfEmpty();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs on every change to the text, so each keystroke saves the setting and, unless the
        /// form is loading, reloads every file.
        /// </summary>
        private async void txtboxCCIPatch_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.NessusCCIPatch = txtboxCCIPatch.Text;
            Properties.Settings.Default.Save();

            Cursor.Current = Cursors.WaitCursor;
            // Removing the ACAS mapping rows also drops any loaded control-map mappings, so they
            // are reloaded from the saved XML path before the files are reloaded.
            removeNessusControlData();
            if (Properties.Settings.Default.ucOpenNessusControlMapXML != string.Empty)
            {
                ufteLoadNessusControls.Text = Properties.Settings.Default.ucOpenNessusControlMapXML;
                loadNessusControls.loadNessusControlsData(Properties.Settings.Default.ucOpenNessusControlMapXML);
            }
            await reloadNessusFiles();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same flow as the patch box, for the CCI used by all other findings.
        /// </summary>
        private async void txtboxCCIOther_TextChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Properties.Settings.Default.NessusCCIOther = txtboxCCIOther.Text;
            Properties.Settings.Default.Save();

            removeNessusControlData();
            if (Properties.Settings.Default.ucOpenNessusControlMapXML != string.Empty)
            {
                ufteLoadNessusControls.Text = Properties.Settings.Default.ucOpenNessusControlMapXML;
                loadNessusControls.loadNessusControlsData(Properties.Settings.Default.ucOpenNessusControlMapXML);
            }

            await reloadNessusFiles();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Flags rows whose scan ran more than five days after their plugin feed date by turning
        /// the Scan Date cell orange.
        /// </summary>
        private void oldPlugin()
        {
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable rows = ugNessus.Rows.GetRowEnumerator(rowTypes, null, null);

            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow)
                {
                    // A row with an empty scan date or an empty plugin date is left uncolored.
                    string scanDate = row.Cells["Scan Date"].Value.ToString();
                    string pluginDate = row.Cells["Plugin Feed"].Value.ToString();
                    if (scanDate != "" && pluginDate != "")
                    {
                        // The cell's color is first reset to the row's normal background, so a
                        // cell flagged by an earlier run is cleared when the dates are re-checked.
                        if (row.IsAlternate)
                        {
                            row.Cells["Scan Date"].Appearance.BackColor = ugNessus.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                        }
                        else
                        {
                            row.Cells["Scan Date"].Appearance.BackColor = ugNessus.DisplayLayout.Override.RowAppearance.BackColor;
                        }

                        string format = "ddd MMM dd HH:mm:ss yyyy";
                        DateTime datevalue;
                        DateTime.TryParseExact(scanDate, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out datevalue);

                        // Only the first eight characters of the feed value are parsed, as year,
                        // month and day.
                        pluginDate = pluginDate.Substring(0, 8);
                        format = "yyyyMMdd";
                        DateTime pluginvalue;
                        DateTime.TryParseExact(pluginDate, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out pluginvalue);

                        double dayLimit = 5;

                        // Only whole days count. A scan seven days after the feed gives 7 > 5 and
                        // turns orange; exactly five days stays uncolored, because the test is
                        // strictly greater.
                        double diffInDays = (datevalue - pluginvalue).Days;
                        if (diffInDays > dayLimit)
                        {
                            row.Cells["Scan Date"].Appearance.BackColor = Color.Orange;
                        }
                    }
                }
            }
        }

        private void ugNessus_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Newlines are converted to the platform line break so multi-line cell text shows its
            // line breaks in the popup.
            PopupForm popup = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Nessus Information");
            popup.ShowDialog();
        }

        private void ugNessus_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // The Select column stays editable so its checkbox keeps working.
            if (e.Cell.Column.Key == "Select") { return; }

            // Any edit on another column sets that cell to activate-only, which stops further
            // editing.
            e.Cell.Activation = Activation.ActivateOnly;

            // The text is copied only when the cell is not empty; `Clipboard.SetText` rejects an
            // empty string.
            if (e.Cell.Text != "")
            {
                Clipboard.SetText(e.Cell.Text);
            }
        }

        /// <summary>
        /// Each help button opens the help popup keyed by its own code, placed relative to the
        /// clicked button.
        /// </summary>
        private void ubtnHelpFolder_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("02-001").Show(sender as UltraButton);
        }

        private void ubtnHelpZips_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("02-002").Show(sender as UltraButton, PeekLocation.RightOfItem);
        }

        private void ubtnHelpCCIPatch_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("02-003").Show(sender as UltraButton, PeekLocation.RightOfItem);
        }

        private void ubtnHelpOpenNessus_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("02-004").Show(sender as UltraButton, PeekLocation.LeftOfItem);
        }

        private void ubtnHelpAddHostname_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("02-005").Show(sender as UltraButton, PeekLocation.RightOfItem);
        }

        private void ubtnHelpRemoveFQDN_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("02-006").Show(sender as UltraButton, PeekLocation.RightOfItem);
        }

        private void ubtnHelpAddTargetComment_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("02-007").Show(sender as UltraButton, PeekLocation.RightOfItem);
        }

        private void ubtnHelpMRU_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("02-008").Show(sender as UltraButton, PeekLocation.RightOfItem);
        }

        private void ugNessus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //Add default formating to the master nessus grid 
            UltraGrid grid = (UltraGrid)sender;
            // Default widths apply only when no saved layout file exists for this grid, so a
            // user's saved widths are not overwritten.
            if (!File.Exists(filePathFunctions.gridlayoutXMLpath(grid, this.Name)))
            {
                grid.DisplayLayout.Bands[0].Columns["Report Name"].Width = 200;
                grid.DisplayLayout.Bands[0].Columns["Scan Date"].Width = 200;
                grid.DisplayLayout.Bands[0].Columns["Scan Info"].Width = 200;
                grid.DisplayLayout.Bands[0].Columns["Filename/Path"].Width = 200;
            }

            Style s = new Style();
            // Applies the shared grid setup for this control's name. The Select and Remove
            // settings below come after it.
            s.gridIntializeLayout(grid, this.Name);

            // Select is shown as a checkbox column with a header checkbox; its values feed Remove
            // Selected and the tour's row checks.
            grid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;


            // Remove is hidden and also kept out of the column chooser, so users cannot show it
            // again.
            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;


            grid.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;


            // Cells wrap onto several lines, matching the multi-line text shown in the
            // double-click popup.
            grid.DisplayLayout.Bands[0].Override.CellMultiLine = DefaultableBoolean.True;
        }

        /// <summary>
        /// Column moves, sort changes and filter changes each save the grid layout under this
        /// control's name.
        /// </summary>
        private void ugNessus_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style s = new Style();
            s.SaveGridAsXML(sender, this.Name);
        }

        private void ugNessus_AfterSortChange(object sender, BandEventArgs e)
        {
            Style s = new Style();
            s.SaveGridAsXML(sender, this.Name);
        }

        private static List<string> verifyDT(DataTable dt, Array cols)
        {
            List<string> missingcols = new List<string>();
            foreach (string col in cols)
            {
                if (!dt.Columns.Contains(col))
                {
                    missingcols.Add(col);
                }
            }

            return missingcols;
        }

        /// <summary>
        /// Saves the option and reloads every file, so hostnames are added or left out consistently
        /// across the whole table.
        /// </summary>
        private async void chkboxAddHostnames_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.NessusAddHostnamesTP = chkboxAddHostnames.Checked;
            Properties.Settings.Default.Save();

            await reloadNessusFiles();
        }

        /// <summary>
        /// Saves the option and reloads every file, so each hostname is parsed again with or
        /// without its domain part.
        /// </summary>
        private async void chkboxRemoveFQDN_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.NessusRemoveFQDN = chkboxRemoveFQDN.Checked;
            Properties.Settings.Default.Save();

            await reloadNessusFiles();
        }

        private async Task reloadNessusFiles()
        {
            // Skipped while the page is pushing saved settings into its controls.
            if (loadingform) { return; }
            // Paths are read before the table is emptied, because `RemoveAllNessusFiles` deletes
            // the rows they come from.
            var files = _dtNessusFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList<string>();
            ////// Below sloved an error I was getting after the add/remove and clear functions were implimented and the grid was NOT loaded with anything.
            var _files = files;

            await loadNessus.RemoveAllNessusFiles();
            await loadNessusFiles(_files);

            // The current test plan is reloaded afterward, so it is built again against the
            // reloaded Nessus rows.
            string currentTestplan = Properties.Settings.Default.ucTestPlanCurrPlan;
            if (string.IsNullOrEmpty(currentTestplan)) { return; }
            await loadTestplan.loadTestPlanDT(currentTestplan);
        }

        /// <summary>
        /// Unlike the other options, this one adds or removes the test plan comments in place,
        /// without reloading any files.
        /// </summary>
        private async void chkboxAddDescriptions_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucOpenNessusLoadDescriptions = chkboxAddDescriptions.Checked;
            Properties.Settings.Default.Save();
            if (Properties.Settings.Default.ucOpenNessusLoadDescriptions == true)
            {
                await loadNessus.addDescriptionsFromTestPlan();
            }
            else
            {
                await loadNessus.removeTestplanCommentsNessus();
            }

        }

        /// <summary>
        /// Plugin status: "none" when nothing is loaded, otherwise "good" unless the plugin check
        /// returns any rows.
        /// </summary>
        private async Task setStatusPlugin()
        {
            if (_dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashPlugin.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashPlugin.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood;

            var qPluginStatus = await statusNessus.acasPluginStatus();
            if (qPluginStatus.Any())
            {
                ubtnDashPlugin.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// POA&amp;M status: "none" without Nessus rows or POA&amp;M rows. Otherwise the first
        /// check that returns rows turns the button "bad".
        /// </summary>
        private async Task setStatusPOAM()
        {
            if (_dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashPOAM.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }

            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnDashPOAM.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashPOAM.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood;

            var qItemsNotInPOAM = await statusNessus.acasitemsNotInPOAM();
            if (qItemsNotInPOAM.Any())
            {
                ubtnDashPOAM.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            var qItemsOpenInFindings = await statusNessus.acasitemsNotOpenInFindings();
            if (qItemsOpenInFindings.Any())
            {
                ubtnDashPOAM.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }
        }

        /// <summary>
        /// Test plan status: "none" unless both Nessus rows and test plan rows exist. The two host
        /// cross-checks run in order, and either one can turn it "bad".
        /// </summary>
        private async Task setStatusTestplan()
        {
            if (_dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }

            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood;

            var qHostNotInTestplan = await statusNessus.statusnessusTestplanHostNotLoaded();
            if (qHostNotInTestplan.Any())
            {
                ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            var qHostNotLoadedInNessus = await statusNessus.statusNessusHostNotInTestplan();
            if (qHostNotLoadedInNessus.Any())
            {
                ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// Scan status: the checks run in order and stop at the first one that returns rows. The
        /// blank-hostname check does not stop, so the all-ports check still runs after it when that
        /// rule is enabled.
        /// </summary>
        private async Task setStatusScanStatus()
        {
            if (_dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashScanStatus.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashScanStatus.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood;

            var qScanStatusCred = await statusNessus.acasScanStatusCredentialed();
            if (qScanStatusCred.Any())
            {
                ubtnDashScanStatus.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            var qscanstatus = await statusNessus.acasScanStatus();
            if (qscanstatus.Any())
            {
                ubtnDashScanStatus.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            var qscanage = await statusNessus.acasScanAgeStatus();
            if (qscanage.Any())
            {
                ubtnDashScanStatus.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            var qblankHost = await statusNessus.acasBlankHostnameStatus();
            if (qblankHost.Any())
            {
                ubtnDashScanStatus.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }
            // The all-ports check is skipped unless its business rule is turned on.
            if (!ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusAllPorts) { return; }

            var qAllPorts = await statusNessus.acasAllPortsStatus();
            if (qAllPorts.Any())
            {
                ubtnDashScanStatus.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// Each dashboard button opens the details popup for its status key, shown below the
        /// button.
        /// </summary>
        private async void ubtnDashTestplan_Click(object sender, EventArgs e)
        {
            var popup = await ZentaTia.UltraPeekPopupDash.popupDashboard("nessustestplanstatus");
            popup.Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        private async void ubtnDashPOAM_Click(object sender, EventArgs e)
        {
            var popup = await ZentaTia.UltraPeekPopupDash.popupDashboard("nessuspoamstatus");
            popup.Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        private async void ubtnDashPlugin_Click(object sender, EventArgs e)
        {
            var popup = await ZentaTia.UltraPeekPopupDash.popupDashboard("pluginstatus");
            popup.Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        private async void ubtnDashScanStatus_Click(object sender, EventArgs e)
        {
            var popup = await ZentaTia.UltraPeekPopupDash.popupDashboard("nessusscanstatus");
            popup.Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        /// <summary>
        /// Only saves the choice; the auto-load on start is handled outside this page.
        /// </summary>
        private void chkboxMRU_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucOpenNessusMRUenabled = chkboxMRU.Checked;
            Properties.Settings.Default.Save();
        }

        private async void ufteLoadNessusControls_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Clear removes the mappings, restores the placeholder text, forgets the saved path
            // and reloads every file.
            if (e.Button.Key == "Clear")
            {
                Cursor.Current = Cursors.WaitCursor;
                removeNessusControlData();
                ufteLoadNessusControls.Text = "Click browse to select STIGrevolution Nessus control mapping XML ....";
                Properties.Settings.Default.ucOpenNessusControlMapXML = string.Empty;
                Properties.Settings.Default.Save();
                await reloadNessusFiles();
                Cursor.Current = Cursors.Default;
            }

            if (e.Button.Key == "Browse")
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = "Browse for STIGrevolution control mapping XML";
                openFile.CheckFileExists = true;
                openFile.CheckPathExists = true;
                openFile.DefaultExt = "xml";
                openFile.Filter = "xml file (*.xml)|*.xml";
                openFile.FilterIndex = 2;
                openFile.RestoreDirectory = true;
                openFile.ReadOnlyChecked = true;
                openFile.ShowReadOnly = true;
                openFile.Multiselect = false;

                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The existing ACAS mapping rows are removed first, so mappings from a
                    // previous XML do not pile up with the new ones.
                    removeNessusControlData();
                    loadNessusControls.loadNessusControlsData(openFile.FileName);
                    ufteLoadNessusControls.Text = openFile.FileName;
                    await reloadNessusFiles();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Removes every CCI mapping row whose STIGID equals the ACAS label, which covers both
        /// control-map XML rows and default rows.
        /// </summary>
        public void removeNessusControlData()
        {
            // Matching rows are gathered into an array first, because rows cannot be removed from
            // the table while it is being enumerated.
            DataRow[] foundRows = _dtCCIRuleIDs.AsEnumerable()
                .Where(row => row.Field<string>("STIGID") == "Assured Compliance Assessment Solution (ACAS)")
                .ToArray();
            foreach (DataRow row in foundRows)
            {
                _dtCCIRuleIDs.Rows.Remove(row);
            }
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugNessus);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog dialog = Style.colChooserDialog(ugNessus);
            dialog.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            dialog.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid grid = ugNessus;
            Style s = new Style();
            s.SaveGridAsXML(grid, this.Name);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ugNessus.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            UltraGrid grid = ugNessus;
            Style s = new Style();
            s.SaveGridAsXML(grid, this.Name);
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style s = new Style();
            await s.resetGrid(ugNessus, this.Name);
            ugNessus.DataSource = _dtNessusFiles;
        }

        private async void ugNessus_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style s = new Style();
            s.SaveGridAsXML(ugNessus, this.Name);
        }

        /// <summary>
        /// Saves whether the control-map group box is expanded, so `loadEvents` can restore that
        /// state next time.
        /// </summary>
        private void uegbNessusControls_ExpandedStateChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucOpenNessusGroupBoxExpanded = uegbNessusControls.Expanded;
            Properties.Settings.Default.Save();
        }

        private void flowLayoutPanel8_Resize(object sender, EventArgs e)
        {
            // Sizes the XML editor to the client width of `flowLayoutPanel1` minus the editor's
            // own 20+4 horizontal margin. For example, a client width of 1211 gives 1187.
            ufteLoadNessusControls.Width = flowLayoutPanel1.ClientSize.Width - ufteLoadNessusControls.Margin.Horizontal;
        }

        /// <summary>
        /// Toggles Select for every selected row together, based on the active row's current value.
        /// </summary>
        private void ugNessus_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool selCheck = false;

            //Determine if current cell is checked or unchecked and assign to variable
            foreach (UltraGridRow row in ugNessus.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    // Reads the active row's checkbox value. If the active row is checked, every
                    // selected row is unchecked below, and the other way round.
                    selCheck = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            //Change value of selected cell based on selected cell value
            foreach (UltraGridRow row in ugNessus.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !selCheck;
                }
            }
        }

        private void ubtnCreateChecklist_Click(object sender, EventArgs e)
        {
            // With no files loaded, a message is shown and the checklist popup does not open.
            if(_dtNessusFiles.Rows.Count == 0)
            {
                MessageBox.Show("No Nessus files are loaded.", @"Nessus STIG to Checklist", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ZentaTia.Pages.Popups.PopupNessusSTIGtoCKL popup = new ZentaTia.Pages.Popups.PopupNessusSTIGtoCKL();
            popup.ShowDialog(this);
        }
    }
}
