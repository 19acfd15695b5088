/*
 * Loads Evaluate STIG summary XML files into a grid and colors a status button from the loaded
 * results. Every way of adding files (picking XMLs, searching a folder recursively, extracting
 * ZIPs, or dropping .xml files on the grid) ends in openSummaries. openSummaries fills the shared
 * table tablesEvaluateSTIG._dtEvaluateSTIGlogs through loadEvaluateSTIG, rebinds the grid and runs
 * postLoadactions. Removal paths go through the same loader and then recompute the status. Grid
 * sorts, column moves, filters and chosen columns are saved through Style.SaveGridAsXML under this
 * control's Name, and ultraGrid1_InitializeLayout applies that saved layout again.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataStatus.statusEvaluateSTIG;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucEvaluateSTIGsummaryFiles : BaseUserControl
    {
        /// <summary>
        /// Set to ultraGrid1 in loadEvents; the drag-and-drop wiring goes through this field.
        /// </summary>
        private UltraGrid myUltraGrid;
        /// <summary>
        /// Refers to the shared tablesEvaluateSTIG._dtEvaluateSTIGlogs table, assigned in
        /// loadEvents.
        /// </summary>
        private DataTable myDataTable;
        /// <summary>
        /// Hint label placed over the grid; hidden once the table holds rows.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Sends .xml files dropped on the grid to openSummaries.
        /// </summary>
        private DragDropHandler dragDropHandler;

        public ucEvaluateSTIGsummaryFiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both methods start on the UI thread, because they set control properties directly.
        /// </summary>
        private async void ucEvaluateSTIGsummaryFiles_Load(object sender, EventArgs e)
        {
            // Run these tasks in parallel
            var loadEventsTask = loadEvents();
            var setColorsTask = SetColors();

            // Wait for both tasks to complete (but don't block UI thread)
            await Task.WhenAll(loadEventsTask, setColorsTask);
        }

        private async Task loadEvents()
        {
            // SetColors runs again whenever the options screen raises stylechange, so a theme
            // change also reaches this control.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            myUltraGrid = ultraGrid1;
            myDataTable = tablesEvaluateSTIG._dtEvaluateSTIGlogs;

            // Must come after myUltraGrid and myDataTable are set, because the label is added to
            // the grid and the row count is read. It must also come before the drag events are
            // wired below, which use the handler it creates.
            InitializeDragDropLabel();

            myUltraGrid.AllowDrop = true;
            myUltraGrid.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            myUltraGrid.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            myUltraGrid.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // Keeps the grid's row total in step when rows are deleted or the table is cleared,
            // including removals made by the loader.
            myDataTable.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };
            myDataTable.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };

            ultraProgressBar1.Hide();

            // A table with no columns has not been built yet. It gets its schema before binding,
            // because binding raises InitializeLayout, which looks up columns by key.
            if (myDataTable.Columns.Count == 0)
            {
                await tablesEvaluateSTIG.createDTevaluateSTIGlogs();
            }

            ultraGrid1.DataSource = myDataTable;
            // The filter icon shows only while the restored layout still has active filters.
            pbFilter.Visible = Style.filterState((UltraGrid)ultraGrid1);
        }

        /// <summary>
        /// Applies the colors and fonts stored in Settings to the grid, the heading and each button
        /// group.
        /// </summary>
        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            Style st = new();
            await st.applyPreset(ultraGrid1);
            ultraGrid1.Font = Settings.Default.FontGrid;
            var fntsize = Settings.Default.FontAllOther.Size;

            await st.styleLabel(ulblMain);
            // The heading is bold and two points larger than the general font, so a 9 pt setting
            // gives 11 pt.
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            foreach (var button in new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset })
            {
                await st.styleButtonGrid(button);
            }
            foreach (var button in new[] { ubtnDashVersion })
            {
                await st.styleButtonDash(button);
            }
            foreach (var button in new[] { ubtnFindSummaries, ubtnOpenSummaries, ubtnOpenZip, ubtnRemoveAll, ubtnRemoveSelected })
            {
                await st.styleButton(button);
            }

            // The small info buttons take the sub-tab colors directly instead of a Style preset.
            foreach (var button in new[] { ubtnZips, ubtnCKLfolders })
            {
                button.ForeColor = Settings.Default.ColorTextSubTab;
                button.BackColor = Settings.Default.ColorSubTab;
            }

        }
        private void InitializeDragDropLabel()
        {
            // Create and configure the drag-and-drop label
            dragDropLabel = new DragDropLabel();
            myUltraGrid.Controls.Add(dragDropLabel);

            // Initialize the drag-and-drop handler
            dragDropHandler = new DragDropHandler(dragDropLabel, [".xml"], openSummaries);
            dragDropLabel.Visible = true;

            // The label starts hidden if the table already has rows when the control is created.
            if (myDataTable.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }


        /// <summary>
        /// The shared table can change while this control is hidden, so the status, the label and
        /// the total are refreshed each time it becomes visible.
        /// </summary>
        private async void ucEvaluateSTIGsummaryFiles_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == false) return;
            await setStatus();

            if (myDataTable.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }

            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ubtnOpenSummaries_Click(object sender, EventArgs e)
        {

            OpenFileDialog ofd = new()
            {
                Title = "Browse XML Summary Files",
                // Checks to make sure the file exists before continuing.
                CheckFileExists = true,
                CheckPathExists = true,
                // Set the default file type to XML.
                DefaultExt = "xml",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Every selected path is passed on together, so one load handles a multi-selection.
            var files = ofd.FileNames.ToList();
            await openSummaries(files);
        }

        private async void ubtnFindSummaries_Click(object sender, EventArgs e)
        {
            // Create a new instance of FolderBrowserDialog
            using FolderBrowserDialog fbd = new();

            // Show the dialog and check if the user made a selection
            if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath))
            {
                return; // Exit if no folder is selected
            }

            // Retrieve all .xml files in the selected directory and its subdirectories
            List<string> files;
            try
            {
                // Collects every .xml file under the folder and all its subfolders. The loader
                // receives them all, summary or not.
                files = Directory.GetFiles(fbd.SelectedPath, "*.xml", SearchOption.AllDirectories).ToList();
            }
            catch (UnauthorizedAccessException ex)
            {
                // A folder the user cannot read aborts the search; a message is shown and nothing
                // is loaded.
                MessageBox.Show(ex.Message);
                return;
            }

            // Open the found summaries
            await openSummaries(files);
        }


        private async void ubtnOpenZip_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new()
            {
                Title = "Browse for ZIP files",
                // Checks to make sure the file exists before continuing.
                CheckFileExists = true,
                CheckPathExists = true,
                // Set the default file type to ZIP.
                DefaultExt = "ZIP",
                Filter = "ZIP file (*.zip)|*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true,
            };
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            zipHandling zhandle = new();
            // Only entries with an .xml extension are extracted. The returned paths are loaded
            // like picked files.
            var files = await zhandle.ExtractAllZips(ofd.FileNames, [".xml"], false);
            await openSummaries(files);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the given summary files into the shared table and shows progress while doing so.
        /// The cursor is reset at the end.
        /// </summary>
        public async Task openSummaries(List<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;

            int fileCount = files.Count;
            // The product is truncated to an integer before Math.Ceiling, so the ceiling has no
            // effect. For 100 files, 2.5 becomes 2 and totalSteps is 100 + 8 = 108; for 30 files,
            // 0.75 becomes 0 and totalSteps is 30.
            double fiveper = Math.Ceiling((double)(int)(fileCount * 0.025));
            int totalSteps = fileCount + ((int)fiveper * 4);

            ProgressBarUpdater progressBarUpdater = new(ultraProgressBar1);
            progressBarUpdater.Show();
            // The extra 3 in the range covers the three explicit PerformStep calls below, on top
            // of one step per summaryLoaded event.
            progressBarUpdater.SetProgress(1, 0, totalSteps + 3);

            loadCKLs lckl = new();
            lckl.cklLoaded += (sender, e) => { progressBarUpdater.PerformStep(); };

            // The grid is unbound while the loader fills the shared table and is rebound to it
            // afterwards.
            ultraGrid1.DataSource = null;
            loadEvaluateSTIG levaluateSTIG = new();
            levaluateSTIG.summaryLoaded += (sender, e) => { progressBarUpdater.PerformStep(); };
            await levaluateSTIG.loadEvaluateSTIGsummaryAsync(files);
            progressBarUpdater.PerformStep();

            ultraGrid1.DataSource = tablesEvaluateSTIG._dtEvaluateSTIGlogs;
            // Layout, status and hidden-column handling run only when something was loaded. With
            // an empty table the grid is only rebound.
            if (tablesEvaluateSTIG._dtEvaluateSTIGlogs.Rows.Count > 0)
            {
                await postLoadactions();
            }
            progressBarUpdater.PerformStep();
            progressBarUpdater.PerformStep();
            progressBarUpdater.Reset();
            levaluateSTIG.summaryLoaded -= (sender, e) => { progressBarUpdater.PerformStep(); };
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Calls the InitializeLayout handler directly, which is why a null argument works there:
        /// that handler reads only sender. Status, the row total and the column-chooser indicator
        /// follow.
        /// </summary>
        private async Task postLoadactions()
        {
            ultraGrid1.DataSource = tablesEvaluateSTIG._dtEvaluateSTIGlogs;
            ultraGrid1_InitializeLayout(ultraGrid1, null);
            await gridLoadActions();
            await setStatus();
            await Style.setGridPromptTotal(ultraGrid1);
            Style st = new();
            st.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }
        /// <summary>
        /// Has an empty body. It is still awaited after each load, removal and reset.
        /// </summary>
        private async Task gridLoadActions()
        {
        }


        /// <summary>
        /// The status is currently just the inconsistency check.
        /// </summary>
        private async Task setStatus()
        {
            await setStatusInconsistent();
        }

        /// <summary>
        /// Removes every visible row whose Select checkbox is ticked.
        /// </summary>
        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.Rows.Count == 0)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;

            // get only rows that are displayed after filtering
            GridRowType grt = GridRowType.DataRow | GridRowType.GroupByRow;
            // Group-by rows are enumerated too, so that data rows nested inside groups are
            // reached. The check below then skips the group rows and any filtered-out rows.
            IEnumerable r = ultraGrid1.Rows.GetRowEnumerator(grt, null, null);

            List<string> sls = new();

            foreach (UltraGridRow ugr in r)
            {
                if (ugr.IsGroupByRow == false && ugr.IsFilteredOut == false)
                {
                    try
                    {
                        // The Select cell text is parsed as a bool. Text that does not parse shows
                        // a message for that row, and the loop continues.
                        if (bool.Parse(ugr.Cells["Select"].Text) == true)
                        {
                            string xmlFile = ugr.Cells["Filename"].Text;
                            sls.Add(xmlFile);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                    }
                }
            }

            // File names are collected first and removed afterwards, so the grid rows are not
            // changed while they are being enumerated.
            foreach (string xmlFile in sls)
            {
                await loadEvaluateSTIG.RemoveEvaluateSTIGsummaryfile(xmlFile);
            }

            await gridLoadActions();
            await setStatus();
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            await loadEvaluateSTIG.RemoveAllEvaluateSTIGsummaryfile();
            await gridLoadActions();
            await setStatus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// An empty table gives the none color. Otherwise the button is good unless either check
        /// returns any entry; both checks only ever set bad, so their order does not matter.
        /// </summary>
        private async Task setStatusInconsistent()
        {
            if (tablesEvaluateSTIG._dtEvaluateSTIGlogs.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashVersion.BackColor = Settings.Default.ColorStatusGood;
            if ((await statusEvaluateSTIG.statusEvaluateSTIGstatusMatch()).Any())
            {
                ubtnDashVersion.BackColor = Settings.Default.ColorStatusBad;
            }
            if ((await statusEvaluateSTIG.statusEvaluateSTIGdatesMatch()).Any())
            {
                ubtnDashVersion.BackColor = Settings.Default.ColorStatusBad;
            }
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ultraGrid1);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog x = Style.colChooserDialog(ultraGrid1);
            x.FormClosing += ColumnChoose_FormClosing;
            x.Show();
        }

        /// <summary>
        /// Closing the chooser saves the layout, so the column visibility persists, and updates the
        /// chooser button's indicator.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            object s = ultraGrid1;
            Style st = new();
            st.SaveGridAsXML(s, Name);
            st.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }

        /// <summary>
        /// Clears the filters on every band, saves the now unfiltered layout and hides the filter
        /// icon.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            await Style.setGridPromptTotal(ultraGrid1);
            object s = ultraGrid1;
            Style st = new();
            st.SaveGridAsXML(s, Name);
            pbFilter.Hide();
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style st = new();
            // The saved layout for this control's Name is reset before the grid is rebound to the
            // shared table.
            await st.resetGrid(ultraGrid1, Name);
            ultraGrid1.DataSource = tablesEvaluateSTIG._dtEvaluateSTIGlogs;
            await gridLoadActions();
            await Style.setGridPromptTotal(ultraGrid1);
            st.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("010-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }
        private void ubtnZips_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("010-002").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnCKLfolders_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("010-003").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }
        /// <summary>
        /// Applies the saved layout first. The Select and Remove columns are then set up after it,
        /// so they stay a checkbox and a button whatever the saved layout holds.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grd = (UltraGrid)sender;

            Style st = new();
            st.gridIntializeLayout(grd, Name);

            grd.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            grd.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            grd.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            grd.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grd.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grd.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grd.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            pbFilter.Visible = Style.filterState((UltraGrid)ultraGrid1);
        }

        private async void ubtnDashVersion_Click(object sender, EventArgs e)
        {
            var dash = await UltraPeekPopupDash.popupDashboard("inconsistentEvaluateSTIGresults");

            dash.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the Remove button column removes a file. The file is identified by the row's
            // Filename text.
            if (e.Cell.Column.Key != "Remove") return;
            Cursor.Current = Cursors.WaitCursor;
            await loadEvaluateSTIG.RemoveEvaluateSTIGsummaryfile(e.Cell.Row.Cells["Filename"].Text);
            await gridLoadActions();
            await setStatus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the cell text, with CRLF converted to Environment.NewLine, in a modal popup
        /// together with the row's Hostname. The edited text is written back only if the cell was
        /// in edit mode.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            var cellValue = e.Cell.Text;
            var hostname = e.Cell.Row.Cells["Hostname"].Text;
            PopupForm popupForm = new(cellValue.Replace("\r\n", Environment.NewLine), hostname);
            popupForm.ShowDialog();
            if (e.Cell.IsInEditMode)
            {
                e.Cell.Value = popupForm.PopupText;
            }
        }

        /// <summary>
        /// Saves the layout after a column is moved, so the new order is restored by
        /// InitializeLayout.
        /// </summary>
        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style st = new();
            st.SaveGridAsXML(sender, Name);
        }

        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
            pbFilter.Visible = Style.filterState((UltraGrid)ultraGrid1);
        }

        /// <summary>
        /// Saves the layout after a sort, so the sort order persists.
        /// </summary>
        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            Style st = new();
            st.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Toggles Select on all selected data rows to the inverse of the active row's value. If
        /// the active row is ticked, all of them are cleared; if no selected row is active,
        /// SelectValue stays false and all of them are ticked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool SelectValue = false;
            foreach (UltraGridRow r in ultraGrid1.Selected.Rows)
            {
                if (r.IsGroupByRow == false && r.IsActiveRow)
                {
                    SelectValue = bool.Parse(r.Cells["Select"].Value.ToString());
                }
            }

            foreach (UltraGridRow r in ultraGrid1.Selected.Rows)
            {
                if (r.IsGroupByRow == false)
                {
                    r.Cells["Select"].Value = !SelectValue;
                }
            }
        }
    }
}
