/*
 * Loads Evaluate STIG summary XML files into the table held by tablesEvaluateSTIG and shows them
 * in a grid, with a dashboard button whose colour reflects inconsistency checks on that table.
 * Files can be picked in a dialog, found recursively in a folder, extracted from ZIPs, or dropped
 * on the grid. Every source funnels into openSummaries, which runs the loader with a progress bar,
 * rebinds the grid, then refreshes layout, status and the row-total prompt. Removal paths go
 * through the loader and then refresh status. Sorting, column moves, filter clears and the column
 * chooser all persist the grid layout under this control's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using static ZentaTia.DataLoading.loadEvaluateSTIG;
using static ZentaTia.DataStatus.statusEvaluateSTIG;

namespace ZentaTia
{
    public partial class ucEvaluateSTIGsummaryFiles : BaseUserControl
    {
        /// <summary>
        /// Alias for ultraGrid1, assigned in loadEvents; the drag-drop wiring is attached through
        /// it.
        /// </summary>
        private UltraGrid myUltraGrid;
        /// <summary>
        /// Refers to the table owned by tablesEvaluateSTIG, so handlers attached to it here fire
        /// whenever its rows are deleted or it is cleared.
        /// </summary>
        private DataTable myDataTable;
        /// <summary>
        /// Both drag-drop fields stay null until InitializeDragDropLabel runs during Load.
        /// </summary>
        private Label dragDropLabel;
        private ZentaTia.Grid_Functions.DragDropHandler dragDropHandler;


        #region Initialize

        public ucEvaluateSTIGsummaryFiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both tasks are started before either is awaited, so they interleave at their awaits on
        /// the UI thread; being async void, any exception surfaces on the synchronization context
        /// rather than to a caller.
        /// </summary>
        private async void ucEvaluateSTIGsummaryFiles_Load(object sender, EventArgs e)
        {
            var t1 = loadEvents();
            var t2 = SetColors();
            await Task.WhenAll(t1, t2);
        }

        private async Task loadEvents()
        {
            // Restyles the control every time the options raise stylechange, so colours and fonts
            // follow setting changes without reloading.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            myUltraGrid = ultraGrid1;

            // Must be assigned before InitializeDragDropLabel, which reads this table's row count.
            myDataTable = tablesEvaluateSTIG._dtEvaluateSTIGlogs;

            // Has to come before the three subscriptions below, because they bind methods of
            // dragDropHandler, which this call creates; reversing the order would throw a
            // NullReferenceException.
            this.InitializeDragDropLabel();
            myUltraGrid.AllowDrop = true;
            myUltraGrid.DragEnter += new DragEventHandler(this.dragDropHandler.UltraGrid_DragEnter);
            myUltraGrid.DragLeave += new EventHandler(this.dragDropHandler.UltraGrid_DragLeave);
            myUltraGrid.DragDrop += new DragEventHandler(this.dragDropHandler.UltraGrid_DragDrop);

            // Keeps the grid's total prompt current after removals, whichever code path deletes
            // rows or clears the table.
            myDataTable.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); }; ;
            myDataTable.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };
            ultraProgressBar1.Hide();
            // The schema is built only on first use; later loads of the control reuse the existing
            // columns and rows.
            if (myDataTable.Columns.Count == 0)
                await tablesEvaluateSTIG.createDTevaluateSTIGlogs();
            ultraGrid1.DataSource = myDataTable;
            // Shows the filter icon only when the grid reports active filters, for example from a
            // restored layout.
            pbFilter.Visible = Style.filterState(ultraGrid1);
        }

        private async Task SetColors()
        {
            //Shrink the clientarea with padding.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            Style style = new ZentaTia.Style();
            await style.applyPreset(ultraGrid1);
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;

            var fntsize = Properties.Settings.Default.FontAllOther.Size;
            await style.styleLabel(ulblMain);
            // The heading is two points larger than the general font and bold; with an 9 pt
            // setting it becomes 11 pt.
            ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            var gridbuttons = new Infragistics.Win.Misc.UltraButton[] {
                ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset
            };
            foreach (var item in gridbuttons)
            {
                await style.styleButtonGrid(item);
            }

            var dashbuttons = new Infragistics.Win.Misc.UltraButton[] {
                ubtnDashVersion,
            };
            foreach (var item in dashbuttons)
            {
                await style.styleButtonDash(item);
            }

            var buttons = new Infragistics.Win.Misc.UltraButton[] {
                ubtnFindSummaries, ubtnOpenSummaries, ubtnOpenZip, ubtnRemoveAll, ubtnRemoveSelected
            };
            foreach (var item in buttons)
            {
                await style.styleButton(item);
            }


            // These small info buttons take the sub-tab colours directly instead of going through
            // a Style helper.
            var btnsSubTab = new Infragistics.Win.Misc.UltraButton[] {
               ubtnZips, ubtnCKLfolders
            };
            foreach (var item in btnsSubTab)
            {
                item.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                item.BackColor = Properties.Settings.Default.ColorSubTab;
            }
            return;
        }


        /// <summary>
        /// The handler accepts only ".xml" and passes the dropped paths to openSummaries, so
        /// dropped files follow the same load path as dialog picks. The hint label starts visible
        /// and is hidden when the table already has rows.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            this.dragDropLabel = new DragDropLabel();
            this.myUltraGrid.Controls.Add((Control)this.dragDropLabel);
            this.dragDropHandler = new ZentaTia.Grid_Functions.DragDropHandler(this.dragDropLabel, new string[1]
            {
         ".xml"
            }, new Func<List<string>, Task>(this.openSummaries));
            this.dragDropLabel.Visible = true;
            if (myDataTable.Rows.Count > 0)
                this.dragDropLabel.Visible = false;
        }

        #endregion
        #region LoadStatus

        /// <summary>
        /// Runs each time the control becomes visible, so status and totals reflect changes made
        /// elsewhere to the shared table; it only ever hides the drop hint, never reshows it.
        /// </summary>
        private async void ucEvaluateSTIGsummaryFiles_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
                return;
            await setStatus();
            if (myDataTable.Rows.Count > 0)
                dragDropLabel.Visible = false;
            await Style.setGridPromptTotal(ultraGrid1);
        }

        #endregion

        #region AddSummary

        private async void ubtnOpenSummaries_Click(object sender, EventArgs e)
        {
            var openfile = new OpenFileDialog()
            {
                Title = "Browse XML Summary Files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "xml",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openfile.ShowDialog() != DialogResult.OK) return;

            // All chosen paths are loaded in one batch.
            var files = openfile.FileNames.ToList();
            await openSummaries(files);
        }

        private async void ubtnFindSummaries_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                {
                    // A cancelled dialog or a blank path ends the click without loading.
                    if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath)) return;

                    List<string> files;
                    try
                    {
                        // Searches every subdirectory; an access-denied error anywhere in the tree
                        // aborts the whole search and shows only the message.
                        files = Directory.GetFiles(fbd.SelectedPath, "*.xml", SearchOption.AllDirectories).ToList();
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    await openSummaries(files);
                }
            }
        }

        private async void ubtnOpenZip_Click(object sender, EventArgs e)
        {
            var openfile = new OpenFileDialog()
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

            if (openfile.ShowDialog() != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;

            zipHandling zipHandling = new zipHandling();
            // Only .xml entries are extracted, and the returned paths are loaded exactly like
            // directly chosen files.
            var files = await zipHandling.ExtractAllZips(openfile.FileNames, new List<string> { ".xml" }, false);
            await openSummaries(files);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shared loading path for dialogs, folder search, ZIPs and drag-drop. Each summaryLoaded
        /// event advances the bar one step, and three more steps follow the load, matching the +3
        /// on the range.
        /// </summary>
        public async Task openSummaries(List<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Proper Progress Bar update values
            int fileCount = files.Count;
            // The product is truncated to int before Ceiling, so Ceiling changes nothing: 100
            // files give 2.5 truncated to 2 and a total of 100 + 8 = 108; 10 files give 0 and a
            // total of 10.
            double additionalFile = Math.Ceiling((double)(int)(fileCount * .025));
            int totalNumberofFiles = fileCount + ((int)additionalFile * 4);

            var pbar = new ProgressBarUpdater(ultraProgressBar1);
            pbar.Show();
            pbar.SetProgress(1, 0, totalNumberofFiles + 3);



            var loadStig = new ZentaTia.DataLoading.loadCKLs();
            loadStig.cklLoaded += (object sender, EventArgs e) =>
            {
                pbar.PerformStep();
            };
            // With the grid unbound it does not react to each row the loader adds; it is rebound
            // to the same table once loading finishes.
            this.ultraGrid1.DataSource = null;

            var loadEvaluateSTIG = new loadEvaluateSTIG();
            loadEvaluateSTIG.summaryLoaded += (object sender, EventArgs e) =>
            {
                pbar.PerformStep();
            };

            await loadEvaluateSTIG.loadEvaluateSTIGsummaryAsync(files);

            pbar.PerformStep();

            ultraGrid1.DataSource = tablesEvaluateSTIG._dtEvaluateSTIGlogs;
            // With no rows after loading, the grid is rebound but layout, status and totals are
            // not refreshed here.
            if (tablesEvaluateSTIG._dtEvaluateSTIGlogs.Rows.Count > 0)
                await postLoadactions();

            pbar.PerformStep();
            pbar.PerformStep();
            pbar.Reset();

            loadEvaluateSTIG.summaryLoaded -= (object sender, EventArgs e) =>
            {
                pbar.PerformStep();
            };

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Calls the InitializeLayout handler directly with null event args, which works because
        /// that handler reads only sender; this reapplies the Select and Remove column styles after
        /// rebinding.
        /// </summary>
        private async Task postLoadactions()
        {
            ultraGrid1.DataSource = tablesEvaluateSTIG._dtEvaluateSTIGlogs;
            ultraGrid1_InitializeLayout(ultraGrid1, null);
            await gridLoadActions();
            await setStatus();
            await Style.setGridPromptTotal(ultraGrid1);

            Style style = new Style();
            style.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }

        private async Task gridLoadActions()
        {
            return;
        }

        /// <summary>
        /// Dashboard status currently consists only of the inconsistency check.
        /// </summary>
        private async Task setStatus()
        {
            await setStatusInconsistent();
        }

        #endregion
        #region remove

        /// <summary>
        /// Enumerating group-by rows along with data rows reaches rows nested under groups; group
        /// headers and filtered-out rows are skipped, so only visible checked rows are removed.
        /// Filenames are collected first and removed afterwards so the grid is not changed while
        /// being enumerated.
        /// </summary>
        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.Rows.Count == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;

            var rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ultraGrid1.Rows.GetRowEnumerator(rowTypes, null, null);

            var filesToRemove = new List<string>();

            foreach (UltraGridRow row in rows)
            {
                if (row.IsGroupByRow) continue;
                if (row.IsFilteredOut) continue;
                try
                {
                    // Select text that is not a boolean throws, shows the message for that row,
                    // and the loop continues with the next row.
                    if (Boolean.Parse(row.Cells["Select"].Text))
                    {
                        var file = row.Cells["Filename"].Text;
                        filesToRemove.Add(file);
                    }
                }
                catch
                {
                    MessageBox.Show("Error removing this item");
                }
            }

            foreach (var file in filesToRemove)
            {
                await loadEvaluateSTIG.RemoveEvaluateSTIGsummaryfile(file);
            }
            await gridLoadActions();
            await setStatus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes every loaded summary through the loader; the table's events then update the grid
        /// total.
        /// </summary>
        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            await loadEvaluateSTIG.RemoveAllEvaluateSTIGsummaryfile();
            await gridLoadActions();
            await setStatus();
            Cursor.Current = Cursors.Default;
        }

        #endregion
        #region Dashboard

        /// <summary>
        /// Empty table gives the none colour; otherwise good, turned bad if either check returns
        /// any entries. Both checks always run once rows exist.
        /// </summary>
        private async Task setStatusInconsistent()
        {
            if (tablesEvaluateSTIG._dtEvaluateSTIGlogs.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusGood;
            if ((await statusEvaluateSTIGstatusMatch()).Any())
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad;
            if ((await statusEvaluateSTIGdatesMatch()).Any())
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad;
        }


        #endregion
        #region Grid Functions

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ultraGrid1);
        }

        /// <summary>
        /// The dialog is modeless; its closing handler saves the layout and updates the
        /// column-chooser button to reflect hidden columns.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var form = Style.colChooserDialog(ultraGrid1);
            form.FormClosing += ColumnChoose_FormClosing;
            form.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var tmpGrid = ultraGrid1;
            Style style = new Style();
            style.SaveGridAsXML(tmpGrid, this.Name);
            style.columnsHidden(tmpGrid, ubtnColumnChoose);
        }


        /// <summary>
        /// Filters are cleared in every band, and the cleared state is saved so it persists with
        /// the layout.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
                band.ColumnFilters.ClearAllFilters();
            await Style.setGridPromptTotal(ultraGrid1);
            var tmpGrid = ultraGrid1;
            Style style = new Style();
            style.SaveGridAsXML(tmpGrid, this.Name);
            pbFilter.Hide();
        }

        /// <summary>
        /// Resets the saved layout, then rebinds so the grid rebuilds from the shared table.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ultraGrid1, this.Name);
            ultraGrid1.DataSource = tablesEvaluateSTIG._dtEvaluateSTIGlogs;
            await gridLoadActions();
            await Style.setGridPromptTotal(ultraGrid1);
            style.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }

        #endregion
        #region Help

        /// <summary>
        /// Each help button shows its own popup entry; the key string selects the content.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var formHelp = classPopupHelp.popupHelp("010-001");
            formHelp.Show(sender as Infragistics.Win.Misc.UltraButton, PeekLocation.Default);
        }

        private void ubtnZips_Click(object sender, EventArgs e)
        {
            var form = classPopupHelp.popupHelp("010-002");
            form.Show(sender as Infragistics.Win.Misc.UltraButton, PeekLocation.RightOfItem);
        }

        private void ubtnCKLfolders_Click(object sender, EventArgs e)
        {
            var form = classPopupHelp.popupHelp("010-003");
            form.Show(sender as Infragistics.Win.Misc.UltraButton, PeekLocation.RightOfItem);
        }

        #endregion
        #region Grid Events

        /// <summary>
        /// The saved layout for this control's Name is applied first, then Select and Remove are
        /// forced to a checkbox and an always-visible button. Both columns must exist in the bound
        /// table or the column indexer throws.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var tmpGrid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(tmpGrid, this.Name, null, null, true, null);

            tmpGrid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            tmpGrid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            tmpGrid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            tmpGrid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            tmpGrid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            tmpGrid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            tmpGrid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            pbFilter.Visible = Style.filterState(ultraGrid1);
        }

        private async void ubtnDashVersion_Click(object sender, EventArgs e)
        {
            var formResults = await UltraPeekPopupDash.popupDashboard("inconsistentEvaluateSTIGresults");
            formResults.Show(sender as Infragistics.Win.Misc.UltraButton, PeekLocation.BelowItem);
        }

        /// <summary>
        /// Only Remove column buttons act; the file is identified by the row's Filename text.
        /// </summary>
        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
                return;
            Cursor.Current = Cursors.WaitCursor;
            await loadEvaluateSTIG.RemoveEvaluateSTIGsummaryfile(e.Cell.Row.Cells["Filename"].Text);
            await gridLoadActions();
            await setStatus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens a modal popup with the cell text and the row's Hostname; the edited text is
        /// written back only if the cell was in edit mode when the popup closed.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            var cell = e.Cell.Text;
            var hostname = e.Cell.Row.Cells["Hostname"].Text;
            var popupForm = new PopupForm(cell.Replace("\r\n", Environment.NewLine), hostname);

            popupForm.ShowDialog();
            if (e.Cell.IsInEditMode)
            {
                e.Cell.Value = popupForm.PopupText;
            }
        }

        /// <summary>
        /// Moving a column saves the layout immediately so the order survives reloads.
        /// </summary>
        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Refreshes the visible-row total and the filter icon after any filter change.
        /// </summary>
        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
            pbFilter.Visible = Style.filterState(ultraGrid1);
        }

        /// <summary>
        /// Sort changes are persisted the same way as column moves.
        /// </summary>
        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Toggles Select on all selected rows based on the active row's current value. If the
        /// active row is checked, every selected row becomes unchecked; if it is unchecked or not
        /// among the selection, every selected row becomes checked. Selecting three rows with an
        /// unchecked active row checks all three.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool anyChecked = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow) continue;
                if (row.IsActiveRow)
                {
                    anyChecked = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }

            }

            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow) continue;
                row.Cells["Select"].Value = !anyChecked;
            }
        }

        #endregion
    }
}
