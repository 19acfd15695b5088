/*
 * Loads Fortify FPR result files into a grid bound to a shared results DataTable, and lets the
 * user remove them again. Files come from a file dialog, from ZIP extraction, from a folder search
 * or from a drag-drop onto the grid, and every route ends in openFPRs, which runs FPRLoadService
 * behind a progress bar and then reapplies the grid layout. Sorting, moving columns, clearing
 * filters and closing the column chooser each save the layout as XML under this control's Name.
 * Removals go through FPRLoadService, keyed by each row's "Filename/Path" cell text.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;
using ZentaTia.FileActions;
using System.Data;
using System.Collections.Generic;
using System.Collections.Concurrent;
using ZentaTia.Properties;
using System.Drawing;
using ZentaTia.DataServices;
using ZentaTia.Grid_Functions;
using static ZentaTia.DataServices.FPRLoadService;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace ZentaTia
{
    public partial class ucFortifyResults : UserControl
    {
        /// <summary>
        /// Overlay label placed inside the grid's own Controls collection. It is created in
        /// InitializeDragDropLabel and handed to the DragDropHandler.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Assigned in InitializeDragDropLabel. loadEvents subscribes the grid's drag events to it,
        /// so it must exist before those subscriptions run.
        /// </summary>
        private DragDropHandler dragDropHandler;  // Create the handler instance here
        public ucFortifyResults()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts event wiring and styling together and awaits both. This is an async void handler,
        /// so an exception from either task surfaces on the UI synchronization context and not to a
        /// caller.
        /// </summary>
        private async void ucFortifyResults_Load(object sender, EventArgs e)
        {
            await Task.WhenAll(loadEvents(), SetColors());
        }
        private async Task loadEvents()
        {
            // Whenever the options control raises its style change, colors and fonts are reapplied
            // to this control.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            // These two table events keep the grid's count prompt in step when FPRLoadService
            // deletes rows or clears the shared table. This also covers paths here that do not
            // refresh the prompt themselves, such as the Remove cell button and Remove All.
            DataTables.tablesFortifyResults._dtFortifyResults.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugFortify);
            };

            DataTables.tablesFortifyResults._dtFortifyResults.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugFortify);
            };

            // Hide the progress bar
            ultraProgressBar1.Hide();

            // The schema is built only when the shared table has no columns yet. A table that
            // already has columns is bound as it is, together with any rows it already holds.
            if (DataTables.tablesFortifyResults._dtFortifyResults.Columns.Count == 0)
            {
                await DataTables.tablesFortifyResults.createDTFortifyResults();
            }
            ugFortify.DataSource = DataTables.tablesFortifyResults._dtFortifyResults;


            // Initialize the DragDropLabel and DragDropHandler
            InitializeDragDropLabel();

            // Enable drag-and-drop on the grid
            ugFortify.AllowDrop = true;
            // These subscriptions rely on dragDropHandler, which InitializeDragDropLabel sets just
            // above; calling that method later would leave these lines reading a null field.
            ugFortify.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugFortify.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugFortify.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // Shows the filter icon if the restored layout already has filters active.
            pbFilter.Visible = Style.filterState(ugFortify);
        }
        private void InitializeDragDropLabel()
        {
            // Adding the label as a child of the grid lets it draw over the grid area during a
            // drag. The handler accepts only ".fpr" files and passes them to openFPRs.
            dragDropLabel = new DragDropLabel();
            ugFortify.Controls.Add(dragDropLabel);

            // Define a Func<List<string>, Task> that wraps openFPRs to match the expected delegate type
            Func<List<string>, Task> processFilesDelegate = async (files) => await openFPRs(files);

            // Initialize DragDropHandler with the wrapped delegate
            dragDropHandler = new DragDropHandler(dragDropLabel, new[] { ".fpr" }, processFilesDelegate);

        }

        /// <summary>
        /// Sets the colors for the elements on the form.
        /// </summary>
        private async Task SetColors()
        {
            // Adds 10 pixels of padding on every side of the panel's client area.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // The grid font is assigned after the preset is applied, so the grid ends up with
            // Settings.Default.FontGrid whatever font the preset sets.
            Style style = new Style();
            await style.applyPreset(ugFortify);
            ugFortify.Font = Settings.Default.FontGrid;

            float s = Settings.Default.FontAllOther.Size;
            // The heading uses the general font family at two points above its size, in bold; a 9
            // pt setting gives an 11 pt bold heading.
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, s + 2, FontStyle.Bold);

            // Icon buttons above the grid get grid-button styling, while the text buttons get the
            // general button style. Each button is styled and awaited one at a time.
            UltraButton[] bGrid = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };

            foreach (var button in bGrid)
            {
                await style.styleButtonGrid(button);
            }

            UltraButton[] b = { ubtnOpenFiles, ubtnOpenZips, ubtnLoadFolder, ubtnRemoveAll, ubtnRemoveSelected };

            foreach (var button in b)
            {
                await style.styleButton(button);
            }
        }

        private async void ubtnOpenFiles_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                Title = "Browse FPR files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "fpr",
                Filter = "Fortify files (*.fpr)|*.fpr",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            // Cancelling the dialog returns before the cursor or the progress bar is touched.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;

            List<string> files = openFileDialog.FileNames.ToList();
            await openFPRs(files);
        }

        private async void ubtnOpenZips_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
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
                Multiselect = true,
            };

            if (openFileDialog.ShowDialog() != DialogResult.OK) return;

            // The wait cursor covers both extraction and loading and is restored only after
            // openFPRs finishes.
            Cursor.Current = Cursors.WaitCursor;

            zipHandling zh = new zipHandling();
            // Only entries with the ".fpr" extension are requested from the archives, and the
            // returned list of paths is passed to openFPRs.
            List<string> zipFiles = await zh.ExtractAllZips(openFileDialog.FileNames, new List<string> { ".fpr" }, false);
            await openFPRs(zipFiles);

            Cursor.Current = Cursors.Default;
        }

        private async void ubtnLoadFolder_Click(object sender, EventArgs e)
        {
            // Find FPR files in a folder
            LoadFolder lf = new LoadFolder();

            string[] acceptableExtensions = new string[] { ".fpr" };
            List<string> files = await lf.GetFilesFromFolder(acceptableExtensions);
            // An empty result skips loading entirely, so the progress bar never appears.
            if (files.Any()) await openFPRs(files);
        }

        /// <summary>
        /// Public entry point shared by the three load buttons and the drag-drop delegate. It shows
        /// progress, runs the load service, and reapplies the layout when the table has rows.
        /// </summary>
        public async Task openFPRs(List<string> files)
        {
            this.Cursor = Cursors.WaitCursor;

            int countOfFiles = files.Count;
            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            // The value passed after 1 and 0 is the file count plus three; for four files that is
            // 7. Each fprLoaded event then performs one step.
            progressBarUpdater.SetProgress(1, 0, countOfFiles + 3);

            FPRLoadService fprLoadService = new FPRLoadService();

            // The handler is kept in a local so that it can be detached from the service once
            // loading ends.
            FPRLoadService.ProgressChangedEventHandler onFprLoaded = (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };
            fprLoadService.fprLoaded += onFprLoaded;

            await fprLoadService.ProcessFPRFilesAsync(files);


            // The layout is reapplied only when rows exist, because ugFortify_InitializeLayout
            // skips its column setup on an empty grid.
            if (DataTables.tablesFortifyResults._dtFortifyResults.Rows.Count > 0)
            {
                await postLoadactions();
            }

            progressBarUpdater.Reset();
            fprLoadService.fprLoaded -= onFprLoaded;

            this.Cursor = Cursors.Default;
        }

        private async Task postLoadactions()
        {
            // Calls the grid's layout handler directly. The handler reads only sender, so the null
            // event arguments are never used.
            ugFortify_InitializeLayout(ugFortify, null);
        }
        private async Task gridLoadActions()
        {
        }
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            // Restores the layout for this control's Name, then refreshes the count prompt and the
            // column-chooser button's state.
            await style.resetGrid(ugFortify, this.Name);
            await gridLoadActions();

            await Style.setGridPromptTotal(ugFortify);
            style.columnsHidden(ugFortify, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            var grid = ugFortify;

            // Clear filters
            foreach (var band in grid.DisplayLayout.Bands)
            {
                // Filters are cleared in every band, not only the root band. The cleared state is
                // then saved so that it persists, and the filter icon is hidden.
                band.ColumnFilters.ClearAllFilters();
            }

            // Update the grid prompt total
            await Style.setGridPromptTotal(grid);

            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);

            pbFilter.Hide();
        }

        private void ubtnColChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog ccd = Style.colChooserDialog(ugFortify);
            ccd.FormClosing += ColumnChoose_FormClosing;
            // The dialog is modeless, so the layout is saved once when it closes rather than after
            // each column change.
            ccd.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var grid = ugFortify;
            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);
            style.columnsHidden(grid, ubtnColumnChoose);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugFortify);
        }

        private void ugFortify_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;

            Style style = new Style();
            // The saved layout for this control is applied first. The Select and Remove setup
            // below runs only when rows exist, so after an empty bind it happens when openFPRs
            // calls this handler again.
            style.gridIntializeLayout(grid, this.Name);

            if (grid.Rows.Count == 0) return;

            // Select becomes a checkbox column with a header checkbox, and Remove becomes an
            // always-visible button column that ugFortify_ClickCellButton acts on.
            grid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;

            pbFilter.Visible = Style.filterState(ugFortify);
        }

        private async void ugFortify_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only buttons in the Remove column act. The row's "Filename/Path" text identifies the
            // file to remove.
            if (e.Cell.Column.Key != "Remove") return;
            Cursor.Current = Cursors.WaitCursor;
            //remove the item if remove button is clicked
            await DataServices.FPRLoadService.RemoveFPRfile(e.Cell.Row.Cells["Filename/Path"].Text);
            await gridLoadActions();
            Cursor.Current = Cursors.Default;
        }

        private void ugFortify_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugFortify_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private async void ugFortify_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugFortify);

            pbFilter.Visible = Style.filterState(ugFortify);
        }

        private void ugFortify_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Reads the Select value of the active selected data row, then sets every selected
            // data row to its opposite. If three rows are selected and the active one is true, all
            // three become false; if no selected row is active, databit stays false and all become
            // true.
            bool databit = false;

            foreach (UltraGridRow row in ugFortify.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    databit = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            foreach (UltraGridRow row in ugFortify.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !databit;
                }
            }
        }

        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            if (ugFortify.Rows.Count == 0) return;
            // Get the row enumerator for both data and group-by rows
            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            // Enumerates data rows and group-by rows at every level, so that rows nested under
            // groups in the OutlookGroupBy view are reached.
            var rowEnumerator = ugFortify.Rows.GetRowEnumerator(rowType, null, null);

            ConcurrentBag<String> filesToRemove = new ConcurrentBag<String>();

            // Iterate through all rows
            foreach (UltraGridRow row in rowEnumerator)
            {
                // Checked rows that are filtered out are skipped and stay loaded.
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        // If a row's Select text cannot be parsed, a message is shown for that row
                        // and the loop carries on with the next one.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            String fprPath = row.Cells["Filename/Path"].Text;
                            filesToRemove.Add(fprPath);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                    }


                }
            }
            Cursor.Current = Cursors.WaitCursor;
            // Files are removed only after the enumeration has finished, and each removal is
            // awaited in turn.
            foreach (var file in filesToRemove)
            {
                await DataServices.FPRLoadService.RemoveFPRfile(file);
            }
            await gridLoadActions();
            await Style.setGridPromptTotal(ugFortify);
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            FPRLoadService fprService = new FPRLoadService();
            // This method does not refresh the count prompt itself; the prompt relies on the table
            // event handlers wired in loadEvents.
            await fprService.RemoveAllFPR();
        }
    }
}
