/*
 * Loads AWS Inspector JSON result files into a shared data table, shows them in an Infragistics
 * grid, and offers ways to add files (file dialog, zip archives, a folder, drag-drop) and remove
 * them. On Load, event wiring and styling start together; the wiring creates the table columns if
 * none exist, binds the grid and sets up drag-drop. The dialog, zip and folder paths, and the
 * drag-drop handler's callback, all lead into openAWSJSONs. That method drives a progress bar from
 * the importer's jsonLoaded event and reapplies the custom column layout once rows exist. Sort
 * changes, column moves, cleared filters and the column chooser closing all save the grid layout
 * through Style.SaveGridAsXML keyed by this.Name, and the MRU checkbox writes straight to
 * application settings.
 */
using Infragistics.Shared.Win;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Electron;
using ZentaTia.FileActions;
using ZentaTia.GithubIntegration;
using ZentaTia.Grid_Functions;
using ZentaTia.Properties;
using ZentaTia.Windows;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucAWSInspectorResults : UserControl
    {
        /// <summary>
        /// Created in InitializeDragDropLabel, added to the grid's own Controls, and handed to
        /// dragDropHandler.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Stays null until InitializeDragDropLabel runs, so the grid's drag event subscriptions in
        /// loadEvents must come after that call.
        /// </summary>
        private DragDropHandler dragDropHandler;

        public ucAWSInspectorResults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both tasks are started before either is awaited, so their steps interleave at await
        /// points on the UI thread.
        /// </summary>
        private async void ucAWSInspectorResults_Load(object sender, EventArgs e)
        {
            var loadEventsTask = loadEvents();
            var setColorsTask = SetColors();
            await Task.WhenAll(loadEventsTask, setColorsTask);
        }
        private async Task loadEvents()
        {
            // Subscribe to control events
            ucOptions.stylechange += async (s, f) => { await SetColors(); };
            // Any deletion or clear on the shared table refreshes the grid prompt total, even when
            // it is made by the load service rather than by this control.
            tablesAWSResults._dtAWSInspectorResults.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ugAWSInspector); };
            tablesAWSResults._dtAWSInspectorResults.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ugAWSInspector); };

            // Hide progressbar
            ultraProgressBar1.Hide();

            // Create table if empty
            if (tablesAWSResults._dtAWSInspectorResults.Columns.Count == 0)
            {
                // Columns are built only when the table has none, so a table filled earlier is
                // reused as is; this runs before the grid is bound so the grid sees the schema.
                await tablesAWSResults.createDTAWSResults();
            }
            // Create grid
            ugAWSInspector.DataSource = DataTables.tablesAWSResults._dtAWSInspectorResults;

            // Drag Drop -json support only
            InitializeDragDropLabel();
            // The three drag handlers belong to dragDropHandler, which must already exist at this
            // point.
            ugAWSInspector.AllowDrop = true;
            ugAWSInspector.DragEnter += new DragEventHandler(dragDropHandler.UltraGrid_DragEnter);
            ugAWSInspector.DragLeave += new System.EventHandler(dragDropHandler.UltraGrid_DragLeave);
            ugAWSInspector.DragDrop += new DragEventHandler(dragDropHandler.UltraGrid_DragDrop);

            // Load MRU files on open
            chkboxLoadMRU.Checked = Settings.Default.ucAWSInspectorMRUenabled;

            // filtered label
            pbFilter.Visible = Style.filterState(ugAWSInspector);

        }

        private void InitializeDragDropLabel()
        {
            this.dragDropLabel = new DragDropLabel(); // Use your custom label class
            this.ugAWSInspector.Controls.Add(this.dragDropLabel); // Assuming you're using the Controls collection for UltraGrid
            // Only ".json" files are accepted, and openAWSJSONs is passed as the callback, so
            // drops go down the same load path as the buttons.
            this.dragDropHandler = new DragDropHandler(this.dragDropLabel, new string[] { ".json" }, openAWSJSONs); // Define the allowed file types
        }


        // ###########
        // # STYLING #
        // ###########
        private async Task SetColors()
        {
            // Form
            this.ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);

            // Apply preset
            Style style = new Style();
            // The grid and label fonts below are set after the preset, so the values from settings
            // are the last ones applied.
            await style.applyPreset(this.ugAWSInspector);
            // Grid font
            this.ugAWSInspector.Font = ZentaTia.Properties.Settings.Default.FontGrid;
            // Main label
            float fontsize = ZentaTia.Properties.Settings.Default.FontAllOther.Size;
            string fontname = ZentaTia.Properties.Settings.Default.FontAllOther.Name;
            // The main label uses the configured size plus two points, in bold; a 9 pt setting
            // gives an 11 pt label.
            ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fontsize + 2, FontStyle.Bold);



            // Button Setup
            UltraButton[] buttons = new UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            // Icon buttons in the grid header row get grid-button styling, awaited one at a time.
            foreach (UltraButton buttonGrid in buttons)
            {
                await style.styleButtonGrid(buttonGrid);
            }
            // The load and remove buttons get the standard button style instead.
            buttons = new UltraButton[] { ubtnOpenFiles, ubtnOpenZips, ubtnLoadFolder, ubtnRemoveAll, ubtnRemoveSelected };
            foreach (UltraButton ucbtn in buttons)
            {
                await style.styleButton(ucbtn);

            }

            // Checkbox
            await style.styleCheckbox(chkboxLoadMRU);
        }

        /// <summary>
        /// Runs on each show as well as each hide, so the early return keeps hide events from doing
        /// any work.
        /// </summary>
        private async void ucAWSInspectorResults_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { return; } // Stop logic if control is not visible

            // Assigning Checked raises chkboxLoadMRU_CheckedChanged when the value differs, which
            // writes the same value back and saves settings.
            chkboxLoadMRU.Checked = Settings.Default.ucAWSInspectorMRUenabled;
            chkboxLoadMRU.Show(); // always show here 
            // Shown first and then hidden when ProjectFileUse is set, so visibility follows the
            // current setting each time the control appears.
            if (Settings.Default.ProjectFileUse) { chkboxLoadMRU.Hide(); }

            await Style.setGridPromptTotal(ugAWSInspector);
        }
        // #############
        // # LOAD COLL #
        // #############

        private async void ubtnOpenFiles_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog()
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
            // Cancelling leaves the table untouched.
            if (fdlg.ShowDialog() != DialogResult.OK)
                return;
            List<string> filesList = fdlg.FileNames.ToList();
            await openAWSJSONs(filesList);
        }

        private async void ubtnOpenZips_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog()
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

            if (fdlg.ShowDialog() != DialogResult.OK)
                return;

            // Show wait as this process can take a minute+ to complete
            Cursor.Current = Cursors.WaitCursor;

            // Open ZIP
            zipHandling zipApp = new FileActions.zipHandling();
            // Only extracted files ending in ".json" are returned, and that list is what gets
            // loaded.
            List <string> zipExtractedFiles = await zipApp.ExtractAllZips(fdlg.FileNames, new List<string> { ".json" }, ignoreClassificationBanners: false);

            // Send json to view
            await openAWSJSONs(zipExtractedFiles);

            // Remove wait cursor and return to default
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// An empty result skips openAWSJSONs entirely, so the progress bar and wait cursor never
        /// appear.
        /// </summary>
        private async void ubtnLoadFolder_Click(object sender, EventArgs e)
        {
            // setup folder picker
            LoadFolder folderPicker = new LoadFolder();

            // setup filter
            string[] filter = new string[] { ".json" };

            // get all files in folder
            List<String> files = await folderPicker.GetFilesFromFolder(filter);

            // make sure files exist
            if (files.Any())
            {
                // open files
                await openAWSJSONs(files);
            }
        }

        /// <summary>
        /// Public entry point shared by the buttons and the drag-drop callback; files are loaded in
        /// one pass, then the layout is refreshed.
        /// </summary>
        public async Task openAWSJSONs(List<string> files)
        {
            // Set cursor mode to Wait
            this.Cursor = Cursors.WaitCursor;

            // get the number of files
            int fileCount = files.Count;

            // Create an instance of ProgressBarUpdater
            var progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            // The third argument is the file count plus three, so five files give a maximum of 8;
            // within this method only the jsonLoaded steps advance it.
            progressBarUpdater.SetProgress(1, 0, fileCount + 3);

            // Create an instance of AWSInspectorLoadService to handle data imports
            AWSInspectorLoadService importer = new AWSInspectorLoadService();
            // Kept in a variable so the same delegate can be unsubscribed once loading finishes.
            AWSInspectorLoadService.ProgressChangedEventHandler stepHandler = (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };
            importer.jsonLoaded += stepHandler;

            await importer.ProcessAWSJSONFilesAsync(files);

            // Call post load actions
            if (tablesAWSResults._dtAWSInspectorResults.Rows.Count > 0)
            {
                // With no rows, the layout handler would stop after the base layout anyway, so it
                // is skipped.
                await postLoadactions();
            }

            progressBarUpdater.Reset(); // Hides progressbar and runs .hide() on instance variable afterwards

            // Clear the subscription
            importer.jsonLoaded -= stepHandler;

            // Set cursor mode to Default
            this.Cursor = Cursors.Default;
        }

        private async Task postLoadactions()
        {
            // The layout handler never reads its event args, so passing null is accepted here.
            ugAWSInspector_InitializeLayout(ugAWSInspector, null);
        }

        private async Task gridLoadActions()
        {
        }

        /// <summary>
        /// Collects the Filename/Path of every visible data row whose Select box is ticked, then
        /// removes each filename through the load service.
        /// </summary>
        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            // Check if grid has rows
            if (ugAWSInspector.Rows.Count == 0) { return; }
            
            //Get all of the rows in the grid.
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            // Enumerating data and group-by rows from the top collection reaches data rows nested
            // inside groups, which a plain walk of Rows would not.
            System.Collections.IEnumerable rows = ugAWSInspector.Rows.GetRowEnumerator(rowTypes, null, null);

            ConcurrentBag<string> filenamelist = new ConcurrentBag<string>();

            foreach (UltraGridRow row in rows)
            {
                // Check if row is not grouping row and not filtered out
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    // bool.Parse throws for any text other than "True" or "False" in either case,
                    // such as an empty cell; that row is reported and skipped.
                    try
                    {
                        // Get bool of checked value
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            // Get the filename column value
                            string filename = row.Cells["Filename/Path"].Text;

                            // Add filename to list for removal later;
                            filenamelist.Add(filename);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                        continue;
                    }
                }
            }

            //Do the actual removal

            // show wait cursor
            Cursor.Current = Cursors.WaitCursor;


            // Removal waits until enumeration ends so grid rows are not deleted while the
            // enumerator is still walking them; a filename ticked on two rows is removed twice.
            foreach (var filename in filenamelist)
            {
                await AWSInspectorLoadService.RemoveAWSJSONfile(filename);
            }
            await gridLoadActions();

            // update total
            await Style.setGridPromptTotal(ugAWSInspector);

            Cursor.Current = Cursors.Default;
        }

        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            AWSInspectorLoadService importer = new AWSInspectorLoadService();
            // The prompt total is not refreshed here; the table's RowDeleted and TableCleared
            // subscriptions from loadEvents cover that when rows are deleted or the table is
            // cleared.
            await importer.RemoveAllAWSJSON();
        }

        // #############
        // # HEADER BTN#
        // #############

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            // reset grid layout / sort
            Style style = new Style();
            // this.Name is the same key used when saving layouts, so the reset and the saved
            // layout refer to the same entry.
            await style.resetGrid(ugAWSInspector, this.Name);

            // update grid UI
            await gridLoadActions();
            await Style.setGridPromptTotal(ugAWSInspector);

            // show columns
            style.columnsHidden(ugAWSInspector, ubtnColumnChoose);
        }


        /// <summary>
        /// Filters are cleared on every band, then the layout is saved so the stored layout holds
        /// no filters, and the filter icon is hidden without rechecking the grid.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // clear row filters
            foreach (UltraGridBand band in ugAWSInspector.DisplayLayout.Bands)
                band.ColumnFilters.ClearAllFilters();

            // update total
            await Style.setGridPromptTotal(ugAWSInspector);

            // create instance to save grid
            UltraGrid grid = ugAWSInspector;
            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);

            // filter label
            this.pbFilter.Hide();
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            // create the ColumnChooserDialog, show it. Adding Grid Layout Saving
            ColumnChooserDialog dlog = Style.colChooserDialog(ugAWSInspector);

            // Add event to colChooserDialog to save grid col states
            dlog.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            // Modeless dialog; the layout is saved only when it closes.
            dlog.Show();
        }
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save grid layout
            UltraGrid grid = ugAWSInspector;
            Style style = new Style();
            // Column visibility changes from the chooser are saved under the same key as sort and
            // column moves.
            style.SaveGridAsXML(grid, this.Name);

            // show columns
            style.columnsHidden(grid, ubtnColumnChoose);
        }
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugAWSInspector);
        }




        // ##########
        // # GRID UI#
        // ##########
        private void ugAWSInspector_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // save grid layout
            Style style = new Style();
            // Column moves are saved right away, passing sender rather than the grid field.
            style.SaveGridAsXML(sender, this.Name);
        }
        private void ugAWSInspector_AfterSortChange(object sender, BandEventArgs e)
        {
            // save grid layout
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        /// <summary>
        /// Filter changes refresh the total and the filter icon but are not saved here.
        /// </summary>
        private async void ugAWSInspector_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // update total
            await Style.setGridPromptTotal(ugAWSInspector);

            // update filtered label
            pbFilter.Visible = Style.filterState(ugAWSInspector);
        }

        /// <summary>
        /// Raised by the grid and also called from postLoadactions; the base layout always applies,
        /// while the Select and Remove column setup needs at least one row.
        /// </summary>
        private void ugAWSInspector_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Base grid layout
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);

            // Return if grid has no rows
            if (grid.Rows.Count == 0) { return; }


            // CUSTOM GRID LAYOUT
            
            // Select column
            grid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            // Adds a header checkbox for the Select column when it uses the checkbox editor.
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            // Remove
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            // Buttons show on every row, and their clicks arrive in
            // ugAWSInspector_ClickCellButton.
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;

            // Filtered Label
            pbFilter.Visible = Style.filterState(ugAWSInspector);
        }

        private async void ugAWSInspector_ClickCellButton(object sender, CellEventArgs e)
        {
            // Button clicks from any other column are ignored.
            if (e.Cell.Column.Key != "Remove") { return; } // exit if not the remove column

            Cursor.Current = Cursors.WaitCursor;
            
            // remove this filename from the dt
            await AWSInspectorLoadService.RemoveAWSJSONfile(e.Cell.Row.Cells["Filename/Path"].Text);

            // update total
            await gridLoadActions();

            // remove wait curosr
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Toggles the Select box of all highlighted data rows together, based on the active row's
        /// current value.
        /// </summary>
        private void ugAWSInspector_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool selected = false;
            // Get value of last row
            foreach (UltraGridRow row in ugAWSInspector.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    // Only the active row sets the flag; if it is outside the selection, the flag
                    // stays false and every selected row becomes ticked.
                    selected = (bool.Parse(row.Cells["Select"].Value.ToString())); // column value
                }
            }

            // Apply selected state of highlighted rows
            foreach (UltraGridRow row in ugAWSInspector.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    // Example: three rows selected and the active row ticked, so all three become
                    // unticked.
                    row.Cells["Select"].Value = !selected;
                }
            }
        }

        private void chkboxLoadMRU_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every toggle, and read back in loadEvents and whenever the control becomes
            // visible.
            Settings.Default.ucAWSInspectorMRUenabled = chkboxLoadMRU.Checked;
            Settings.Default.Save();
        }
    }
}
