/*
 * Hosts the remediation plan screen: a file grid (ugRemediationFiles) lists loaded plan files, and
 * a plan grid (ugRemediationPlan) shows their items for viewing and editing. Data comes from the
 * shared tables in tablesRemediationPlan, and changes are written through editRemediationPlan.
 * After each write the plan grid is rebuilt by loadRemediationPlanGrid, which rebinds the grid and
 * updates its prompt total. Cell edits, popup edits and pasted values all pass through the same
 * field map (gridField), and the cursor is put back on the edited VulnID afterwards. Layout
 * changes such as sort, column order, filters and column choice are saved under the control's
 * Name.
 */
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Helpers;
using ZentaTia.Panes;
using ZentaTia.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace ZentaTia
{
    public partial class ucRemediationPlan : BaseUserControl
    {
        /// <summary>
        /// Created in InitializeDragDropLabel and shown inside the file grid while no plan files
        /// are loaded; several handlers hide it once files exist.
        /// </summary>
        Label dragDropLabel;
        /// <summary>
        /// Built together with dragDropLabel; loadEvents subscribes the file grid's drag events to
        /// it, so it must exist before that subscription runs.
        /// </summary>
        DragDropHandler dragDropHandler;

        public ucRemediationPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the arrow key currently being handled by KeyDown, which NavigatePerDirection reads
        /// to pick the grid move.
        /// </summary>
        private Keys lastNavigationKey
        { get; set; }



        #region Panel Events

        /// <summary>
        /// The order matters: loadEvents binds the grids and builds the drag/drop objects before
        /// setColors styles both grids.
        /// </summary>
        private async void ucRemediationPlan_Load(object sender, EventArgs e)
        {
            await loadEvents();
            await setColors();

        }

        /// <summary>
        /// Runs once per Load. The stylechange subscription re-applies colors whenever options
        /// change, and the filter icon starts in step with the grid's current filter state.
        /// </summary>
        private async Task loadEvents()
        {
            ucOptions.stylechange += async (s, f) => await setColors();
            pbFilter.Visible = Style.filterState(ugRemediationPlan);

            DataTable dtremediationplangrid = loadRemediationPlan.dtremediationplangrid();
            ugRemediationPlan.DataSource = dtremediationplangrid;

            // The files table is only created when it has no columns yet, so a table already built
            // elsewhere keeps its rows.
            if (tablesRemediationPlan._dtRemediationPlanFiles.Columns.Count == 0)
            {
                await tablesRemediationPlan.createDTRemediationPlanFiles();
            }
            ugRemediationFiles.DataSource = tablesRemediationPlan._dtRemediationPlanFiles;

            // Must run before the drag handlers are attached, because it creates the
            // dragDropHandler instance whose methods are subscribed below.
            InitializeDragDropLabel();
            ugRemediationFiles.AllowDrop = true;
            ugRemediationFiles.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugRemediationFiles.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugRemediationFiles.DragDrop += dragDropHandler.UltraGrid_DragDrop;
            // Header checkbox changes in the file grid are passed to UltraGridCheckboxHelper.
            ugRemediationFiles.AfterHeaderCheckStateChanged += (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);

            // When the plan table is cleared, the plan grid's prompt total is refreshed so it
            // matches the empty table.
            tablesRemediationPlan._dtremediationplan.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugRemediationPlan);
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            ulblMain.Text = "Load a remediation plan below to track and review remediation and mitigation actions";
        }

        private void InitializeDragDropLabel()
        {
            // The label is added as a child of the file grid, so it draws over the grid's area.
            dragDropLabel = new DragDropLabel();
            dragDropLabel.Visible = true;

            ugRemediationFiles.Controls.Add(dragDropLabel);

            // Runs when files are dropped: the dropped paths are loaded as remediation plan XML,
            // then the plan grid is rebuilt from the updated tables.
            Func<List<string>, Task> loadAction = async files =>
            {
                await RemediationPlanService.loadRemediationPlanXML(files);
                await loadRemediationPlanGrid();
            };

            // Only files with the .xml extension are passed to the drop handler's filter.
            dragDropHandler = new DragDropHandler(dragDropLabel, new string[] { ".xml" }, loadAction);

            // If plan files were loaded before this control was created, the drop hint stays
            // hidden.
            if (tablesRemediationPlan._dtRemediationPlanFiles.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }


        /// <summary>
        /// Does nothing when the control is being hidden. Each time it becomes visible, the plan
        /// grid is rebuilt so it picks up changes made on other screens.
        /// </summary>
        private async void ucRemediationPlan_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }

            await loadRemediationPlanGrid();

            Style style = new Style();
            // Updates the column chooser button to reflect whether any plan grid columns are
            // hidden.
            style.columnsHidden(ugRemediationPlan, ubtnColumnChoose);

            chkboxLoadMRU.Checked = Settings.Default.ucRemediationPlanMRUenabled;
            chkboxLoadMRU.Show();

            // The MRU checkbox is shown first and then hidden again when project files are in use,
            // so it is only visible outside project mode.
            if (Settings.Default.ProjectFileUse)
            {
                chkboxLoadMRU.Hide();
            }

            if (tablesRemediationPlan._dtRemediationPlanFiles.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// Applies the current style preset to both grids and to every button, label and checkbox.
        /// It is called on Load and again on each style change.
        /// </summary>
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
            string fntname = Settings.Default.FontAllOther.Name;

            UltraButton[] buttonsGrid = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset};
            foreach (UltraButton button in buttonsGrid)
            {
                await style.styleButtonGrid(button);
            }


            UltraLabel[] labelsMain = { ulblMain };
            foreach (UltraLabel label in labelsMain)
            {
                await style.styleLabel(label);
            }

            // The heading uses the shared font name, two points larger and bold; for example a 9
            // pt setting gives an 11 pt heading.
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            
            await style.styleCheckbox(chkboxLoadMRU);
        }

        /// <summary>
        /// The file grid is detached while the service loads files and rebound afterwards, so it
        /// shows the refreshed file table.
        /// </summary>
        private async void ubtnOpenFiles_Click(object sender, EventArgs e)
        {

            ugRemediationFiles.DataSource = null;
            RemediationPlanService rpservice = new RemediationPlanService();
            await rpservice.loadRemediationPlanFiles();
            await loadRemediationPlanGrid();
            ugRemediationFiles.DataSource = tablesRemediationPlan._dtRemediationPlanFiles;
        }

        /// <summary>
        /// Unloads the plan files through loadRemediationPlan and then rebuilds the plan grid so
        /// the removed items disappear.
        /// </summary>
        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            await loadRemediationPlan.unloadRemediationPlanFile();
            await loadRemediationPlanGrid();
        }

        /// <summary>
        /// A new plan means a plan file now exists, so the drop hint is hidden.
        /// </summary>
        private async void ubtnNew_Click(object sender, EventArgs e)
        {
            await RemediationPlanService.CreateNewRemediationPlan();
            dragDropLabel.Visible = false;
        }





        /// <summary>
        /// Maps a plan grid column key to the field name used by editRemediationPlan. The match is
        /// exact and case-sensitive: "ECD" gives "ecd", while "ecd" or any key not listed gives
        /// null.
        /// </summary>
        private static string? gridField(string field)
        {
            return field switch
            {
                "Action" => "action",
                "Category" => "category",
                "ECD" => "ecd",
                "POC" => "poc",
                "Details" => "details",
                "Mitigation" => "mitigation",
                _ => null,
            };
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugRemediationPlan);

        }

        /// <summary>
        /// Builds a new table from loadRemediationPlan and binds it, which replaces every grid row.
        /// Callers that need the cursor kept must capture the VulnID first and use SetActiveCell
        /// afterwards.
        /// </summary>
        private async Task loadRemediationPlanGrid()
        {
            DataTable dt = loadRemediationPlan.dtremediationplangrid();
            ugRemediationPlan.DataSource = dt;
            
            await Style.setGridPromptTotal(ugRemediationPlan);
        }



        /// <summary>
        /// Saves the layout whenever a column is moved, so the new column order survives a reload.
        /// </summary>
        private void ugRemediationPlan_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }
        /// <summary>
        /// Runs whenever the plan grid is bound, and each call to loadRemediationPlanGrid binds it.
        /// The layout is restored first, then the special columns are styled.
        /// </summary>
        private void ugRemediationPlan_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            #region Load Initial Grid Layout

            UltraGrid ugTemp = (UltraGrid)sender;
            Style style = new Style();

            // The Paste entry is passed to the shared layout routine as an extra item, so the
            // grid's context menu offers it.
            ToolStripMenuItem PasteItem = new ToolStripMenuItem("Paste");
            PasteItem.Click += PasteItem_Click;

            List<ToolStripMenuItem> additionalitems = new List<ToolStripMenuItem> { PasteItem };
            style.gridIntializeLayout(ugTemp, Name, null, null, true, additionalitems);

            // Select is a checkbox column whose header checkbox toggles all rows; it drives
            // ViewSelected, RemoveSelected and AfterSelectChange.
            ugTemp.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ugTemp.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ugTemp.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            // Remove and View CKL are always-visible cell buttons handled in
            // ugRemediationPlan_ClickCellButton.
            ugTemp.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugTemp.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTemp.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTemp.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;

            ugTemp.DisplayLayout.Bands[0].Columns["View CKL"].Style = ColumnStyle.Button;
            ugTemp.DisplayLayout.Bands[0].Columns["View CKL"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTemp.DisplayLayout.Bands[0].Columns["View CKL"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTemp.DisplayLayout.Bands[0].Columns["View CKL"].CellAppearance.TextHAlign = HAlign.Center;



            // These four columns get drop-downs of existing values. Details and Mitigation stay
            // free text.
            string[] valueListQuery = { "Action", "Category", "ECD", "POC" };
            for (int i = 0; i < valueListQuery.Length; i++)
            {
                // The values come from the shared plan table rather than the bound grid table.
                // Nulls are dropped, duplicates removed and the rest sorted, so values "B", null,
                // "A", "B" give the list A, B.
                string column = valueListQuery[i];

                // Create distinct list of values for the column
                List<string> distinctValues = tablesRemediationPlan._dtremediationplan.AsEnumerable()
                    .Select(row => row.Field<string>(column))
                    .Where(value => value != null)
                    .Distinct()
                    .OrderBy(x => x)
                    .ToList();

                // Create the ValueList
                ValueList valueList = new ValueList();
                foreach (string value in distinctValues)
                {
                    valueList.ValueListItems.Add(value.ToString());
                }

                // Assign the ValueList to the column and change the style
                ugTemp.DisplayLayout.Bands[0].Columns[column].ValueList = valueList;
                // DropDown style offers the listed values but still lets the user type a new one.
                ugTemp.DisplayLayout.Bands[0].Columns[column].Style = ColumnStyle.DropDown;
            }
            #endregion
        }

        /// <summary>
        /// Saves the layout whenever the sort changes, so the sort order survives a reload.
        /// </summary>
        private void ugRemediationPlan_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }



        /// <summary>
        /// Both buttons identify the item by the row's VulnID. Remove also uses Filename, because
        /// the same VulnID can sit in more than one plan file.
        /// </summary>
        private async void ugRemediationPlan_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                Cursor.Current = Cursors.WaitCursor;
                string vulnid = e.Cell.Row.Cells["VulnID"].Text;
                await editRemediationPlan.removeRemediationPlan(e.Cell.Row.Cells["Filename"].Text, vulnid);
                // The grid is rebuilt after the removal so the deleted row disappears.
                await loadRemediationPlanGrid();
                Cursor.Current = Cursors.Default;
            }
            if (e.Cell.Column.Key == "View CKL")
            {
                string vulnid = e.Cell.Row.Cells["VulnID"].Text;
                var vulnids = new List<string> { vulnid };

                ViewChecklistItems viewchecklist = new ViewChecklistItems();
                await viewchecklist.openChecklist(vulnids);
            }
        }

        /// <summary>
        /// Opens a non-modal 800x600 window holding a popup checklist control for one ID. It stops
        /// with a message when no checklists are loaded, or when no checklist row has the ID as its
        /// VulnID, RuleID or Legacy VulnID.
        /// </summary>
        private static void openChecklist(string vulnID)
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs are loaded.");
                return;
            }
            if (!tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("VulnID") == vulnID || w.Field<string>("RuleID") == vulnID || w.Field<string>("Legacy VulnID") == vulnID).Any())
            {
                MessageBox.Show("No CKL item was found");
                return;
            }

            List<string> vulnids = new List<string> { vulnID };

            Form f = new Form();
            ucChecklist cl = new ucChecklist();
            cl.isPopup = true;
            cl.currVulnIDs = vulnids;
            f.Controls.Add(cl);

            // The form manager styles the caption from the shared background color and font
            // settings.
            UltraFormManager um = new UltraFormManager();
            um.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            um.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            um.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            um.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            um.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            um.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
            um.FormStyleSettings.Caption = $"Checklist";
            um.FormStyleSettings.CaptionAreaAppearance.TextHAlign = HAlign.Left;
            f.ShowIcon = false;
            um.Form = f;
            f.BackColor = Properties.Settings.Default.ColorSubTab;

            f.StartPosition = FormStartPosition.CenterScreen;
            f.Size = new Size(800, 600);
            f.Show();
        }

        /// <summary>
        /// Writes a finished cell edit back to its plan file. The column index and VulnID are
        /// captured before the reload, because the reload replaces every row and the edited cell
        /// with it.
        /// </summary>
        private async void ugRemediationPlan_AfterCellUpdate(object sender, CellEventArgs e)
        {
            int colindex = e.Cell.Column.Index;
            string nextid = e.Cell.Row.Cells["VulnID"].Text;
            UltraGridColumn column = ugRemediationPlan.DisplayLayout.Bands[0].Columns[colindex];

            string filename = e.Cell.Row.Cells["Filename"].Text;
            string editkey = e.Cell.Column.Key;
            string editfieldvalue = e.Cell.Text;

            // Checkbox toggles in Select are grid-only state and are not written to any file.
            if (editkey == "Select")
            {
                return;
            }

            // Only these six columns are stored; the change is keyed by the row's Filename and
            // VulnID.
            if (editkey == "Action" || editkey == "Category" || editkey == "ECD" || editkey == "POC" || editkey == "Details" || editkey == "Mitigation")
            {
                string editfield = gridField(editkey);
                string vulnid = e.Cell.Row.Cells["VulnID"].Text;

                await editRemediationPlan.editRemediationItem(filename, vulnid, editfield, editfieldvalue);

            }
            else
            {
                // Any other column shows a message, and the reload that follows replaces the grid
                // with fresh data from loadRemediationPlan.
                MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
            }

            await loadRemediationPlanGrid();
            // Puts the cursor back on the same column of the edited VulnID, in edit mode.
            await SetActiveCell(column, nextid);
        }

        /// <summary>
        /// Moves the cursor to the given column of the first row whose VulnID matches. Group-by
        /// rows are enumerated too so nested data rows are reached, but are skipped themselves.
        /// When nothing matches, the active cell is left unchanged.
        /// </summary>
        private async Task SetActiveCell(UltraGridColumn column, string vulnid)
        {
            GridRowType filterRowsInGroupBy = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ugRemediationPlan.Rows.GetRowEnumerator(filterRowsInGroupBy, null, null))
            {
                if (row.IsGroupByRow)
                    continue;

                if (row.Cells["VulnID"].Value.ToString() != vulnid)
                    continue;

                UltraGridCell cell = row.Cells[column];
                ugRemediationPlan.ActiveCell = cell;
                // Enters edit mode before selecting the cell so the user can keep typing.
                ugRemediationPlan.PerformAction(UltraGridAction.EnterEditMode, false, false);
                ugRemediationPlan.ActiveCell.Selected = true;
                break;
            }
        }

        /// <summary>
        /// Arrow keys leave edit mode, move one cell, and enter edit mode again. Marking the key
        /// handled stops the editor from also treating it as a caret move; for example Down from
        /// row 3 lands in row 4 of the same column, still editing.
        /// </summary>
        private void ugRemediationPlan_KeyDown(object sender, KeyEventArgs e)
        {
            // Not equal to these keys
            if (!CheckArrowNavigationKeys(e.KeyCode))
                return;  // leave the KeyDown event handler

            // Assign the navigation key to a class field for use in PerformAction method
            lastNavigationKey = e.KeyCode;

            // Exit edit mode  if in edit mode
            ugRemediationPlan.PerformAction(UltraGridAction.ExitEditMode);
            NavigatePerDirection();
            ugRemediationPlan.PerformAction(UltraGridAction.EnterEditMode);

            // Suppress the original key event 
            e.Handled = true;
        }
        /// <summary>
        /// Turns the stored arrow key into a grid action: Down and Up keep the column, while Left
        /// and Right move to the previous or next cell.
        /// </summary>
        private void NavigatePerDirection()
        {

            // Do nothing unless the last key pressed is down, up, forward or back
            bool IsNavigationKey =
                lastNavigationKey == Keys.Down ||
                lastNavigationKey == Keys.Up ||
                lastNavigationKey == Keys.Left ||
                lastNavigationKey == Keys.Right;

            if (!IsNavigationKey)
                return;  // leave

            // udpate cell info based on key press direction

            switch (lastNavigationKey)
            {
                case Keys.Down:
                    ugRemediationPlan.PerformAction(UltraGridAction.BelowCell);

                    break;

                case Keys.Up:
                    ugRemediationPlan.PerformAction(UltraGridAction.AboveCell);
                    break;

                case Keys.Left:
                    ugRemediationPlan.PerformAction(UltraGridAction.PrevCell);
                    break;

                case Keys.Right:
                    ugRemediationPlan.PerformAction(UltraGridAction.NextCell);
                    break;

            }  // end switch (keypress)

        }

        /// <summary>
        /// Returns false for any non-arrow key, so KeyDown leaves that key to the grid's default
        /// handling.
        /// </summary>
        private bool CheckArrowNavigationKeys(Keys key)
        {
            // Return true if the key is an Down, Up, Left or Right Arrow Key.
            if (key != Keys.Down && key != Keys.Up && key != Keys.Left &&
              key != Keys.Right)
                return false;

            lastNavigationKey = key;

            return true;
        }


        #endregion



        #region Buttons
        /// <summary>
        /// Lets the user pick one XML file, reads its mitigations into the plan file chosen for
        /// saving, and then rebuilds the grid.
        /// </summary>
        private async void ubtnImportXML_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdopenfile = new OpenFileDialog();
            ofdopenfile.Title = "Import XML";
            ofdopenfile.CheckFileExists = true;
            ofdopenfile.CheckPathExists = true;
            ofdopenfile.DefaultExt = "XML";
            ofdopenfile.Filter = "XML Files|*.xml";
            ofdopenfile.FilterIndex = 2;
            ofdopenfile.RestoreDirectory = true;
            ofdopenfile.ReadOnlyChecked = true;
            ofdopenfile.ShowReadOnly = true;
            ofdopenfile.Multiselect = false;

            // Cancelling the dialog ends here without changes.
            if (ofdopenfile.ShowDialog() != DialogResult.OK) return;

            XDocument xDoc = XDocument.Load(ofdopenfile.FileName);

            await readMitigations(xDoc);
            await loadRemediationPlanGrid();

        }
        


        /// <summary>
        /// Expects statements/statement elements with vulnid and ruleid attributes and a mitigation
        /// child; a statement missing any of these throws while the list is built. Each mitigation
        /// is written by vulnid to a single plan file.
        /// </summary>
        private async Task readMitigations(XDocument xdoc)
        {
            var statements = xdoc.Descendants("statements").Elements("statement").Select(s => new { vulnid = s.Attribute("vulnid").Value, ruleid = s.Attribute("ruleid").Value, mitigation = s.Element("mitigation").Value, filename = s.Element("Filename") }).ToList();

            var mitigationColumn = gridField("mitigation");

            string remediationplan = editRemediationPlan.GetRemediationPlanFileToSave();
            // An empty path means no plan file is available, so nothing is written.
            if (remediationplan == "") return;
            XDocument xdocremediationplan = XDocument.Load(remediationplan);

            foreach (var statement in statements)
            {
                await editRemediationPlan.editRemediationItem(remediationplan, statement.vulnid, "mitigation", statement.mitigation);
            }
        }






        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows the help popup anchored to the clicked button.
            classPopupHelp.popupHelp("06-001").Show(sender as UltraButton, PeekLocation.Default);
        }

        /// <summary>
        /// Both a loaded POA&amp;M and a remediation plan file are required; each missing one stops
        /// the import with its own message.
        /// </summary>
        private async void ubtnImportPOAM_Click(object sender, EventArgs e)
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                MessageBox.Show("No POA&M loaded. Go to the eMASS tab and load an eMASS POA&M.", "No POA&M Loaded");
                return;
            }
            if (editRemediationPlan.GetRemediationPlanFileToSave() == "")
            {
                MessageBox.Show("No Remediation Plan loaded. Please load a Remediation Plan or create a new one", "No Remediation Plan Loaded");
                return;
            }

            PopupRemediationPlanImportMitigation popup = new PopupRemediationPlanImportMitigation();
            // Modal, so the grid is only rebuilt after the import popup closes.
            popup.ShowDialog();

            await loadRemediationPlanGrid();
        }

        #endregion

        #region Grid Options

        /// <summary>
        /// The chooser is non-modal; saving happens only when it closes.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog chooserdialog = Style.colChooserDialog(ugRemediationPlan);
            chooserdialog.FormClosing += ColumnChoose_FormClosing;
            chooserdialog.Show();
        }

        /// <summary>
        /// Saves the new column visibility and updates the chooser button to show whether any
        /// columns are hidden.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid ugTemp = ugRemediationPlan;
            Style style = new Style();
            style.SaveGridAsXML(ugTemp, Name);
            style.columnsHidden(ugTemp, ubtnColumnChoose);
        }

        /// <summary>
        /// Clears the filters on every band, saves the unfiltered layout, and hides the filter
        /// icon.
        /// </summary>
        private void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ugRemediationPlan.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            object gridsavename = ugRemediationPlan;
            Style style = new Style();
            style.SaveGridAsXML(gridsavename, Name);
            pbFilter.Hide();
        }

        /// <summary>
        /// Resets the saved layout to its default, then rebinds and refreshes the filter icon,
        /// prompt total and chooser button to match.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ugRemediationPlan, Name);
            await loadRemediationPlanGrid();
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugRemediationPlan);
            style.columnsHidden(ugRemediationPlan, ubtnColumnChoose);
        }
        /// <summary>
        /// Keeps the prompt total and the filter icon in step with each filter change.
        /// </summary>
        private async void ugRemediationPlan_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugRemediationPlan);
            pbFilter.Visible = Style.filterState(ugRemediationPlan);
        }

        /// <summary>
        /// Button and checkbox columns are ignored. Any other cell opens a popup with its text,
        /// titled "VulnID / RuleID / STIGID".
        /// </summary>
        private async void ugRemediationPlan_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Select" || e.Cell.Column.Key == "Remove" || e.Cell.Column.Key == "View CKL")
            {
                return;
            }

            string editfieldvalue = e.Cell.Text;

            string vulnid = e.Cell.Row.Cells["VulnID"].Text;
            string ruleid = e.Cell.Row.Cells["RuleID"].Text;
            string stigid = e.Cell.Row.Cells["STIGID"].Text;
            string idtitle = vulnid + " / " + ruleid + " / " + stigid;
            PopupFormManager manager = new PopupFormManager();
            string popuptext = await manager.ShowPopupFormAsync(editfieldvalue, idtitle);

            // Only the six editable columns take the popup result; for all other columns it is
            // discarded.
            if (e.Cell.Column.Key == "Action" || e.Cell.Column.Key == "Category" || e.Cell.Column.Key == "ECD" || e.Cell.Column.Key == "POC" || e.Cell.Column.Key == "Details" || e.Cell.Column.Key == "Mitigation")
            {
                e.Cell.Value = popuptext;
            }
        }


        /// <summary>
        /// Collects the VulnIDs of checked rows that are visible under the current filter and opens
        /// them together in one checklist view.
        /// </summary>
        private async void ubtnViewSelected_Click(object sender, EventArgs e)
        {
            if (ugRemediationPlan.Rows.Count == 0)
            {
                return;
            }

            // Group-by rows are included in the enumeration so data rows nested under groups are
            // reached.
            GridRowType filterRowsInGroupBy = GridRowType.DataRow | GridRowType.GroupByRow;

            List<string> vulnids = new List<string>();
            var enumGrast = ugRemediationPlan.Rows.GetRowEnumerator(filterRowsInGroupBy, null, null);
            foreach (UltraGridRow dataRow in enumGrast)
            {
                if (dataRow.IsGroupByRow)
                {
                    continue;
                }
                if (dataRow.IsFilteredOut)
                {
                    continue;
                }
                try
                {
                    // Each collected row is unchecked as it is read. A row whose Select text is
                    // not a boolean raises the message for that row only.
                    if (bool.Parse(dataRow.Cells["Select"].Text))
                    {
                        string vulnid = dataRow.Cells["VulnID"].Text;
                        dataRow.Cells["Select"].Value = false;
                        // Rows with an empty VulnID are unchecked but not passed on.
                        if (vulnid == null || vulnid == "")
                        {
                            continue;
                        }
                        vulnids.Add(vulnid);
                    }
                }
                catch
                {
                    MessageBox.Show("Error adding this item");
                }
            }

            ViewChecklistItems viewchecklist = new ViewChecklistItems();
            await viewchecklist.openChecklist(vulnids);


        }

        /// <summary>
        /// Removes every checked row that is visible under the current filter from its own plan
        /// file, then rebuilds the grid once at the end.
        /// </summary>
        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            if (ugRemediationPlan.Rows.Count == 0)
            {
                return;
            }

            

            Cursor.Current = Cursors.WaitCursor;

            GridRowType filterRowsInGroupBy = GridRowType.DataRow | GridRowType.GroupByRow;
            var enumGrast = ugRemediationPlan.Rows.GetRowEnumerator(filterRowsInGroupBy, null, null);


            foreach (UltraGridRow dataRow in enumGrast)
            {
                if (dataRow.IsGroupByRow)
                {
                    continue;
                }
                if (dataRow.IsFilteredOut)
                {
                    continue;
                }
                try
                {

                    // Each removal is keyed by the row's Filename and VulnID. A failure shows a
                    // message for that row and the loop continues.
                    if (bool.Parse(dataRow.Cells["Select"].Text))
                    {
                        string vulnid = dataRow.Cells["VulnID"].Text;
                        await editRemediationPlan.removeRemediationPlan(dataRow.Cells["Filename"].Text, vulnid);
                    }
                }
                catch
                {
                    MessageBox.Show("Error removing this item");
                }
            }
            await loadRemediationPlanGrid();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets Select on all selected data rows to the inverse of the active row's value. For
        /// example, if the active row is checked, every selected row becomes unchecked.
        /// </summary>
        private void ugRemediationPlan_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool isSelected = false ;
            foreach (UltraGridRow row in ugRemediationPlan.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    if (row.IsActiveRow)
                    {
                        isSelected = bool.Parse(row.Cells["Select"].Value.ToString());
                    }
                    
                }
            }


            foreach (UltraGridRow row in ugRemediationPlan.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    
                        row.Cells["Select"].Value = !isSelected;
                    
                }
            }
        }

        #endregion


        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pastes clipboard text into the selected cells, adding the active cell if it is not among
        /// them.
        /// </summary>
        private async void PasteItem_Click(object sender, EventArgs e)
        {
            if (ugRemediationPlan.Selected.Cells.Count > 0)
            {
                var selectedrow = ugRemediationPlan.ActiveCell?.Row.Index;

                // Create a list of selected cells
                var selectedCells = ugRemediationPlan.Selected.Cells.Cast<UltraGridCell>().ToList();

                // Include ActiveCell if not already in selectedCells
                if (!selectedCells.Contains(ugRemediationPlan.ActiveCell))
                {
                    selectedCells.Add(ugRemediationPlan.ActiveCell);
                }

                // Find the first (leftmost) column among the selected cells
                int firstColumnIndex = selectedCells.Min(cell => cell.Column.Index);
                UltraGridColumn firstColumn = ugRemediationPlan.DisplayLayout.Bands[0].Columns[firstColumnIndex];

                // The field written comes from the first cell in the list and is applied to every
                // listed row, each row identified by its own Filename and VulnID. For example,
                // three POC cells selected with "Team A" on the clipboard give three rows with poc
                // "Team A".
                string editkey = selectedCells[0].Column.Key;

                if (editkey == "Select")
                {
                    return;
                }


                if (editkey == "Action" || editkey == "Category" || editkey == "ECD" || editkey == "POC" || editkey == "Details" || editkey == "Mitigation")
                {
                    string updatefield = gridField(editkey);
                    string updatevalue = Clipboard.GetText();

                    // Loop through each selected cell and update values
                    foreach (var cell in selectedCells)
                    {
                        string vulnid = cell.Row.Cells["VulnID"].Text;
                        await editRemediationPlan.editRemediationItem(cell.Row.Cells["Filename"].Text, vulnid, updatefield, updatevalue);
                    }

                    // Get the last VulnID after updates
                    string lastVulnID = selectedCells.Select(cell => cell.Row.Cells["VulnID"].Text).LastOrDefault();

                    await loadRemediationPlanGrid();

                    // Use the first column (not the clicked one) while setting active cell
                    await SetActiveCell(firstColumn, lastVulnID);
                }

                else
                {
                    MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
                }
            }
        }


        /// <summary>
        /// Removes every plan row from the clicked file's Filename, then rebuilds the plan grid
        /// without them.
        /// </summary>
        private async void ugRemediationFiles_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                loadRemediationPlan.RemoveRemediationPlanRowsByFilename(e.Cell.Row.Cells["Filename"].Text);
                await loadRemediationPlanGrid();
            }
        }

        /// <summary>
        /// Gives the file grid's Remove column an always-visible centered button, which is handled
        /// in ugRemediationFiles_ClickCellButton.
        /// </summary>
        private void ugRemediationFiles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid ugTemp = (UltraGrid)sender;
            ugTemp.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugTemp.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTemp.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTemp.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
        }
    }
}
