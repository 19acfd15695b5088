/*
 * Loads AWS Inspector JSON results from picked files, zip archives, a folder or files dropped on
 * the grid, shows them in a grid bound to the shared table
 * tablesAWSResults._dtAWSInspectorResults, and removes them by file again. On Load, event wiring
 * and styling run together, and the table's columns are created if it has none before the grid is
 * bound. Every loading path shown ends in openAWSJSONs, which drives the progress bar from the
 * load service's jsonLoaded event and reapplies the grid layout once rows exist. Column moves,
 * sorts, filter clears and closing the column chooser save the grid layout as XML keyed by this
 * control's Name, the same key the reset button passes to resetGrid.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Properties;
using System.Collections.Concurrent;
using ZentaTia.Grid_Functions;
namespace ZentaTia
{
    public partial class ucAWSInspectorResults : UserControl
    {

        public ucAWSInspectorResults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both tasks are started before either is awaited, so their steps interleave at each await
        /// on the UI thread; as an async void handler, any exception surfaces on the UI context
        /// rather than to a caller.
        /// </summary>
        private async void ucAWSInspectorResults_Load(object sender, EventArgs e)
        {
            Task events = loadEvents();
            Task colorsstyle = SetColors();           
            await Task.WhenAll(events, colorsstyle);
        }
        /// <summary>
        /// The table handlers keep the grid's row-count prompt current when rows are deleted or the
        /// table is cleared, and a style change reruns SetColors. The table's columns are created,
        /// when it has none, before the grid is bound so the grid is laid out against a populated
        /// schema.
        /// </summary>
        private async Task loadEvents()
        {
            //event changes
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };
            //row delete
            tablesAWSResults._dtAWSInspectorResults.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugAWSInspector);
            };
            tablesAWSResults._dtAWSInspectorResults.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugAWSInspector);
            };            
            ultraProgressBar1.Hide();
            if (tablesAWSResults._dtAWSInspectorResults.Columns.Count == 0)
            {
                await tablesAWSResults.createDTAWSResults();
            }      
            //set datasource to display    
            ugAWSInspector.DataSource = tablesAWSResults._dtAWSInspectorResults;
            // Initialize the drag-and-drop label
            InitializeDragDropLabel();
            // Set up UltraGrid for drag and drop
            ugAWSInspector.AllowDrop = true;
            // These subscriptions need dragDropHandler, which InitializeDragDropLabel assigns just
            // above; moving them earlier would dereference a null field.
            ugAWSInspector.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugAWSInspector.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugAWSInspector.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // Setting Checked raises CheckedChanged only when the value differs, which writes the
            // same value back to settings and saves it.
            chkboxLoadMRU.Checked = Settings.Default.ucAWSInspectorMRUenabled;

            pbFilter.Visible = Style.filterState(ugAWSInspector);

        }

        /// <summary>
        /// The label is added to the grid's own Controls so it sits over the grid; the handler
        /// accepts only .json files and passes dropped paths to openAWSJSONs, the same path the
        /// buttons use.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            // Initialize the drag-and-drop label
            dragDropLabel = new DragDropLabel();
            ugAWSInspector.Controls.Add(dragDropLabel);

            // Initialize the DragDropHandler
            dragDropHandler = new DragDropHandler(dragDropLabel, new string[] { ".json" }, openAWSJSONs);
        }

        /// <summary>
        /// Runs on Load and again on every ucOptions.stylechange, so each step assigns fonts and
        /// styles rather than adding to them, keeping repeated calls harmless.
        /// </summary>
        private async Task SetColors()
        {
            //set the padding of the ultrapanel client area
            ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10);

            //styling  
            Style style = new Style();
            await style.applyPreset(ugAWSInspector);
            ugAWSInspector.Font = ZentaTia.Properties.Settings.Default.FontGrid;
            //set font of main label
            float fontsize = Settings.Default.FontAllOther.Size;
            Font fontDefault = Settings.Default.FontAllOther;

            // The heading uses FontAllOther's family, two points larger and bold; a 9 pt setting
            // gives an 11 pt heading.
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fontsize + 2, FontStyle.Bold);
            // The icon-only grid toolbar buttons get the grid button style; the text buttons at
            // the top get styleButton below.
            UltraButton[] buttons = new UltraButton[] {  ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            //loop through and style buttons
            foreach (UltraButton button in buttons)
            {
                await style.styleButtonGrid(button);
            }
            UltraButton[] buttonsNormal = new UltraButton[] { ubtnOpenFiles, ubtnOpenZips, ubtnLoadFolder, ubtnRemoveAll, ubtnRemoveSelected };
            foreach (UltraButton button in buttonsNormal)
            {
                await style.styleButton(button);
            }
           await style.styleCheckbox(chkboxLoadMRU);
        }

        /// <summary>
        /// Re-reads the MRU setting each time the control becomes visible, not just on Load;
        /// nothing is done when it is being hidden.
        /// </summary>
        private async void ucAWSInspectorResults_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }
            chkboxLoadMRU.Checked = Settings.Default.ucAWSInspectorMRUenabled;
            chkboxLoadMRU.Show();
            // The checkbox is shown first and then hidden when ProjectFileUse is set, so its
            // visibility follows that setting on every show.
            if (Settings.Default.ProjectFileUse)
            {
                chkboxLoadMRU.Hide();
            }

            await Style.setGridPromptTotal(ugAWSInspector);
        }

        private async void ubtnOpenFiles_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = "Browse JSON files",
                CheckFileExists = true,
                CheckPathExists = true,

                DefaultExt = "json",
                Filter = "AWS Inspector JSON files (*.json)|*.json",
                FilterIndex = 2,
                RestoreDirectory = true,

                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            // Cancelling returns before any loading, leaving the grid and table untouched.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return; ;
            }
            List<string> aWSFilesList = openFileDialog.FileNames.ToList();
            
            await openAWSJSONs(aWSFilesList);


        }
        private async void ubtnOpenZips_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog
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
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return; ;
            }
            Cursor.Current = Cursors.WaitCursor;
            //load json files from zip files, returns json file paths
            zipHandling zipHandling = new zipHandling();
            // The chosen archives are searched for .json entries and the resulting JSON paths go
            // through the same load path as plain files.
            List<string> eSSfilePathsfromZIP = await zipHandling.ExtractAllZips(openFileDialog.FileNames, new List<string> { ".json" }, false);            
            await openAWSJSONs(eSSfilePathsfromZIP);
            Cursor.Current = Cursors.Default;            

        }
        private async void ubtnLoadFolder_Click(object sender, EventArgs e)
        {
            LoadFolder loadFolder = new LoadFolder();
            string[] filter = new string[] { ".json" };
            List<string> fileNames = await loadFolder.GetFilesFromFolder(filter);
            // An empty result returns before openAWSJSONs, so the progress bar is never shown for
            // zero files.
            if (!fileNames.Any())
            {
                return;
            }

            await openAWSJSONs(fileNames);            
            
        }
        /// <summary>
        /// Public so the drag-and-drop handler can call it. The progress range passed to
        /// SetProgress is the file count plus three, so five files give eight, and each jsonLoaded
        /// event advances one step. Layout is reapplied only when the table holds rows after
        /// loading.
        /// </summary>
        public async Task openAWSJSONs(List<string> files)
        {
            this.Cursor = Cursors.WaitCursor;
            int filecount = files.Count();
            ProgressBarUpdater pbu = new ProgressBarUpdater(ultraProgressBar1);
            pbu.Show();
            pbu.SetProgress(1, 0, filecount +3);
            AWSInspectorLoadService awsInspectorLoadService = new AWSInspectorLoadService();
            awsInspectorLoadService.jsonLoaded += (sender, e) =>
            {
                pbu.PerformStep();
            };
            await awsInspectorLoadService.ProcessAWSJSONFilesAsync(files);
            if (tablesAWSResults._dtAWSInspectorResults.Rows.Count > 0)
            {                
                await postLoadactions();            
            }

            
            pbu.Reset();
            awsInspectorLoadService.jsonLoaded -= (sender, e) =>
            {
                pbu.PerformStep();
            };
            this.Cursor = Cursors.Default;
        }

        private async Task postLoadactions()
        {
            // Calls the InitializeLayout handler directly with null arguments; that handler never
            // reads its event arguments, so null is accepted, and it restyles the Select and
            // Remove columns for the newly loaded rows.
            ugAWSInspector_InitializeLayout(ugAWSInspector, null);
        }

        private async Task gridLoadActions()
        {           

        }

        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            if (ugAWSInspector.Rows.Count == 0)
            {
                return;
            }
            // Paths are collected first and removed afterwards, so the table is not changed while
            // its grid rows are being enumerated.
            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            var enumerator = ugAWSInspector.Rows.GetRowEnumerator(rowType, null, null);
            ConcurrentBag<string> filenames = new ConcurrentBag<string>();
            //collect the file of each row that has 'select' checked
            foreach (UltraGridRow row in enumerator)
            {
                // Group-by headers have no Select cell, and filtered-out rows are hidden, so a
                // checked row that is filtered out is not removed.
                if (row.IsGroupByRow || row.IsFilteredOut)
                {
                    continue;
                }
                try
                {
                    // bool.Parse accepts only True or False text, ignoring case and surrounding
                    // whitespace; anything else, such as an empty cell, throws and is reported for
                    // that row while the loop continues.
                    bool selected = bool.Parse(row.Cells["Select"].Text);
                    if (!selected)
                    {
                        continue;
                    }
                    string filepath = row.Cells["Filename/Path"].Text;
                    filenames.Add(filepath);
                }
                catch
                {
                    MessageBox.Show("Error removing this item");
                }


            }
            Cursor.Current = Cursors.WaitCursor;
            foreach (string file in filenames)
            {
                await AWSInspectorLoadService.RemoveAWSJSONfile(file);
            }

         
            await gridLoadActions();


            //set prompt
            await Style.setGridPromptTotal(ugAWSInspector);
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            AWSInspectorLoadService aWSInspectorLoadService = new AWSInspectorLoadService();
            await aWSInspectorLoadService.RemoveAllAWSJSON();
        }
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            // resetGrid receives this.Name, the same key SaveGridAsXML uses, and columnsHidden
            // then updates the column chooser button to match the reset layout.
            await style.resetGrid(ugAWSInspector, this.Name);
            await gridLoadActions();
            await Style.setGridPromptTotal(ugAWSInspector);
            style.columnsHidden(ugAWSInspector, ubtnColumnChoose);
        }
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ugAWSInspector.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            // The layout is saved after clearing so the unfiltered state persists, and the filter
            // icon is hidden directly since no filters remain.
            await Style.setGridPromptTotal(ugAWSInspector);
            var grid = ugAWSInspector;
            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);
            pbFilter.Hide();
        }
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog columnChooser = Style.colChooserDialog(ugAWSInspector);
            columnChooser.FormClosing += ColumnChoose_FormClosing;
            // The chooser is shown modeless; the layout is saved once when it closes, not on each
            // column change.
            columnChooser.Show();
        }
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid ultraGrid = ugAWSInspector;
            Style style = new Style();
            style.SaveGridAsXML(ultraGrid, this.Name);
            style.columnsHidden(ultraGrid, ubtnColumnChoose);
        }


        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {

            excelFunctions.saveGridToExcel(ugAWSInspector);
        }
        /// <summary>
        /// Column moves are saved immediately under this control's Name so the order survives a
        /// restart.
        /// </summary>
        private void ugAWSInspector_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var grid = sender;
            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);
        }

        private void ugAWSInspector_AfterSortChange(object sender, BandEventArgs e)
        {
            var grid = sender;
            Style style = new ZentaTia.Style();
            style.SaveGridAsXML(grid, this.Name);
        }
        /// <summary>
        /// Both the row-count prompt and the filter icon are recomputed from the grid after any
        /// filter change.
        /// </summary>
        private async void ugAWSInspector_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugAWSInspector);
            pbFilter.Visible = Style.filterState(ugAWSInspector);

        }
        /// <summary>
        /// Runs on binding and after each load; the shared layout is applied even with no rows,
        /// while the Select and Remove column setup needs rows and expects both columns in band 0,
        /// since indexing a missing key throws.
        /// </summary>
        private void ugAWSInspector_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name, null, null, true);
            if (grid.Rows.Count == 0)
            {
                return;
            }
            grid.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            pbFilter.Visible = Style.filterState(ugAWSInspector);
        }
        /// <summary>
        /// Only the Remove column's button acts; the file is identified by the row's Filename/Path
        /// text.
        /// </summary>
        private async void ugAWSInspector_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            await AWSInspectorLoadService.RemoveAWSJSONfile(e.Cell.Row.Cells["Filename/Path"].Text);
            await gridLoadActions();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Toggles Select for the whole selection from the active row's value: the first loop reads
        /// Select only from the active, non-group row, and the second sets every selected data row
        /// to the opposite. Selecting three rows whose active row is checked unchecks all three; if
        /// the active row is not among them, the flag stays false and all become checked.
        /// </summary>
        private void ugAWSInspector_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {

            bool isRowSelected = false;
            foreach (UltraGridRow dr in ugAWSInspector.Selected.Rows)
            {
                if (dr.IsGroupByRow || !dr.IsActiveRow)
                {
                    continue;
                }
                isRowSelected = bool.Parse(dr.Cells["Select"].Value.ToString());
            }
            foreach (UltraGridRow dr2 in ugAWSInspector.Selected.Rows)
            {
                if (dr2.IsGroupByRow)
                {
                    continue;
                }
                dr2.Cells["Select"].Value = !isRowSelected;
            }



        }

        private void chkboxLoadMRU_CheckedChanged(object sender, EventArgs e)
        {
            // Saved immediately, so the choice holds even if the application later closes
            // abnormally.
            Settings.Default.ucAWSInspectorMRUenabled = chkboxLoadMRU.Checked;
            Settings.Default.Save();
        }
    }
}
