/*
 * Loads checklist files into a grid bound to the shared files table and colours grid cells and six
 * dashboard buttons from status checks. Files arrive from a multi-select dialog (zip archives are
 * extracted first), from drag and drop, from a chosen folder, or from a folder picked in a history
 * combo, and every route ends in openCKLs. After any load or removal, gridLoadActions repaints
 * cell colours and then setStatus recomputes the dashboard colours, always in that order. State
 * shared with other code lives in static tables such as tablesCKL and in Properties.Settings. A
 * tour region registers named actions that set the operator's files aside, load sample copies, and
 * restore the originals during tour cleanup.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using static ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Tours;
using ZentaTia.DataTables;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace ZentaTia
{
    public partial class ucFilesOpen : BaseUserControl
    {
        /// <summary>
        /// Set in loadEvents to ugFiles, so it is null until the Load handler has run;
        /// HandleDataSourceChange checks for that.
        /// </summary>
        private UltraGrid myUltraGrid;
        private DataTable myDataTable;
        private Label dragDropLabel;
        private DragDropHandler dragDropHandler;
        private GridToolbar gridToolbar;
        /// <summary>
        /// True while code changes the history combo's items or selection, so
        /// ucmbPreviousFolders_ValueChanged ignores those changes instead of opening a folder.
        /// </summary>
        private bool loadingFolderHistory;
        /// <summary>
        /// Folder whose files were last loaded through openCKLsFromFolder, set only when that
        /// folder held at least one matching file; setFolderHistoryDisplay uses it to preselect the
        /// matching history entry.
        /// </summary>
        private string currentLoadedFolder;
        /// <summary>
        /// Null means no snapshot is held. SetAsideForTourAsync fills it only on its first call,
        /// and RestoreAfterTourAsync reads it and sets it back to null.
        /// </summary>
        private List<string> tourSnapshotFiles;
        /// <summary>
        /// Folder that was current when the tour snapshot was taken; restored only if the snapshot
        /// files load again.
        /// </summary>
        private string tourSnapshotFolder;

        public ucFilesOpen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts loadEvents before SetColors and waits for both.
        /// </summary>
        private async void ucFilesOpen_Load(object sender, EventArgs e)
        {
            // loadEvents contains no await of its own, so it runs to completion before SetColors
            // is even called; SetColors needs the gridToolbar created there, so these two calls
            // must stay in this order.
            var eventsTask = loadEvents();
            var styleTask = SetColors();

            await Task.WhenAll(eventsTask, styleTask);
        }

        /// <summary>
        /// Binds the grid, builds the toolbar and drag-drop support, subscribes to loader, options
        /// and MRU events, wires the history combo, fills it, hides the progress bar and registers
        /// tour actions.
        /// </summary>
        private async Task loadEvents()
        {
            // set ultragrid datasource
            myUltraGrid = this.ugFiles;
            // The grid shows the shared static files table itself, so rows added or removed by the
            // loader classes appear without rebinding.
            myDataTable = tablesCKL._dtFiles;
            myUltraGrid.DataSource = myDataTable;

            // toolbar
            gridToolbar = new GridToolbar(ugFiles, this.Name, myDataTable);
            // The toolbar is added only when the grid has a parent control; otherwise it exists
            // but is never placed on screen.
            if (this.ugFiles.Parent is Control ugFilesParent)
            {
                ugFilesParent.Controls.Add(gridToolbar.ToolStripControl);
                ugFilesParent.Controls.SetChildIndex(gridToolbar.ToolStripControl, 0);
                ugFiles.BringToFront();
            }

            // add a custom toolbar button for remove items
            gridToolbar.AddCustomButton(
                "Remove",
                null,
                async (s, e) => await RemoveSelected_Click(s, e),
                "Remove selected items",
                true,
                ToolStripItemDisplayStyle.Text
            );

            // drag & drop label
            InitializeDragDropLabel();

            // drag & drop
            myUltraGrid.AllowDrop = true;
            // dragDropHandler is created by InitializeDragDropLabel just above; subscribing before
            // that call would dereference null.
            myUltraGrid.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            myUltraGrid.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            myUltraGrid.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // select header checkbox
            myUltraGrid.AfterHeaderCheckStateChanged += (s, e) =>
            {
                // The header checkbox in the Select column is handled by a shared helper rather
                // than here.
                UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);
            };

            // databinding
            loadPOAMstatus.DataSourceChanged += new EventHandler<DataSourceEventArgs>(OnDataSourceChanged);
            // Both loaders raise DataSourceChanged; OnDataSourceChanged then binds or unbinds the
            // grid according to e.IsBinding.
            loadCKLs.DataSourceChanged += new EventHandler<DataSourceEventArgs>(OnDataSourceChanged);

            // events
            ucOptions.stylechange += async (s, f) => await SetColors();
            // A load started from the MRU popup ends with the same layout, colouring and status
            // refresh as a load done here.
            PopupMRU.loadCKLsEvent += async (s, f) => await postLoadactions();
            // Both stay hidden until setRemoveOlderVersionsVisibility finds duplicates.
            ubtnRemoveDuplicates.Visible = false;
            ubtnHelpRemoveOlderVersions.Visible = false;
            ucmbPreviousFolders.BeforeDropDown += (s, e) =>
            {
                // Clearing the selection before the list opens means that picking the folder
                // already shown still changes the value and reopens it; the flag keeps this
                // clearing from triggering a load.
                loadingFolderHistory = true;
                ucmbPreviousFolders.SelectedIndex = -1;
                loadingFolderHistory = false;
            };
            ucmbPreviousFolders.AfterCloseUp += (s, e) =>
            {
                // A pick was made, so ValueChanged handles it. When the list closes with nothing
                // picked, the display goes back to the current folder instead of staying blank.
                if (ucmbPreviousFolders.SelectedIndex >= 0) return;
                setFolderHistoryDisplay();
            };

            // Fills the combo from saved settings once the handlers above exist.
            loadFolderHistory();

            // progress bar hide
            this.ultraProgressBar1.Hide();

            // Tour actions are registered only after the grid and toolbar exist, because they use
            // both.
            RegisterTourActions();
        }
        
        /// <summary>
        /// Places the drop prompt on the grid and creates the handler that accepts dropped .ckl and
        /// .cklb files and passes them to openCKLs. The prompt is shown only when the files table
        /// is empty at start-up.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            dragDropLabel = new DragDropLabel();
            this.myUltraGrid.Controls.Add(dragDropLabel);

            dragDropHandler = new DragDropHandler(
                dragDropLabel,
                new[] { ".ckl", ".cklb" },
                openCKLs
            );

            dragDropLabel.Visible = true;
            if (tablesCKL._dtFiles.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// Runs on both show and hide. The select field is reset either way; the rest refreshes
        /// settings-driven controls and, when checklists are loaded, recomputes colours and status.
        /// </summary>
        private async void ucFilesOpen_VisibleChanged(object sender, EventArgs e)
        {
            // Placed before the visibility check so the reset also happens when the control is
            // hidden.
            await loadCKLs.ResetSelectField();

            if (!this.Visible) { return; }

            chkboxMRU.Checked = Properties.Settings.Default.ucFilesOpenMRUenabled;
            chkboxMRU.Show();
            ubtnHelpMRU.Show();

            // With project-file use enabled the MRU checkbox and its help button are hidden even
            // though the checkbox value was just loaded.
            if (Properties.Settings.Default.ProjectFileUse)
            {
                chkboxMRU.Hide();
                ubtnHelpMRU.Hide();
            }

            await setRemoveOlderVersionsVisibility();
            clearFolderHistoryIfEmpty();

            // Tests the checklist table rather than the files table.
            if (tablesCKL._dtCKL.Rows.Count > 0)
            {
                // Set to bad first; setStatusVersion inside setStatus later sets the final colour.
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad;
                await loadCKLstatus.loadTestplanStatus();
                await gridLoadActions();
                await setStatus();
                await loadTestplan.updateNessusHostnames();

                // The toolbar is created in loadEvents, so this guard covers a visibility change
                // that comes before Load.
                if (this.gridToolbar != null) { await gridToolbar.UpdateLabels(); }
            }

            // Refreshes the CCI box from settings each time the control is shown.
            utxteCCI.Text = Properties.Settings.Default.DefaultCCI;
        }

        /// <summary>
        /// Applies the current style settings to the grid, toolbar, labels, buttons, combo and
        /// checkbox. It runs at load and again whenever ucOptions raises stylechange, and it needs
        /// gridToolbar to exist.
        /// </summary>
        private async Task SetColors()
        {
            // ultrapanel
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            Style st = new Style();
            await st.applyPreset(ugFiles);
            await gridToolbar.ApplyStyle();
            ugFiles.Font = Properties.Settings.Default.FontGrid;

            // label
            float baseSize = Properties.Settings.Default.FontAllOther.Size; ;
            var baseFont = Properties.Settings.Default.FontAllOther;
            // The main label uses the general font's name at two points above its size, in bold; a
            // 9-point base gives 11 points.
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, (float)(baseSize + 2.0), FontStyle.Bold);
            await st.styleLabel(ulblCCI);
            await st.styleUltraTextEditor(utxteCCI);

            UltraButton[] btndash = new[] {
                ubtnDashHost, ubtnDashTestplan, ubtnDashVersion,ubtnDashLibrary,ubtnDashWebOrDB,ubtnDashTampering
            };
            foreach (UltraButton obtn in btndash)
            {
                await st.styleButtonDash(obtn);
            }

            // buttons
            UltraButton[] btnMain = new[] {
                ubtnFindCKLs,
                ubtnOpenCKLs,
                ubtnRemoveAll,
                ubtnRemoveDuplicates
            };
            foreach (UltraButton obtn in btnMain)
            {
                await st.styleButton(obtn);
            }

            await st.styleUltraComboEditor(ucmbPreviousFolders);

            // These three help buttons take the sub-tab colours directly instead of going through
            // a Style helper.
            var buttonsSub = new[] { ubtnZips, ubtnCKLfolders, ubtnCCIInfo };

            foreach (var btn in buttonsSub)
            {
                btn.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                btn.BackColor = Properties.Settings.Default.ColorSubTab;
            }

            await st.styleCheckbox(chkboxMRU);
        }

        /// <summary>
        /// The loader events may be raised off the UI thread, so the work is marshalled onto the
        /// grid's thread with Invoke. The drop prompt is hidden on every change, unbinding
        /// included.
        /// </summary>
        private void OnDataSourceChanged(object sender, DataSourceEventArgs e)
        {
            if (myUltraGrid.InvokeRequired)
            {
                myUltraGrid.Invoke(new Action(() => { dragDropLabel.Visible = false; HandleDataSourceChange(e.IsBinding); }));
                return;
            }

            dragDropLabel.Visible = false;

            HandleDataSourceChange(e.IsBinding);
        }

        /// <summary>
        /// Binding reassigns the same shared table; unbinding sets the source to null only when one
        /// is set. Exceptions are written to the console and not rethrown.
        /// </summary>
        private async void HandleDataSourceChange(bool isBinding)
        {
            // Guards calls that arrive before loadEvents has set myUltraGrid or after the grid is
            // disposed.
            if (myUltraGrid == null || myUltraGrid.IsDisposed) return;

            try
            {
                if (isBinding)
                {
                    myUltraGrid.DataSource = myDataTable;
                }
                else
                {
                    if (myUltraGrid.DataSource == null) return;
                    myUltraGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Lets the operator pick checklist and zip files together, extracts checklists from the
        /// zips, and opens the combined list with openCKLs.
        /// </summary>
        private async void ubtnOpenCKLs_Click(object sender, EventArgs e)
        {
            OpenFileDialog selectStig = new OpenFileDialog
            {
                Title = "Browse CKL, CKLB, and ZIP files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "ckl, cklb, zip",
                Filter = "Checklist files (*.ckl, *.cklb, *.zip)|*.ckl;*.cklb;*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (selectStig.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Splits on the extension, ignoring case, so "A.ZIP" counts as a zip.
            List<string> zipFiles = selectStig.FileNames
                .Where(f => Path.GetExtension(f).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                .ToList();
            // Every selected path that is not a zip goes straight to the loader.
            List<string> ckls = selectStig.FileNames.Except(zipFiles).ToList();

            if (zipFiles.Any())
            {
                zipHandling ze = new zipHandling();
                // Only entries with the two checklist extensions are taken from the archives;
                // their extracted paths join the list of direct picks.
                List<string> extractedCKLS = await ze.ExtractAllZips(zipFiles.ToArray(), new List<string>() { ".ckl", ".cklb" }, false);
                ckls.AddRange(extractedCKLS);
            }

            await openCKLs(ckls);

            Cursor.Current = Cursors.Default;
        }

        private async void ubtnFindCKLs_Click(object sender, EventArgs e)
        {
            // Setup FolderBrowserDialog
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // Set the initial directory to the last selected folder
                if (!string.IsNullOrEmpty(Properties.Settings.Default.LastFolderPath))
                {
                    // The folder dialog opens at the last folder chosen, when one has been saved.
                    fbd.SelectedPath = Properties.Settings.Default.LastFolderPath;
                }

                // Cancelling, or a blank selection, leaves the saved folder and the loaded files
                // unchanged.
                if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    return;
                }

                // Store the selected folder in settings
                Properties.Settings.Default.LastFolderPath = fbd.SelectedPath;
                // The chosen folder is saved before loading, so it is remembered even if the
                // folder holds no checklists.
                Properties.Settings.Default.Save();

                await openCKLsFromFolder(fbd.SelectedPath);
            }
        }

        /// <summary>
        /// Shared by the folder dialog and the history combo. A folder that no longer exists gives
        /// a warning and is dropped from history. Otherwise it is saved to history, its checklist
        /// files are listed, and when any are found it becomes the current folder and they are
        /// opened.
        /// </summary>
        private async Task openCKLsFromFolder(string folder)
        {
            PreviousItemsHandler pF = new PreviousItemsHandler("ucFilesOpenPreviousFolders");

            if (!Directory.Exists(folder))
            {
                MessageBox.Show(
                    $"Folder not found: {folder}",
                    "Load Folder",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
                // Removing the missing entry and reloading the combo keeps a stale path from being
                // offered again.
                pF.RemovePreviousItem(folder);
                loadFolderHistory();
                return;
            }

            // Saved to history even when the folder turns out to hold no matching files.
            pF.SavePreviousFile(folder);
            // Get CKL/CKLB files from the selected folder

            LoadFolder lF = new LoadFolder();
            string[] extArr = new[]
            {
            ".ckl",
            ".cklb"
        };
            List<string> ckls = await lF.GetFiles(extArr, folder);
            // Set before loadFolderHistory so the rebuilt combo selects this folder; with no files
            // found the previous current folder stays selected.
            if (ckls.Any()) { currentLoadedFolder = folder; }
            loadFolderHistory();
            if (ckls.Any()) { await openCKLs(ckls); }
        }

        /// <summary>
        /// Rebuilds the combo from the saved folder list, using each path as both value and display
        /// text, then selects the current folder. The flag set here is cleared at the end of
        /// setFolderHistoryDisplay.
        /// </summary>
        private void loadFolderHistory()
        {
            loadingFolderHistory = true;
            ucmbPreviousFolders.Items.Clear();

            StringCollection folders = Properties.Settings.Default.ucFilesOpenPreviousFolders;
            // A settings collection that was never saved is null, which leaves the combo empty.
            if (folders != null)
            {
                foreach (string folder in folders)
                {
                    ucmbPreviousFolders.Items.Add(folder, folder);
                }
            }

            setFolderHistoryDisplay();
        }

        /// <summary>
        /// Finds the first entry whose value equals currentLoadedFolder exactly, case included, and
        /// selects it, or selects nothing. With entries A and B and current folder B the index is
        /// 1; with no current folder it is -1.
        /// </summary>
        private void setFolderHistoryDisplay()
        {
            loadingFolderHistory = true;
            int selectedIndex = -1;

            if (!string.IsNullOrEmpty(currentLoadedFolder))
            {
                for (int i = 0; i < ucmbPreviousFolders.Items.Count; i++)
                {
                    if ((string)ucmbPreviousFolders.Items[i].DataValue == currentLoadedFolder)
                    {
                        selectedIndex = i;
                        break;
                    }
                }
            }

            ucmbPreviousFolders.SelectedIndex = selectedIndex;
            loadingFolderHistory = false;
        }

        /// <summary>
        /// Once the files table is empty, the combo no longer shows the folder that was loaded
        /// earlier.
        /// </summary>
        private void clearFolderHistoryIfEmpty()
        {
            if (tablesCKL._dtFiles.Rows.Count > 0) { return; }
            if (string.IsNullOrEmpty(currentLoadedFolder)) { return; }

            currentLoadedFolder = null;
            setFolderHistoryDisplay();
        }

        /// <summary>
        /// Opens a folder only when the operator picks a history entry; changes made in code and
        /// cleared selections are ignored.
        /// </summary>
        private async void ucmbPreviousFolders_ValueChanged(object sender, EventArgs e)
        {
            if (loadingFolderHistory) { return; }
            if (ucmbPreviousFolders.SelectedIndex < 0) { return; }

            string folder = ucmbPreviousFolders.Value?.ToString();
            if (string.IsNullOrEmpty(folder)) { return; }

            await openCKLsFromFolder(folder);
        }

        /// <summary>
        /// Loads the given paths while a progress bar advances one step per loaded file, checks for
        /// blank fields, and runs the post-load refresh when the files table has rows.
        /// </summary>
        public async Task openCKLs(List<string> files)
        {
            this.Cursor = Cursors.WaitCursor;

            int max = files.Count;
            ProgressBarUpdater pBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            pBarUpdater.Show();
            // The range passed is three more than the file count, so five files give 8.
            pBarUpdater.SetProgress(1, 0, max + 3);

            loadCKLs loadckls = new loadCKLs();
            loadckls.cklLoaded += (sender, e) => pBarUpdater.PerformStep();
            await loadckls.loadCKLsAsync(files);
            // Runs after every file is loaded, so it works on the complete set.
            await loadckls.CheckForBlankFields();

            // With no rows the layout, colouring and status refresh is skipped.
            if (tablesCKL._dtFiles.Rows.Count > 0) { await postLoadactions(); }

            pBarUpdater.Reset();
            loadckls.cklLoaded -= (sender, e) => pBarUpdater.PerformStep();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Re-runs the grid layout setup now that rows exist, loads test-plan status, then paints
        /// cells and recomputes the dashboard. The layout handler reads only its sender, so a null
        /// event argument is enough here.
        /// </summary>
        private async Task postLoadactions()
        {
            // after load actions
            ugFiles_InitializeLayout(this.ugFiles, null);
            await loadCKLstatus.loadTestplanStatus();
            await gridLoadActions();
            await setStatus();
        }

        /// <summary>
        /// Resets every cell colour first, then each check paints the cells it flags. A later step
        /// can repaint a cell an earlier one set: gridMultipleCKL runs after gridHostToFileMatch,
        /// so a host with several checklists ends up with the bad colour on Hostname.
        /// </summary>
        private async Task gridLoadActions()
        {
            // grid versioning stig
            ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad;
            await resetGridColors();
            await gridMultipleSTIGver();
            await gridUpdatedSTIG();
            await gridHostToFileMatch();
            await gridDuplicateColumnValue("HostIP");
            await gridDuplicateColumnValue("HostMAC");
            await gridMultipleCKL();
        }

        /// <summary>
        /// Recomputes all six dashboard buttons, then the duplicate-removal buttons, then clears
        /// the folder display when nothing is loaded.
        /// </summary>
        private async Task setStatus()
        {
            await setStatusVersion();
            await setStatusHostname();
            await setStatusTestplan();
            await setStatusLibrary();
            await setStatusWebOrDBInfo();
            await setStatusTampering();
            await setRemoveOlderVersionsVisibility(); // update based on matches
            clearFolderHistoryIfEmpty();
        }

        /// <summary>
        /// Shows the remove-duplicates button and its help only when the duplicate check returns at
        /// least one entry; with an empty files table the check is not run.
        /// </summary>
        private async Task setRemoveOlderVersionsVisibility()
        {
            bool hasDupes = false;
            if (tablesCKL._dtFiles.Rows.Count > 0)
            {
                StatusCKL s = new StatusCKL();
                hasDupes = (await s.duplicateCKL()).Any();
            }

            ubtnRemoveDuplicates.Visible = hasDupes;
            ubtnHelpRemoveOlderVersions.Visible = hasDupes;
        }

        /// <summary>
        /// Gives every cell of each data row its base colour, BackColor2 of the alternate-row
        /// appearance on alternate rows and BackColor of the row appearance elsewhere, so the
        /// checks that follow start from a clean grid.
        /// </summary>
        private async Task resetGridColors()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0) { return; }

            foreach (UltraGridRow row in ugFiles.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow))
            {
                if (!row.IsGroupByRow)
                {
                    // STIG Version
                    foreach (UltraGridCell cell in row.Cells)
                    {
                        if (row.IsAlternate)
                        {
                            cell.Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                            continue;
                        }
                        cell.Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Sets the version button to none when either the STIG library or the files table is
        /// empty. Otherwise it starts at good, and an available STIG update or several versions of
        /// one STIG each set it to bad; both checks always run.
        /// </summary>
        private async Task setStatusVersion()
        {
            // no library
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // no CKL
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // have both
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count > 0 && tablesCKL._dtFiles.Rows.Count > 0)
            {
                // Reached only when both tables have rows, so the button starts from good and the
                // checks below can only turn it bad.
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusGood;
            }

            // updated STIG version available
            if ((await StatusCKL.updatedSTIG()).Any())
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad;
            }

            // multiple STIG versions
            if ((await StatusCKL.multipleSTIG()).Any())
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// None when the test plan or the files table is empty; otherwise good, turned bad when
        /// loaded checklists are missing from the test plan or test-plan entries have no checklist.
        /// </summary>
        private async Task setStatusTestplan()
        {
            // no testplan
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // no CKL
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // have both
            if (tablesTestPlan._dtTestPlan.Rows.Count > 0 && tablesCKL._dtFiles.Rows.Count > 0)
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusGood;
            }

            // CKLs not in testplan
            if ((await StatusCKL.testplanStatusCKLsNotInTestplan()).Any())
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusBad;
            }

            // missing CKLS
            if ((await statusTestplan.testplanStatusMissingCKLs()).Any())
            {
                ubtnDashTestplan.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// None with no files; otherwise good unless some loaded checklist is not in the library.
        /// </summary>
        private async Task setStatusLibrary()
        {
            // no CKL
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // have CKLs
            if (tablesCKL._dtFiles.Rows.Count > 0)
            {
                ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusGood;
            }

            // CKLs not in library
            if ((await StatusCKL.notInLibrary()).Any())
            {
                ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// None with no files, otherwise good. The checks run in order and the first one that finds
        /// anything sets bad and returns, so later queries are skipped once an earlier one fails.
        /// </summary>
        private async Task setStatusHostname()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashHost.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashHost.BackColor = Properties.Settings.Default.ColorStatusGood;

            // Only empty strings match; a null Hostname gives null from Field<string> and does not
            // count.
            var emptyhostname = tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>("Hostname") == "");
            if (emptyhostname.ToList().Any())
            {
                ubtnDashHost.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }

            // check for mismatching host info
            if ((await StatusCKL.hostInfoNonMatching()).Any())
            {
                ubtnDashHost.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }

            // check if hostnames in file match
            if ((await StatusCKL.statushostnameNotInFilename()).Any())
            {
                ubtnDashHost.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }

            // check for hostnames with no MAC
            if ((await StatusCKL.statushostnameMAC()).Any())
            {
                ubtnDashHost.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }

            // check for hostnames with multiple CKLs
            if ((await StatusCKL.multipleCKL()).Any())
            {
                ubtnDashHost.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }

            // check if IPs in checklist match testplan IP
            if ((await StatusCKL.statushostnameIP()).Any())
            {
                ubtnDashHost.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
        }
        
        /// <summary>
        /// None with no files; otherwise good, turned bad when either the web-or-database flag
        /// check or the site-or-instance check returns entries. Both checks always run.
        /// </summary>
        private async Task setStatusWebOrDBInfo()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashWebOrDB.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashWebOrDB.BackColor = Properties.Settings.Default.ColorStatusGood;

            // check if web or db is not 'true'
            List<string> wb = await StatusCKL.WebOrDBnotTrue();
            if (wb.Any())
            {
                ubtnDashWebOrDB.BackColor = Properties.Settings.Default.ColorStatusBad;
            }

            // check if no site or instance defined
            List<string> inst = await StatusCKL.InstanceOrSiteEmpty();
            if (inst.Any())
            {
                ubtnDashWebOrDB.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// None when files or library are missing. Good otherwise, and it stays good without
        /// running the rule-ID check when the library's rule-ID table is empty.
        /// </summary>
        private async Task setStatusTampering()
        {
            // no CKL
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashTampering.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // no library
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashTampering.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashTampering.BackColor = Properties.Settings.Default.ColorStatusGood;

            if (tablesSTIGLibrary._dtSTIGruleids.Rows.Count == 0)
            {
                return;
            }

            // check for missing rules IDS
            List<(string Hostname, float Actual, float Expected, string STIG, List<string> Missing)> statusMRIDs = await StatusCKL.CKLmissingRuleIDs();
            // Any checklist returned by the missing-rule-ID check turns the button bad.
            if (statusMRIDs.Any())
            {
                ubtnDashTampering.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// Removes every loaded checklist through the loader, then repaints and recomputes status
        /// so the dashboard shows the empty state.
        /// </summary>
        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            // wait cursor
            Cursor.Current = Cursors.WaitCursor;

            //reset all data tables and datasources
            await loadCKLs.removeAllCKLs();
            await gridLoadActions();
            await setStatus();

            // default cursor
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Collects the Filename/Path of each data row that is not filtered out and whose Select
        /// cell is true, removes those checklists, then repaints and recomputes status.
        /// </summary>
        private async Task RemoveSelected_Click(Object sender, EventArgs e)
        {
            if (ugFiles.Rows.Count == 0) { return; }

            IEnumerable rows = ugFiles.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow);

            ConcurrentBag<string> ckls = new ConcurrentBag<string>();
            foreach (UltraGridRow row in rows)
            {
                if (row.IsGroupByRow) { continue; }
                // Rows hidden by a filter are never removed, even when checked.
                if (row.IsFilteredOut) { continue; }

                try
                {
                    // bool.Parse accepts only "True" or "False" in any case; other text such as an
                    // empty cell throws and shows the message for that row, and the loop moves on.
                    bool select = bool.Parse(row.Cells["Select"].Text);
                    if (!select) { continue; }

                    var ckl = row.Cells["Filename/Path"].Text;
                    ckls.Add(ckl);
                    continue;
                }
                catch
                {
                    MessageBox.Show("Error removing this item");
                    continue;
                }
            }

            // wait cursor
            Cursor.Current = Cursors.WaitCursor;

            //reset all data tables and datasources
            await loadCKLs.RemoveMultipleCKLs(ckls);
            await gridLoadActions();
            await setStatus();

            // default cursor
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes every path the duplicate check returns, then repaints and recomputes status.
        /// </summary>
        private async void ubtnRemoveDuplicates_Click(object sender, EventArgs e)
        {
            // wait cursor
            Cursor.Current = Cursors.WaitCursor;

            StatusCKL stv = new StatusCKL();
            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(await stv.duplicateCKL()));

            await gridLoadActions();
            await setStatus();

            // default cursor
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// For each STIG title counted more than once, paints STIGFilename with the warn colour on
        /// rows carrying that title and resets it on other rows. With title A counted 2 and title B
        /// counted 1, A rows turn warn and B rows keep the base colour.
        /// </summary>
        private async Task gridMultipleSTIGver()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0) { return; }

            var msv = await StatusCKL.multipleSTIG();
            if (!msv.Any(a => a.stigcount > 1)) { return; }

            // The same enumerable is walked again for each repeated title.
            IEnumerable rows = ugFiles.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow);
            foreach (StatusCKL.statusMultipleSTIG stv in msv)
            {
                if (stv.stigcount > 1)
                {
                    foreach (UltraGridRow row in rows)
                    {
                        if (row.IsGroupByRow) { continue; }
                        if (((string)row.Cells["Title"].Value == stv.stigtitle))
                        {
                            row.Cells["STIGFilename"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                            continue;
                        }

                        // Keeps a warn colour that an earlier repeated title has set from being
                        // reset while another repeated title is processed.
                        if (msv.Any(a => a.stigcount > 1 && a.stigtitle == (string)row.Cells["Title"].Value)) { continue; }

                        if (row.IsAlternate)
                        {
                            row.Cells["STIGFilename"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                            continue;
                        }

                        row.Cells["STIGFilename"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }

        /// <summary>
        /// For each host counted with more than one checklist, paints the Hostname cell of its rows
        /// with the bad colour.
        /// </summary>
        private async Task gridMultipleCKL()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0) { return; }

            var mc = await StatusCKL.multipleCKL();
            if (!mc.Any(a => a.cklcount > 1)) { return; }

            IEnumerable rows = ugFiles.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow);
            foreach (StatusCKL.statusMultipleCKL stv in mc)
            {
                if (stv.cklcount > 1)
                {
                    foreach (UltraGridRow row in rows)
                    {
                        if (row.IsGroupByRow) { continue; }
                        // The cell text is lower-cased before the comparison, while stv.hostname
                        // is compared as returned.
                        if (((string)row.Cells["Hostname"].Value.ToString().ToLower() == stv.hostname))
                        {
                            row.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// For each data row, resets the Hostname cell, marks IP, MAC, FQDN and Target Comment as
        /// warn when the row's file appears in a non-matching host-info group, marks Hostname warn
        /// when the name is not found in the filename, and bad when it is empty.
        /// </summary>
        private async Task gridHostToFileMatch()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0) { return; }

            // check hostnames
            IEnumerable<StatusCKL.hostInfoNonMatch> hostinfo = await StatusCKL.hostInfoNonMatching();

            IEnumerable rows = ugFiles.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow);
            foreach (UltraGridRow row in rows)
            {
                //skip groupbyrow
                if (row.IsGroupByRow) { continue; }

                // Both values come from the Filename column, so the host-info lookup below matches
                // on that column's text.
                string filename = row.Cells["Filename"].Value.ToString();
                string filenamepath = row.Cells["Filename"].Value.ToString();
                string host = row.Cells["Hostname"].Value.ToString().ToLower();

                if (row.IsAlternate)
                {
                    row.Cells["Hostname"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                }
                else
                {
                    row.Cells["Hostname"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAppearance.BackColor;
                }


                // host info doesn't match
                if (hostinfo.AsEnumerable().Where(w => w.filenames.Contains(filenamepath)).ToList().Any())
                {
                    // These four cells are only painted, never reset, in this method;
                    // resetGridColors earlier in gridLoadActions clears them.
                    row.Cells["HostIP"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    row.Cells["HostMAC"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    row.Cells["HostFQDN"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    row.Cells["Target Comment"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                }

                // hostname not in filename
                if ((host != "") && (filename).IndexOf(host, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    // The match is a substring search that ignores case: hostname "srv1" with
                    // filename "SRV1_app.ckl" is found and no warning is set.
                    row.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    continue;
                }

                // no hostname
                if (host == "")
                {
                    // Only an empty hostname reaches this point, because a non-empty one either
                    // matched the filename or continued above.
                    row.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                }
            }
        }

        /// <summary>
        /// Paints the update column bad where it reads exactly "Yes" and resets it on every other
        /// data row. Unlike the other checks it runs even when no files are loaded.
        /// </summary>
        private async Task gridUpdatedSTIG()
        {
            IEnumerable rows = ugFiles.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow);
            foreach (UltraGridRow row in rows)
            {
                if (row.IsGroupByRow) { continue; }

                // updated stig exists
                if (row.Cells["Updated STIG Version Available?"].Value.ToString() == "Yes")
                {
                    row.Cells["Updated STIG Version Available?"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                    continue;
                }

                // style
                if (row.IsAlternate)
                {
                    row.Cells["Updated STIG Version Available?"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    continue;
                }
                row.Cells["Updated STIG Version Available?"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAppearance.BackColor;
            }
        }
        
        /// <summary>
        /// Builds distinct hostname and value pairs from the host-info table, lower-cased, then
        /// counts how many hosts share each value, and paints the column's cells warn for every
        /// value with two or more hosts. Hosts a and b both with value x give count 2 and are
        /// flagged; host a listed twice with x gives one pair and is not.
        /// </summary>
        private async Task gridDuplicateColumnValue(string col)
        {
            // Null values pass this filter and become empty strings; the grid loop skips empty
            // cells, so they are never painted.
            var data = tablesCKL._dtHostInfo.AsEnumerable()
                .Where(w => w.Field<string>(col) != "")
                .Select(r => new { host = r["Hostname"].ToString().ToLower(), colval = r[col].ToString().ToLower() })
                .GroupBy(g => new { host = g.host, colval = g.colval })
                .Select(l => new { host = l.Key.host, colval = l.Key.colval })
                .AsEnumerable().GroupBy(g => new { g.colval })
                .Select(m => new { m.Key.colval, count = m.Select(n => n.colval).Count() }).ToList();

            var cnt = 0;
            IEnumerable rows = ugFiles.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow);
            foreach (var d in data)
            {
                if (d.count < 2) { continue; }
                foreach (UltraGridRow row in rows)
                {
                    if (row.IsGroupByRow) { continue; }
                    if (row.Cells[col].Value == null) { continue; }
                    if (row.Cells[col].Value.ToString() == string.Empty) { continue; }
                    // The comparison is done in lower case, matching the lower-cased values built
                    // above.
                    if (row.Cells[col].Value.ToString().ToLower() != d.colval) { continue; }

                    row.Cells[col].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    cnt++;
                }
            }
        }

        /// <summary>
        /// When checklists are loaded, saves the CCI text, clears the CCI rule-ID table, and
        /// removes and reopens every loaded file so they are read again with the new setting.
        /// </summary>
        private async void utxteCCI_Validated(object sender, EventArgs e)
        {
            if (tablesCKL._dtCKL.Rows.Count == 0) { return; }
            Properties.Settings.Default.DefaultCCI = utxteCCI.Text;
            Properties.Settings.Default.Save();

            // The paths are read before removeAllCKLs, which empties the files table they come
            // from.
            List<string> ckls = tablesCKL._dtFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList();
            Cursor.Current = Cursors.WaitCursor;

            tablesControls._dtCCIRuleIDs.Clear();
            
            // reload for CCI
            await loadCKLs.removeAllCKLs();
            await openCKLs(ckls);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each help button shows a peek popup built by classPopupHelp from a fixed key, placed
        /// beside the button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnCKLfolders_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-002").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnCCIInfo_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-003").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnZips_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-004").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpRemoveOlderVersions_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-005").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }
        
        private void ubtnHelpMRU_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-006").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }
        
        /// <summary>
        /// Cells other than Select become activate-only, so they cannot be edited, and activating
        /// one with text copies that text to the clipboard; Select stays editable so it can be
        /// toggled.
        /// </summary>
        private void ugFiles_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Select")
            {
                return;
            }

            // This will prevent entering edit mode and copies the cell text to the clipboard.
            e.Cell.Activation = Activation.ActivateOnly;

            if (e.Cell.Text != "")
            {
                Clipboard.SetText(e.Cell.Text);
            }
        }

        /// <summary>
        /// Applies the saved layout for this control, then, only when the grid has rows, sets up
        /// the columns: %Complete as a 0 to 100 progress bar, Select as a checkbox with a header
        /// checkbox, Remove and ID hidden and left out of the column chooser, and an IP-aware
        /// sorter for HostIP.
        /// </summary>
        private void ugFiles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            var st = new Style();
            st.gridIntializeLayout(grid, this.Name);

            // The column keys below are touched only when rows exist, so an empty grid returns
            // before any column lookup.
            if (grid.Rows.Count == 0) { return; }

            //%Complete progress bar
            UltraProgressBar p = new UltraProgressBar();
            p.Maximum = 100;
            p.Minimum = 0;
            // A %Complete value of 45 draws the bar 45 percent full.
            grid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = p;

            grid.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;

            grid.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;

            // sorting
            this.ugFiles.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
            grid.DisplayLayout.Bands[0].Columns["STIG Release Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
            grid.DisplayLayout.Bands[0].Columns["File Modified Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
        }

        /// <summary>
        /// Saves the grid layout after each sort change so it is restored by gridIntializeLayout
        /// next time.
        /// </summary>
        private void ugFiles_AfterSortChange(object sender, BandEventArgs e)
        {
            Style st = new Style();
            st.SaveGridAsXML(sender, this.Name);

        }

        /// <summary>
        /// A moved column is saved the same way as a sort change.
        /// </summary>
        private void ugFiles_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style st = new Style();
            st.SaveGridAsXML(sender, this.Name);
        }

        private async void ugFiles_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
        }

        /// <summary>
        /// Each dashboard button opens a popup built for its key, placed below the button.
        /// </summary>
        private async void ubtnDashVersion_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("stigversion"))
                .Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashHost_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("hostinfo"))
                .Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashTestplan_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("testplanstatusckl"))
                .Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashLibrary_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("stiglib"))
                .Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }
        
        private async void ubtnDashWebOrDB_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("webordbinfo"))
                .Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashTampering_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("ckltampering"))
                .Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The MRU setting is saved as soon as the box changes.
        /// </summary>
        private void chkboxMRU_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucFilesOpenMRUenabled = chkboxMRU.Checked;
            Properties.Settings.Default.Save();
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugFiles);
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles Select on every selected, unfiltered data row using the active row's current
        /// value: if the active row is checked all become unchecked, otherwise all become checked.
        /// With three rows selected and an unchecked active row, all three become checked; if the
        /// active row is not among them, all are checked.
        /// </summary>
        private void ugFiles_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool isSelected = false;
            foreach (UltraGridRow row in ugFiles.Selected.Rows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut && row.IsActiveRow)
                {
                    isSelected = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            foreach (UltraGridRow row in ugFiles.Selected.Rows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    row.Cells["Select"].Value = !isSelected;
                }
            }
        }

        #region Tour
        /// <summary>
        /// Registers five named tour actions and a cleanup that restores the operator's files,
        /// registered with the value 10.
        /// </summary>
        private void RegisterTourActions()
        {
            TourService svc = TourService.Instance;
            svc.RegisterAction("ckl.setAside", async (arg) => await SetAsideForTourAsync());
            svc.RegisterAction("ckl.loadSamples", async (arg) => await LoadTourSamplesAsync());
            svc.RegisterAction("ckl.freshSamples", async (arg) => await LoadFreshTourSamplesAsync(arg));
            svc.RegisterAction("ckl.checkRow", async (arg) => await SetTourRowCheckAsync(arg, true));
            svc.RegisterAction("ckl.clearChecks", async (arg) => await SetTourRowCheckAsync(null, false));
            svc.RegisterCleanup(RestoreAfterTourAsync, 10);
        }

        /// <summary>
        /// True when the loaded files are only working copies of the tour samples, which lets
        /// LoadTourSamplesAsync skip a reload.
        /// </summary>
        private static bool TourSamplesLoaded
        {
            get { return TourSamples.OnlyWorkingCopiesLoaded(); }
        }

        /// <summary>
        /// Takes the snapshot once per tour, then removes everything, clears the current folder,
        /// repaints, recomputes status and shows the drop prompt. Later calls keep the first
        /// snapshot, so sample paths loaded in between never replace the operator's files.
        /// </summary>
        private async Task SetAsideForTourAsync()
        {
            // remember the operator's files the first time the tour loads the
            // sample set, so they can be put back when the tour ends
            if (tourSnapshotFiles == null)
            {
                // Deleted rows, empty paths and sample working copies are left out, and paths
                // differing only in case are kept once.
                tourSnapshotFiles = tablesCKL._dtFiles.AsEnumerable()
                    .Where(r => r.RowState != DataRowState.Deleted)
                    .Select(r => r.Field<string>("Filename/Path"))
                    .Where(p => !string.IsNullOrEmpty(p) && !TourSamples.IsWorkingCopy(p))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();

                tourSnapshotFolder = currentLoadedFolder;
            }

            if (tablesCKL._dtFiles.Rows.Count > 0)
            {
                await loadCKLs.removeAllCKLs();
            }

            currentLoadedFolder = null;
            setFolderHistoryDisplay();
            await gridLoadActions();
            await setStatus();

            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }

            if (dragDropLabel != null) { dragDropLabel.Visible = true; }
        }

        /// <summary>
        /// Does nothing when only sample copies are loaded; otherwise sets the operator's files
        /// aside, copies the .ckl samples to the work folder and loads them.
        /// </summary>
        private async Task LoadTourSamplesAsync()
        {
            if (TourSamplesLoaded) { return; }

            await SetAsideForTourAsync();

            List<string> files = TourSamples.CopyToWorkFolder("*.ckl");
            // If no samples were copied, the grid stays empty after the set-aside.
            if (files.Count == 0) { return; }

            await ReloadForTourAsync(files);

            // a checklist is open, so hide the "drop files here" prompt
            if (dragDropLabel != null) { dragDropLabel.Visible = false; }
        }

        /// <summary>
        /// Always starts over from the clean samples, then appends extras named in a
        /// comma-separated argument. "a.ckl, b.ckl" adds "a.ckl" and "b.ckl"; empty entries are
        /// skipped and a null argument adds none.
        /// </summary>
        private async Task LoadFreshTourSamplesAsync(string arg)
        {
            await SetAsideForTourAsync();

            // the clean sample checklists, with comma-delimited extras appended
            List<string> files = TourSamples.CopyToWorkFolder("*.ckl");
            if (files.Count == 0) { return; }

            foreach (string file in (arg ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                files.AddRange(TourSamples.AddToWorkFolder(file.Trim()));
            }

            await ReloadForTourAsync(files);

            // a checklist is open, so hide the "drop files here" prompt
            if (dragDropLabel != null) { dragDropLabel.Visible = false; }
        }

        /// <summary>
        /// Loads the files without the progress bar or blank-field check used by openCKLs, then
        /// runs the full post-load refresh when rows exist, or just repaints and recomputes status
        /// when none do. The cursor is reset in finally even if loading throws.
        /// </summary>
        private async Task ReloadForTourAsync(List<string> files)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // a bare load, like opening checklists from a folder
                loadCKLs tourLoader = new loadCKLs();
                await tourLoader.loadCKLsAsync(files);

                if (tablesCKL._dtFiles.Rows.Count > 0)
                {
                    await postLoadactions();
                }
                else
                {
                    await gridLoadActions();
                    await setStatus();
                }

                if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing when no snapshot is held. Otherwise it clears the snapshot fields before
        /// any await, empties the grid, and reloads the operator's files that still exist on disk.
        /// The folder is restored only if something loaded, and the drop prompt follows the table.
        /// </summary>
        private async Task RestoreAfterTourAsync()
        {
            if (tourSnapshotFiles == null) { return; }

            List<string> toRestore = tourSnapshotFiles;
            string folder = tourSnapshotFolder;
            // Clearing these first means a second cleanup call during the awaits below returns at
            // once.
            tourSnapshotFiles = null;
            tourSnapshotFolder = null;

            if (tablesCKL._dtFiles.Rows.Count > 0)
            {
                await loadCKLs.removeAllCKLs();
            }

            // skip anything that no longer exists rather than failing the restore
            List<string> existing = toRestore.Where(File.Exists).ToList();
            // When none of the saved files exist the grid is left empty, but colours, status and
            // toolbar labels are still refreshed.
            if (existing.Count > 0)
            {
                await ReloadForTourAsync(existing);
            }
            else
            {
                await gridLoadActions();
                await setStatus();
                if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
            }

            currentLoadedFolder = tablesCKL._dtFiles.Rows.Count > 0 ? folder : null;
            setFolderHistoryDisplay();

            // show the prompt again if the grid is still empty
            if (dragDropLabel != null) { dragDropLabel.Visible = (tablesCKL._dtFiles.Rows.Count == 0); }
        }

        /// <summary>
        /// With check set, ticks Select on one row given as a 1-based visible index; with check
        /// unset, unticks every data row. Changes are then written to the table and the toolbar
        /// labels updated.
        /// </summary>
        private async Task SetTourRowCheckAsync(string arg, bool check)
        {
            if (ugFiles.Rows.Count == 0) { return; }

            if (check)
            {
                int index;
                // A missing, non-numeric, zero or negative argument selects the first row; "3"
                // selects the row at visible index 2.
                index = int.TryParse(arg, out int parsed) && parsed > 0 ? parsed : 1;

                // guard so a checkRow fired before the grid has populated,
                // or with a stale saved step, does not throw
                if (index > ugFiles.Rows.VisibleRowCount) { return; }

                UltraGridRow row = ugFiles.Rows.GetRowAtVisibleIndex(index - 1);
                if (row != null && !row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = true;
                }
            }
            else
            {
                foreach (UltraGridRow row in ugFiles.Rows.GetRowEnumerator(GridRowType.DataRow))
                {
                    row.Cells["Select"].Value = false;
                }
            }

            // Writes the changed cell values to the bound table so code reading the table sees the
            // new Select state.
            ugFiles.UpdateData();

            if (gridToolbar != null) { await gridToolbar.UpdateLabels(); }
        }
        #endregion

    }
}
