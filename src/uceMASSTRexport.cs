/*
 * Loads a spreadsheet TR export into the shared AP results table shown in the grid, and overlays
 * an optional JSON offline file whose values are matched by AP acronym into the starred columns.
 * On Load, SetColors styles the controls and then loadEvents subscribes to shared events, builds
 * and binds the table, attaches the toolbar and enables drag-and-drop. Files arrive from Browse,
 * the previous-files menus or a drop, and pass through LoadCSVAsync for exports or
 * ApplyOfflineFile for offline data. Paths and checkbox choices are stored in application
 * settings, and UpdateDtAPFromDtAPOffline reads the offline path back from there instead of taking
 * a parameter. After each load or reset, the status and POAM buttons are recoloured and the
 * Inherited filter and row counts are refreshed.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Grid_Functions;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Services;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using System.IO;
using Infragistics.Win.Peek;

namespace ZentaTia
{
    public partial class uceMASSTRexport : BaseUserControl
    {
        /// <summary>
        /// Overlay shown on the grid while the AP table is empty; it is hidden once an export
        /// loads, or at creation when rows are already present.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Created in InitializeDragDropLabel; loadEvents wires the grid's drag events to it
        /// afterwards, so it must exist before those subscriptions.
        /// </summary>
        private DragDropHandler dragDropHandler;
        /// <summary>
        /// Assigned only in loadEvents, so SetColors and refreshGridCounts check it for null when
        /// they run before that.
        /// </summary>
        private GridToolbar gridToolbar;

        public uceMASSTRexport()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Styling runs before event wiring, so the first SetColors finds no toolbar, and
        /// loadEvents styles the toolbar itself after attaching it.
        /// </summary>
        private async void uceMASSTRexport_Load(object sender, EventArgs e)
        {
            await SetColors();
            await loadEvents();
        }

        private async Task SetColors()
        {
            this.ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // apply grid style
            var style = new Style();
            await style.applyPreset(this.ultraGrid1);
            this.ultraGrid1.Font = Properties.Settings.Default.FontGrid;

            // get the default font size
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            var fntName = Properties.Settings.Default.FontAllOther;

            // Set the labels
            await style.styleLabel(this.ulblSubTitle);
            // The subtitle is bold and two points larger than the general font; a 9 pt setting
            // gives 11 pt bold.
            this.ulblSub.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);
            await style.styleLabel(this.ulblNote);

            // set ultraformatted text editors
            await style.styleUltraFormattedTextEditor(this.ufteLoadTRexport);
            await style.styleUltraFormattedTextEditor(this.ufteLoadAPOffline);
            // Both path editors are capped at 1000 by 30, so the widths computed in the resize
            // handlers can never stretch them beyond that.
            this.ufteLoadAPOffline.MaximumSize = new System.Drawing.Size(1000, 30);
            this.ufteLoadTRexport.MaximumSize = new System.Drawing.Size(1000, 30);

            // set the grouped box headers to ultra label styles.
            await style.styleUltraExpGrpBox(this.uegbAPOffline);

            // Apply style to grid toolbar
            if (this.gridToolbar != null)
            {
                await this.gridToolbar.ApplyStyle();
            }

            // Style the buttons
            await style.styleButton(this.ubtnCreate);
            await style.styleButton(this.ubtnEditOfflineFile);
            await style.styleButton(this.ubtnNewOfflineFile);
            await style.styleButtonDash(this.ubtnStatus);
            await style.styleButtonDash(this.ubtnPOAM);

            // Style the checkboxes
            await style.styleCheckbox(this.chkboxCompliance);
            await style.styleCheckbox(this.chkboxLoadAPOffline);
            await style.styleCheckbox(this.chkboxLoadTRexport);
            await style.styleCheckbox(this.chkboxExcludeInherited);
        }
        /// <summary>
        /// Called only from Load; it hooks shared static events, makes sure the AP table has a
        /// schema, binds it and restores saved choices.
        /// </summary>
        private async Task loadEvents()
        {
            // handle the style changes event
            ucOptions.stylechange += async delegate
            {
                // Restyles this control whenever the options screen raises its style change.
                await this.SetColors();
            };

            // handle row deletion in grid
            tablesCKL._dtFiles.RowDeleted += async delegate
            {
                // Deletions from, and clears of, the shared files table recompute the grid's total
                // prompt.
                await Style.setGridPromptTotal(this.ultraGrid1);
            };

            tablesCKL._dtFiles.TableCleared += async delegate
            {
                await Style.setGridPromptTotal(this.ultraGrid1);
            };

            // Load saved group by box state
            this.uegbAPOffline.Expanded = Properties.Settings.Default.uceMASSTRExportGroupBoxExpanded;

            // create table with all available columns if columns are not present
            if ( tablesAPResults._dtAP.Columns.Count == 0)
            {
                // Building the schema here, before the toolbar attaches and the grid binds, lets
                // both work against a full column set even when no export has been loaded.
                tablesAPResults.CreateDTAP();
            }

            // Initialize GridToolbar and set up event handlers
            this.gridToolbar = GridToolbar.AttachTo(this.ultraGrid1, this.Name, tablesAPResults._dtAP, null);
            // Clearing filters or resetting the grid also removes the Inherited condition, so both
            // events reapply it from the checkbox.
            gridToolbar.FiltersCleared += async delegate
            {
                await filterUltraGridInherited();
            };
            gridToolbar.GridReset += async delegate
            {
                await filterUltraGridInherited();
            };

            await gridToolbar.ApplyStyle();

            ultraGrid1.DataSource = tablesAPResults._dtAP;
            InitializeDragDropLabel();

            // enable dropping files onto the grid
            ultraGrid1.AllowDrop = true;
            // These handlers live on dragDropHandler, which InitializeDragDropLabel has just
            // created; swapping the two steps would subscribe through a null reference.
            ultraGrid1.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ultraGrid1.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ultraGrid1.DragDrop += dragDropHandler.HandleSingleFileDragDrop;

            // Assigning Checked raises CheckedChanged only when the value differs; the handler
            // then saves the setting and recomputes the table fields.
            chkboxCompliance.Checked = Properties.Settings.Default.uceMASSTRexportCompliance;

            // Colours the indicator buttons for whatever data the shared tables already hold.
            dashPOAM();
            dashStatus();
        }

        private void InitializeDragDropLabel()
        {
            // The label is added as a child of the grid so it sits over it; it starts visible and
            // is turned off when the AP table already has rows.
            dragDropLabel = new DragDropLabel();
            this.ultraGrid1.Controls.Add(dragDropLabel);
            // Only these extensions are handed to the handler, and accepted files are passed on to
            // HandleDroppedFile.
            dragDropHandler = new DragDropHandler(dragDropLabel, new[] { ".xlsx", ".xlsm", ".xls", ".json" }, HandleDroppedFile);
            dragDropLabel.Visible = true;
            if (tablesAPResults._dtAP.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// Routes a dropped file by extension: .json goes to the offline overlay and every other
        /// accepted type to the spreadsheet import; ToLower lets ".JSON" match too.
        /// </summary>
        private async Task HandleDroppedFile(string file)
        {
            string extension = Path.GetExtension(file).ToLower();
            
            if (extension == ".json")
            {
                if (ApplyOfflineFile(file))
                {
                    // The file is added to the previous-offline list only when ApplyOfflineFile
                    // returns true, meaning an export was loaded and the file applied.
                    PreviousItemsHandler handler = new PreviousItemsHandler("APImportPreviousOfflineFiles");
                    handler.SavePreviousFile(file);
                }
            }
            else
            { // Excel or any other supported import format
                await LoadCSVAsync(file);
            }
        }
        /// <summary>
        /// Refreshes editor texts, checkboxes and indicators from settings each time the control
        /// becomes visible; hiding returns early.
        /// </summary>
        private void uceMASSTRexport_VisibleChanged(object sender, EventArgs e)
        {
            // check if the control is visible to to UI refresh threading issues
            if (!this.Visible) { return; }

            // load the button text from the saved settings
            this.ufteLoadTRexport.Text = "Load a TRexport from eMASS ....";
            if (!string.IsNullOrEmpty(Properties.Settings.Default.APImportPath))
            {
                this.ufteLoadTRexport.Text = Properties.Settings.Default.APImportPath;
            }

            // The offline path is shown only when load-on-open is enabled; otherwise the editor
            // keeps the text it already had.
            if (Properties.Settings.Default.APImportOfflinePath != string.Empty
                && Properties.Settings.Default.APImportLoadOffline)
                    {
                this.ufteLoadAPOffline.Text = Properties.Settings.Default.APImportOfflinePath;
            }

            // load the checkbox values from the saved settings
            this.chkboxLoadAPOffline.Show();
            this.chkboxLoadTRexport.Show();
            // Assigning Checked from settings fires the CheckedChanged handlers, which write the
            // same value back and save.
            this.chkboxLoadTRexport.Checked = Properties.Settings.Default.APImportLoad;
            this.chkboxLoadAPOffline.Checked = Properties.Settings.Default.APImportLoadOffline;
            // With project-file use, both load-on-open checkboxes are hidden and the offline path
            // is shown regardless of APImportLoadOffline, overriding the conditional assignment
            // above.
            if (Properties.Settings.Default.ProjectFileUse)
            {
                this.chkboxLoadAPOffline.Hide();
                this.chkboxLoadTRexport.Hide();
                this.ufteLoadAPOffline.Text = Properties.Settings.Default.APImportOfflinePath;
            }

            // update the total row count
            loadAPImport.UpdateAPDataTableFields();

            dashPOAM();
            dashStatus();
            refreshGridCounts();
        }

        /// <summary>
        /// Each branch tests a different button key, so exactly one branch runs for a click on any
        /// of the three buttons.
        /// </summary>
        private async void ufteLoadTRexport_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                await resetLoadTRValues();
            }

            // manually browse a CSV file
            if (e.Button.Key == "Browse")
            {
                // An empty or null path shows an error and unloads any current export through
                // resetLoadTRValues before returning.
                string file = eMASSTRExportService.getExcelPOAMFile();

                if (string.IsNullOrEmpty(file))
                {
                    MessageBox.Show("Failed to load the Excel file. Please check the file path and try again.", "Error Loading eMASS TR Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    await resetLoadTRValues();
                    return;
                }
                await LoadCSVAsync(file);
            }

            // view previous directory paths and key settings
            if (e.Button.Key == "ViewPrevious")
            {
                // load the previous file locations
                var previousFiles = Properties.Settings.Default.APImportPreviousFiles;
                // check if not null and count is > 0
                if (previousFiles != null && previousFiles.Count > 0 )
                {
                    // A choice from the saved list goes through the same LoadCSVAsync path as
                    // Browse.
                    ContextMenuPreviousItem contextMenuPrevious = new ContextMenuPreviousItem(previousFiles, async file =>
                    {
                        //Call the function to load the file if the StringCollection is not empty
                        await LoadCSVAsync(file);
                    });
                    await contextMenuPrevious.ShowMenu(this.ufteLoadTRexport);
                }
            }
        }
        /// <summary>
        /// Unloads the AP data first so that, once the table is empty, the indicator checks below
        /// fall back to the no-status colour.
        /// </summary>
        private async Task resetLoadTRValues()
        {
            // reset everything if cancel is clicked
            await loadAPImport.UnloadAPData();
            this.ufteLoadTRexport.Text = "Load a TRexport from eMASS ....";
            dashPOAM();
            dashStatus();
            await refreshGridCounts();
        }

        /// <summary>
        /// Clear blanks only the editor text and the starred columns in memory; the stored offline
        /// path is kept, so a later export load reapplies it.
        /// </summary>
        private async void ufteLoadAPOffline_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                this.ufteLoadAPOffline.Text = "Currently loaded Offline File ...";
                ClearOfflineValues();
            }

            // manually browse a offline file
            if (e.Button.Key == "Browse")
            {

                using (var openFileDialog = new OpenFileDialog())
                    {
                    openFileDialog.Filter = "JSON File|*.json";
                    openFileDialog.FilterIndex = 1;
                    openFileDialog.RestoreDirectory = true;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = openFileDialog.FileName;
                        // ApplyOfflineFile shows its own messages; a false result skips the
                        // previous-files update.
                        if (ApplyOfflineFile(filePath))
                        {
                            // update the previous files list
                            PreviousItemsHandler prev = new PreviousItemsHandler("APImportPreviousOfflineFiles");
                            prev.SavePreviousFile(filePath);
                        }
                    }
                }
            }

            // view previous directory paths and key settings
            if (e.Button.Key == "ViewPrevious")
            {
                // load the previous file locations
                var previousFiles = Properties.Settings.Default.APImportPreviousOfflineFiles;
                // check if not null and count is > 0
                if (previousFiles != null && previousFiles.Count > 0)
                {
                    ContextMenuPreviousItem contextMenuPrevious = new ContextMenuPreviousItem(previousFiles, async file =>
                    {
                        // Entries chosen from the list are applied directly; a failed apply rolls
                        // the stored path back and leaves the list as it was.
                        ApplyOfflineFile(file);
                    });
                    await contextMenuPrevious.ShowMenu(this.ufteLoadAPOffline);
                }
            }

        }

        /// <summary>
        /// Blanks the five starred offline columns in every row. The column-count guard skips a
        /// table that has no schema yet, because indexing by these names needs the columns to
        /// exist; the method is static so UpdateDtAPFromDtAPOffline can call it.
        /// </summary>
        private static void ClearOfflineValues()
        {
            if (tablesAPResults._dtAP.Columns.Count == 0) return;
            foreach (DataRow row in tablesAPResults._dtAP.Rows)
            {
                row["*Frequency"] = string.Empty;
                row["*Offline Status"] = string.Empty;
                row["*Offline Default Test Result"] = string.Empty;
                row["*Offline Comments"] = string.Empty;
                row["*Due for Test?"] = string.Empty;
            }
        }

        /// <summary>
        /// Returns true only after the path is stored and the overlay succeeds; with no export rows
        /// it returns false before settings are touched.
        /// </summary>
        private bool ApplyOfflineFile(string filePath)
        {
            if (tablesAPResults._dtAP.Rows.Count == 0)
            {
                MessageBox.Show("Load an eMASS TR Export (Excel) file before loading an Offline file.\r\nThe Offline file holds offline test data that is applied on top of the loaded TR Export.", "No TR Export Loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // snapshot the stored path so a failed/abandoned load can roll it back -
            // otherwise the settings setter persists the new path even though no data loaded
            string previousOfflinePath = Properties.Settings.Default.APImportOfflinePath;
            // update the properties value and settings to the loaded file
            Properties.Settings.Default.APImportOfflinePath = filePath;
            // The path has to be in settings before the update, because UpdateDtAPFromDtAPOffline
            // reads it from there.
            Properties.Settings.Default.Save();

            // update fields
            if (!uceMASSTRexport.UpdateDtAPFromDtAPOffline())
            {
                Properties.Settings.Default.APImportOfflinePath = previousOfflinePath;
                Properties.Settings.Default.Save();
                return false;
            }

            this.ufteLoadAPOffline.Text = filePath;

            return true;
        }

        /// <summary>
        /// Imports the spreadsheet into the shared AP table and, on success, refreshes everything
        /// that depends on it; on failure it unloads, restores the cursor and returns early.
        /// </summary>
        private async Task LoadCSVAsync(string file)
        {
            // Show hourglass mouse cursor
            Cursor.Current = Cursors.WaitCursor;

            // Force the appearance of the hourglass cursor in this instance
            Application.DoEvents();
            // UseWaitCursor keeps the wait cursor on this control across the awaits below.
            UseWaitCursor = true;

            if (!await loadAPImport.ImportFromExcel(file))
            {
                // reset everything if the import failed
                await resetLoadTRValues();
                Cursor.Current = Cursors.Default;
                UseWaitCursor = false;
                return;
            }

            // Hide the drag and drop label after loading
            dragDropLabel.Visible = false;

            // apply offline file updates again
            if (!string.IsNullOrEmpty(Properties.Settings.Default.APImportOfflinePath))
            {
                // Reapplying fills the starred offline columns for the newly imported rows; its
                // result is ignored, so a missing or invalid offline file only shows its own
                // message.
                UpdateDtAPFromDtAPOffline();
            }

            // update the indicator items
            dashPOAM();
            dashStatus();

            // update the total row count
            await Style.setGridPromptTotal(ultraGrid1);

            // Reset the mouse cursor
            Cursor.Current = Cursors.Default;
            UseWaitCursor = false;

            // set the label to the file
            this.ufteLoadTRexport.Text = file;

            // only filter the data if it was successfully loaded
            filterUltraGridInherited();

        }

        /// <summary>
        /// Overlays the offline JSON file named in settings onto the AP table. It returns false on
        /// an empty path, an empty AP table, a missing file or an unreadable table; only the last
        /// two show a message, and the first two fail silently.
        /// </summary>
        public static bool UpdateDtAPFromDtAPOffline()
        {
            // confirm the file exists
            string filePath = Properties.Settings.Default.APImportOfflinePath;
            if ( string.IsNullOrEmpty(filePath)) return false;

            if (!File.Exists(filePath))
            {
                MessageBox.Show($"The Offline file could not be found:\r\n{filePath}", "Offline File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // confirm TR Export has been loaded first
            if (tablesAPResults._dtAP.Rows.Count == 0) return false;

            // load the offline JSON file
            DataTable _dtAPOffline;
            try
            {
                APOfflineService service = new APOfflineService();
                _dtAPOffline = service.LoadDataTableFromJson(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"This file is not a valid STIGrevolution Offline (JSON) file:\r\n{filePath}\r\n\r\n{ex.Message}", "Invalid Offline File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // confirm the file could be read
            if (_dtAPOffline == null)
            {
                MessageBox.Show($"This file is not a valid STIGrevolution Offline (JSON) file:\r\n{filePath}", "Invalid Offline File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // show an hourglass as there might be a delay.
            Cursor.Current = Cursors.WaitCursor;
            // Clearing first means AP rows with no matching offline entry end up blank instead of
            // keeping values from a file applied earlier.
            ClearOfflineValues();

            // Inner join of AP Acronym against the offline AP column; unmatched rows are skipped
            // and null keys never match. If the offline table lists one acronym twice, that AP row
            // is written once per entry and the later entry's values remain.
            var matches = from ap in tablesAPResults._dtAP.AsEnumerable()
                          join offline in _dtAPOffline.AsEnumerable() on ap.Field<string>("AP Acronym") equals offline.Field<string>("AP")
                          select new { ap, offline };

            foreach (var match in matches)
            {
                match.ap["*Frequency"] = match.offline["Frequency"];
                match.ap["*Offline Status"] = match.offline["Offline Status"];
                match.ap["*Offline Default Test Result"] = match.offline["Offline Default Test Result"];
                match.ap["*Offline Comments"] = match.offline["Offline Comments"];

                // A null previous test date is passed on as null, so CalculateDueForTest decides
                // the result without a date.
                DateTime? lastTestDate = match.ap.IsNull("(Previous) Date Tested") ? (DateTime?)null : match.ap.Field<DateTime>("(Previous) Date Tested");
                match.ap["*Due for Test?"] = loadAPOffline.CalculateDueForTest(lastTestDate, match.offline.Field<string>("Frequency"));
            }

            // restore the cursor
            Cursor.Current = Cursors.Default;

            return true;
        }

        /// <summary>
        /// Persists the load-on-open choice immediately; this also runs when VisibleChanged assigns
        /// the saved value.
        /// </summary>
        private void chkboxLoadTRexport_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.APImportLoad = chkboxLoadTRexport.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Opens the dashboard popup named by the key string below the clicked button.
        /// </summary>
        private async void ubtnStatus_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("TRstatuscheck")).Show((Control)(sender as UltraButton), PeekLocation.BelowItem);
        }

        private async void ubtnPOAM_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("TRpoamcheck")).Show((Control)(sender as UltraButton), PeekLocation.BelowItem);
        }

        /// <summary>
        /// Uses the no-status colour when either the AP table or the checklist table is empty, good
        /// when statusAPMatch returns no issues, and bad otherwise; for example, 10 AP rows and 0
        /// checklist rows give no-status without running the issue query.
        /// </summary>
        private async void dashStatus()
        {
            // If there are no rows in the data grid, stop
            if (tablesAPResults._dtAP.Rows.Count == 0)
            {
                ubtnStatus.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            // If there are no rows in the checklist table, stop
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                ubtnStatus.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // Set the status button to good, we will change it later
            ubtnStatus.BackColor = Properties.Settings.Default.ColorStatusGood;

            // Get the status of the AP items
            IEnumerable<statusAP.statusAPissues> issues = await statusAP.statusAPMatch();

            // There are some issues
            if (issues.Any())
            {
                ubtnStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// Same three-colour rule as dashStatus, checked against the POAM table; here the good
        /// colour is set only after the issue query finishes.
        /// </summary>
        private async void dashPOAM()
        {
            // If there are no rows in the data grid, stop
            if (tablesAPResults._dtAP.Rows.Count == 0)
            {
                ubtnPOAM.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            // If there are no rows in the POAM table, stop
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnPOAM.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // Get the status of the POAM items
            IEnumerable<statusAP.statusPOAMissues> issues = await statusAP.statusPOAMMatch();

            // Set the POAM button to good, we will change it later
            ubtnPOAM.BackColor = Properties.Settings.Default.ColorStatusGood;

            // There are some issues
            if (issues.Any())
            {
                ubtnPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }
        /// <summary>
        /// Modal dialog; this control does nothing with its result.
        /// </summary>
        private void ubtnCreate_Click(object sender, EventArgs e)
        {
            eMASSCreateTRImport Dialog = new eMASSCreateTRImport();
            Dialog.ShowDialog();
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("65-001").Show(sender as UltraButton, PeekLocation.Default);
        }

        private void ubtnHelpOpen_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("65-002").Show(sender as UltraButton, PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Opens a modal viewer with the full cell text, with a caption built from the row's
        /// acronym and CCI; for example, "ABC" and "123" give "ABC - CCI-123".
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // show the cell text in a pop-up editor window
            var cellText = e.Cell.Text;
            var apAcronym = e.Cell.Row.Cells["AP Acronym"].Text;
            var cci = e.Cell.Row.Cells["CCI"].Text;
            string rCaption = apAcronym + " - CCI-" + cci;
            var editor = new PopupForm(cellText, rCaption);

            editor.ShowDialog();
        }

        /// <summary>
        /// Keeps the total prompt in step with filters the user applies.
        /// </summary>
        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Saves the compliance choice, then recomputes the AP table fields.
        /// </summary>
        private async void chkboxCompliance_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.uceMASSTRexportCompliance = chkboxCompliance.Checked;
            Properties.Settings.Default.Save();
                        
            string file = Properties.Settings.Default.APImportPath;

            loadAPImport.UpdateAPDataTableFields();
            
        }
        /// <summary>
        /// The saved value decides whether VisibleChanged shows the offline path.
        /// </summary>
        private void chkboxLoadAPOffline_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.APImportLoadOffline = chkboxLoadAPOffline.Checked;
            Properties.Settings.Default.Save();
        }

        private void ubtnHelpOffline_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("65-003").Show(sender as UltraButton, PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Leaves 250 pixels beside the editor for the checkbox; a client width of 803 with 4 + 4
        /// margins gives 803 − 8 − 250 = 545, and MaximumSize caps the width at 1000.
        /// </summary>
        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            ufteLoadTRexport.Width = flowLayoutPanel1.ClientSize.Width - ufteLoadTRexport.Margin.Horizontal
                - 250;
        }

        /// <summary>
        /// Sizes the offline editor from flowLayoutPanel1's client width minus its 8-pixel margins
        /// and 40, so 803 gives 755. The group box height is then the subtitle's and the panel's
        /// preferred heights plus 40, for example 34 + 151 + 40 = 225.
        /// </summary>
        private void flowLayoutPanel5_Resize(object sender, EventArgs e)
        {
            ufteLoadAPOffline.Width = flowLayoutPanel1.ClientSize.Width - ufteLoadAPOffline.Margin.Horizontal
                - 40;

            // Calculate preferred height of the label and panel
            Size labelSize = ulblSubTitle.GetPreferredSize(this.Size);
            Size panelSize = flowLayoutPanel5.GetPreferredSize(this.Size);

            // Add some padding
            this.uegbAPOffline.Height = labelSize.Height + panelSize.Height +40;
        }

        /// <summary>
        /// Creates a new offline JSON file at the chosen path and stores it as the current offline
        /// path without applying it to the AP table; cancelling the dialog changes nothing.
        /// </summary>
        private void ubtnNewOfflineFile_Click(object sender, EventArgs e)
        {
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
                saveFileDialog.Title = "Save JSON File";
                saveFileDialog.DefaultExt = "json";
                saveFileDialog.AddExtension = true;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    // Create the initial file
                    var apOfflineService = new APOfflineService();
                    var jsonData = apOfflineService.CreateNewAPOfflineFile(filePath,"SystemName","eMASSID");

                    Properties.Settings.Default.APImportOfflinePath = filePath;
                    Properties.Settings.Default.Save();

                    // load the path into the filed
                    if (Properties.Settings.Default.APImportOfflinePath != "")
                    {
                        ufteLoadAPOffline.Text = Properties.Settings.Default.APImportOfflinePath;
                    }
                }
            }



        }

        /// <summary>
        /// Requires a stored offline path; once the modal editor closes, the file named in settings
        /// is reapplied so the edits show in the grid.
        /// </summary>
        private void ubtnEditOfflineFile_Click(object sender, EventArgs e)
        {

            if (Properties.Settings.Default.APImportOfflinePath == "")
            {
                MessageBox.Show("No offline file loaded. Please load an offline file to edit.", "No Offline File Loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // show the edit screen
            PopupeMASSTRAPOffline editpopup = new PopupeMASSTRAPOffline();
            editpopup.ShowDialog();

            // load value changes back into the view pane
            UpdateDtAPFromDtAPOffline();
        }

        // Event handler for when the expanded state is changed
        private void uegbAPOffline_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Save the current state to Properties.Settings
            Properties.Settings.Default.uceMASSTRExportGroupBoxExpanded = uegbAPOffline.Expanded;
            // loadEvents reads this value back to restore the group box on the next load.
            Properties.Settings.Default.Save();
        }

        private void chkboxExcludeInherited_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox adds or removes the Inherited filter.
            filterUltraGridInherited();
        }
        /// <summary>
        /// With the checkbox on, only rows whose Inherited value equals "Local" stay visible; with
        /// it off, all Inherited conditions are removed. Clearing before adding keeps conditions
        /// from piling up over repeated calls.
        /// </summary>
        private async Task filterUltraGridInherited()
        {
            if (chkboxExcludeInherited.Checked)
            {
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.Clear();
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.Add(FilterComparisionOperator.Equals, "Local");
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.Clear();
            }

            await refreshGridCounts();
        }
        /// <summary>
        /// Updates the grid's total prompt and then the toolbar labels; calls made before
        /// loadEvents has run update only the prompt.
        /// </summary>
        private async Task refreshGridCounts()
        {
            await Style.setGridPromptTotal(ultraGrid1);
            if (gridToolbar != null)
            {
                await gridToolbar.UpdateLabels();
            }
        }

        /// <summary>
        /// Applies the shared grid layout keyed by this control's name, then moves Control Set to
        /// position 2; the Exists check skips this for tables without that column.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            Style assessmentsStyle = new Style();
            assessmentsStyle.gridIntializeLayout(grid, this.Name, null, null, true, null);

            // format specific columns
            if (grid.DisplayLayout.Bands[0].Columns.Exists("Control Set"))
            {
                grid.DisplayLayout.Bands[0].Columns["Control Set"].Header.VisiblePosition = 2;
            }
        }
    }
}
