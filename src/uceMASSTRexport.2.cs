/*
 * Loads an eMASS TR export workbook into the shared tablesAPResults._dtAP table shown in
 * ultraGrid1, and can lay offline test data from a JSON file over the loaded rows. On Load the
 * control styles itself, then wires shared events, the grid toolbar, the data source and
 * drag-and-drop; VisibleChanged refreshes the path editors and checkboxes from saved settings each
 * time the control is shown. Excel loads go through LoadCSVAsync, which imports, reapplies any
 * saved offline file, recolors the STATUS and POA&M buttons and reapplies the Inherited filter.
 * The offline path is kept in the APImportOfflinePath setting, which ApplyOfflineFile,
 * UpdateDtAPFromDtAPOffline and the New and Edit buttons all read or write; offline data can only
 * be applied once the table has rows.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using Newtonsoft.Json;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.DataUpdates;
using ZentaTia.DataLoading;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using static ZentaTia.Grid_Functions.GridToolbar;
using ZentaTia.DataProcessing;
using System.Drawing;

namespace ZentaTia
{
    public partial class uceMASSTRexport : BaseUserControl
    {
        /// <summary>
        /// Overlay label placed inside the grid; visible while the table is empty and hidden after
        /// a successful Excel load or when rows already exist at setup.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Created in InitializeDragDropLabel, which loadEvents calls before hooking this handler's
        /// methods to the grid's drag events; hooking them earlier would dereference null.
        /// </summary>
        private DragDropHandler dragDropHandler;
        /// <summary>
        /// Null until loadEvents attaches it, which is why SetColors and refreshGridCounts check
        /// it: SetColors runs once on Load before the toolbar exists and again on every style
        /// change.
        /// </summary>
        private GridToolbar gridToolbar;

        public uceMASSTRexport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: SetColors runs while gridToolbar is still null, then loadEvents creates
        /// the toolbar and styles it itself.
        /// </summary>
        private async void uceMASSTRexport_Load(object sender, EventArgs e)
        {
            await SetColors();

            await loadEvents();
        }

        /// <summary>
        /// Also subscribed to ucOptions.stylechange in loadEvents, so it reruns whenever the user
        /// changes fonts or colors.
        /// </summary>
        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            Style stl = new Style();

            await stl.applyPreset(ultraGrid1);
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;

            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            Font fnt = Properties.Settings.Default.FontAllOther;

            await stl.styleLabel(ulblSubTitle);
            // The heading uses the general font name two points larger and bold; a 9 pt setting
            // gives 11 pt bold.
            ulblSub.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            await stl.styleLabel(ulblNote);

            await stl.styleUltraFormattedTextEditor(ufteLoadTRexport);
            await stl.styleUltraFormattedTextEditor(ufteLoadAPOffline);

            // Caps both path editors at 30 px high while letting the Resize handlers widen them up
            // to 1000 px.
            ufteLoadAPOffline.MaximumSize = new Size(1000, 30);
            ufteLoadTRexport.MaximumSize = new Size(1000, 30);

            await stl.styleUltraExpGrpBox(uegbAPOffline);

            if (gridToolbar != null)
            {
                await gridToolbar.ApplyStyle();
            }

            await stl.styleButton(ubtnCreate);

            await stl.styleButton(ubtnEditOfflineFile);
            await stl.styleButton(ubtnNewOfflineFile);

            await stl.styleButtonDash(ubtnStatus);
            await stl.styleButtonDash(ubtnPOAM);

            await stl.styleCheckbox(chkboxCompliance);
            await stl.styleCheckbox(chkboxLoadAPOffline);
            await stl.styleCheckbox(chkboxLoadTRexport);
            await stl.styleCheckbox(chkboxExcludeInherited);
        }

        /// <summary>
        /// The lambdas keep the grid's total-count prompt current when rows are deleted from, or
        /// cleared out of, the shared file table.
        /// </summary>
        private async Task loadEvents()
        {
            ucOptions.stylechange +=
                async (s, f) => { await SetColors(); };
            tablesCKL._dtFiles.RowDeleted +=
                async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };
            tablesCKL._dtFiles.TableCleared +=
                async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };

            // Restores the expanded or collapsed state saved by
            // uegbAPOffline_ExpandedStateChanged.
            uegbAPOffline.Expanded = Properties.Settings.Default.uceMASSTRExportGroupBoxExpanded;

            //Grid setup, layout, and filters
            if (tablesAPResults._dtAP.Columns.Count == 0)
                tablesAPResults.CreateDTAP();

            //Adding grid toolbar to grid
            gridToolbar = GridToolbar.AttachTo(ultraGrid1, Name, tablesAPResults._dtAP, null);
            // Clearing filters or resetting the grid would drop the Inherited filter, so both
            // events reapply it from the checkbox.
            gridToolbar.FiltersCleared += async (s, f) => { await filterUltraGridInherited(); };
            gridToolbar.GridReset += async (s, f) => { await filterUltraGridInherited(); };

            await gridToolbar.ApplyStyle();

            // By this point CreateDTAP has built the schema if the table had none, so the grid
            // binds to a table with columns even when it has no rows.
            ultraGrid1.DataSource = tablesAPResults._dtAP;

            InitializeDragDropLabel();

            // Configure UltraGrid for drag and drop
            ultraGrid1.AllowDrop = true;
            // These handlers belong to dragDropHandler, so InitializeDragDropLabel must run before
            // this line.
            ultraGrid1.DragEnter += new DragEventHandler(dragDropHandler.UltraGrid_DragEnter);
            ultraGrid1.DragLeave += new EventHandler(dragDropHandler.UltraGrid_DragLeave);
            ultraGrid1.DragDrop += new DragEventHandler(dragDropHandler.HandleSingleFileDragDrop);

            // When the saved value differs from the designer default, this fires
            // chkboxCompliance_CheckedChanged, which saves the value back and recomputes the table
            // fields.
            chkboxCompliance.Checked = Properties.Settings.Default.uceMASSTRexportCompliance;

            // Colors the dashboard buttons from whatever the shared tables already hold.
            dashPOAM();
            dashStatus();
        }

        /// <summary>
        /// Excel extensions go to LoadCSVAsync and .json to ApplyOfflineFile, both through
        /// HandleDroppedFile.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            dragDropLabel = new DragDropLabel();
            ultraGrid1.Controls.Add(dragDropLabel);
            dragDropHandler = new DragDropHandler(
                dragDropLabel,
                new string[] { ".xlsx", ".xlsm", ".xls", ".json" },
                HandleDroppedFile); // Pass the callback function
            dragDropLabel.Visible = true;

            // Hide initially if grid already has data
            if (tablesAPResults._dtAP.Rows.Count > 0)
            {
                // A table already filled from an earlier load needs no drop prompt over it.
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// The extension is lowercased, so ".JSON" counts as offline data; every other extension
        /// accepted by the handler goes to the Excel import. A JSON file joins the previous-files
        /// list only if it was applied.
        /// </summary>
        private async Task HandleDroppedFile(string file)
        {
            // Check file extension and call the appropriate method
            if (Path.GetExtension(file).ToLower() == ".json")
            {
                if (ApplyOfflineFile(file))
                {
                    var previousItemsHandler_APImportPreviousOfflineFiles = new PreviousItemsHandler("APImportPreviousOfflineFiles");
                    previousItemsHandler_APImportPreviousOfflineFiles.SavePreviousFile(file);
                }
                return;
            }
            await LoadCSVAsync(file);
        }

        /// <summary>
        /// Runs each time the control is shown; hiding returns at once.
        /// </summary>
        private void uceMASSTRexport_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) { return; }

            ufteLoadTRexport.Text = "Load a TRexport from eMASS ....";

            // Only a non-empty saved path replaces the prompt text.
            if (Properties.Settings.Default.APImportPath != null
                && !string.IsNullOrEmpty(Properties.Settings.Default.APImportPath))
            { ufteLoadTRexport.Text = Properties.Settings.Default.APImportPath; }

            // The offline path is shown here only when load-on-open is enabled; in project-file
            // mode it is shown regardless.
            if (Properties.Settings.Default.APImportOfflinePath
                != string.Empty && Properties.Settings.Default.APImportLoadOffline)
            { ufteLoadAPOffline.Text = Properties.Settings.Default.APImportOfflinePath; }

            // Show/hide checkboxes based on project file use
            chkboxLoadAPOffline.Show();
            chkboxLoadTRexport.Show();

            // Assigning Checked can fire the CheckedChanged handlers, which only save the same
            // value back.
            chkboxLoadTRexport.Checked = Properties.Settings.Default.APImportLoad;
            chkboxLoadAPOffline.Checked = Properties.Settings.Default.APImportLoadOffline;

            // In project-file mode both load-on-open checkboxes are hidden.
            if (Properties.Settings.Default.ProjectFileUse)
            {
                chkboxLoadAPOffline.Hide();
                chkboxLoadTRexport.Hide();

                ufteLoadAPOffline.Text = Properties.Settings.Default.APImportOfflinePath;
            }

            // Recomputes table fields and recolors the buttons on each show, because the colors
            // depend on the shared CKL and POA&M tables, which this control does not own.
            loadAPImport.UpdateAPDataTableFields();
            dashPOAM();
            dashStatus();

            refreshGridCounts();
        }

        /// <summary>
        /// Keys match the editor buttons set up in the designer: Browse on the left, ViewPrevious
        /// and Clear on the right. Each key is tested in turn and one click matches one key.
        /// </summary>
        private async void ufteLoadTRexport_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                await resetLoadTRValues();
            }

            if (e.Button.Key == "Browse")
            {
                // A null or empty result shows an error and unloads whatever TR export was loaded.
                string file = DataServices.eMASSTRExportService.getExcelPOAMFile();

                if (string.IsNullOrEmpty(file))
                {
                    MessageBox.Show("Failed to load the Excel file. Please check the file path and try again.", "Error Loading eMASS TR Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    await resetLoadTRValues();
                    return;
                }

                await LoadCSVAsync(file);
            }

            if (e.Button.Key == "ViewPrevious")
            {
                // Choosing an entry from the saved list loads it the same way Browse does; an
                // empty or missing list does nothing.
                var previousItems = Properties.Settings.Default.APImportPreviousFiles;
                if (previousItems != null && previousItems.Count > 0)
                {
                    ContextMenuPreviousItem contextMenu = new ContextMenuPreviousItem(previousItems, async (file) =>
                    {
                        await LoadCSVAsync(file);
                    });
                    await contextMenu.ShowMenu(ufteLoadTRexport);
                }
            }
        }

        /// <summary>
        /// Shared by Clear, a failed browse and a failed import: unloads the AP data, restores the
        /// prompt, recolors both buttons and refreshes the counts.
        /// </summary>
        private async Task resetLoadTRValues()
        {
            await loadAPImport.UnloadAPData();
            ufteLoadTRexport.Text = "Load a TRexport from eMASS ....";
            dashPOAM();
            dashStatus();
            await refreshGridCounts();
        }

        /// <summary>
        /// Clear only blanks the offline columns in the table; APImportOfflinePath stays set, so
        /// the next Excel load reapplies that file.
        /// </summary>
        private async void ufteLoadAPOffline_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                ufteLoadAPOffline.Text = "Currently loaded Offline File ...";
                ClearOfflineValues();
            }

            if (e.Button.Key == "Browse")
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "JSON File|*.json";
                    ofd.FilterIndex = 1;
                    ofd.RestoreDirectory = true;
                    // ApplyOfflineFile runs only after OK, and the path is added to the previous
                    // list only when it was applied.
                    if (ofd.ShowDialog() == DialogResult.OK && ApplyOfflineFile(ofd.FileName))
                    {
                        var previousItemsHandler_APImportPreviousOfflineFiles = new PreviousItemsHandler("APImportPreviousOfflineFiles");
                        previousItemsHandler_APImportPreviousOfflineFiles.SavePreviousFile(ofd.FileName);
                    }
                }
            }

            if (e.Button.Key == "ViewPrevious")
            {
                var previousItems = Properties.Settings.Default.APImportPreviousOfflineFiles;
                if (previousItems != null && previousItems.Count > 0)
                {
                    ContextMenuPreviousItem contextMenu = new ContextMenuPreviousItem(previousItems, async (file) =>
                    {
                        // A file picked from the previous list is applied but not added to the
                        // list again.
                        ApplyOfflineFile(file);
                    });
                    await contextMenu.ShowMenu(ufteLoadAPOffline);
                }
            }
        }

        /// <summary>
        /// Blanks the five starred offline columns in every row. Returns early when the table has
        /// no schema, because the column indexers would throw on missing columns.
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
        /// Needs loaded rows first. The new path is saved before applying because
        /// UpdateDtAPFromDtAPOffline reads it from settings; on failure the previous path is
        /// restored, so only a file that applied stays saved. Returns true only on success.
        /// </summary>
        private bool ApplyOfflineFile(string filePath)
        {
            if (tablesAPResults._dtAP.Rows.Count == 0)
            {
                MessageBox.Show("Load an eMASS TR Export (Excel) file before loading an Offline file.\r\nThe Offline file holds offline test data that is applied on top of the loaded TR Export.", "No TR Export Loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            var prevOfflinePath = Properties.Settings.Default.APImportOfflinePath;
            Properties.Settings.Default.APImportOfflinePath = filePath;
            Properties.Settings.Default.Save();
            if (!UpdateDtAPFromDtAPOffline())
            {
                Properties.Settings.Default.APImportOfflinePath = prevOfflinePath;
                Properties.Settings.Default.Save();
                return false;
            }
            ufteLoadAPOffline.Text = filePath;
            return true;
        }

        /// <summary>
        /// Application.DoEvents lets the wait cursor paint before the import starts.
        /// </summary>
        private async Task LoadCSVAsync(string file)
        {
            // Set the cursor to WaitCursor
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents(); // Ensures the cursor update is processed immediately
            UseWaitCursor = true; // Additional WinForms-specific cursor handling

            // On a failed import the data is unloaded and the cursor restored before returning.
            if (!await loadAPImport.ImportFromExcel(file))
            {
                await resetLoadTRValues();
                // Restore cursor
                Cursor.Current = Cursors.Default;
                UseWaitCursor = false;
                return;
            }

            dragDropLabel.Visible = false;

            // Reapplies the saved offline file to the new rows; its result is ignored, and
            // failures are reported by its own message boxes.
            if (!String.IsNullOrEmpty(Properties.Settings.Default.APImportOfflinePath))
                UpdateDtAPFromDtAPOffline();

            dashPOAM();
            dashStatus();
            await Style.setGridPromptTotal(ultraGrid1);

            // Restore cursor
            Cursor.Current = Cursors.Default;
            UseWaitCursor = false;
            // The editor then shows the path of the loaded file.
            ufteLoadTRexport.Text = file;
            filterUltraGridInherited();
        }

        /// <summary>
        /// Reads the path from settings. Returns false and leaves the table as it was for an empty
        /// path, a missing file, an empty table, or JSON that throws or yields null; the offline
        /// columns are cleared only after all these checks pass.
        /// </summary>
        public static bool UpdateDtAPFromDtAPOffline()
        {
            string filePath = Properties.Settings.Default.APImportOfflinePath;
            if (string.IsNullOrEmpty(filePath)) return false;

            if (!System.IO.File.Exists(filePath))
            {
                MessageBox.Show($"The Offline file could not be found:\r\n{filePath}", "Offline File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (tablesAPResults._dtAP.Rows.Count == 0) return false;
            DataTable dtoffline;
            try
            {
                var jsonService = new APOfflineService();
                dtoffline = jsonService.LoadDataTableFromJson(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"This file is not a valid STIGrevolution Offline (JSON) file:\r\n{filePath}\r\n\r\n{ex.Message}", "Invalid Offline File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (dtoffline == null)
            {
                MessageBox.Show($"This file is not a valid STIGrevolution Offline (JSON) file:\r\n{filePath}", "Invalid Offline File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Set the cursor to WaitCursor
            Cursor.Current = Cursors.WaitCursor;

            // Clearing first leaves AP rows with no match in the new file blank instead of holding
            // values from an earlier file.
            ClearOfflineValues();
            // Inner join of AP Acronym to AP: unmatched AP rows are skipped. If the offline table
            // has two rows for one AP, that AP row is written twice and the later match wins.
            var rows =
            from ap in tablesAPResults._dtAP.AsEnumerable()
            join offline in dtoffline.AsEnumerable()
            on ap.Field<string>("AP Acronym") equals offline.Field<string>("AP")
            select new { ap, offline };

            foreach (var row in rows)
            {
                row.ap["*Frequency"] = row.offline["Frequency"];
                row.ap["*Offline Status"] = row.offline["Offline Status"];
                row.ap["*Offline Default Test Result"] = row.offline["Offline Default Test Result"];
                row.ap["*Offline Comments"] = row.offline["Offline Comments"];
                // A DBNull date becomes null so CalculateDueForTest receives no date;
                // Field<DateTime> would throw on DBNull.
                var previousDateTested = row.ap.IsNull("(Previous) Date Tested") ? (DateTime?)null : (DateTime?)row.ap.Field<DateTime>("(Previous) Date Tested");
                row.ap["*Due for Test?"] = loadAPOffline.CalculateDueForTest(previousDateTested, row.offline.Field<string>("Frequency"));
            }

            // Restore the default cursor
            Cursor.Current = Cursors.Default;

            return true;
        }

        private void chkboxLoadTRexport_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.APImportLoad = chkboxLoadTRexport.Checked;
            Properties.Settings.Default.Save();
        }

        private async void ubtnStatus_Click(object sender, EventArgs e)
        {
            var popup = await UltraPeekPopupDash.popupDashboard("TRstatuscheck");

            popup.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnPOAM_Click(object sender, EventArgs e)
        {
            var popup = await UltraPeekPopupDash.popupDashboard("TRpoamcheck");
            popup.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        /// <summary>
        /// Color is None when either the AP or CKL table is empty; otherwise Good is set before the
        /// await and changed to Bad if statusAPMatch returns any item. Being async void, callers do
        /// not wait for the final color.
        /// </summary>
        private async void dashStatus()
        {
            if (tablesAPResults._dtAP.Rows.Count == 0)
            {
                ubtnStatus.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                ubtnStatus.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnStatus.BackColor = Properties.Settings.Default.ColorStatusGood;

            var statusIssues = (await statusAP.statusAPMatch()).ToList();

            if (statusIssues.Any())
            {
                ubtnStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// Same pattern against the POA&amp;M table, except Good is set only after statusPOAMMatch
        /// returns.
        /// </summary>
        private async void dashPOAM()
        {
            if (tablesAPResults._dtAP.Rows.Count == 0)
            {
                ubtnPOAM.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnPOAM.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            var poamStatusIssues = await statusAP.statusPOAMMatch();

            ubtnPOAM.BackColor = Properties.Settings.Default.ColorStatusGood;
            if (poamStatusIssues.Any())
            {
                ubtnPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        private void ubtnCreate_Click(object sender, EventArgs e)
        {
            eMASSCreateTRImport eMASSCL = new eMASSCreateTRImport();
            eMASSCL.ShowDialog();
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var popup = classPopupHelp.popupHelp("65-001");
            popup.Show(sender as UltraButton);
        }

        private void ubtnHelpOpen_Click(object sender, EventArgs e)
        {
            var popup = classPopupHelp.popupHelp("65-002");
            popup.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Shows the full cell text in a dialog; with AP Acronym "X" and CCI "12" the title is "X -
        /// CCI-12".
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string cellValue = e.Cell.Text;
            var APVal1 = e.Cell.Row.Cells["AP Acronym"].Text;
            var APVal2 = e.Cell.Row.Cells["CCI"].Text;
            string title = APVal1 + " - CCI-" + APVal2;
            PopupForm popupForm = new PopupForm(cellValue, title);
            popupForm.ShowDialog();
        }

        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Saves the option and recomputes the table fields at once.
        /// </summary>
        private async void chkboxCompliance_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.uceMASSTRexportCompliance = chkboxCompliance.Checked;
            Properties.Settings.Default.Save();

            string file = Properties.Settings.Default.APImportPath;

            loadAPImport.UpdateAPDataTableFields();
        }

        private void chkboxLoadAPOffline_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.APImportLoadOffline = chkboxLoadAPOffline.Checked;
            Properties.Settings.Default.Save();
        }

        private void ubtnHelpOffline_Click(object sender, EventArgs e)
        {
            var popup = classPopupHelp.popupHelp("65-003");
            popup.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        /// <summary>
        /// With an 803 px panel and 4+4 px margins the editor becomes 803 - 8 - 250 = 545 px,
        /// leaving room for the checkbox on the same row.
        /// </summary>
        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            ufteLoadTRexport.Width = flowLayoutPanel1.ClientSize.Width - ufteLoadTRexport.Margin.Horizontal - 250;
        }

        /// <summary>
        /// Width comes from flowLayoutPanel1's client width, e.g. 803 - 8 - 40 = 755 px. The group
        /// box height is the preferred heights of the subtitle and the flow panel plus 40 px, so
        /// the expanded box fits its contents.
        /// </summary>
        private void flowLayoutPanel5_Resize(object sender, EventArgs e)
        {
            ufteLoadAPOffline.Width = flowLayoutPanel1.ClientSize.Width - ufteLoadAPOffline.Margin.Horizontal - 40;
            Size ulblSubTitleSize = ulblSubTitle.GetPreferredSize(this.Size);
            Size flowLayoutPanel5Size = flowLayoutPanel5.GetPreferredSize(this.Size);
            uegbAPOffline.Height = ulblSubTitleSize.Height + flowLayoutPanel5Size.Height + 40;
        }

        /// <summary>
        /// Creates a new offline file and makes it the current offline path, but does not apply it
        /// to the table.
        /// </summary>
        private void ubtnNewOfflineFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
                saveFileDialog.Title = "Save JSON File";
                saveFileDialog.DefaultExt = "json";
                saveFileDialog.AddExtension = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    var jsonService = new APOfflineService();
                    jsonService.CreateNewAPOfflineFile(filePath, "SystemName", "eMASSID");
                    Properties.Settings.Default.APImportOfflinePath = filePath;
                    Properties.Settings.Default.Save();

                    if (Properties.Settings.Default.APImportOfflinePath != "")
                        ufteLoadAPOffline.Text = Properties.Settings.Default.APImportOfflinePath;
                }
            }
        }

        /// <summary>
        /// Requires a saved path; once the editor dialog closes the file is reapplied so edits show
        /// in the grid.
        /// </summary>
        private void ubtnEditOfflineFile_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.APImportOfflinePath == "")
            {
                MessageBox.Show("No offline file loaded. Please load an offline file to edit.", "No Offline File Loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var popup = new PopupeMASSTRAPOffline();
            popup.ShowDialog();
            UpdateDtAPFromDtAPOffline();
        }

        private void uegbAPOffline_ExpandedStateChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.uceMASSTRExportGroupBoxExpanded = uegbAPOffline.Expanded;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The returned task is discarded; the filter and counts update without blocking the event.
        /// </summary>
        private void chkboxExcludeInherited_CheckedChanged(object sender, EventArgs e)
        {
            _ = filterUltraGridInherited();
        }

        /// <summary>
        /// When checked, only rows whose Inherited value equals "Local" stay visible; otherwise the
        /// filter is removed. Clearing first stops conditions piling up over repeated calls. Counts
        /// refresh afterwards.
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
        /// Updates the grid prompt total and, once it exists, the toolbar labels.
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
        /// Fires when the data source binds; applies the shared layout, then moves Control Set to
        /// visible position 2 only if that column exists.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            Style stl = new Style();
            stl.gridIntializeLayout(grid, Name);

            if (grid.DisplayLayout.Bands[0].Columns.Exists("Control Set"))
            {
                grid.DisplayLayout.Bands[0].Columns["Control Set"].Header.VisiblePosition = 2;
            }
        }
    }
}
