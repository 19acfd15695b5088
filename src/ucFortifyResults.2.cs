/*
 * Loads Fortify FPR result files into one results table and shows it in a grid; the file dialog,
 * zip extraction, folder search and drag and drop all end up in openFPRs. On Load the control
 * hooks style-change and table events, which it unhooks on Dispose. It also creates the table
 * columns when there are none, binds the grid and wires up drag and drop. Sorting, moving columns,
 * the column chooser and clearing filters save the grid layout as XML under this control's Name,
 * and filter changes refresh the row-count prompt and the filter icon. Rows are removed through
 * FPRLoadService using the text of the "Filename/Path" cell.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZentaTia.DataServices;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
using ZentaTia.Properties;
using ZentaTia.DataTables;
using System.Collections.Concurrent;
using ZentaTia.Grid_Functions;
using ZentaTia.FileActions;

namespace ZentaTia
{
    public partial class ucFortifyResults : UserControl
    {
        /// <summary>
        /// Only builds the designer controls; anything that needs the results table or the settings
        /// waits for the Load event.
        /// </summary>
        public ucFortifyResults() => InitializeComponent();
        private async void ucFortifyResults_Load(object sender, EventArgs e)
        {
            // Both tasks are started before either is awaited, so their steps interleave on the UI
            // thread, and Task.WhenAll passes on an exception from either one.
            var loadEventsTask = loadEvents();
            var setColorsTask = SetColors();
            await Task.WhenAll(loadEventsTask, setColorsTask);
        }
        private async Task loadEvents()
        {
            // The handlers are kept in locals so that the Disposed handler below can remove these
            // exact delegate instances; an inline anonymous delegate could not be unsubscribed
            // later.
            EventHandler onStyleChange = async delegate { await SetColors(); };
            ucOptions.stylechange += onStyleChange;
            DataRowChangeEventHandler onRowDeleted = async delegate { await Style.setGridPromptTotal(ugFortify); };
            DataTableClearEventHandler onTableCleared = async delegate { await Style.setGridPromptTotal(ugFortify); };
            tablesFortifyResults._dtFortifyResults.RowDeleted += onRowDeleted;
            tablesFortifyResults._dtFortifyResults.TableCleared += onTableCleared;
            Disposed += delegate
            {
                ucOptions.stylechange -= onStyleChange;
                tablesFortifyResults._dtFortifyResults.RowDeleted -= onRowDeleted;
                tablesFortifyResults._dtFortifyResults.TableCleared -= onTableCleared;
            };

            // Stays hidden until openFPRs shows it through ProgressBarUpdater.
            ultraProgressBar1.Hide();
            
            // The columns are created only when the table has none, so a table that already has
            // its schema is reused and not rebuilt.
            if (tablesFortifyResults._dtFortifyResults.Columns.Count == 0)
            {
                await tablesFortifyResults.createDTFortifyResults();
            }
            // Binding comes after the column check so the grid gets a table that already has its
            // schema.
            ugFortify.DataSource = tablesFortifyResults._dtFortifyResults;
            // Initialize the drag-and-drop functionality
            InitializeDragDropLabel();

            // Enable drag-and-drop on the UltraGrid or any desired control using the DragDropHandler
            ugFortify.AllowDrop = true;
            // These subscriptions read dragDropHandler, which InitializeDragDropLabel has just
            // assigned; moving them above that call would read a null field and throw.
            ugFortify.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugFortify.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugFortify.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // Shows the filter icon only when Style.filterState reports an active filter on the
            // grid.
            pbFilter.Visible = Style.filterState(ugFortify);

        }

        /// <summary>
        /// The handler gets the ".fpr" extension list and openFPRs as its callback, so dropped
        /// files follow the same loading path as the buttons.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            // Create the DragDropLabel
            dragDropLabel = new DragDropLabel();

            // Add the label to the control that supports drag-and-drop, e.g., ugFortify
            ugFortify.Controls.Add(dragDropLabel);

            // Initialize the DragDropHandler
            dragDropHandler = new DragDropHandler(dragDropLabel, new[] { ".fpr" }, openFPRs);
        }

        /// <summary>
        /// Runs on Load and again on every style change, rebuilding fonts from Settings each time.
        /// The title label uses the general font at two points larger and bold, so a 9pt setting
        /// gives an 11pt bold title.
        /// </summary>
        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            var style = new Style();
            
            await style.applyPreset(ugFortify);

            ugFortify.Font = Settings.Default.FontGrid;
            var fontSize = Settings.Default.FontAllOther.Size;
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2, FontStyle.Bold);

            // Icon buttons above the grid and text buttons for loading and removing get different
            // styling calls.
            var grid_buttons = new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (var button in grid_buttons)
            {
                await style.styleButtonGrid(button);
            }

            var buttons = new[] { ubtnOpenFiles, ubtnOpenZips, ubtnLoadFolder, ubtnRemoveAll, ubtnRemoveSelected };
            foreach(var button in buttons)
            {
                await style.styleButton(button);
            }
        }
        private async void ubtnOpenFiles_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog
            {
                // Set dialog options
                Title = "Browse FPR files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "fpr",
                Filter = @"Fortify files (*.fpr)|*.fpr",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            // Show the file dialog where user can choose the file(s)
            if (file.ShowDialog() != DialogResult.OK) { return; }

            // FileNames holds every chosen path because Multiselect is enabled.
            List<string> files = file.FileNames.ToList();
            await openFPRs(files);
        }

        private async void ubtnOpenZips_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Title = "Browse for ZIP files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "ZIP",
                Filter = "ZIP file (*.zip)|*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (ofd.ShowDialog() != DialogResult.OK) { return; }

            Cursor.Current = Cursors.WaitCursor;
            zipHandling zipObj = new zipHandling();
            // Only .fpr entries are taken from the archives, and the resulting paths go to the
            // same openFPRs path as loose files.
            List<string> AllCKLs = await zipObj.ExtractAllZips(ofd.FileNames, new List<string> { ".fpr" }, false);

            await openFPRs(AllCKLs);
            Cursor.Current = Cursors.Default;
        }
        private async void ubtnLoadFolder_Click(object sender, EventArgs e)
        {
            LoadFolder loadfolderobj = new LoadFolder();
            var extensions = new string[] { ".fpr" };
            List<string> files = await loadfolderobj.GetFilesFromFolder(extensions);

            // An empty result, for example when no folder was chosen, skips loading entirely.
            if (files.Any())
            {
                await openFPRs(files);
            }
        }
        /// <summary>
        /// Public so it can be used as the drag-and-drop callback. With 5 files the bar's range
        /// ends at 8, leaving three steps beyond one per file.
        /// </summary>
        public async Task openFPRs(List<string> files)
        {
            this.Cursor = Cursors.WaitCursor;

            int fprCount = files.Count;
            var progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            //increment position for setting changes and refreshing main datatable
            progressBarUpdater.SetProgress(1, 0, fprCount + 3);

            FPRLoadService loadservice = new FPRLoadService();
            // Advances the bar by one step each time the service raises fprLoaded.
            FPRLoadService.ProgressChangedEventHandler onFprLoaded = delegate (object sender, EventArgs e) { progressBarUpdater.PerformStep(); };
            loadservice.fprLoaded += onFprLoaded;
            await loadservice.ProcessFPRFilesAsync(files);

            // The layout is re-run only when the table has rows; for an empty grid,
            // InitializeLayout would return before setting up the Select and Remove columns
            // anyway.
            if (tablesFortifyResults._dtFortifyResults.Rows.Count > 0)
            {
                await postLoadactions();
            }

            progressBarUpdater.Reset();
            // The handler is detached once loading has finished, so this load service no longer
            // refers to the progress bar updater.
            loadservice.fprLoaded -= onFprLoaded;
            this.Cursor = Cursors.Default;
        }
        private async Task postLoadactions()
        {
            // Calls the grid event handler directly with null event args; this works because the
            // handler reads only sender.
            ugFortify_InitializeLayout(ugFortify, null);
        }
        /// <summary>
        /// Has no body, so every await on it completes at once.
        /// </summary>
        private async Task gridLoadActions()
        {
        }
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            // Restores the grid layout stored under this control's Name, then refreshes the row
            // count and the column chooser button.
            await style.resetGrid(ugFortify, this.Name);

            await gridLoadActions();
            await Style.setGridPromptTotal(ugFortify);
            style.columnsHidden(ugFortify, ubtnColumnChoose);
        }
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Clears filters in every band, not only the top band.
            foreach (var band in ugFortify.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            await Style.setGridPromptTotal(ugFortify);
            var grid = ugFortify;
            // Saving right after clearing makes the unfiltered state persist in the stored layout.
            new Style().SaveGridAsXML(grid, this.Name);
            pbFilter.Hide();
        }
        private void ubtnColChoose_Click(object sender, EventArgs e)
        {
            // The dialog is modeless, so the layout is saved and the button updated when it
            // closes, not on each column change.
            var dialog = Style.colChooserDialog(ugFortify);
            dialog.FormClosing += ColumnChoose_FormClosing;
            dialog.Show();
        }
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var mygrid = ugFortify;
            var style = new Style();
            style.SaveGridAsXML(mygrid, this.Name);
            style.columnsHidden(mygrid, ubtnColumnChoose);
        }
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugFortify);
        }
        private void ugFortify_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var mygrid = (UltraGrid)sender;
            var style = new Style();
            
            // The shared layout step runs even for an empty grid; with no rows the method returns
            // before touching the Select and Remove columns.
            style.gridIntializeLayout(mygrid, this.Name, null, null, true);
            if (mygrid.Rows.Count == 0) { return; }
            
            // add checkbox to select
            mygrid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            mygrid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            mygrid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            //setup columns for actions
            mygrid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            mygrid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            mygrid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            mygrid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            pbFilter.Visible = Style.filterState(ugFortify);
        }

        private async void ugFortify_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the Remove column's button acts; the file is identified by the text of the
            // row's "Filename/Path" cell.
            if (e.Cell.Column.Key != "Remove")
                return;

            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            await FPRLoadService.RemoveFPRfile(e.Cell.Row.Cells["Filename/Path"].Text);
            await gridLoadActions();
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        private void ugFortify_AfterSortChange(object sender, BandEventArgs e)
        {
            var style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        private void ugFortify_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        private async void ugFortify_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugFortify);
            pbFilter.Visible = Style.filterState(ugFortify);
        }
        private void ugFortify_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Acts as a toggle. The Select value is read from the active selected row, and every
            // selected data row is then set to its opposite. If that active row was false, all
            // selected rows become true, including ones that were already true. When no selected
            // row is active, set stays false and every selected row becomes true.
            var set = false;
            //get checked value from the lasted active cell
            var grid = ugFortify;
            foreach (UltraGridRow row in grid.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    // Boolean.Parse throws unless the text is "True" or "False" (case ignored), so
                    // an empty cell value would throw here.
                    set = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }
            }
            // change checked value in every selected cell
            foreach (UltraGridRow row in grid.Selected.Rows)
            {
                if (!row.IsGroupByRow) { row.Cells["Select"].Value = !set; }
            }
        }
        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            if (ugFortify.Rows.Count == 0) { return; }
            GridRowType selector = GridRowType.DataRow | GridRowType.GroupByRow;
            // Group-by rows are included in the enumeration so that data rows under groups are
            // reached; the group rows themselves are skipped below.
            var RowEnumerator = ugFortify.Rows.GetRowEnumerator(selector, null, null);
            var filesToRemove = new ConcurrentBag<String>();

            foreach (UltraGridRow row in RowEnumerator)
            {
                // Rows hidden by a filter are never removed, even when checked.
                if (row.IsGroupByRow == false && row.IsFilteredOut == false)
                {
                    try
                    {
                        // A parse failure on one row shows a message and the loop carries on with
                        // the remaining rows.
                        if (Boolean.Parse(row.Cells["Select"].Text))
                        {
                            String file = row.Cells["Filename/Path"].Text;
                            filesToRemove.Add(file);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                    }
                }
            }          

            Cursor.Current = Cursors.WaitCursor;
            // Paths are collected before any removal starts, so the row enumeration finishes
            // before rows begin to disappear; files are then removed one at a time.
            foreach(string file in filesToRemove)
            {
                await FPRLoadService.RemoveFPRfile(file);
                
            }

            await gridLoadActions();
            await Style.setGridPromptTotal(ugFortify);
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            FPRLoadService loadservice = new FPRLoadService();
            // Unlike the other removal paths, this one does not refresh the prompt itself; only
            // the table event handlers hooked in loadEvents can update it here.
            await loadservice.RemoveAllFPR();
        }
    }
}
