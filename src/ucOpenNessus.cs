/*
 * Loads Nessus scan results into the shared table `tablesNessus._dtNessusFiles` and shows them in
 * the `ugNessus` grid. Files arrive from several places: the file and DVL dialogs, zip extraction,
 * a chosen or remembered folder, drag-and-drop, the MRU popup and the tour's sample set. Each
 * source ends in `loadNessusFiles`, which unbinds the grid, loads the files, then calls
 * `postLoadNessus` to rebind, shade stale scan dates and recolor the four dashboard buttons.
 * Changing the CCI defaults, hostname options or control-map XML calls `reloadNessusFiles`, which
 * removes every file and loads the same paths again. Two flags, `loadingform` and
 * `loadingFolderHistory`, stop programmatic control updates from starting reloads.
 */
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Pages.Popups;
using ZentaTia.Tours;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ZentaTia.DataLoading.loadNessus;
namespace ZentaTia
{

    public partial class ucOpenNessus : BaseUserControl
    {
        /// <summary>
        /// The user's own non-sample file paths, captured when the tour first swaps in its samples.
        /// Null means the user's data was never replaced, so there is nothing to restore.
        /// </summary>
        private List<string> tourSnapshotFiles;
        /// <summary>
        /// The folder that was selected in the history combo when the snapshot was taken. It is put
        /// back only if the restored files actually produce rows.
        /// </summary>
        private string tourSnapshotFolder;

        public static int nessusOldPlugin = 0;
        /// <summary>
        /// True while `ucOpenNessus_VisibleChanged` copies saved settings into the checkboxes and
        /// text boxes. During that time `reloadNessusFiles` returns early, so filling in the
        /// controls does not set off a full reload for each one.
        /// </summary>
        private bool loadingform = false;
        /// <summary>
        /// Overlay on the grid that invites the user to drop files. It is visible only while no
        /// Nessus files are loaded.
        /// </summary>
        private Label dragDropLabel;
        private DragDropHandler dragDropHandler;
        /// <summary>
        /// Created in `loadEvents`, so it is null until the control's Load event has run. This is
        /// why later callers check it for null first.
        /// </summary>
        private GridToolbar gridToolbar;

        #region Tour API

        /// <summary>
        /// Registers three named tour actions and one cleanup callback. The argument of
        /// "nessus.checkRow" is read as a 1-based visible row number by `SetTourRowCheckAsync`.
        /// </summary>
        private void RegisterTourActions()
        {
            TourService.Instance.RegisterAction("nessus.loadSamples", async _ => await LoadTourSamplesAsync());
            TourService.Instance.RegisterAction("nessus.checkRow", async arg => await SetTourRowCheckAsync(arg, true));
            TourService.Instance.RegisterAction("nessus.clearChecks", async _ => await SetTourRowCheckAsync(null, false));
            TourService.Instance.RegisterCleanup(RestoreAfterTourAsync);
        }

        /// <summary>
        /// Returns the distinct file paths currently in the table. Deleted or detached rows and
        /// empty paths are skipped, and duplicates are compared without regard to case, so
        /// "C:\a.nessus" and "c:\A.NESSUS" count as one file.
        /// </summary>
        private static List<string> LoadedNessusFiles()
        {
            return DataTables.tablesNessus._dtNessusFiles.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                .Select(r => r.Field<string>("Filename/Path"))
                .Where(p => !string.IsNullOrEmpty(p))
                .Distinct(System.StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        private static bool IsTourSample(string path)
        {
            // The prefix always ends in exactly one separator whether or not `SamplesDirectory`
            // already had one. For example, "…\Samples" and "…\Samples\" both become "…\Samples\",
            // so a sibling folder such as "…\SamplesOld\x.nessus" does not match.
            string prefix = TourCatalog.SamplesDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return !string.IsNullOrEmpty(path)
                && path.StartsWith(prefix, System.StringComparison.OrdinalIgnoreCase);
        }

        private async Task LoadTourSamplesAsync()
        {
            // With no sample files available the method does nothing, and the user's data stays
            // loaded.
            var samples = TourCatalog.Samples("*.nessus");
            if (samples.Count == 0) return;

            var loaded = LoadedNessusFiles();
            // Idempotent: if exactly the sample set is already loaded, do nothing.
            if (loaded.Count == samples.Count && loaded.All(IsTourSample)) return;

            // Remember the user's own files only the first time samples are loaded.
            if (tourSnapshotFiles == null)
            {
                // Sample paths are excluded so a mixed set never records samples as the user's own
                // files. The folder is captured here too, before `ClearForTourAsync` sets it to
                // null.
                tourSnapshotFiles = loaded.Where(p => !IsTourSample(p)).ToList();
                tourSnapshotFolder = currentLoadedFolder;
            }

            // Clearing first makes the grid hold only the samples instead of adding them to the
            // user's files.
            await ClearForTourAsync();
            await loadNessusFiles(samples);
        }

        private async Task ClearForTourAsync()
        {
            // The grid is unbound before the table is emptied. `postLoadNessus` then rebinds it,
            // and with zero rows it resets every dashboard button to the "none" color.
            ugNessus.DataSource = null;
            if (DataTables.tablesNessus._dtNessusFiles.Rows.Count > 0)
                await loadNessus.RemoveAllNessusFiles();
            // Must be null before `setFolderHistoryDisplay` runs so that the combo shows its
            // placeholder text instead of the old folder.
            currentLoadedFolder = null;
            setFolderHistoryDisplay();
            await postLoadNessus();
            if (dragDropLabel != null) dragDropLabel.Visible = true;
            if (gridToolbar != null) await gridToolbar.UpdateLabels();
        }

        private async Task RestoreAfterTourAsync()
        {
            if (tourSnapshotFiles == null) return; // the user's data was never disturbed

            // The snapshot fields are copied and cleared before any await. A second cleanup call
            // made during the restore then sees null and returns at once.
            var files = tourSnapshotFiles;
            string folder = tourSnapshotFolder;
            tourSnapshotFiles = null;
            tourSnapshotFolder = null;

            await ClearForTourAsync();
            // Files deleted or moved since the snapshot are skipped, so only paths that still
            // exist are reloaded.
            var existing = files.Where(File.Exists).ToList();
            if (existing.Count > 0) await loadNessusFiles(existing);

            currentLoadedFolder = (DataTables.tablesNessus._dtNessusFiles.Rows.Count > 0) ? folder : null;
            setFolderHistoryDisplay();
            // Unlike `ClearForTourAsync`, the overlay's visibility here follows the final row
            // count.
            if (dragDropLabel != null) dragDropLabel.Visible = DataTables.tablesNessus._dtNessusFiles.Rows.Count == 0;
            if (gridToolbar != null) await gridToolbar.UpdateLabels();
        }

        // Checks (or unchecks) rows of the already-loaded Nessus grid for the tour.
        private async Task SetTourRowCheckAsync(string arg, bool check)
        {
            if (ugNessus.Rows.Count == 0) return;

            if (check)
            {
                // A non-numeric, zero or negative argument falls back to row 1. For example, "3"
                // checks the row at visible index 2, and "abc" checks the first row. A number
                // beyond the visible row count does nothing.
                int rowIndex = int.TryParse(arg, out int n) && n > 0 ? n : 1;
                if (rowIndex > ugNessus.Rows.VisibleRowCount) return;
                var row = ugNessus.Rows.GetRowAtVisibleIndex(rowIndex - 1);
                // Group-by header rows have no "Select" cell and are skipped.
                if (row != null && !row.IsGroupByRow) row.Cells["Select"].Value = true;
            }
            else
            {
                // Passing null bands makes the enumerator reach data rows at every level,
                // including rows nested inside group-by rows, so every check is cleared.
                foreach (UltraGridRow row in ugNessus.Rows.GetRowEnumerator(GridRowType.DataRow, null, null))
                    row.Cells["Select"].Value = false;
            }
            // Commits the pending cell edits to the DataTable so the toolbar labels count the new
            // check states.
            ugNessus.UpdateData();
            if (gridToolbar != null) await gridToolbar.UpdateLabels();
        }

        #endregion
        public ucOpenNessus()
        {
            InitializeComponent();
        }

        private async void ucOpenNessus_Load(object sender, System.EventArgs e)
        {
            // Starts event wiring and styling together and waits until both have finished.
            var t1 = loadEvents();
            var t2 = SetColors();
            await Task.WhenAll(t1, t2);

           
        }

        private async Task loadEvents()
        {
            // Static events: a style change restyles this control, and files loaded from the MRU
            // popup trigger the same post-load refresh as a normal load.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };
            PopupMRU.loadNessusEvent += async (s, f) => { await postLoadNessus(); };

            // Must come before the drag events are hooked, because this call creates
            // `dragDropHandler`.
            InitializeDragDropLabel();
            
            ugNessus.AllowDrop = true;
            ugNessus.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugNessus.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugNessus.DragDrop += dragDropHandler.UltraGrid_DragDrop;



            ugNessus.AfterHeaderCheckStateChanged += (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);
            // Stays hidden until `loadNessusFiles` shows it for a load.
            ultraProgressBar1.Hide();



            // Builds the table's columns only once, when it has none yet. The grid's
            // InitializeLayout handler looks up "Select", "Remove" and other columns by key, so
            // the schema must exist before binding.
            if (tablesNessus._dtNessusFiles.Columns.Count == 0) await tablesNessus.createDTnessusfiles();
            ugNessus.DataSource = tablesNessus._dtNessusFiles;

            // "Remove" is a grid-specific extra: it removes the checked rows.
            gridToolbar = new GridToolbar(ugNessus, Name, tablesNessus._dtNessusFiles);
            var gridHost = ugNessus.Parent;
            if (gridHost != null)
            {
                gridHost.Controls.Add(gridToolbar.ToolStripControl);
                // Docking is applied from the back of the z-order to the front. The toolbar goes
                // to index 0, and then the grid is brought in front of it, so the fill-docked grid
                // is laid out last.
                gridHost.Controls.SetChildIndex(gridToolbar.ToolStripControl, 0);
                ugNessus.BringToFront(); // keep the grid filling the remaining space
            }


            gridToolbar.AddCustomButton("Remove", null, async (s, e) => await RemoveSelected_Click(s, e), "Remove selected items");



            // Re-arm the combo: when its popup opens, reset the selection to <none>
            // so the same folder can be chosen again.
            ucmbPreviousFolders.BeforeDropDown += (s, e) =>
            {
                // The flag keeps `ucmbPreviousFolders_ValueChanged` from loading anything while
                // the selection is reset.
                loadingFolderHistory = true;
                ucmbPreviousFolders.SelectedIndex = -1;
                loadingFolderHistory = false;
            };

            // If the popup closed without a selection, restore the display to the
            // folder that is actually loaded.
            ucmbPreviousFolders.AfterCloseUp += (s, e) =>
            {
                // A real selection has already been handled by `ucmbPreviousFolders_ValueChanged`.
                if (ucmbPreviousFolders.SelectedIndex >= 0) return;
                setFolderHistoryDisplay();
            };

            loadFolderHistory();
            // Restores the group box's expanded state as it was last saved by
            // `uegbNessusControls_ExpandedStateChanged`.
            uegbNessusControls.Expanded = Properties.Settings.Default.ucOpenNessusGroupBoxExpanded;

            // If a control-map XML path was saved, the path is shown in the editor and its mapping
            // rows are loaded again at startup.
            if (Properties.Settings.Default.ucOpenNessusControlMapXML != string.Empty)
            {
                ufteLoadNessusControls.Text = Properties.Settings.Default.ucOpenNessusControlMapXML;

                int controls = loadNessusControls.loadNessusControlsData(Properties.Settings.Default.ucOpenNessusControlMapXML);

            }

            // Breathing room between the button band / paste area and the panel edges.
            ultraPanel1.ClientArea.Padding = new Padding(10);

            // Tour programmatic actions.
            RegisterTourActions();
        }

        private void InitializeDragDropLabel()
        {
            // The label is added as a child of the grid so it draws on top of the grid area. The
            // handler accepts only ".nessus" files and passes valid files straight to
            // `loadNessusFiles`.
            dragDropLabel = new DragDropLabel();
            ugNessus.Controls.Add(dragDropLabel);
            dragDropHandler = new DragDropHandler(
                 dragDropLabel,
                 new[] { ".nessus" },  // Allowed extensions
                 loadNessusFiles       // Async action to process valid files
            );
           
            dragDropLabel.Visible = true;
            // Files may already be in the table before this control loads, so the overlay is
            // hidden when rows exist.
            if(tablesNessus._dtNessusFiles.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }
        private async void ucOpenNessus_VisibleChanged(object sender, System.EventArgs e)
        {
            
            // Runs each time the control becomes visible, not only the first time.
            if (this.Visible == true)
            {
                // The flag stays set while the settings are copied in. Each assignment can raise a
                // CheckedChanged or TextChanged handler that would otherwise reload every file.
                loadingform = true;
                txtboxCCIPatch.Text = Properties.Settings.Default.NessusCCIPatch;
                txtboxCCIOther.Text = Properties.Settings.Default.NessusCCIOther;
                chkboxAddHostnames.Checked = Properties.Settings.Default.NessusAddHostnamesTP;
                chkboxRemoveFQDN.Checked = Properties.Settings.Default.NessusRemoveFQDN;
                chkboxAddDescriptions.Checked = Properties.Settings.Default.ucOpenNessusLoadDescriptions;
                chkboxMRU.Checked = Properties.Settings.Default.ucOpenNessusMRUenabled;
                chkboxMRU.Show();
                // The per-file MRU option is hidden whenever project-file use is enabled.
                if (Properties.Settings.Default.ProjectFileUse)
                {
                    chkboxMRU.Hide();
                }

                loadingform = false;

                // The status colors are recomputed because other pages may have changed the POA&M,
                // test plan or Nessus data while this one was hidden.
                await setStatusPlugin();
                await setStatusPOAM();
                await setStatusTestplan();
                await setStatusScanStatus();
                clearFolderHistoryIfEmpty();

                if (Properties.Settings.Default.NessusAddHostnamesTP)
                {
                    // Hostnames are applied again from the current test plan, which may have
                    // changed since the last visit.
                    await loadNessus.addHostNamesFromTestPlan();
                }

                if (gridToolbar != null)
                {
                    await gridToolbar.UpdateLabels();
                }


            }
        }

        private async Task SetColors()
        {
            // Applies the shared style presets to the grid, toolbar, group box, editor, buttons,
            // text boxes, labels and checkboxes, then sets the title's font from settings.
            var style = new Style();
            await style.applyPreset(ugNessus);
            await gridToolbar.ApplyStyle();


            await style.styleUltraExpGrpBox(uegbNessusControls);
            await style.styleUltraFormattedTextEditor(ufteLoadNessusControls);
            uegbNessusControls.AutoSize = true;

            ugNessus.Font = Properties.Settings.Default.FontGrid;
            ufteLoadNessusControls.MaximumSize = new Size(1000, 30);
            float AllOtherFontSize = Properties.Settings.Default.FontAllOther.Size;
            var AllOtherFontStyle = Properties.Settings.Default.FontAllOther;
            // The title is two points larger than the "all other" font and bold. For example, a
            // 9pt setting gives an 11pt bold title.
            ulblTitle.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, AllOtherFontSize + 2, FontStyle.Bold);
            ulblTitle.ForeColor = Properties.Settings.Default.ColorTextSubTab;

            foreach (var btn in new[] { ubtnDashTestplan, ubtnDashPlugin, ubtnDashPOAM, ubtnDashScanStatus })
            {
                await style.styleButtonDash(btn);
            }
            foreach (var btn in new[] { ubtnOpenNessus, ubtnOpenNessusFolder, ubtnOpenDVL, ubtnCreateChecklist })
            {
                await style.styleButton(btn);
            }
            await style.styleUltraComboEditor(ucmbPreviousFolders);
            foreach (var tb in new[] { txtboxCCIOther, txtboxCCIPatch })
            {
                await style.styleTextBox(tb);
            }
            foreach (var lbl in new[] { ulblCCIPatch, ulblCCIAllOther, ulblControlMapDescription, ulblNessusControlMap })
            {
                await style.styleLabel(lbl);
            }
            foreach (var chk in new[] { chkboxAddHostnames, chkboxAddDescriptions, chkboxRemoveFQDN, chkboxMRU })
            {
                await style.styleCheckbox(chk);
            }
        }

        private async void ubtnOpenNessus_Click(object sender, System.EventArgs e)
        {
            var opnFileDlg = new OpenFileDialog
            {
                Title = "Browse .NESSUS and ZIP files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "nessus, zip",
                Filter = "NESSUS files (*.nessus, *.zip)|*.nessus;*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };





            // On a cancelled dialog nothing changes.
            if (opnFileDlg.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Split the selection into zips and .nessus files.
                var zipPaths = opnFileDlg.FileNames.Where(f => Path.GetExtension(f).Equals(".zip", StringComparison.OrdinalIgnoreCase)).ToList();
                // Every non-zip pick is treated as a Nessus file. `Except` also removes duplicate
                // paths. For example, picking a.nessus and b.zip gives zipPaths [b.zip] and nessus
                // [a.nessus], and then the .nessus files extracted from b.zip are appended.
                var nessus = opnFileDlg.FileNames.Except(zipPaths).ToList();
                if (zipPaths.Any())
                {
                    zipHandling zipHandler = new zipHandling();
                    //Extract the Nessus files from all selected zips in a single pass
                    List<string> extracted = await zipHandler.ExtractAllZips(zipPaths.ToArray(), new List<string> { ".nessus" }, false);
                    nessus.AddRange(extracted);
                }
                await loadNessusFiles(nessus);

                Cursor.Current = Cursors.Default;
            }
        }
        private async void ubtnOpenDVL_Click(object sender, System.EventArgs e)
        {
            var opnFileDlg = new OpenFileDialog
            {
                Title = "Browse Nessus DVL files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "csv",
                Filter = "NESSUS DVL files (*.csv)|*.csv",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };


            if (opnFileDlg.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The chosen CSV paths go through the same loader as .nessus files. `loadNessus`
                // decides how each file is read.
                var dvlPaths = new List<string>(opnFileDlg.FileNames);
                await loadNessusFiles(dvlPaths);

                Cursor.Current = Cursors.Default;
            }
        }
        private async void ubtnOpenNessusFolder_Click(object sender, System.EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // Use the last folder if it exists
                if (!string.IsNullOrEmpty(Properties.Settings.Default.LastFolderPath))
                {
                    fbd.SelectedPath = Properties.Settings.Default.LastFolderPath;
                }

                DialogResult result = fbd.ShowDialog();
                // A cancelled dialog or a blank selection leaves the saved folder and the loaded
                // data unchanged.
                if (result != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath))
                    return;

                // Saved before loading, so the next folder dialog opens here even if the load
                // finds no files.
                Properties.Settings.Default.LastFolderPath = fbd.SelectedPath;
                Properties.Settings.Default.Save();

                await openNessusFromFolder(fbd.SelectedPath);
            }
        }

        private async Task openNessusFromFolder(string folder)
        {
            // Folder-level history is independent of the per-file MRU setting — it
            // is its own tracking list, so this works whether MRU is on or off.
            PreviousItemsHandler prev = new PreviousItemsHandler("ucOpenNessusPreviousFolders");

            // A folder that no longer exists is reported to the user, dropped from the history and
            // the combo is rebuilt, so the stale entry can't be picked again.
            if (!Directory.Exists(folder))
            {
                MessageBox.Show("Folder not found: " + folder, "Load Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prev.RemovePreviousItem(folder);
                loadFolderHistory();
                return;
            }

            // The folder enters history even when it holds no .nessus files.
            prev.SavePreviousFile(folder);

            LoadFolder loadFolder = new LoadFolder();
            var extensions = new[] { ".nessus" };
            var nessusFiles = await loadFolder.GetFiles(extensions, folder);
            // `currentLoadedFolder` changes only when files were found. With an empty folder the
            // combo keeps showing the folder that is really loaded.
            if (nessusFiles.Any())
            {
                currentLoadedFolder = folder;
            }
            // Rebuilt before loading, so a newly added folder is already in the list and selected
            // while the files load.
            loadFolderHistory();

            if (nessusFiles.Any())
            {
                Cursor.Current = Cursors.WaitCursor;
                await loadNessusFiles(nessusFiles);
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// True while code changes the combo's items or selection.
        /// `ucmbPreviousFolders_ValueChanged` ignores changes made while it is set.
        /// </summary>
        private bool loadingFolderHistory = false;
        /// <summary>
        /// The history folder whose files are loaded, or null when the rows didn't come from a
        /// folder or the table has been emptied.
        /// </summary>
        private string currentLoadedFolder = null;

        private void loadFolderHistory()
        {
            // Mark that we're loading so the ValueChanged events don't kick off a reload
            loadingFolderHistory = true;
            // Clearing the items can raise ValueChanged, which is why the flag is set first.
            // `setFolderHistoryDisplay` clears the flag again at the end.
            ucmbPreviousFolders.Items.Clear();

            System.Collections.Specialized.StringCollection folders = Properties.Settings.Default.ucOpenNessusPreviousFolders;
            if (folders != null)
            {
                foreach (string folder in folders)
                {
                    // Each item uses the folder path as both its value and its display text. The
                    // value is what gets compared when the current folder is selected.
                    ucmbPreviousFolders.Items.Add(folder, folder);
                }
            }

            setFolderHistoryDisplay();
        }

        // Selects the combo entry that matches the currently loaded folder (or none),
        // without triggering a reload.
        private void setFolderHistoryDisplay()
        {
            loadingFolderHistory = true;
            // -1 shows the combo's placeholder text. That happens when no folder is loaded or the
            // folder is no longer in the history.
            int match = -1;
            if (!string.IsNullOrEmpty(currentLoadedFolder))
            {
                for (int i = 0; i < ucmbPreviousFolders.Items.Count; i++)
                {
                    // The comparison is exact and case-sensitive, so a path stored with different
                    // casing won't be selected.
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

        private void clearFolderHistoryIfEmpty()
        {
            // Once the table is empty, any remaining folder selection no longer describes what is
            // loaded, so it is cleared.
            if (tablesNessus._dtNessusFiles.Rows.Count > 0)
                return;
            if (string.IsNullOrEmpty(currentLoadedFolder))
                return;
            currentLoadedFolder = null;
            setFolderHistoryDisplay();
        }

        private async void ucmbPreviousFolders_ValueChanged(object sender, System.EventArgs e)
        {
            if (loadingFolderHistory) return;
            // Ignores the reset to "none" that `BeforeDropDown` makes and any change made while
            // history is being rebuilt.
            if (ucmbPreviousFolders.SelectedIndex < 0) return;

            string selectedFolder = ucmbPreviousFolders.Value?.ToString();
            if (string.IsNullOrEmpty(selectedFolder)) return;

            await openNessusFromFolder(selectedFolder);
        }

        public async Task loadNessusFiles(List<string> files)
        {
            // The file count sets the progress bar's range. Each `nessusLoaded` event then
            // advances the bar one step.
            int loading = files.Count;

            // Delegate the updating of ProgressBar to ProgressBarUpdater
            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, loading);

            // Unbind the grid while the files load.
            ugNessus.DataSource = null;

            loadNessus loadnessus = new loadNessus();

            // Subscribe to the event
            loadnessus.nessusLoaded += (sender, e) => { progressBarUpdater.PerformStep(); };
            // The grid stays unbound for the whole load, so it never redraws against a table that
            // is only partly filled.
            await loadnessus.loadNessusAsync(files);
            progressBarUpdater.Reset();

            // Unsubscribe from the event
            loadnessus.nessusLoaded -= (sender, e) => { progressBarUpdater.PerformStep(); };

            dragDropLabel.Visible = false;
            // Rebinds the grid and refreshes the row colors and dashboard status.
            await postLoadNessus();
        }

        private async Task postLoadNessus()
        {
            // Binding happens before `oldPlugin`, because that method walks the grid rows and not
            // the table.
            ugNessus.DataSource = tablesNessus._dtNessusFiles;



            if (tablesNessus._dtNessusFiles.Rows.Count > 0)
            {
                // Stale-plugin shading runs only when rows exist. The four status buttons are
                // always refreshed.
                oldPlugin();
            }
            await setStatusPlugin();
            await setStatusPOAM();
            await setStatusTestplan();
            await setStatusScanStatus();
            // Clears the folder selection if the load ended with an empty table.
            clearFolderHistoryIfEmpty();
        }

        private async void ubtnRemoveAll_Click(object sender, System.EventArgs e)
        {
            // Collects every path in the table, including any rows hidden by grid filters.
            var allPaths = tablesNessus._dtNessusFiles.AsEnumerable()
                .Select(r => r.Field<string>("Filename/Path")).ToList();
            await removeNessusFilesAndRefresh(allPaths);
        }

        // Removes the checked, visible data rows.
        private async Task RemoveSelected_Click(object sender, System.EventArgs e)
        {
            if (ugNessus.Rows.Count == 0) return;

            // Group-by rows are included in the enumeration so that data rows under collapsed
            // groups are reached too. They are skipped in the loop below.
            GridRowType gridRowTypeFilter = GridRowType.DataRow | GridRowType.GroupByRow;

            // Enumerate visible rows and capture the "Filename/Path" cell values
            IEnumerable rows = ugNessus.Rows.GetRowEnumerator(gridRowTypeFilter, null, null);
            var selectFiles = new List<string>();
            foreach (UltraGridRow row in rows)
            {
                // Only checked rows still visible under the current filters are removed. The check
                // uses the cell text with `bool.TryParse`, so an empty or non-boolean value counts
                // as unchecked.
                if (!row.IsGroupByRow && !row.IsFilteredOut && bool.TryParse(row.Cells["Select"].Text, out bool b) && b == true)
                {
                    selectFiles.Add(row.Cells["Filename/Path"].Text);
                }
            }
            if (selectFiles.Count == 0) return;
            await removeNessusFilesAndRefresh(selectFiles);
        }

        // Removes the given files, then rebinds the grid and refreshes the dashboard.
        private async Task removeNessusFilesAndRefresh(IEnumerable<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Unbind the grid while rows are removed from the table.
            ugNessus.DataSource = null;

            // The input is copied to a list first, so removing rows can't change the sequence
            // being walked. Files are removed one at a time.
            foreach (string f in files.ToList())
            {
                await loadNessus.RemoveNessusFile(f);
            }
            ugNessus.DataSource = tablesNessus._dtNessusFiles;
            // The drop overlay comes back only when every file is gone.
            dragDropLabel.Visible = tablesNessus._dtNessusFiles.Rows.Count == 0;
            await setStatusPlugin();
            await setStatusPOAM();
            await setStatusTestplan();
            await setStatusScanStatus();
            clearFolderHistoryIfEmpty();
            Cursor.Current = Cursors.Default;
        }

        private async void txtboxCCIPatch_TextChanged(object sender, System.EventArgs e)
        {
            // Saved on every change of the text, so each keystroke triggers a full remap and
            // reload.
            Properties.Settings.Default.NessusCCIPatch = this.txtboxCCIPatch.Text;
            Properties.Settings.Default.Save();
            Cursor.Current = Cursors.WaitCursor;

            // Existing mapping rows are removed before the XML is loaded again, so the mapping
            // rows are not duplicated. During `loadingform` the setting save and the mapping
            // reload still run, but `reloadNessusFiles` returns early.
            removeNessusControlData();
            if (Properties.Settings.Default.ucOpenNessusControlMapXML != string.Empty)
            {
                ufteLoadNessusControls.Text = Properties.Settings.Default.ucOpenNessusControlMapXML;
                int controls = loadNessusControls.loadNessusControlsData(Properties.Settings.Default.ucOpenNessusControlMapXML);
            }
            await reloadNessusFiles();
            Cursor.Current = Cursors.Default;

        }

        private async void txtboxCCIOther_TextChanged(object sender, System.EventArgs e)
        {
            // Does the same as the patch-CCI handler but for the "all other findings" default. The
            // only difference is that the wait cursor is set before saving.
            Cursor.Current = Cursors.WaitCursor;
            Properties.Settings.Default.NessusCCIOther = this.txtboxCCIOther.Text;
            Properties.Settings.Default.Save();
            removeNessusControlData();
            if (Properties.Settings.Default.ucOpenNessusControlMapXML != string.Empty)
            {
                ufteLoadNessusControls.Text = Properties.Settings.Default.ucOpenNessusControlMapXML;
                int controls = loadNessusControls.loadNessusControlsData(Properties.Settings.Default.ucOpenNessusControlMapXML);

            }
            await reloadNessusFiles();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shades a row's "Scan Date" cell orange when the scan date is more than 5 days after the
        /// plugin feed date. For example, a scan on Wed Aug 03 2022 with feed "20220727…" is 7 days
        /// later and turns orange. A 5-day gap does not.
        /// </summary>
        private void oldPlugin()
        {
            var gridRowTypeFilter = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow row in ugNessus.Rows.GetRowEnumerator(gridRowTypeFilter, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    // A DBNull cell gives an empty string here, so rows missing either value are
                    // skipped by the check below.
                    string scanDate = row.Cells["Scan Date"].Value.ToString();
                    string currentPlugin = row.Cells["Plugin Feed"].Value.ToString();


                    if (scanDate != "" && currentPlugin != "")
                    {
                        //Get original color
                        if (row.IsAlternate)
                        {
                            // The cell color is first reset to the row's normal background, so a
                            // cell shaded on an earlier pass loses the orange once it is no longer
                            // stale. Alternate rows use `BackColor2` of the alternate appearance.
                            row.Cells["Scan Date"].Appearance.BackColor = ugNessus.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                        }
                        else
                        {
                            row.Cells["Scan Date"].Appearance.BackColor = ugNessus.DisplayLayout.Override.RowAppearance.BackColor;
                        }

                        string scanDateFormat = "ddd MMM dd HH:mm:ss yyyy";
                        // The scan date must match a format such as "Wed Jul 27 10:15:00 2022". If
                        // parsing fails, the date is `DateTime.MinValue`, the difference is
                        // negative and the cell is not shaded.
                        DateTime.TryParseExact(scanDate, scanDateFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime scandate);
                        // Only the first eight characters are read as yyyyMMdd. If that parse
                        // fails, the feed date becomes `DateTime.MinValue`, so the difference is
                        // very large and the cell turns orange.
                        currentPlugin = currentPlugin.Substring(0, 8); //20220727
                        string pluginFormat = "yyyyMMdd";
                        DateTime.TryParseExact(currentPlugin, pluginFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime currentplugin);
                        if ((scandate - currentplugin).Days > 5)
                        {
                            row.Cells["Scan Date"].Appearance.BackColor = Color.Orange;
                        }
                    }
                }
            }
        }

        #region Grid Events
        private void ugNessus_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Converts bare "\n" line breaks to the platform newline so that multi-line plugin
            // text shows line by line in the popup.
            PopupForm displayText = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Nessus Information");
            displayText.ShowDialog();
        }

        private void ugNessus_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            // Every column except "Select" becomes read-only the first time someone tries to edit
            // it, and its text is copied to the clipboard instead. "Select" stays editable as a
            // checkbox.
            if (e.Cell.Column.Key != "Select")
            {
                e.Cell.Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                if (e.Cell.Text != "")
                {
                    Clipboard.SetText(e.Cell.Text);
                }
            }
        }
        #endregion

        private void ubtnHelpFolder_Click(object sender, EventArgs e)
        {
            // Each help button passes its own topic key to `popupHelp` and shows the result next
            // to the clicked button. The handlers differ only in the key and the popup's position.
            var peek = classPopupHelp.popupHelp("02-001");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpZips_Click(object sender, EventArgs e)
        {
            var peek = classPopupHelp.popupHelp("02-002");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpCCIPatch_Click(object sender, EventArgs e)
        {
            var peek = classPopupHelp.popupHelp("02-003");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpOpenNessus_Click(object sender, EventArgs e)
        {
            var peek = classPopupHelp.popupHelp("02-004");
            // Shown to the left because this button is anchored at the panel's top-right edge.
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.LeftOfItem);
        }

        private void ubtnHelpAddHostname_Click(object sender, EventArgs e)
        {
            var peek = classPopupHelp.popupHelp("02-005");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpRemoveFQDN_Click(object sender, EventArgs e)
        {
            var peek = classPopupHelp.popupHelp("02-006");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpAddTargetComment_Click(object sender, EventArgs e)
        {
            var peek = classPopupHelp.popupHelp("02-007");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpMRU_Click(object sender, EventArgs e)
        {
            var peek = classPopupHelp.popupHelp("02-008");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ugNessus_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = ((UltraGrid)sender);


            // Default widths apply only when this grid has no saved layout file yet. Otherwise the
            // saved widths are left alone.
            if (!File.Exists(filePathFunctions.gridlayoutXMLpath(grid, this.Name)))
            {
                grid.DisplayLayout.Bands[0].Columns["Report Name"].Width = 200;
                grid.DisplayLayout.Bands[0].Columns["Scan Date"].Width = 200;
                grid.DisplayLayout.Bands[0].Columns["Scan Info"].Width = 200;
                grid.DisplayLayout.Bands[0].Columns["Filename/Path"].Width = 200;
            }

            Style style = new Style();
            // The shared layout routine runs before the column settings below, so those settings
            // are applied on top of whatever it sets.
            style.gridIntializeLayout(grid, this.Name);
            grid.DisplayLayout.Bands[0].Columns["Select"].Style =
            Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            // A header checkbox lets the user check or uncheck the whole "Select" column at once.
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;




            // "Remove" is hidden and kept out of the column chooser, so the user can't bring it
            // back.
            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            grid.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            grid.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;


        }

        private void ugNessus_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            // Column order, sorting and filtering are each saved right after they change, under
            // this control's name, so the layout persists between sessions.
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugNessus_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private static List<string> verifyDT(DataTable dt, System.Array cols)
        {
            // Returns the names from `cols` that the table lacks, and an empty list when all are
            // present. For example, {"Select","Foo"} against a table without "Foo" returns
            // ["Foo"]. Each element is cast to string, so a non-string element throws.
            var invalidCols = new List<string>();
            foreach (var col in cols)
            {
                if (!dt.Columns.Contains((string)col))
                {
                    invalidCols.Add((string)col);
                }
            }
            return invalidCols;
        }

        #region Button Toggles
        private async void chkboxAddHostnames_CheckedChanged(object sender, System.EventArgs e)
        {
            // The setting is saved before the reload because the loader reads these options from
            // settings while reading each file.
            Properties.Settings.Default.NessusAddHostnamesTP = chkboxAddHostnames.Checked;
            Properties.Settings.Default.Save();
            await reloadNessusFiles();
        }

        private async void chkboxRemoveFQDN_CheckedChanged(object sender, System.EventArgs e)
        {
            // A change to FQDN stripping affects hostnames already loaded, so every file is read
            // again.
            Properties.Settings.Default.NessusRemoveFQDN = chkboxRemoveFQDN.Checked;
            Properties.Settings.Default.Save();
            await reloadNessusFiles();
        }

        private async Task reloadNessusFiles()
        {
            // Skipped while `ucOpenNessus_VisibleChanged` is filling the controls from settings.
            if (loadingform)
            {
                return;
            }
            // The paths must be captured before `RemoveAllNessusFiles`, which empties the table
            // they come from.
            var files = tablesNessus._dtNessusFiles.AsEnumerable()
               .Select(s => s.Field<string>("Filename/Path"))
               .ToList();
            await loadNessus.RemoveAllNessusFiles();            
            await loadNessusFiles(files);
            string currentPlan = Properties.Settings.Default.ucTestPlanCurrPlan;
            if (string.IsNullOrEmpty(currentPlan))
            {
                return;
            }
            // Reloads the saved test plan after the Nessus data, when a plan path has been saved.
            await loadTestplan.loadTestPlanDT(currentPlan);
        }
        #endregion

        private async void chkboxAddDescriptions_CheckedChanged(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.ucOpenNessusLoadDescriptions = chkboxAddDescriptions.Checked;
            Properties.Settings.Default.Save();

            // Target comments are added or removed on the rows already loaded, without reloading
            // any files.
            if (Properties.Settings.Default.ucOpenNessusLoadDescriptions)
            {
                await loadNessus.addDescriptionsFromTestPlan();
            }
            else
            {
                await loadNessus.removeTestplanCommentsNessus();
            }

        }

        #region Dashboard Status
        private async Task setStatusPlugin()
        {
            // Each status button follows the same rule: "none" with no data to compare, otherwise
            // "good" unless a status query returns items, which makes it "bad".
            if(tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashPlugin.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashPlugin.BackColor = Properties.Settings.Default.ColorStatusGood;
            if ((await statusNessus.acasPluginStatus()).Count() > 0)
            {
                ubtnDashPlugin.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        private async Task setStatusPOAM()
        {
            if (tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            // The POA&M comparison also needs POA&M rows. The first check that finds items sets
            // "bad" and stops.
            if(tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusGood;
            if((await statusNessus.acasitemsNotInPOAM()).Count() > 0)
            {
                ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
            if ((await statusNessus.acasitemsNotOpenInFindings()).Count() > 0)
            {
                ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        private async Task setStatusTestplan()
        {
            if(tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            // Test plan status needs both Nessus and test plan rows. Hosts in the plan but not
            // loaded are checked before loaded hosts missing from the plan.
            if(tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusGood;
            if((await statusNessus.statusnessusTestplanHostNotLoaded()).Count() > 0)
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
            if((await statusNessus.statusNessusHostNotInTestplan()).Count() > 0)
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        private async Task setStatusScanStatus()
        {
            if (tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashScanStatus.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashScanStatus.BackColor = Properties.Settings.Default.ColorStatusGood;
            // The credentialed, scan-status and scan-age checks each stop at the first "bad"
            // result.
            if ((await statusNessus.acasScanStatusCredentialed()).Count() > 0)
            {
                ubtnDashScanStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
            if((await statusNessus.acasScanStatus()).Count() > 0)
            {
                ubtnDashScanStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
            if ((await statusNessus.acasScanAgeStatus()).Count() > 0)
            {
                ubtnDashScanStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
            // The blank-hostname check does not return. The all-ports check still runs after it,
            // but only when that business rule is enabled.
            if((await statusNessus.acasBlankHostnameStatus()).Count() > 0)
            {
                ubtnDashScanStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
            if (!Properties.Settings.Default.ucBusinessRulesNessusAllPorts)
            {
                return;
            }
            if((await statusNessus.acasAllPortsStatus()).Count() > 0)
            {
                ubtnDashScanStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        private async void ubtnDashTestplan_Click(object sender, EventArgs e)
        {
            // Each dashboard button builds the detail popup for its own key and shows it below the
            // button.
            var peek = await UltraPeekPopupDash.popupDashboard("nessustestplanstatus");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashPOAM_Click(object sender, EventArgs e)
        {
            var peek = await UltraPeekPopupDash.popupDashboard("nessuspoamstatus");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashPlugin_Click(object sender, EventArgs e)
        {
            var peek = await UltraPeekPopupDash.popupDashboard("pluginstatus");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashScanStatus_Click(object sender, EventArgs e)
        {
            var peek = await UltraPeekPopupDash.popupDashboard("nessusscanstatus");
            peek.Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);
        }
        #endregion

        #region Nessus Controls
        private void chkboxMRU_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only stores the flag. Loading the MRU files at startup happens elsewhere.
            Properties.Settings.Default.ucOpenNessusMRUenabled = chkboxMRU.Checked;
            Properties.Settings.Default.Save();
        }

        private async void ufteLoadNessusControls_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                // Clearing removes the mapping rows, restores the placeholder text and blanks the
                // saved path, then reloads so findings fall back to the default CCIs.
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
                var opnFileDlg = new OpenFileDialog
                {
                    Title = "Browse for STIGrevolution control mapping XML",
                    CheckFileExists = true,
                    CheckPathExists = true,
                    DefaultExt = "xml",
                    Filter = "xml file (*.xml)|*.xml",
                    FilterIndex = 2,
                    RestoreDirectory = true,
                    ReadOnlyChecked = true,
                    ShowReadOnly = true,
                    Multiselect = false
                };

                if (opnFileDlg.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Any earlier mapping rows are removed first, so only the newly chosen XML's
                    // mapping stays in the controls table.
                    removeNessusControlData();
                    int controls = loadNessusControls.loadNessusControlsData(opnFileDlg.FileName);
                    ufteLoadNessusControls.Text = opnFileDlg.FileName;
                    await reloadNessusFiles();
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        public void removeNessusControlData()
        {
            //Remove existing Nessus Control mapping (if it exists)
            var rows = tablesControls._dtCCIRuleIDs.AsEnumerable()
                .Where(row => row.Field<string>("STIGID") == "Assured Compliance Assessment Solution (ACAS)")
                .ToList();
            foreach (var row in rows)
            {
                tablesControls._dtCCIRuleIDs.Rows.Remove(row);
            }
        }
        #endregion

        private void ubtnExportExcel_Click(object sender, System.EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugNessus);
        }

        private void ubtnColumnChoose_Click(object sender, System.EventArgs e)
        {
            var dialog = Style.colChooserDialog(ugNessus);
            // The layout is saved when the dialog closes, so column visibility changes made in it
            // persist.
            dialog.FormClosing += ColumnChoose_FormClosing;
            dialog.Show();
        }
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid grid = ugNessus;
            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);
        }

        private async void ubtnClrFilters_Click(object sender, System.EventArgs e)
        {
            // Filters are cleared on every band, and then the now-unfiltered layout is saved.
            foreach (UltraGridBand band in ugNessus.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            var x = ugNessus;
            var style = new Style();
            style.SaveGridAsXML(x, this.Name);
        }

        private async void ubtnReset_Click(object sender, System.EventArgs e)
        {
            Style style = new Style();
            // The data source is set again after the reset so the columns and rows return to the
            // grid.
            await style.resetGrid(ugNessus, this.Name);
            ugNessus.DataSource = tablesNessus._dtNessusFiles;
        }

        private async void ugNessus_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            var style = new Style();
            style.SaveGridAsXML(ugNessus, this.Name);
        }

        private void uegbNessusControls_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Read back in `loadEvents` so the group box opens in the same state next time.
            Properties.Settings.Default.ucOpenNessusGroupBoxExpanded = uegbNessusControls.Expanded;
            Properties.Settings.Default.Save();
        }

        private void flowLayoutPanel8_Resize(object sender, EventArgs e)
        {
            // The width follows `flowLayoutPanel1`'s client width minus this editor's horizontal
            // margin of 24. For example, 1241 gives 1217, and the `MaximumSize` set in `SetColors`
            // then caps it at 1000.
            ufteLoadNessusControls.Width = flowLayoutPanel1.ClientSize.Width - ufteLoadNessusControls.Margin.Horizontal;
        }

        private void ugNessus_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // The new state for every selected data row is the opposite of the active row's
            // current "Select" value. For example, if the active row is checked, all selected rows
            // become unchecked. If no selected row is active, they all become checked.
            var row = false;
            foreach(UltraGridRow urow in ugNessus.Selected.Rows)
            {
                if(urow.IsGroupByRow == false && urow.IsActiveRow)
                {
                   row = Boolean.Parse(urow.Cells["Select"].Value.ToString());
                }                
            }
            foreach(UltraGridRow urow in ugNessus.Selected.Rows)
            {
                if (urow.IsGroupByRow == false)
                {
                    urow.Cells["Select"].Value = !row;
                }
            }
        }

        private void ubtnCreateChecklist_Click(object sender, EventArgs e)
        {
            // The checklist popup opens only when at least one Nessus file is loaded. Otherwise
            // the user is told that none are.
            if (tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                MessageBox.Show("No Nessus files are loaded.", "Nessus STIG to Checklist", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var popup = new PopupNessusSTIGtoCKL();
            popup.ShowDialog(this);
        }
    }


}
