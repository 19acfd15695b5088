/*
 * Runs a checklist-loading screen: a grid bound to the shared files table, buttons and a drop
 * target that load CKL, CKLB and ZIP files or a whole folder, a folder-history combo, and six
 * dashboard buttons whose colors summarize status checks. Every load or removal ends in the same
 * sequence: gridLoadActions repaints flagged cells, then setStatus recolors the dashboard buttons,
 * shows or hides the remove-older-versions button and clears the folder selection when nothing is
 * loaded. File loads go through openCKLs, which wraps the loader with a progress bar and then runs
 * the post-load refresh. Tour actions registered with the tour service snapshot the user's files,
 * swap in sample copies, and reload the snapshot in a cleanup step. The loadingFolderHistory flag
 * keeps code-driven combo changes from starting a folder load, and currentLoadedFolder decides
 * which history entry the combo shows.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinProgressBar;
using System.ComponentModel.Design;
using System.Collections;
using ZentaTia.Grid_Functions;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Peek;
using Infragistics.Win.Layout;
using Infragistics.Shared;
using Infragistics.Win.SupportDialogs;
using ZentaTia.Forms.QuickStart.QSDashboards;
using ZentaTia.DataServices;
using ZentaTia.DataLoading;

namespace ZentaTia
{
    public partial class ucFilesOpen : BaseUserControl
    {
        /// <summary>
        /// Alias of ugFiles, assigned in loadEvents; it stays null until Load runs, which is why
        /// HandleDataSourceChange checks it before use.
        /// </summary>
        UltraGrid myUltraGrid;
        /// <summary>
        /// The shared files table, kept here so a re-binding data source event can put the same
        /// table back on the grid.
        /// </summary>
        DataTable myDataTable;
        /// <summary>
        /// Overlay label shown on the grid while no files are loaded; the drag-drop handler, the
        /// data source handler and the tour methods switch it on and off.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Created in InitializeDragDropLabel, which must run before the grid's drag events are
        /// wired to its methods.
        /// </summary>
        private DragDropHandler dragDropHandler;

        /// <summary>
        /// Toolbar placed above the grid; created in loadEvents and later read by SetColors, so it
        /// must exist before SetColors runs.
        /// </summary>
        private GridToolbar gridToolbar;

        public ucFilesOpen()
        {
            InitializeComponent();
        }


        #region Load & Events

        /// <summary>
        /// loadEvents contains no await, so calling it runs it to completion before SetColors
        /// starts; SetColors needs the gridToolbar that loadEvents creates, so the two calls cannot
        /// swap places.
        /// </summary>
        private async void ucFilesOpen_Load(object sender, EventArgs e)
        {
            Task TaskloadEvents = loadEvents();
            Task TaskSetColors = SetColors();
            await Task.WhenAll(TaskloadEvents, TaskSetColors);
        }

        private async Task loadEvents()
        {
            //wire up data for grid
            myUltraGrid = ugFiles;
            // The grid binds straight to the shared table, so rows the loaders add or remove show
            // up without copying.
            myDataTable = DataTables.tablesCKL._dtFiles;
            myUltraGrid.DataSource = myDataTable;
            //
            //Toolbar above grid
            gridToolbar = new GridToolbar(ugFiles, this.Name, myDataTable);
            // The toolbar joins the grid's parent rather than the grid itself.
            var gridParent = ugFiles.Parent;
            if (gridParent != null)
            {
                gridParent.Controls.Add(gridToolbar.ToolStripControl);
                // Putting the toolbar at child index 0 and then bringing the fill-docked grid to
                // the front keeps the grid last in docking order, so it takes only the space the
                // other docked controls leave.
                gridParent.Controls.SetChildIndex(gridToolbar.ToolStripControl, 0); // Ensure it's at the top
                ugFiles.BringToFront();
            }
            // The toolbar's Remove button runs RemoveSelected_Click, which removes every visible
            // row whose Select box is ticked.
            gridToolbar.AddCustomButton("Remove", null, async (s, e) => await RemoveSelected_Click(s, e), "Remove selected items");
            //
            //Drag and Drop handling
            InitializeDragDropLabel();
            // Dropped files go through the handler, which accepts only .ckl and .cklb and passes
            // the list to openCKLs, so a drop behaves like a dialog load.
            myUltraGrid.AllowDrop = true;
            myUltraGrid.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            myUltraGrid.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            myUltraGrid.DragDrop += dragDropHandler.UltraGrid_DragDrop;
            // The header checkbox of the Select column is handled by the shared checkbox helper.
            myUltraGrid.AfterHeaderCheckStateChanged += (s, e) => ZentaTia.Grid_Functions.UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);
            //
            //events for data source chagne
            loadPOAMstatus.DataSourceChanged += new EventHandler<DataSourceEventArgs>(OnDataSourceChanged);
            // Both loaders raise DataSourceChanged, possibly from a non-UI thread;
            // OnDataSourceChanged marshals the change back to the grid's thread.
            loadCKLs.DataSourceChanged += new EventHandler<DataSourceEventArgs>(OnDataSourceChanged);
            //
            ucOptions.stylechange += async (s, f) => await SetColors();
            // Checklists loaded from the recent-files popup bypass openCKLs, so this event runs
            // the same post-load refresh for them.
            PopupMRU.loadCKLsEvent += async (s, f) => await postLoadactions();
            // Both controls stay hidden until setRemoveOlderVersionsVisibility finds duplicate
            // checklists.
            ubtnRemoveDuplicates.Visible = false;
            ubtnHelpRemoveOlderVersions.Visible = false;

            // Clearing the selection before the list opens lets the user pick the folder already
            // shown, which would otherwise not change the value; the flag keeps ValueChanged from
            // treating this reset as a pick.
            ucmbPreviousFolders.BeforeDropDown += (s, e) =>
            {
                loadingFolderHistory = true;
                ucmbPreviousFolders.SelectedIndex = -1;
                loadingFolderHistory = false;
            };

            ucmbPreviousFolders.AfterCloseUp += (s, e) =>
            {
                // Closing the list without a pick leaves the selection cleared, so the loaded
                // folder is shown again.
                if (ucmbPreviousFolders.SelectedIndex >= 0) return;
                setFolderHistoryDisplay();
            };

            // Fills the combo from the saved history, hides the progress bar until a load starts,
            // and registers the tour actions; this runs on every Load event.
            loadFolderHistory();
            ultraProgressBar1.Hide();
            RegisterTourActions();
        }

        private void InitializeDragDropLabel()
        {
            // Create the custom drag-and-drop label
            dragDropLabel = new DragDropLabel();
            // The label lives inside the grid's control collection so it draws over the grid area.
            myUltraGrid.Controls.Add(dragDropLabel);

            //initialize the drag drop handler
            dragDropHandler = new ZentaTia.Grid_Functions.DragDropHandler(dragDropLabel, new[] { ".ckl", ".cklb" }, (file) => openCKLs(file));  // Pass the label into the handler            

            // The label starts visible and is hidden at once when the shared table already holds
            // files, for example after files loaded before this control did.
            dragDropLabel.Visible = true; //show the label

            if (DataTables.tablesCKL._dtFiles.Rows.Count > 0)
            {
                dragDropLabel.Visible = false; //hide the label
            }
        }

        /// <summary>
        /// Runs on both show and hide; only the select-field reset happens when hiding, and
        /// everything after the visibility check refreshes the screen each time it reappears.
        /// </summary>
        private async void ucFilesOpen_VisibleChanged(object sender, EventArgs e)
        {
            await ZentaTia.DataLoading.loadCKLs.ResetSelectField();

            if (!this.Visible)
            {
                return;
            }

            // Setting Checked raises CheckedChanged only when the value differs, and that handler
            // writes the same setting back.
            chkboxMRU.Checked = ZentaTia.Properties.Settings.Default.ucFilesOpenMRUenabled;
            chkboxMRU.Show();
            ubtnHelpMRU.Show();
            // In project-file mode the recent-files option is hidden entirely.
            if (ZentaTia.Properties.Settings.Default.ProjectFileUse)
            {
                chkboxMRU.Hide();
                ubtnHelpMRU.Hide();
            }

            await setRemoveOlderVersionsVisibility();
            clearFolderHistoryIfEmpty();

            // The refresh keys on the checklist content table rather than the files table; with no
            // checklist rows the grid colors and buttons keep their last state.
            if (DataTables.tablesCKL._dtCKL.Rows.Count > 0)
            {
                // Starts the version button as bad; setStatus below replaces this with the real
                // result.
                ubtnDashVersion.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad; //default

                await ZentaTia.DataLoading.loadCKLstatus.loadTestplanStatus();

                await gridLoadActions();

                await setStatus();

                //reload hostnames from testplan if available
                await ZentaTia.DataLoading.loadTestplan.updateNessusHostnames();

                if (gridToolbar != null)
                {
                    await gridToolbar.UpdateLabels();
                }
            }
                       
            // Always shows the saved default, discarding any unsaved text left in the box.
            utxteCCI.Text = ZentaTia.Properties.Settings.Default.DefaultCCI;
        }

        /// <summary>
        /// Applies the user's style settings to every control here; it runs at Load and again
        /// whenever the options screen raises stylechange.
        /// </summary>
        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            //grid style
            Style sty = new Style();
            await sty.applyPreset(ugFiles);

            await gridToolbar.ApplyStyle();

            //font size
            ugFiles.Font = ZentaTia.Properties.Settings.Default.FontGrid;
            // The main label uses the general font two points larger and bold, e.g. a 9-point
            // setting gives an 11-point heading.
            float sz = ZentaTia.Properties.Settings.Default.FontAllOther.Size;
            Font font = ZentaTia.Properties.Settings.Default.FontAllOther;
            ulblMain.Font = new Font(ZentaTia.Properties.Settings.Default.FontAllOther.Name, sz + 2, FontStyle.Bold); ;
            //
            await sty.styleLabel(ulblCCI);
            await sty.styleUltraTextEditor(utxteCCI);

            // The six dashboard buttons get the dash style; the status methods then set each
            // button's BackColor on every refresh.
            UltraButton[] ubtnDashList = new UltraButton[] { ubtnDashHost, ubtnDashTestplan, ubtnDashVersion, ubtnDashLibrary, ubtnDashWebOrDB, ubtnDashTampering };
            foreach (UltraButton ubtn in ubtnDashList)
            {
                await sty.styleButtonDash(ubtn); //standard
            }


            //all other buttons
            UltraButton[] ubtnList = new UltraButton[] { ubtnFindCKLs, ubtnOpenCKLs, ubtnRemoveAll, ubtnRemoveDuplicates };
            foreach (UltraButton ubtn in ubtnList)
            {
                await sty.styleButton(ubtn); //standard
            }

            //combo
            await sty.styleUltraComboEditor(ucmbPreviousFolders);

            //small buttons
            UltraButton[] ubtnSmallDisplayerList = new UltraButton[] { ubtnZips, ubtnCKLfolders, ubtnCCIInfo };
            foreach (UltraButton ubtn in ubtnSmallDisplayerList)
            {
                ubtn.ForeColor = ZentaTia.Properties.Settings.Default.ColorTextSubTab;
                ubtn.BackColor = ZentaTia.Properties.Settings.Default.ColorSubTab;
            }

            //checkbox
            await sty.styleCheckbox(chkboxMRU);

        }
        #endregion

        #region Data Source

        /// <summary>
        /// Invoke runs the update synchronously on the grid's thread, so the label and data source
        /// change before the loader continues.
        /// </summary>
        private void OnDataSourceChanged(object sender, DataSourceEventArgs e)
        {
            // Ensure this is executed on the UI thread
            if (myUltraGrid.InvokeRequired)
            {
                myUltraGrid.Invoke((Action)(() => { dragDropLabel.Visible = false; HandleDataSourceChange(e.IsBinding); }));
            }
            else
            {
                dragDropLabel.Visible = false; //hide the label
                HandleDataSourceChange(e.IsBinding);
            }
        }

        private async void HandleDataSourceChange(bool isBinding)
        {
            // The event can arrive before Load has set the grid alias or after the grid is
            // disposed; either case is ignored.
            if (myUltraGrid == null || myUltraGrid.IsDisposed)
            {
                return;
            }

            try
            {
                // True restores the stored table as the data source; false detaches the grid, and
                // setting null is skipped when it is already detached.
                if (isBinding)
                {
                    myUltraGrid.DataSource = myDataTable;
                }
                else
                {
                    if (myUltraGrid.DataSource != null)
                    {
                        myUltraGrid.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Binding failures are written to the console and not shown to the user.
                Console.WriteLine("Exception: " + ex.Message);
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// All selected files, including checklists pulled out of zips, go to a single openCKLs
        /// call, so one progress run and one post-load refresh cover the whole selection.
        /// </summary>
        private async void ubtnOpenCKLs_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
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

            // A cancelled dialog changes nothing.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;

            // Split selected files by type
            var zipFiles = openFileDialog.FileNames
                .Where(f => Path.GetExtension(f).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                .ToList();

            // Except is a set difference and also drops repeated paths; for [a.ckl, b.zip, a.ckl]
            // this gives zipFiles [b.zip] and ckls [a.ckl].
            var ckls = openFileDialog.FileNames
                .Except(zipFiles)
                .ToList();

            // Handle zip files
            if (zipFiles.Any())
            {
                var zipHandler = new FileActions.zipHandling();
                // Only .ckl and .cklb entries come out of the archives; their extracted paths join
                // the directly picked files.
                var cklsFromZip = await zipHandler.ExtractAllZips(zipFiles.ToArray(), new List<string> { ".ckl", ".cklb" });

                ckls.AddRange(cklsFromZip);
            }

            // Load CKLs and CKLBs
            await openCKLs(ckls);

            // Reached only when the dialog returned OK.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The dialog opens at the last folder used, and the chosen folder is saved as the new last
        /// folder before any checklists are searched.
        /// </summary>
        private async void ubtnFindCKLs_Click(object sender, EventArgs e)
        {
            using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            // Initialize to last folder
            if (!string.IsNullOrEmpty(ZentaTia.Properties.Settings.Default.LastFolderPath))
            {
                folderBrowserDialog.SelectedPath = ZentaTia.Properties.Settings.Default.LastFolderPath;
            }

            if (folderBrowserDialog.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
            {
                return;
            }

            string folder = folderBrowserDialog.SelectedPath;
            // Saved even when the folder turns out to hold no checklists.
            ZentaTia.Properties.Settings.Default.LastFolderPath = folder;
            ZentaTia.Properties.Settings.Default.Save();

            await openCKLsFromFolder(folder);
        }

        /// <summary>
        /// Shared by the browse button and the history combo. A missing folder raises a warning and
        /// is dropped from history; an existing one is added to history first, then searched for
        /// .ckl and .cklb files.
        /// </summary>
        private async Task openCKLsFromFolder(string folder)
        {
            var prevHandler = new FileActions.PreviousItemsHandler("ucFilesOpenPreviousFolders");

            if (!Directory.Exists(folder))
            {
                MessageBox.Show(
                    $"Folder not found: {folder}",
                    "Load Folder",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                // Rebuilding the combo after removal keeps the vanished folder from being offered
                // again.
                prevHandler.RemovePreviousItem(folder);
                loadFolderHistory();
                return;
            }

            // Remember the folder at the time it is loaded.
            prevHandler.SavePreviousFile(folder);

            // Only real CKL/CKLB matches count - zips are not loaded directly.
            var loader = new FileActions.LoadFolder();
            string[] exts = { ".ckl", ".cklb" };
            // currentLoadedFolder is set only when the search finds files, so an empty folder
            // enters history but the combo does not mark it as loaded.
            var files = await loader.GetFiles(exts, folder);
            if (files.Any())
            {
                currentLoadedFolder = folder;
            }

            // The combo is rebuilt before loading so it already shows the new folder while the
            // files load.
            loadFolderHistory();

            if (files.Any())
            {
                await openCKLs(files);
            }
        }

        /// <summary>
        /// True while code changes the combo's items or selection, so
        /// ucmbPreviousFolders_ValueChanged does not start a folder load.
        /// </summary>
        private bool loadingFolderHistory;
        /// <summary>
        /// The folder whose checklists are loaded; set by a successful folder load, cleared when
        /// the files table empties or a tour sets files aside, and used to pick the combo entry.
        /// </summary>
        private string currentLoadedFolder;

        private void loadFolderHistory()
        {
            // The flag is cleared by setFolderHistoryDisplay at the end, so the call order here
            // matters.
            loadingFolderHistory = true;

            ucmbPreviousFolders.Items.Clear();

            var prevFolders = ZentaTia.Properties.Settings.Default.ucFilesOpenPreviousFolders;
            if (prevFolders != null)
            {
                foreach (string prevFolder in prevFolders) 
                {
                    // Each entry uses the full path as both its value and its display text.
                    ucmbPreviousFolders.Items.Add(prevFolder, prevFolder);
                }
            }
            
            setFolderHistoryDisplay();
        }

        /// <summary>
        /// Loaded folder should be shown
        /// </summary>
        private void setFolderHistoryDisplay()
        {
            // Searches the items for an exact, case-sensitive ordinal match of
            // currentLoadedFolder; with items ["C:\b", "C:\a"] and "C:\a" the index is 1, while
            // "c:\a" or no folder gives -1, which shows the combo's prompt text.
            loadingFolderHistory = true;

            int index = -1;
            if (!string.IsNullOrEmpty(currentLoadedFolder))
            {
                for (int i = 0; i < ucmbPreviousFolders.Items.Count; i++)
                {
                    if (string.Equals((string)ucmbPreviousFolders.Items[i].DataValue, currentLoadedFolder))
                    {
                        index = i;
                        break;
                    }
                }
            }
            ucmbPreviousFolders.SelectedIndex = index;

            loadingFolderHistory = false;
        }

        private void clearFolderHistoryIfEmpty()
        {
            // Clears the folder mark only once the files table is empty and a folder is still
            // marked.
            if (DataTables.tablesCKL._dtFiles.Rows.Count > 0) return;
            
            if (string.IsNullOrEmpty(currentLoadedFolder)) return;
            currentLoadedFolder= null;

            setFolderHistoryDisplay();
        }

        private async void ucmbPreviousFolders_ValueChanged(object sender, EventArgs e)
        {
            // Code-driven changes, a cleared selection and an empty value never start a load.
            if (loadingFolderHistory) return;
            if (ucmbPreviousFolders.SelectedIndex < 0) return;

            string folder = ucmbPreviousFolders.Value?.ToString();
            if (string.IsNullOrEmpty(folder)) return;

            await openCKLsFromFolder(folder);
        }

        /// <summary>
        /// Loads the given checklist paths with a progress bar and, when the files table ends up
        /// non-empty, runs the post-load refresh.
        /// </summary>
        public async Task openCKLs(List<string> files)
        {
            Cursor = Cursors.WaitCursor;
            
            int steps = files.Count;
            var progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();

            // The progress range is set from the file count plus three; the loader's cklLoaded
            // event advances it once per loaded file.
            progressBarUpdater.SetProgress(1, 0, steps + 3);

            // Create an instance of loadCKLs
            var loadCKLs = new loadCKLs();

            // Subscribe the progress handler
            loadCKLs.cklLoaded += (sender, e) => progressBarUpdater.PerformStep();

            // Call the loading method
            await loadCKLs.loadCKLsAsync(files);
            // Blank fields are checked once after the whole batch is loaded.
            await loadCKLs.CheckForBlankFields();

            // When the files table is still empty after loading, the grid colors and buttons are
            // not refreshed.
            if (DataTables.tablesCKL._dtFiles.Rows.Count > 0)
            {
                await postLoadactions();
            }

            progressBarUpdater.Reset();
            loadCKLs.cklLoaded -= (sender, e) => progressBarUpdater.PerformStep();
            
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Refresh after any load: column setup, testplan status, cell colors and then button
        /// colors.
        /// </summary>
        private async Task postLoadactions()
        {
            //apply colors and sorting
            ugFiles_InitializeLayout(ugFiles, null);

            // Testplan status is computed before the grid and buttons read it.
            await ZentaTia.DataLoading.loadCKLstatus.loadTestplanStatus();

            await gridLoadActions();

            await setStatus();
        }

        private async Task gridLoadActions()
        {
            // gridLoadActions starts every refresh with the version button marked bad; setStatus
            // is run after it by each caller to set the final color.
            ubtnDashVersion.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad; //default

            // All cells are reset first, then each check paints on top, so a later check wins on a
            // shared cell; gridMultipleCKL runs last, so its Hostname color replaces the one from
            // gridHostToFileMatch.
            await resetGridColors();
            await gridMultipleSTIGver();
            await gridUpdatedSTIG();
            await gridHostToFileMatch();   
            await gridDuplicateColumnValue("HostIP");
            await gridDuplicateColumnValue("HostMAC");
            await gridMultipleCKL();
        }

        private async Task setStatus()
        {
            // Each button's color comes from its own checks; the last two calls update the
            // duplicate-removal button and the folder display.
            await setStatusVersion();
            await setStatusHostname();
            await setStatusTestplan();
            await setStatusLibrary();
            await setStatusWebOrDBInfo();
            await setStatusTampering();
            await setRemoveOlderVersionsVisibility();
            clearFolderHistoryIfEmpty();
        }

        /// <summary>
        /// Are there duplicate CKLs?
        /// </summary>
        private async Task setRemoveOlderVersionsVisibility()
        {
            // The duplicate check runs only when files are loaded; the button and its help icon
            // are always shown or hidden together.
            bool dupCKL = false;
            if (DataTables.tablesCKL._dtFiles.Rows.Count > 0)
            {
                DataStatus.StatusCKL statusCKLs = new DataStatus.StatusCKL();
                dupCKL = (await statusCKLs.duplicateCKL()).Any();
            }

            ubtnRemoveDuplicates.Visible = dupCKL;
            ubtnHelpRemoveOlderVersions.Visible = dupCKL;
        }


        /// <summary>
        /// Reset the grid colors to default
        /// </summary>
        /// <returns></returns>
        private async Task resetGridColors()
        {
            // With no files there are no rows to repaint.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            // The enumerator covers data rows nested inside group-by rows; the group-by rows
            // themselves are skipped below.
            GridRowType gr = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow uGridRow in ugFiles.Rows.GetRowEnumerator(gr, null, null))
            {
                if (!uGridRow.IsGroupByRow)
                {
                    foreach (UltraGridCell uCell in uGridRow.Cells)
                    {
                        // Alternate rows use BackColor2 of the alternate appearance and others the
                        // row BackColor; the other grid methods use the same pair when clearing
                        // one cell.
                        if (uGridRow.IsAlternate)
                        {
                            uCell.Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                        }
                        else
                        {
                            uCell.Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAppearance.BackColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set the color for the STIG LIBRARY button on Grid actions for dashboards for STIG Library
        /// </summary>
        /// <returns></returns>
        private async Task setStatusLibrary()
        {

            // No files shows the neutral color; otherwise the button is good unless notInLibrary
            // returns any entry.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashLibrary.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //default
                return;
            }

            ubtnDashLibrary.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood; //default

            var checklibrarystatus = await DataStatus.StatusCKL.notInLibrary();

            if (checklibrarystatus.Any())
            {
                ubtnDashLibrary.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad; //not loaded
            }
        }

        /// <summary>
        /// Set the color for the STIG VERSION button on Grid actions for dashboards for STIG Version
        /// </summary>
        /// <returns></returns>
        private async Task setStatusVersion()
        {
            // Both the STIG library and the files must be loaded before the version status is
            // judged.
            if (DataTables.tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //not loaded
                return;
            }
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //not loaded
                return;
            }

            // Good unless updatedSTIG or multipleSTIG returns anything; either one turns the
            // button bad.
            ubtnDashVersion.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood; //default

            var checkUpdatedSTIG = await ZentaTia.DataStatus.StatusCKL.updatedSTIG();
            if (checkUpdatedSTIG.Any())
            {
                ubtnDashVersion.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad; //not loaded
            }

            var checkmultipleSTIG = await ZentaTia.DataStatus.StatusCKL.multipleSTIG();
            if (checkmultipleSTIG.Any())
            {
                ubtnDashVersion.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }

        }

        
        /// <summary>
        /// Set the color for the TESTPLAN info button on Files Open tab indicating if CKLs are listed in Testplan
        /// </summary>
        /// <returns></returns>
        private async Task setStatusTestplan()
        {
            // Neutral when either the testplan or the files are empty; otherwise bad when any CKL
            // is missing from the testplan or the testplan lists checklists that are not loaded.
            if (DataTables.tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //not loaded
                return;
            }

            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //not loaded
                return;
            }

            ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood; //default
            //
            var checkmissingCKL = await ZentaTia.DataStatus.StatusCKL.testplanStatusCKLsNotInTestplan();
            if (checkmissingCKL.Any())
            {
                ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad; //something is off
            }
            //
            var checkEmpty = await ZentaTia.DataStatus.statusTestplan.testplanStatusMissingCKLs();
            if (checkEmpty.Any())
            {
                ubtnDashTestplan.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad; //something is off
            }
        }


        /// <summary>
        /// Set the color for the HOST INFORMATION button on Files Open tab indicating inconsistent host information
        /// </summary>
        /// <returns></returns>
        private async Task setStatusHostname()
        {

            // Checks run in a fixed order and stop at the first failure: blank hostname,
            // non-matching host info, hostname not in file name, MAC, several CKLs per host, then
            // IP.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //not loaded
                return;
            }

            ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood; //default

            // Compares with an empty string only, so a row whose Hostname is null does not match
            // this check.
            var checkEmptyhost = DataTables.tablesCKL._dtHostInfo.AsEnumerable()
                        .Where(w => w.Field<string>("Hostname") == "")
                        .ToList();
            if (checkEmptyhost.Any())//something is off
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }
            else 
            {
                var checknameIPhost = await ZentaTia.DataStatus.StatusCKL.hostInfoNonMatching();
                if (checknameIPhost.Any()) //something is off
                {
                    ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                }
                else 
                {

                    var checknameHost = await ZentaTia.DataStatus.StatusCKL.statushostnameNotInFilename();
                    if (checknameHost.Any()) //something is off
                    {
                        ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                    }
                    else 
                    {
                        //
                        var checkMACIP = await ZentaTia.DataStatus.StatusCKL.statushostnameMAC();
                        if (checkMACIP.Any())
                        {
                            ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                        }
                        else 
                        {
                            var checkmultipleCKL = await ZentaTia.DataStatus.StatusCKL.multipleCKL();
                            if (checkmultipleCKL.Any()) //something is off
                            {
                                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                            }
                            else
                            {
                                var checkIP = await ZentaTia.DataStatus.StatusCKL.statushostnameIP();
                                if (checkIP.Any()) //something is off
                                {
                                    ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Set the color for the WEB OR DB button on Files Open tab indicating web/db requirements might not be set correctly
        /// </summary>
        /// <returns></returns>
        private async Task setStatusWebOrDBInfo()
        {

            // Bad when any entry fails the web-or-database check; the instance or site check runs
            // only when the first check passes.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashWebOrDB.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //not loaded
                return;
            }

            ubtnDashWebOrDB.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood; //default

            var check1 = await ZentaTia.DataStatus.StatusCKL.WebOrDBnotTrue();
            if (check1.Any())//something is off
            {
                ubtnDashWebOrDB.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }
            else
            {
                var check2 = await ZentaTia.DataStatus.StatusCKL.InstanceOrSiteEmpty(); 
                if (check2.Any())//something is off
                {
                    ubtnDashWebOrDB.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                }
            }
        }


        /// <summary>
        /// Set the color for the TAMPERING button on Files Open tab indicating CKLs are missing rule IDs of their STIG
        /// </summary>
        /// <returns></returns>
        private async Task setStatusTampering()
        {

            // Neutral when either the files or the STIG library are empty.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashTampering.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //not loaded
                return;
            }
            if (DataTables.tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashTampering.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone; //not loaded
                return;
            }

            ubtnDashTampering.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood; //default

            // With no rule IDs loaded the button stays good and the missing-rule check is skipped.
            if (DataTables.tablesSTIGLibrary._dtSTIGruleids.Rows.Count == 0)
            {
                return;
            }

                        
            var check1 = await ZentaTia.DataStatus.StatusCKL.CKLmissingRuleIDs();
            if (check1.Any())//something is off
            {
                ubtnDashTampering.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// button to clear all the checklists
        /// </summary>
        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            // Removes every loaded checklist, then runs the usual refresh so colors and buttons
            // show the empty state.
            Cursor.Current = Cursors.WaitCursor;
            await ZentaTia.DataLoading.loadCKLs.removeAllCKLs();
            await gridLoadActions();
            await setStatus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// remove selected checklists
        /// </summary>
        private async Task RemoveSelected_Click(object sender, EventArgs e)
        {
            // Collects paths of ticked rows, skipping group-by rows and rows hidden by a filter,
            // so a ticked row that is filtered out stays loaded.
            if (ugFiles.Rows.Count == 0) 
            {
                return;
            }
            
            //remove
            GridRowType gr = GridRowType.DataRow | GridRowType.GroupByRow;
            // The bag matches the parameter type RemoveMultipleCKLs takes.
            ConcurrentBag<string> removeCKLs = new ConcurrentBag<string>();

            foreach (UltraGridRow uGridRow in ugFiles.Rows.GetRowEnumerator(gr,null,null))
            {
                if (uGridRow.IsGroupByRow) { continue; }

                if (uGridRow.IsFilteredOut) { continue; }

                try
                {
                    // Boolean.Parse accepts "True" or "False" in any case and throws on other text
                    // such as an empty cell; that row is then reported and skipped while the loop
                    // continues.
                    if (Boolean.Parse(uGridRow.Cells["Select"].Text))
                    {
                        string pathfile = uGridRow.Cells["Filename/Path"].Text;
                        removeCKLs.Add(pathfile);
                    }
                }
                catch 
                {
                    MessageBox.Show("Error removing this item");
                }
            }
            
            Cursor.Current = Cursors.WaitCursor;

            // Runs even when no row is ticked, with an empty bag.
            await ZentaTia.DataLoading.loadCKLs.RemoveMultipleCKLs(removeCKLs);
            await gridLoadActions();
            await setStatus();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region ColorChanges

        /// <summary>
        /// remove older versions of duplicate checklists
        /// </summary>
        private async void ubtnRemoveDuplicates_Click(object sender, EventArgs e)
        {
            // Every path returned by the duplicate check is removed in one call, then the usual
            // refresh runs.
            Cursor.Current = Cursors.WaitCursor;

            DataStatus.StatusCKL statusCKLs = new DataStatus.StatusCKL();
            await ZentaTia.DataLoading.loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(await statusCKLs.duplicateCKL())); 
            await gridLoadActions();
            await setStatus();

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Grid Color Change -- STIGs with More Than 1 Version
        /// </summary>
        private async Task gridMultipleSTIGver()
        {
            // Paints the STIGFilename cell with the warning color on every row whose Title matches
            // a STIG present in more than one version, and resets that cell on the other rows.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            var checkmultipleSTIG = await ZentaTia.DataStatus.StatusCKL.multipleSTIG();

            // With no title above one version the method returns, leaving the colors
            // resetGridColors set.
            if (!(checkmultipleSTIG.Any(a => a.stigcount > 1)))
                return;

            GridRowType gr = GridRowType.DataRow | GridRowType.GroupByRow;

            IEnumerable grList = ugFiles.Rows.GetRowEnumerator(gr, null, null); //all rows and grouped rows
            
            foreach (var multstig in checkmultipleSTIG)
            {
                if (multstig.stigcount > 1)
                {
                    foreach (UltraGridRow uGridRow in grList)
                    {
                        if (uGridRow.IsGroupByRow) { continue; }
                        
                        // The Title is compared exactly and case-sensitively with each stigtitle.
                        if (checkmultipleSTIG.Any(a => a.stigcount > 1 && a.stigtitle == (string)uGridRow.Cells["Title"].Value))
                        {
                            uGridRow.Cells["STIGFilename"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                        }
                        else
                        {
                            if (uGridRow.IsAlternate)
                            {
                                uGridRow.Cells["STIGFilename"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                            }
                            else
                            {
                                uGridRow.Cells["STIGFilename"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAppearance.BackColor;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Grid Color Change -- Multiple CKLs with same Host
        /// </summary>
        /// <returns></returns>
        private async Task gridMultipleCKL()
        {
            // Paints the Hostname cell bad on rows whose host has more than one checklist.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            var checkmultipleCKL = await ZentaTia.DataStatus.StatusCKL.multipleCKL();

            if (!(checkmultipleCKL.Any(a => a.cklcount > 1)))
                return;

            GridRowType gr = GridRowType.DataRow | GridRowType.GroupByRow;

            IEnumerable grList = ugFiles.Rows.GetRowEnumerator(gr, null, null); //all rows and grouped rows

            foreach (var multCKL in checkmultipleCKL)
            {
                if (multCKL.cklcount > 1)
                {
                    foreach (UltraGridRow uGridRow in grList)
                    {
                        if (uGridRow.IsGroupByRow) { continue; }

                        // The cell value is lowercased but multCKL.hostname is compared as the
                        // check returns it, so a match needs a lowercase name from the check.
                        if ((uGridRow.Cells["Hostname"].Value.ToString().ToLower() == multCKL.hostname))
                        {
                            uGridRow.Cells["Hostname"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Flags file column if file name and content don't match
        /// </summary>
        private async Task gridHostToFileMatch()
        {
            // For each data row: reset the Hostname cell, warn the IP, MAC, FQDN and comment cells
            // when the file is listed by hostInfoNonMatching, warn Hostname when it does not occur
            // in the file name, and mark it bad when it is blank.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            var checkHost = await ZentaTia.DataStatus.StatusCKL.hostInfoNonMatching();

            GridRowType gr = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow uGridRow in ugFiles.Rows.GetRowEnumerator(gr, null, null))
            {
                if (uGridRow.IsGroupByRow) { continue; }
                string filename = (string)uGridRow.Cells["Filename"].Value.ToString();
                string filenamepath = (string)uGridRow.Cells["Filename"].Value.ToString();
                string hostname = (string)uGridRow.Cells["Hostname"].Value.ToString().ToLower();

                // Only the Hostname cell is reset here; the other flagged cells rely on the reset
                // from resetGridColors.
                if (uGridRow.IsAlternate)
                {
                    uGridRow.Cells["Hostname"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                }
                else
                {
                    uGridRow.Cells["Hostname"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAppearance.BackColor;
                }

                if (checkHost.ToList().Any(w => w.filenames.Contains(filenamepath)))
                {
                    uGridRow.Cells["HostIP"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                    uGridRow.Cells["HostMAC"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                    uGridRow.Cells["HostFQDN"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                    uGridRow.Cells["Target Comment"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                }

                // Case-insensitive search: file name "web01_win.ckl" with hostname "WEB01" gives
                // index 0 and no warning, while hostname "db02" gives -1 and the warning color.
                if ((hostname != "") && (filename.IndexOf(hostname, StringComparison.OrdinalIgnoreCase) < 0))
                {
                    uGridRow.Cells["Hostname"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                }

                // A blank hostname replaces any earlier color on that cell with the bad color.
                if (hostname=="")
                {
                    uGridRow.Cells["Hostname"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                }
                
            }
        }


        /// <summary>
        /// Grid Color Change -- Updated STIG VERSION
        /// </summary>
        private async Task gridUpdatedSTIG()
        {
            // Has no empty-table guard; with no rows the loop does nothing. Only the exact value
            // "Yes" is painted.
            GridRowType gr = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow uGridRow in ugFiles.Rows.GetRowEnumerator(gr, null, null))
            {
                if (uGridRow.IsGroupByRow) { continue; }

                if (uGridRow.Cells["Updated STIG Version Available?"].Value.ToString() == "Yes")
                {
                    uGridRow.Cells["Updated STIG Version Available?"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                }
                else
                {
                    if (uGridRow.IsAlternate)
                    {
                        uGridRow.Cells["Updated STIG Version Available?"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    }
                    else
                    {
                        uGridRow.Cells["Updated STIG Version Available?"].Appearance.BackColor = ugFiles.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }

        /// <summary>
        /// Grids: Color change when content is duplicated 
        /// </summary>
        private async Task gridDuplicateColumnValue(string col)
        {
            //Find the duplicates
            var hasDuplicates = DataTables.tablesCKL._dtHostInfo.AsEnumerable()
                            .Where(w => w.Field<string>(col) !="")
                            .Select(r => new { host = r["Hostname"].ToString().ToLower(), colval = r[col].ToString().ToLower() })
                            .GroupBy(l => new { host = l.host, colval = l.colval })
                            .Select(g => new { colval = g.Key.colval })
                            .GroupBy(m => new { colval = m.colval })
                            .Select(y => new { colval = y.Key.colval, countv = y.Select(a => a.colval).Count() })
                            .ToList();            

            // The query above groups by (host, value) first, so each host counts once per value,
            // then counts hosts per value: host A twice plus host B with value v gives pairs (a,
            // v) and (b, v), count 2, flagged; host A alone in two files collapses to one pair,
            // count 1, not flagged.
            int flag = 0;
            GridRowType gr = GridRowType.DataRow | GridRowType.GroupByRow;
            //
            foreach (var h in hasDuplicates)
            {
                // Only values shared by two or more hosts are painted; null values reach the query
                // as empty strings, but the loop skips empty cells, so they are never painted.
                if (h.countv >= 2)
                {
                    foreach (UltraGridRow uGridRow in ugFiles.Rows.GetRowEnumerator(gr, null, null))
                    {
                        if (uGridRow.IsGroupByRow) { continue; }
                        if (uGridRow.Cells[col].Value == null) { continue; }
                        if (uGridRow.Cells[col].Value.ToString() == string.Empty) { continue; }

                        // The comparison lowercases both sides, so "AA-BB" and "aa-bb" count as
                        // the same value.
                        if (uGridRow.Cells[col].Value.ToString().ToLower() == h.colval)
                        {
                            uGridRow.Cells[col].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                            flag = flag + 1;
                        }
                    }
                }
            }
        }

        //
        #endregion

        #region Default CCI

        /// <summary>
        /// CCI number for STIG items with no CCI associated with them #
        /// </summary>
        private async void utxteCCI_Validated(object sender, EventArgs e)
        {
            // With no checklist content nothing happens, and the typed value is not saved, so the
            // next VisibleChanged puts the saved default back in the box.
            if (DataTables.tablesCKL._dtCKL.Rows.Count == 0)
            {
                return;
            }

            ZentaTia.Properties.Settings.Default.DefaultCCI = utxteCCI.Text;
            ZentaTia.Properties.Settings.Default.Save();

            // The paths are collected before removal because removeAllCKLs empties the files
            // table.
            List<string> ckls = DataTables.tablesCKL._dtFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList();

            //remove all CKLs and then add again
            Cursor.Current = Cursors.WaitCursor;
            // Clearing the CCI rule table and reloading every file lets the new default apply to
            // all loaded checklists.
            DataTables.tablesControls._dtCCIRuleIDs.Clear();
            await ZentaTia.DataLoading.loadCKLs.removeAllCKLs();
            await openCKLs(ckls);
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region popups

        /// <summary>
        /// Information button
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Each info button opens the help popup for its own key; this one opens at the default
            // spot, the others to the right of their button.
            classPopupHelp.popupHelp("01-001").Show((sender as UltraButton), PeekLocation.Default);
        }

        /// <summary>
        /// Information button
        /// </summary>
        private void ubtnCKLfolders_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-002").Show((sender as UltraButton), PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Information button
        /// </summary>
        private void ubtnCCIInfo_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-003").Show((sender as UltraButton), PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Information button
        /// </summary>
        private void ubtnZips_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-004").Show((sender as UltraButton), PeekLocation.RightOfItem);
        }

        private void ubtnHelpRemoveOlderVersions_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-005").Show((sender as UltraButton), PeekLocation.RightOfItem);
        }

        private void ubtnHelpMRU_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("01-006").Show((sender as UltraButton), PeekLocation.RightOfItem);
        }

        #endregion

        #region Grid Behavior

        private void ugFiles_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {

            // The Select column keeps normal editing so its checkbox can be ticked.
            if (e.Cell.Column.Key == "Select")
            {
                return;
            }
            
            // Every other cell becomes activate-only, so a click selects without editing.
            e.Cell.Activation = Activation.ActivateOnly; //single click - don't let it go into edit mode
            //
            if (e.Cell.Text != "")
            {
                // Clipboard.SetText throws on an empty string, so empty cells are not copied.
                Clipboard.SetText(e.Cell.Text);
            }
        }

        /// <summary>
        /// Aesthetics for the Grid
        /// </summary>
        private void ugFiles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            //standard grid properties
            Style sty = new Style();
            // The standard layout is applied for every grid; the column setup below needs loaded
            // rows and is redone by postLoadactions after each load.
            sty.gridIntializeLayout(grid,this.Name);

            if (grid.Rows.Count == 0)
            {
                return;
            }

            //progress bar for the complete column
            UltraProgressBar ultraProgressBar = new();
            // The %Complete column is drawn as a bar from 0 to 100.
            ultraProgressBar.Maximum = 100;
            ultraProgressBar.Minimum = 0;
            grid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = ultraProgressBar;
            //
            //checkbox for select column, including header
            grid.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            // The header checkbox appears only while the Select column uses the checkbox editor
            // set above.
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            
            // Remove and ID stay in the table but are hidden and kept out of the column chooser.
            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;

            grid.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            //
            ugFiles.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new GridSorting.IPColumnSortComparer("HostIP");
            //
            //Format dates
            grid.DisplayLayout.Bands[0].Columns["STIG Release Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
            // Both date columns use the default style.
            grid.DisplayLayout.Bands[0].Columns["File Modified Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
        }

        /// <summary>
        /// Save the grid layout as XML after sorting change
        /// </summary>
        private void ugFiles_AfterSortChange(object sender, BandEventArgs e)
        {
            // Sorting and column moves save the layout as XML under this control's name.
            Style sty = new Style();
            sty.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Save the grid layout as XML after column position changed
        /// </summary>
        private void ugFiles_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style sty = new Style();
            sty.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Afterrowfilter changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ugFiles_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
        }
        #endregion

        #region Dashboards

        /// <summary>
        /// Each dashboard button opens the popup for its key directly below itself.
        /// </summary>
        private async void ubtnDashVersion_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("stigversion")).Show((sender as UltraButton), PeekLocation.BelowItem);
        }

        private async void ubtnDashHost_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("hostinfo")).Show((sender as UltraButton), PeekLocation.BelowItem);
        }

        private async void ubtnDashTestplan_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("testplanstatusckl")).Show((sender as UltraButton), PeekLocation.BelowItem);
        }

        private async void ubtnDashLibrary_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("stiglib")).Show((sender as UltraButton), PeekLocation.BelowItem);
        }

        private async void ubtnDashWebOrDB_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("webordbinfo")).Show((sender as UltraButton), PeekLocation.BelowItem);
        }
        private async void ubtnDashTampering_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("ckltampering")).Show((sender as UltraButton), PeekLocation.BelowItem);
        }
        #endregion

        #region Filters

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region GridToolbar

        private void chkboxMRU_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once, so the choice holds even if the application ends before a normal
            // save.
            ZentaTia.Properties.Settings.Default.ucFilesOpenMRUenabled = chkboxMRU.Checked;
            ZentaTia.Properties.Settings.Default.Save();
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {

        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            ZentaTia.FileActions.excelFunctions.saveGridToExcel(ugFiles);
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the active row's Select value, then sets every selected visible row to its
        /// opposite: an unticked active row ticks all selected rows. If the active row is not among
        /// the selected ones, checkbox stays false and all selected rows are ticked.
        /// </summary>
        private void ugFiles_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool checkbox = false;
            foreach (UltraGridRow uGridRow in ugFiles.Selected.Rows)
            {
                if (uGridRow.IsGroupByRow) { continue; }
                if (uGridRow.IsFilteredOut) { continue; }
                if (uGridRow.IsActiveRow == false) { continue; }

                checkbox = Boolean.Parse(uGridRow.Cells["Select"].Value.ToString());

            }

            foreach (UltraGridRow uGridRow in ugFiles.Selected.Rows)
            {
                if (uGridRow.IsGroupByRow) { continue; }
                if (uGridRow.IsFilteredOut) { continue; }
                uGridRow.Cells["Select"].Value = !checkbox;
            }

        }
        #endregion

        #region Tour

        /// <summary>
        /// Null means nothing is set aside; otherwise it holds the user's own paths until
        /// RestoreAfterTourAsync reloads them.
        /// </summary>
        private List<string> tourSnapshotFiles;
        /// <summary>
        /// Folder that was loaded when the snapshot was taken.
        /// </summary>
        private string tourSnapshotFolder;

        /// <summary>
        /// Binds the tour's string keys to the methods below and registers RestoreAfterTourAsync as
        /// a cleanup step.
        /// </summary>
        private void RegisterTourActions()
        {
            var svc = ZentaTia.Tours.TourService.Instance;

            svc.RegisterAction("ckl.setAside",
                async (_) => await SetAsideForTourAsync());

            svc.RegisterAction("ckl.loadSamples",
                async (_) => await LoadTourSamplesAsync());

            svc.RegisterAction("ckl.freshSamples",
                async (arg) => await LoadFreshTourSamplesAsync(arg));

            svc.RegisterAction("ckl.checkRow",
                async (arg) => await SetTourRowCheckAsync(arg, true));

            svc.RegisterAction("ckl.clearChecks",
                async (_) => await SetTourRowCheckAsync(null, false));

            svc.RegisterCleanup(RestoreAfterTourAsync, 10);
        }

        /// <summary>
        /// Only the loaded copies belong to the tour
        /// </summary>
        private static bool TourSamplesLoaded =>
            ZentaTia.Tours.TourSamples.OnlyWorkingCopiesLoaded();


        /// <summary>
        /// Set aside your CKLs
        /// </summary>
        private async Task SetAsideForTourAsync()
        {
            // Snapshot the user's real loaded files once per tour.
            // Working copies loaded by the tour are excluded, so a later
            // load of samples cannot overwrite this snapshot.
            if (tourSnapshotFiles == null)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws;
                // paths are de-duplicated case-insensitively, so "C:\X\a.ckl" and "c:\x\A.CKL"
                // become one entry.
                tourSnapshotFiles = DataTables.tablesCKL._dtFiles.AsEnumerable()
                    .Where(r => r.RowState != DataRowState.Deleted)
                    .Select(r => r.Field<string>("Filename/Path"))
                    .Where(p => !string.IsNullOrEmpty(p)
                             && !ZentaTia.Tours.TourSamples.IsWorkingCopy(p))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();
                // The folder is kept with the snapshot so it can be marked in the combo again
                // after restore.
                tourSnapshotFolder = currentLoadedFolder;
            }

            // Clear whatever is loaded - this also removes files the user has
            // dropped in since the snapshot was taken.
            if (DataTables.tablesCKL._dtFiles.Rows.Count > 0)
            {
                await ZentaTia.DataLoading.loadCKLs.removeAllCKLs();
            }
            currentLoadedFolder = null; // folder no longer matches what is loaded

            // The refresh runs on the now empty table, so every button shows its neutral or empty
            // state.
            setFolderHistoryDisplay();
            await gridLoadActions();
            await setStatus();

            if (gridToolbar != null)
            {
                await gridToolbar.UpdateLabels();
            }

            if (dragDropLabel != null)
            {
                // Shown because the grid is empty at this point.
                dragDropLabel.Visible = true;
            }
        }


        /// <summary>
        /// Set the user's checklists aside and load copies of the sample
        /// checklists, unless only the samples are loaded already.
        /// </summary>
        private async Task LoadTourSamplesAsync()
        {
            // Samples already loaded - leave them alone.
            if (TourSamplesLoaded)
            {
                // Skips both the set-aside and the copy when only the samples are loaded.
                return;
            }

            // Shelve the user's checklists - the tour is showing sample work.
            await SetAsideForTourAsync();

            // Copy the sample checklists into the working folder.
            var files = ZentaTia.Tours.TourSamples.CopyToWorkFolder("*.ckl");
            // If no samples were copied, the user's files stay set aside and the grid stays empty.
            if (files.Count == 0)
            {
                return;
            }

            await ReloadForTourAsync(files);
            if (dragDropLabel != null)
            {
                dragDropLabel.Visible = false;
            }
        }


        /// <summary>
        /// Start from a clean slate: set the user's checklists aside, load
        /// copies of the samples, then add each comma-separated group named
        /// in arg.
        /// </summary>
        private async Task LoadFreshTourSamplesAsync(string arg)
        {
            // Set aside the user's checklists (the snapshot is taken once).
            await SetAsideForTourAsync();

            // Copy the sample checklists into the working folder.
            var files = ZentaTia.Tours.TourSamples.CopyToWorkFolder("*.ckl");
            // Same as LoadTourSamplesAsync but always starts over, even when samples are loaded
            // already.
            if (files.Count == 0)
            {
                return;
            }

            // Append every group named in arg.
            foreach (var group in (arg ?? string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Groups come from splitting arg on commas with empty entries dropped, each
                // trimmed: "alpha,, beta" adds the groups "alpha" and "beta"; a null arg adds
                // none.
                files.AddRange(ZentaTia.Tours.TourSamples
                    .AddToWorkFolder(group.Trim()));
            }

            await ReloadForTourAsync(files);
            if (dragDropLabel != null)
            {
                dragDropLabel.Visible = false;
            }
        }


        /// <summary>
        /// (Re)load copied sample files through the normal loader, so the
        /// grid and the status buttons update as for any other load.
        /// </summary>
        private async Task ReloadForTourAsync(List<string> files)
        {
            // Uses the normal loader, but unlike openCKLs shows no progress bar and does not call
            // CheckForBlankFields.
            Cursor = Cursors.WaitCursor;
            try
            {
                var loader = new ZentaTia.DataLoading.loadCKLs();
                await loader.loadCKLsAsync(files);

                if (DataTables.tablesCKL._dtFiles.Rows.Count > 0)
                {
                    await postLoadactions();
                }
                else
                {
                    // Nothing loaded: still refresh the grid colors and status.
                    await gridLoadActions();
                    await setStatus();
                }

                if (gridToolbar != null)
                {
                    await gridToolbar.UpdateLabels();
                }
            }
            finally
            {
                // The cursor is restored even when loading throws.
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Put the user's own checklists back.
        /// </summary>
        private async Task RestoreAfterTourAsync()
        {
            // Returns when no set-aside happened or the restore already ran.
            if (tourSnapshotFiles == null)
            {
                return; // nothing was set aside
            }

            // Keep the snapshot in locals; clear the fields first so this
            // cannot run twice.
            var wasLoaded = tourSnapshotFiles;
            var folder = tourSnapshotFolder;
            // The fields are cleared before the first await, so a second call made while this one
            // waits sees null and returns.
            tourSnapshotFiles = null;
            tourSnapshotFolder = null;

            if (DataTables.tablesCKL._dtFiles.Rows.Count > 0)
            {
                await ZentaTia.DataLoading.loadCKLs.removeAllCKLs();
            }

            // Only reload the ones still on disk - the user may have
            // renamed, moved, or deleted some during the tour.
            var restorable = wasLoaded.Where(File.Exists).ToList();
            // Only paths that still exist on disk are reloaded: a snapshot of [a.ckl, b.ckl] where
            // b.ckl has been deleted reloads just a.ckl.
            if (restorable.Count > 0)
            {
                await ReloadForTourAsync(restorable);
            }
            else
            {
                await gridLoadActions();
                await setStatus();
                if (gridToolbar != null)
                {
                    await gridToolbar.UpdateLabels();
                }
            }

            // Show the folder the user had loaded, if their checklists came back.
            currentLoadedFolder = DataTables.tablesCKL._dtFiles.Rows.Count > 0 ? folder : null;
            // The saved folder is marked only when at least one file came back.
            setFolderHistoryDisplay();

            if (dragDropLabel != null)
            {
                // The label is visible exactly when nothing was restored.
                dragDropLabel.Visible = DataTables.tablesCKL._dtFiles.Rows.Count == 0;
            }
        }


        /// <summary>
        /// Check or uncheck a checklist row, like ticking the Select box.
        ///
        /// arg is a 1-based row number, or empty for the first one. With no
        /// row there is nothing to check, so the step just does not advance.
        /// </summary>
        private async Task SetTourRowCheckAsync(string arg, bool check)
        {
            // Ticks one row, or with check false unticks every data row including those inside
            // groups.
            if (ugFiles.Rows.Count == 0)
            {
                return;
            }

            if (check)
            {
                int row;
                // A missing, non-numeric, zero or negative arg selects the first row; "3" selects
                // visible index 2.
                if (!(int.TryParse(arg, out row) && row > 0))
                {
                    row = 1;
                }

                // A row number past the visible rows leaves everything unchanged.
                if (row > ugFiles.Rows.VisibleRowCount)
                {
                    return;
                }

                var uGridRow = ugFiles.Rows.GetRowAtVisibleIndex(row - 1);
                // A group-by row at that position is not ticked.
                if (uGridRow != null && !uGridRow.IsGroupByRow)
                {
                    uGridRow.Cells["Select"].Value = true;
                }
            }
            else
            {
                foreach (UltraGridRow uGridRow in ugFiles.Rows.GetRowEnumerator(
                    GridRowType.DataRow, null, null))
                {
                    uGridRow.Cells["Select"].Value = false;
                }
            }

            // UpdateData pushes the changed cell values into the bound table before the toolbar
            // labels are recounted.
            ugFiles.UpdateData();

            if (gridToolbar != null)
            {
                await gridToolbar.UpdateLabels();
            }
        }

        #endregion
    }
}
