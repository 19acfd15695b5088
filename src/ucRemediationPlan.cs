/*
 * Backs a user control for remediation plan work: a grid of loaded plan files (ugRemediationFiles)
 * and an editable grid of plan items (ugRemediationPlan). Files come in through Open Files, XML
 * drag-and-drop, New, or imports, and each path ends in loadRemediationPlanGrid, which rebinds the
 * plan grid to a freshly built DataTable and refreshes the row-count prompt. Edits to the Action,
 * Category, ECD, POC, Details and Mitigation columns, whether typed, pasted or set from a popup,
 * go through editRemediationPlan.editRemediationItem keyed by Filename and VulnID, and the grid is
 * then reloaded. Because a reload replaces the grid's rows, the edit handlers record the column
 * and VulnID first and restore the active cell afterward with SetActiveCell. Layout changes such
 * as sort, column moves, filters and the column chooser are saved as XML under the control's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using ZentaTia.Grid_Functions;
using ZentaTia.Properties;
using ZentaTia.DataLoading;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataEdits;
using ZentaTia.DataServices;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Office.CustomUI;
using ZentaTia.Helpers;
using ZentaTia.DataTables;
using ZentaTia.FileActions;


namespace ZentaTia
{
    public partial class ucRemediationPlan : BaseUserControl
    {
        /// <summary>
        /// Overlay shown inside the files grid while no plan files are loaded; created in
        /// InitializeDragDropLabel.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Created in InitializeDragDropLabel; loadEvents attaches its drag handlers right after
        /// that call, so it must exist before those subscriptions run.
        /// </summary>
        private DragDropHandler dragDropHandler;


        public ucRemediationPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wiring and data binding finish before the first style pass, so setColors styles grids
        /// that already have their layout.
        /// </summary>
        private async void ucRemediationPlan_Load(object sender, EventArgs e)
        {
            await loadEvents();
            await setColors();
        }

        private async Task loadEvents()
        {
            // Reapplies grid, button and label styling whenever the options control raises a style
            // change.
            ucOptions.stylechange += async (s, f) =>
            {
                await setColors();
               
            };

            pbFilter.Visible = Style.filterState(ugRemediationPlan);

            // Built by loadRemediationPlan rather than bound straight to _dtremediationplan, so
            // each load gives the grid a new table.
            DataTable dt = loadRemediationPlan.dtremediationplangrid();

            ugRemediationPlan.DataSource = dt;

            // The files table is given its schema only once; a table that already has columns
            // keeps its rows from an earlier load.
            if (DataTables.tablesRemediationPlan._dtRemediationPlanFiles.Columns.Count == 0)
            {
                await DataTables.tablesRemediationPlan.createDTRemediationPlanFiles();
            }

            ugRemediationFiles.DataSource = DataTables.tablesRemediationPlan._dtRemediationPlanFiles;
            
       
            // Must run before the DragEnter/DragLeave/DragDrop subscriptions below, which use the
            // dragDropHandler it creates.
            this.InitializeDragDropLabel();


            ugRemediationFiles.AllowDrop = true;
            ugRemediationFiles.DragEnter += new System.Windows.Forms.DragEventHandler(dragDropHandler.UltraGrid_DragEnter);

            ugRemediationFiles.DragLeave += new System.EventHandler(dragDropHandler.UltraGrid_DragLeave);

            ugRemediationFiles.DragDrop += new System.Windows.Forms.DragEventHandler(dragDropHandler.UltraGrid_DragDrop);

            ugRemediationFiles.AfterHeaderCheckStateChanged += (s, e) =>
            {
                UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);
            };


            // Clearing the underlying plan table empties the grid, so the row-count prompt is
            // refreshed here as well.
            DataTables.tablesRemediationPlan._dtremediationplan.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugRemediationPlan);
            };

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            ulblMain.Text = "Load a remediation plan below to track and review remediation and mitigation actions";

        }

        private void InitializeDragDropLabel()
        {
            // Initialize and configure the drag-and-drop label

            dragDropLabel = new DragDropLabel();
            // Hosted as a child of the files grid so the hint sits over the empty grid area.
            ugRemediationFiles.Controls.Add(dragDropLabel);

        
            // Configure the drag-and-drop handler with specific logic for this UserControl
            Func<List<string>, Task> loadFilesCallback = async files =>
            {
                // Dropped files are loaded into the plan data first; the plan grid is rebuilt only
                // after that finishes so it sees the new rows.
                await RemediationPlanService.loadRemediationPlanXML(files);
                await loadRemediationPlanGrid();
            };

             // Only files ending in .xml are passed to the callback.
             dragDropHandler = new DragDropHandler(
                dragDropLabel,
                new[] { ".xml" },
                loadFilesCallback
            );

            // Set initial visibility
            dragDropLabel.Visible = true; 

            // Files already loaded (for example from an earlier visit to this control) mean the
            // drop hint is not needed.
            if (DataTables.tablesRemediationPlan._dtRemediationPlanFiles.Rows.Count > 0) 
            {
                dragDropLabel.Visible = false;
            }


        }

        private async void ucRemediationPlan_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the control does nothing; each time it is shown, the grid is rebuilt and the
            // column and checkbox state re-read from settings.
            if (!this.Visible) return;
              
            await loadRemediationPlanGrid();

            Style style = new Style();
            // Updates the column chooser button to reflect whether any grid columns are hidden.
            style.columnsHidden(ugRemediationPlan, ubtnColumnChoose);

            chkboxLoadMRU.Checked = Properties.Settings.Default.ucRemediationPlanMRUenabled;
            chkboxLoadMRU.Show();
            // When project files are in use the most-recently-used option does not apply, so the
            // checkbox is hidden after being shown above.
            if (Properties.Settings.Default.ProjectFileUse)
                chkboxLoadMRU.Hide();


            if (DataTables.tablesRemediationPlan._dtRemediationPlanFiles.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }

        }

        private async Task setColors()
        {

            Style style = new Style();

            await style.applyPreset(ugRemediationPlan);
            await style.applyPreset(ugRemediationFiles);

            await style.styleButton(ubtnOpenFiles);
            await style.styleButton(ubtnRemoveAll);
            
            await style.styleButton(ubtnNew);
            await style.styleButton(ubtnImportXML);
            await style.styleButton(ubtnImportPOAM);

            await style.styleButton(ubtnViewSelected);
            await style.styleButton(ubtnRemoveSelected);

            float fntsize = Settings.Default.FontAllOther.Size;
            Font fnt = Settings.Default.FontAllOther;
            foreach (var button in new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset })
                await style.styleButtonGrid(button);
            foreach (var lbl in new[] { ulblMain })
                await style.styleLabel(lbl);

            // Title label is drawn two points larger than the shared font and bold; a 9 pt setting
            // gives an 11 pt title.
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            await style.styleCheckbox(chkboxLoadMRU);
        }

        private async void ubtnOpenFiles_Click(object sender, EventArgs e)
        {
            // The files grid is unbound while the service fills the files table and rebound
            // afterward, so it binds to the table in its loaded state.
            ugRemediationFiles.DataSource = null;

             RemediationPlanService remediationPlanService = new RemediationPlanService();

            await remediationPlanService.loadRemediationPlanFiles();

            await loadRemediationPlanGrid();

            ugRemediationFiles.DataSource = DataTables.tablesRemediationPlan._dtRemediationPlanFiles;

        }

        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            // Unloads the plan files, then rebuilds the plan grid so it no longer shows their
            // rows.
            await loadRemediationPlan.unloadRemediationPlanFile();

            await loadRemediationPlanGrid();
        }

        private async void ubtnNew_Click(object sender, EventArgs e)
        {
            // Only hides the drop hint; the plan grid is not reloaded here.
            await RemediationPlanService.CreateNewRemediationPlan();

            dragDropLabel.Visible = false;

        }

          /// <summary>
          /// Maps a plan grid column key to the field name passed to editRemediationItem, e.g.
          /// "ECD" gives "ecd"; matching is case-sensitive and any other key, including lowercase
          /// keys, returns null.
          /// </summary>
          private static string gridField(string field)
        {
            if (field == "Action") { return "action"; }
            else if (field == "Category") { return "category"; }
            else if (field == "ECD") { return "ecd"; }
            else if (field == "POC") { return "poc"; }
            else if (field == "Details") { return "details"; }
            else if (field == "Mitigation") { return "mitigation"; }

            return null;
        }
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugRemediationPlan);
        }

        private async Task loadRemediationPlanGrid()
        {
            // Assigning a new DataSource makes the grid run InitializeLayout again, which rebuilds
            // the column styles and dropdown lists.
            DataTable dt = loadRemediationPlan.dtremediationplangrid();

            ugRemediationPlan.DataSource = dt;
                 
            await Style.setGridPromptTotal(ugRemediationPlan);
        }
        private void ugRemediationPlan_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            // Sort and column order are saved as XML under this control's Name; the same call
            // follows sort changes, filter clears and the column chooser.
            style.SaveGridAsXML(sender,Name);
        }
        private void ugRemediationPlan_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;


            Style style = new Style();


            // Adds a Paste entry to the grid's context menu so clipboard text can be written to
            // several selected cells at once through PasteItem_Click.
            ToolStripMenuItem pasteItem = new ToolStripMenuItem("Paste");
            pasteItem.Click += PasteItem_Click;

            var extraMenuItems = new List<ToolStripMenuItem> { pasteItem };


            style.gridIntializeLayout(grid, this.Name, null, null, true, extraMenuItems);

            grid.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            // The header checkbox lets the user tick or clear the Select column for all rows in
            // one step.
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["View CKL"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["View CKL"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["View CKL"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["View CKL"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

           
            string[] columnsToSetAsDropdowns = { "Action", "Category", "ECD", "POC" };

            for (int i = 0; i < columnsToSetAsDropdowns.Length; i++)
            {

                var column = columnsToSetAsDropdowns[i];

                // Dropdown choices come from the distinct non-null values already in
                // _dtremediationplan for that column, sorted; e.g. POC values "B", null, "A", "B"
                // give the list A, B.
                List<string> distinctValues = DataTables.tablesRemediationPlan._dtremediationplan
                                    .AsEnumerable()
                                    .Select(row => row.Field<string>(column))
                                    .Where(value => value != null) // Filter out DBNull values
                                    .Distinct()
                                    .OrderBy(x => x)
                                    .ToList();

                // Create the value list
                Infragistics.Win.ValueList valuelist = new Infragistics.Win.ValueList();

                // Populate the value list with the distinct values
                foreach (string value in distinctValues)
                {
                    valuelist.ValueListItems.Add(value.ToString()); // Ensure value is a string
                }

                grid.DisplayLayout.Bands[0].Columns[column].ValueList = valuelist;

                // DropDown style lets the user pick an existing value from the list above.
                grid.DisplayLayout.Bands[0].Columns[column].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;

            }
     

        }


        private void ugRemediationPlan_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender,Name);
        }

        private async void ugRemediationPlan_ClickCellButton(object sender, CellEventArgs e)
        {

            // Removes one item from its source plan file, identified by Filename and VulnID, then
            // rebuilds the grid so the row disappears.
            if (e.Cell.Column.Key == "Remove")
            {
                Cursor.Current = Cursors.WaitCursor;

                string currVulnID = e.Cell.Row.Cells["VulnID"].Text;
        
                await editRemediationPlan.removeRemediationPlan(e.Cell.Row.Cells["Filename"].Text, currVulnID);
                
           
                await loadRemediationPlanGrid();

                Cursor.Current = Cursors.Default;
            }

            // Opens the checklist view for this row's VulnID alone.
            if (e.Cell.Column.Key == "View CKL")
            {

                string currentVulnID = e.Cell.Row.Cells["VulnID"].Text;
            
                List<string> vulnIDs = new List<string> { currentVulnID };
                
                 ViewChecklistItems viewChecklistItems = new ViewChecklistItems();
                await viewChecklistItems.openChecklist(vulnIDs);


            }
        }

        /// <summary>
        /// Opens a checklist popup for one ID, but only if CKLs are loaded and some CKL row has
        /// that value as its VulnID, RuleID or Legacy VulnID; otherwise it shows a message and
        /// returns.
        /// </summary>
        private static void openChecklist(string vulnID)
        {
            if (DataTables.tablesCKL._dtCKL.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs are loaded.");
                return;
            }

            if (!tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("VulnID") == vulnID || w.Field<string>("RuleID") == vulnID || w.Field<string>("Legacy VulnID") == vulnID).Any())
            {
                MessageBox.Show("No CKL item was found");
                return;
            } 


            List<string> vulnIDs = new List<string> { vulnID };

            // The popup is shown modeless in a new 800 by 600 form centered on screen, with its
            // caption styled from the application's color and font settings.
            System.Windows.Forms.Form parentForm = new System.Windows.Forms.Form();

            ucChecklist ucChecklist = new ucChecklist();

            ucChecklist.isPopup = true;
            ucChecklist.currVulnIDs = vulnIDs;
            parentForm.Controls.Add(ucChecklist);

            Infragistics.Win.UltraWinForm.UltraFormManager formManager = new Infragistics.Win.UltraWinForm.UltraFormManager();
            formManager.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            formManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            formManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            formManager.FormStyleSettings.Caption = "Checklist";
            formManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            parentForm.ShowIcon = false;
            formManager.Form = parentForm;
            parentForm.BackColor = Properties.Settings.Default.ColorSubTab;
            parentForm.StartPosition = FormStartPosition.CenterScreen;
            parentForm.Size = new Size(800, 600);

            parentForm.Show();

        }

        private async void ugRemediationPlan_AfterCellUpdate(object sender, CellEventArgs e)
        {



            // Column and VulnID are captured before the reload below replaces every grid row, so
            // SetActiveCell can find the same place afterward.
            int cellindex = e.Cell.Column.Index;
            string nextid = e.Cell.Row.Cells["VulnID"].Text;

            UltraGridColumn column = ugRemediationPlan.DisplayLayout.Bands[0].Columns[cellindex];

            string filename = e.Cell.Row.Cells["Filename"].Text;
            string updatename = e.Cell.Column.Key;
            string updatevalue = e.Cell.Text;

            // Ticking the Select checkbox is selection only and is never written to a plan file.
            if (updatename == "Select")
                return;

            else if (updatename == "Action" || updatename == "Category" || updatename == "ECD" || updatename == "POC" || updatename == "Details" || updatename == "Mitigation")
            {
                string updatefield = gridField(updatename);
                string vulnid = e.Cell.Row.Cells["VulnID"].Text;

                // Saves the new text to the plan file named in the row, for the item with this
                // VulnID.
                await editRemediationPlan.editRemediationItem(filename, vulnid, updatefield, updatevalue);
            }
                  
            else
            {
                MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
            }


            // Reload runs for both saved and rejected edits, so the grid is always rebound from
            // the loaded plan data afterward.
            await loadRemediationPlanGrid();

            await SetActiveCell(column, nextid);

        }

        /// <summary>
        /// Finds the first data row whose VulnID matches and activates the cell in the given
        /// column, then starts editing it; if no row matches, the active cell is left unchanged.
        /// </summary>
        private async Task SetActiveCell(UltraGridColumn column, string vulnid)
        {

            // Group-by rows are included in the enumeration so data rows nested under groups are
            // still reached; the group rows themselves are skipped in the test below.
            var rows = ugRemediationPlan.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);

            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow && row.Cells["VulnID"].Value.ToString() == vulnid)
                {
                    UltraGridCell activecell = row.Cells[column];
                    ugRemediationPlan.ActiveCell = activecell;

                    ugRemediationPlan.PerformAction(UltraGridAction.EnterEditMode);
                    ugRemediationPlan.ActiveCell.Selected = true;

                    break;  // Exit the loop after processing the matching row
                }
            }

        }

        /// <summary>
        /// Arrow key from the last KeyDown, read by NavigatePerDirection to choose the move.
        /// </summary>
        private Keys lastNavigationKey { get; set; }

        private void ugRemediationPlan_KeyDown(object sender, KeyEventArgs e)
        {
            // Non-arrow keys fall through to the grid's normal handling.
            if (!CheckArrowNavigationKeys(e.KeyCode)) return;

            lastNavigationKey = e.KeyCode;

            // Leaving edit mode first commits the current cell, so the arrow moves between cells
            // rather than within the cell's text; edit mode is entered again on the new cell.
            ugRemediationPlan.PerformAction(UltraGridAction.ExitEditMode);

            NavigatePerDirection();

            ugRemediationPlan.PerformAction(UltraGridAction.EnterEditMode);

            // Marks the key as handled so the grid does not move the cell a second time.
            e.Handled = true;

        }

        private void NavigatePerDirection()
        {
            if (lastNavigationKey != Keys.Down && lastNavigationKey != Keys.Up && lastNavigationKey != Keys.Left && lastNavigationKey != Keys.Right) return;

            switch (lastNavigationKey)
            {
                case Keys.Down:
                    ugRemediationPlan.PerformAction(UltraGridAction.BelowCell);
                    break;
                case Keys.Up:
                    ugRemediationPlan.PerformAction(UltraGridAction.AboveCell);
                    break;
                case Keys.Left:
                    // Left and Right move to the previous or next cell in tab order rather than
                    // strictly along the row.
                    ugRemediationPlan.PerformAction(UltraGridAction.PrevCell);
                    break;
                case Keys.Right:
                    ugRemediationPlan.PerformAction(UltraGridAction.NextCell);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns true only for the four arrow keys and records the key in lastNavigationKey as it
        /// does so.
        /// </summary>
        private bool CheckArrowNavigationKeys(Keys key)
        {


            // Check if the pressed key is an arrow key
            if (key == Keys.Down || key == Keys.Up || key == Keys.Left || key == Keys.Right)
            {
                lastNavigationKey = key; // Save the last pressed arrow key
                return true; // Indicates that an arrow key was pressed
            }

            return false; // Indicates that none of the navigation keys were pressed
        }

        private async void ubtnImportXML_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog
            {
                Title = "Import XML",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "XML Files|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = false
            };

            // Cancelling the dialog leaves the plan untouched.
            if (fileDialog.ShowDialog() != DialogResult.OK)
                return;

            // Load the selected .xml file
            XDocument xdoc = XDocument.Load(fileDialog.FileName);

            // Load the edits of the selected checklist
            await readMitigations(xdoc);
            // Reload after all mitigations are written so the grid shows them together.
            await loadRemediationPlanGrid();

        }

        /// <summary>
        /// Reads each statements/statement element, taking the vulnid and ruleid attributes and the
        /// mitigation element text; every statement must have these, since .Value is read on each
        /// while the list is built before any write.
        /// </summary>
        private async Task readMitigations(XDocument xdoc)
        {
        
            var statementsToAdd = xdoc.Descendants("statements").Elements("statement")
                .Select(s => new
                {
                    vulnid = s.Attribute("vulnid").Value,
                    ruleid = s.Attribute("ruleid").Value,
                    mitigation = s.Element("mitigation").Value,
                    filename = s.Element("Filename")
                }).ToList();

            string field = gridField("mitigation");

            // Mitigations go into the plan file chosen by GetRemediationPlanFileToSave; when that
            // is empty, nothing is written.
            string remediationplan = editRemediationPlan.GetRemediationPlanFileToSave();

            if (string.IsNullOrEmpty(remediationplan))
                return;

            XDocument xdoccur = XDocument.Load(remediationplan);

            foreach (var statement in statementsToAdd)
            {
                   // Each statement is written by VulnID to the mitigation field; statements are
                   // applied in document order, so a repeated VulnID ends with the last
                   // statement's text.
                   await editRemediationPlan.editRemediationItem(remediationplan, statement.vulnid, "mitigation", statement.mitigation);
            }   

        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("06-001").Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private async void ubtnImportPOAM_Click(object sender, EventArgs e)
        {

            // Importing needs both a loaded eMASS POA&M and a plan file to write into; either
            // missing stops with a message.
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                MessageBox.Show("No POA&M loaded. Go to the eMASS tab and load an eMASS POA&M.", "No POA&M Loaded");
                return;
            }

            if (string.IsNullOrEmpty(editRemediationPlan.GetRemediationPlanFileToSave()))
            {
                MessageBox.Show("No Remediation Plan loaded. Please load a Remediation Plan or create a new one", "No Remediation Plan Loaded");
                return;
            }

            PopupRemediationPlanImportMitigation popupRemediationPlanImportMitigation = new PopupRemediationPlanImportMitigation();

            // ShowDialog blocks until the import popup closes, so the grid reload below sees
            // whatever the popup wrote.
            popupRemediationPlanImportMitigation.ShowDialog();

            await loadRemediationPlanGrid();
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {

            // The chooser is modeless; the layout is saved when it closes rather than after each
            // change.
            ColumnChooserDialog colDialog = Style.colChooserDialog(ugRemediationPlan);
            // Subscribe to the DialogFormClosed event
            colDialog.FormClosing += ColumnChoose_FormClosing;
            // Show the dialog
            colDialog.Show();

        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var grid = ugRemediationPlan;
            Style style = new Style();
            style.SaveGridAsXML(grid, Name);
            // Refreshes the chooser button to show whether columns are now hidden.
            style.columnsHidden(grid, ubtnColumnChoose);
        }
        private void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ugRemediationPlan.DisplayLayout.Bands)
            {
                // Filters are cleared on every band, then the layout is saved so the cleared state
                // persists.
                band.ColumnFilters.ClearAllFilters();
            }

            Style style = new Style();
            style.SaveGridAsXML(ugRemediationPlan, Name);

            pbFilter.Hide();

        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            // Restores the saved default layout, then rebinds the data and resets the filter icon,
            // row count and column chooser indicator.
            await style.resetGrid(ugRemediationPlan, this.Name);
            await loadRemediationPlanGrid();
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugRemediationPlan);

            style.columnsHidden(ugRemediationPlan, ubtnColumnChoose);

        }

        private async void ugRemediationPlan_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugRemediationPlan);
            // The filter icon shows only while the grid has an active filter.
            pbFilter.Visible = Style.filterState(ugRemediationPlan);
        }
        private async void ugRemediationPlan_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Checkbox and button columns have no text to edit in a popup.
            if (e.Cell.Column.Key == "Select" || e.Cell.Column.Key == "Remove" || e.Cell.Column.Key == "View CKL") return;

            string value = e.Cell.Text;
            string vulnid = e.Cell.Row.Cells["VulnID"].Text;
            string ruleid = e.Cell.Row.Cells["RuleID"].Text;
            string stigid = e.Cell.Row.Cells["STIGID"].Text;
            // Popup title combines the row's IDs, e.g. "V-1 / R-1 / S-1".
            string formTitle = $"{vulnid} / {ruleid} / {stigid}";


            PopupFormManager formManager = new PopupFormManager();
            string outputValue = await formManager.ShowPopupFormAsync(value, formTitle, "Popup"); //Use the same form as Checklist fields


            // The popup opens for any other column, but only the six editable columns take its
            // result; others keep their value.
            if (e.Cell.Column.Key != "Action" && e.Cell.Column.Key != "Category" && e.Cell.Column.Key != "ECD" && e.Cell.Column.Key != "POC" && e.Cell.Column.Key != "Details" && e.Cell.Column.Key != "Mitigation") return;
            // Only the grid cell is changed here; no plan file edit is made in this handler.
            e.Cell.Value = outputValue;


        }
        private async void ubtnViewSelected_Click(object sender, EventArgs e)
        {
            // An empty grid opens nothing.
            if (ugRemediationPlan.Rows.Count == 0) return;

            var rowsToCheck = ugRemediationPlan.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);

            List<string> vulnIDsToCheck = new List<string>();

            // Loop through the rows
            foreach (UltraGridRow row in rowsToCheck)
            {
                // Filtered-out rows are skipped, so only visible ticked rows are gathered.
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        // Select text must parse as True or False; a parse failure shows a message
                        // for that row and the loop carries on.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            // Retrieve the value of the column
                            string currvulnid = row.Cells["VulnID"].Text;

                            // Ticked rows are cleared as they are gathered, so the selection does
                            // not remain after viewing.
                            row.Cells["Select"].Value = false;

                            // Check if the value is not null or empty
                            if (string.IsNullOrEmpty(currvulnid)) continue;

                            // Add the value to the list
                            vulnIDsToCheck.Add(currvulnid);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error adding this item");
                    }
                }
            }

           
                 ViewChecklistItems viewChecklistItems = new ViewChecklistItems();
                // Called even when no rows were ticked, with an empty list.
                await viewChecklistItems.openChecklist(vulnIDsToCheck);

        }
        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {

            if (ugRemediationPlan.Rows.Count == 0) return;
            Cursor.Current = Cursors.WaitCursor;


            var rowsToCheck = ugRemediationPlan.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);


            // Loop through the rows
            foreach (UltraGridRow row in rowsToCheck)
            {
                // Only visible, non-group rows with Select ticked are removed from their plan
                // files.
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            // Retrieve the value of the column
                            string currvulnid = row.Cells["VulnID"].Text;


                            // Each removal uses the row's own Filename, so selected items from
                            // several plan files are each removed from the right file.
                            await editRemediationPlan.removeRemediationPlan(row.Cells["Filename"].Text, currvulnid);

                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                    }
                }
            }

           
            // One reload after all removals rather than one per row.
            await loadRemediationPlanGrid();

            Cursor.Current = Cursors.Default;

        }
        private void ugRemediationPlan_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // 1: Identify if the row that's changing is checked or unchecked
            bool isChecked = false;
            // The active row among the selected ones decides the new state; if none of them is
            // active, isChecked stays false and every selected row is ticked.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugRemediationPlan.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    isChecked = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            // 2: Set all rows to the change of the one row clicked
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugRemediationPlan.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    // Every selected row is set to the opposite of the active row's old value;
                    // with three rows selected and the active one ticked, all three end up
                    // cleared.
                    row.Cells["Select"].Value = !isChecked;
                }
            }

        }

        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
          
        }

        private async void PasteItem_Click(object sender, EventArgs e)
        {

            // Paste does nothing unless at least one cell is selected.
            if (ugRemediationPlan.Selected.Cells.Count > 0)
            {
                List<UltraGridCell> selectedCells = ugRemediationPlan.Selected.Cells.Cast<UltraGridCell>().ToList();

                // Check if ActiveCell is within the selection
                if (!selectedCells.Contains(ugRemediationPlan.ActiveCell))
                {
                    // The active cell is added so a paste also covers the cell under the cursor
                    // when it sits outside the selection.
                    selectedCells.Add(ugRemediationPlan.ActiveCell); // Include ActiveCell in the selection
                }

                // The left-most selected column is where the active cell is placed again after the
                // reload.
                var minColumnIndex = selectedCells.Min(cell => cell.Column.Index); // Get the left-most selected column

                UltraGridColumn firstColumn = ugRemediationPlan.DisplayLayout.Bands[0].Columns[minColumnIndex];


                // Only the first selected cell's column decides whether the paste is allowed, and
                // that field is then written for every selected cell's row.
                string updatename = selectedCells[0].Column.Key; // get column name for activecell

                var text = Clipboard.GetText();
                if (updatename == "Select")
                    return;
                else if (updatename == "Action" || updatename == "Category" || updatename == "ECD" || updatename == "POC" || updatename == "Details" || updatename == "Mitigation")
                {
                    string updatefield = gridField(updatename);
                    string updatevalue = text;

                    foreach (UltraGridCell cell in selectedCells)
                    {
                        string vulnid = cell.Row.Cells["VulnID"].Text;

                        // The same clipboard text goes to every selected row; selecting ECD in two
                        // rows and pasting "Q3" saves "Q3" for both VulnIDs in their own files.
                        await editRemediationPlan.editRemediationItem(cell.Row.Cells["Filename"].Text, vulnid, updatefield, updatevalue);
                    }

                    // The last selected cell's VulnID is where editing resumes after the grid is
                    // rebuilt.
                    string lastVulnID = selectedCells.Select(cell => cell.Row.Cells["VulnID"].Text).LastOrDefault();

                    await loadRemediationPlanGrid();

                    await SetActiveCell(firstColumn, lastVulnID);
                    
                }
                else
                {
                    MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
                }

            }

        }

        private async void ugRemediationFiles_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {

                // Drops every plan item that came from this file, then rebuilds the plan grid to
                // match.
                loadRemediationPlan.RemoveRemediationPlanRowsByFilename(e.Cell.Row.Cells["Filename"].Text);

                await loadRemediationPlanGrid();
            }
        }

        private void ugRemediationFiles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            // Remove is drawn as an always-visible button so each loaded file can be unloaded from
            // its row.
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }
    }
}
