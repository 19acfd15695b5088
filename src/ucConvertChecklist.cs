/*
 * Shows the loaded checklist files in a grid and writes a .cklb copy of chosen .ckl files into a
 * folder picked by the user, through ConvertChecklistService.ConvertXmlFileToJsonFile. Load
 * applies styling, and each time the control becomes visible it binds the grid to the shared
 * tablesCKL._dtFiles table. It unbinds the grid again when the control is hidden. "Convert All"
 * checks the folder and then converts every .ckl row one after another on the UI thread. "Convert
 * Selected" collects the rows ticked in the Select column and converts them on a background task,
 * at most four at a time, advancing ultraProgressBar1 as each one finishes. The toolbar buttons
 * clear filters, reset the layout, choose columns and export, and save the layout under the
 * control's Name.
 */
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.DataTables;
using ZentaTia.FileActions;

namespace ZentaTia
{
    public partial class ucConvertChecklist : UserControl
    {
        public ucConvertChecklist()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts wiring and styling together on the UI thread; the handler finishes once both
        /// tasks have completed.
        /// </summary>
        private async void ucConvertChecklist_Load(object sender, EventArgs e)
        {
            await Task.WhenAll(
                loadEvents(),
                SetColors()
            );
        }
        private async Task loadEvents()
        {
            // Runs SetColors again whenever ucOptions raises stylechange, so this view follows
            // style changes made elsewhere.
            ucOptions.stylechange += async (s, f) => await SetColors();

            // The bar stays hidden until a selected-row conversion starts.
            ultraProgressBar1.Hide();
            
            pbFilter.Visible = Style.filterState(ultraGrid1);
        }

        /// <summary>
        /// Applies the grid preset and fonts, then styles the labels and buttons; the subtitle is
        /// bold and two points larger than FontAllOther, so a size of 9 gives 11.
        /// </summary>
        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            var style = new Style();
            await style.applyPreset(ultraGrid1);
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;

            var fntsize = Properties.Settings.Default.FontAllOther.Size;

            await style.styleLabel(ulblSub);
            ulblSub.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

           
            // Buttons inside the grid toolbar get the grid-button styling, while the two convert
            // buttons use the general button styling.
            foreach (var ubtngrid in new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset })
            {
                await style.styleButtonGrid(ubtngrid);
            }

            foreach (var ubtn in new[] { ubtnConvertCKLs, ubtnConvertSelected })
            {
                await style.styleButton(ubtn);
            }

            await style.styleUltraFormattedTextEditor(ufteSaveNewPath);
        }

        /// <summary>
        /// The grid is bound only while the control is visible. Setting DataSource to null on hide
        /// detaches it from the shared table.
        /// </summary>
        private void ucConvertChecklist_VisibleChanged(object sender, EventArgs e)
        {
            
            if (Visible)
            {
                ultraGrid1.DataSource = tablesCKL._dtFiles;

                // Set right after binding so the Remove column stays hidden and cannot be brought
                // back through the column chooser.
                ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            }

            if (!Visible)
            {
                ultraGrid1.DataSource = null;
            }
        }

        /// <summary>
        /// The folder is checked in three steps: it must not be blank, it must exist, and a file
        /// must be creatable in it. A failure at any step shows a message and converts nothing.
        /// </summary>
        private void ubtnConvertCKLs_Click(object sender, EventArgs e)
        {
            var newSavePath = ufteSaveNewPath.Value?.ToString();
            // Validate save path
            if (string.IsNullOrWhiteSpace(newSavePath))
            {
                MessageBox.Show("Please specify a valid save path.", "Invalid Path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Check if the directory exists
            if (!Directory.Exists(newSavePath))
            {
                MessageBox.Show("The specified save path does not exist.", "Invalid Path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Check write permission by attempting to create a temporary file
            try
            {
                // Creates a randomly named file with a one-byte buffer and DeleteOnClose, so the
                // test file disappears when it is disposed. Any exception counts as missing write
                // permission.
                using (var tempFile = File.Create(Path.Combine(newSavePath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                {
                    // If the file is created successfully, the folder is writable
                }
            }
            catch
            {
                MessageBox.Show("The application does not have write permission to the specified path.", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            
            // Walks data rows and group-by rows at every level, so rows nested under groups are
            // reached. IsFilteredOut is not checked here, so filtered-out rows are included.
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null))
            { 
                if (!row.IsGroupByRow && row.Cells["Filename/Path"].Value != null)
                {
                    // The path is lowercased before the test, so "A.CKL" qualifies while "a.cklb"
                    // and other extensions are skipped.
                    if (Path.GetExtension(row.Cells["Filename/Path"].Value.ToString().ToLower()) != ".ckl")
                        continue;

                    var filePath = row.Cells["Filename/Path"].Value.ToString();
                    var fileName = Path.GetFileNameWithoutExtension(filePath);

                    // The output keeps the source base name with a .cklb extension, e.g.
                    // C:\in\host1.ckl with folder D:\out gives D:\out\host1.cklb.
                    fileName = newSavePath + "\\" + fileName + ".cklb";

                    // Conversion runs synchronously here, one file at a time, so the UI waits
                    // until every file is done.
                    var convertChecklistService = new ConvertChecklistService();
                    convertChecklistService.ConvertXmlFileToJsonFile(filePath, fileName);

                }
            }
        }

        private void ufteSaveNewPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            // Cancelling leaves the current value in place. The designer's placeholder prompt is
            // not an existing folder, so it fails the Directory.Exists checks.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                this.ufteSaveNewPath.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// Resets the saved layout for this control's Name and then rebinds the shared table. After
        /// that it refreshes the row total prompt and updates the column-chooser button state.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            var style = new Style();
            await style.resetGrid(ultraGrid1, Name);
            ultraGrid1.DataSource = tablesCKL._dtFiles;
            await Style.setGridPromptTotal(ultraGrid1);
            style.columnsHidden(ultraGrid1, ubtnColumnChoose);

        }

        /// <summary>
        /// Clears the filters on every band, saves the unfiltered layout under Name so the next
        /// load starts without them, and hides the filter icon.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            //clear filters
            foreach (UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
                band.ColumnFilters.ClearAllFilters();

            await Style.setGridPromptTotal(ultraGrid1);

            var uGrid = ultraGrid1;
            var style = new Style();
            style.SaveGridAsXML(uGrid, Name);
            pbFilter.Hide();
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            // The chooser is shown modelessly; its FormClosing handler saves the resulting layout
            // and refreshes the column-chooser button.
            var cChooseDialog = Style.colChooserDialog(ultraGrid1);
            cChooseDialog.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            cChooseDialog.Show();
        }
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var uGrid = ultraGrid1;
            var style = new Style();
            style.SaveGridAsXML(uGrid, Name);
            style.columnsHidden(uGrid, ubtnColumnChoose);
        }
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            //export the grid to excel using the function in excelfunctions.cs
            excelFunctions.saveGridToExcel(ultraGrid1);
        }



        /// <summary>
        /// Returns while the shared table has no columns yet, because every lookup below indexes
        /// columns by name.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            if (tablesCKL._dtFiles.Columns.Count == 0)
                return;
            var uGrid = (sender as Infragistics.Win.UltraWinGrid.UltraGrid);
            var styleGrid = new Style();
            styleGrid.gridIntializeLayout(uGrid, Name);
            // A separate progress-bar editor with a 0–100 range renders the %Complete cells; it is
            // not ultraProgressBar1.
            var ultraProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            ultraProgressBar.Maximum = 100;
            ultraProgressBar.Minimum = 0;
            uGrid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = ultraProgressBar;
            // Set the Select column to be a checkbox
            uGrid.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            uGrid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            uGrid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            
            pbFilter.Visible = Style.filterState(ultraGrid1);

            uGrid.DisplayLayout.Bands[0].Columns["STIG Release Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
            uGrid.DisplayLayout.Bands[0].Columns["File Modified Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
        }

        /// <summary>
        /// Reads the Select value of the active selected row, then sets every selected data row to
        /// its opposite. If the active row is ticked, all selected rows become unticked. If no
        /// selected row is active, toggle stays false and all of them become ticked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Toggle the checkbox when the row is clicked
            var toggle = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    toggle = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }
            }
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !toggle;
                }
            }
        }

        private async void ubtnConvertSelected_Click(object sender, EventArgs e)
        {
            // Rows.Count counts top-level rows only, so this returns on an empty grid. The folder
            // is only tested for existence, not for write access.
            if (ultraGrid1.Rows.Count == 0)
                return;
            var newSavePath = ufteSaveNewPath.Value?.ToString();
            if (!Directory.Exists(newSavePath))
            {
                MessageBox.Show("The specified save path does not exist.", "Invalid Path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            GridRowType gridRowType = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable rowsCollection =
                ultraGrid1.Rows.GetRowEnumerator(gridRowType, null, null);
            ConcurrentBag<string> ckls = new ConcurrentBag<string>();
            foreach (UltraGridRow row in rowsCollection)
            {
                // Only visible data rows whose Select text parses as true are collected. Unlike
                // Convert All, the file extension is not checked, so every ticked path is
                // converted. A row whose Select text cannot be parsed shows a message and the loop
                // continues.
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        if (Boolean.Parse(row.Cells["Select"].Text))
                        {
                            string ckl = row.Cells["Filename/Path"].Text;
                            ckls.Add(ckl);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                    }
                }
            }
            // Set the progress bar maximum value to the number of selected rows
            ultraProgressBar1.Show();
            // With nothing ticked, Maximum is 0 and the bar is hidden again as soon as the empty
            // loop ends.
            ultraProgressBar1.Maximum = ckls.Count;
            ultraProgressBar1.Value = 0;
            try
            {
            await Task.Run(() =>
            {
                // The bag is consumed on pool threads, four at most, in no guaranteed order.
                // Output names are built the same way as in Convert All.
                Parallel.ForEach(ckls, new ParallelOptions { MaxDegreeOfParallelism = 4 }, ckl =>
                {
                    string fileName = Path.GetFileNameWithoutExtension(ckl);
                    fileName = newSavePath + "\\" + fileName + ".cklb";

                    var convertChecklistService = new ConvertChecklistService();
                    convertChecklistService.ConvertXmlFileToJsonFile(ckl, fileName);
                    // Invoke marshals each increment onto the UI thread. That thread is free to
                    // run it because the handler is awaiting, so after 3 of 5 files the bar shows
                    // 3/5.
                    ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.Value++));
                });

                // Hide the progress bar once all tasks are complete
                ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.Hide()));
            });
            }
            catch (Exception ex)
            {
                // A failed conversion makes Parallel.ForEach throw, and the hide inside the task
                // is then skipped. The bar is hidden here instead, and the root exception's
                // message is shown.
                ultraProgressBar1.Hide();
                MessageBox.Show(ex.GetBaseException().Message, "Conversion Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the popup help for this view anchored to the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp
                .popupHelp("19-001")//ucConvertChecklist
                .Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.Default);
        }
    }
}
