/*
 * Handles editing and keyboard movement in the test plan grid and the exceptions grid. Each
 * accepted edit is written into the test plan XML file at currtestplan, and then the plan is
 * reloaded from that file. Because of that reload, the edit handlers first record the column and
 * the host or VulnID, and afterwards make that cell active again. The key-down handlers store the
 * key in the shared lastNavigationKey field and move the active cell themselves. The shared
 * cellValueChanged flag, set on any cell change, decides whether the test plan key handler also
 * moves up, down or by tab. Exceptions are added to or removed from the same XML file, listed with
 * button and drop-down columns, and can open a matching checklist in a popup form.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStores;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using ZentaTia.Testplan;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        /// <summary>
        /// Event handler for cell editing event for each data grid
        /// </summary>
        private async void editUltraGridCell(object sender, CellEventArgs e)
        {
            // The sender is cast to UltraGrid, so this handler only works on UltraGrid controls.
            UltraGrid gridEvent = (UltraGrid)sender;

            // Without an active cell there is no column or host to work from. Edits in the Select
            // check box column are ignored and never written to the file.
            if (gridEvent.ActiveCell == null)
            {
                return;
            }

            if (gridEvent.ActiveCell.Column.Key == "Select")
            {
                return;
            }

            int rowIndex = e.Cell.Row.Index;
            int visibleColIndex = gridEvent.ActiveCell.Column.Index; // Captures current column index for later navigation
            // Band 0's column at the active index is the column that SetActiveCell later uses to
            // pick the cell on the row it finds.
            UltraGridColumn column = gridEvent.DisplayLayout.Bands[0].Columns[visibleColIndex];
            var currentRow = e.Cell.Row;
            // nexthost starts as the edited row's own host. If no different host is found, or the
            // last key was neither Up nor Down, the reactivation below lands on a row of the same
            // host.
            var currentHost = gridEvent.ActiveCell.Row.Cells["Hostname"].Text;
            var nexthost = currentHost;
            // This is captured as opposed to not variable values after the grid refreshes due to no designated key.  This is used to activate where the user left off.

            // Get total count of rows so we do not exceed it
            int totalRowsInView = 0;
            // Only data rows are counted and group-by header rows are left out, so the count
            // limits how many sibling steps the downward search can take.
            foreach (UltraGridRow row in gridEvent.Rows.GetAllNonGroupByRows())
            {
                totalRowsInView++;
            }

            // Look down for the next different hostname
            if (lastNavigationKey == Keys.Down)
            {
                // lastNavigationKey holds the key last recorded by the key-down handlers. For
                // Down, this walks forward from the edited row to the first data row whose
                // Hostname differs. For example, rows A, A, B with the edit on the first A give
                // nexthost B.
                for (var i = rowIndex; i < totalRowsInView; i++)
                {
                    currentRow = currentRow.GetSibling(SiblingRow.Next, true, false);
                    // Running past the last row ends the search here, and focus stays on the
                    // current host.
                    if (currentRow == null)
                    {
                        break;
                    }
                    // Group-by rows are stepped over; only data rows are compared by Hostname.
                    if (!currentRow.IsGroupByRow)
                    {
                        var nextHost = currentRow.Cells["Hostname"].Text;
                        if (nextHost != currentHost)
                        {
                            nexthost = nextHost;
                            break;
                        }
                    }
                }
            }

            if (lastNavigationKey == Keys.Up)
            {
                // For Up, this walks backwards in the same way and stops at the first earlier data
                // row whose Hostname differs from the edited one.
                for (var i = rowIndex; i > 0; i--)
                {
                    currentRow = currentRow.GetSibling(SiblingRow.Previous, true, false);
                    if (currentRow.IsGroupByRow) { }
                    else
                    {
                        var nextHost = currentRow.Cells["Hostname"].Text;
                        if (nextHost != currentHost)
                        {
                            nexthost = nextHost;
                            break;
                        }
                    }
                }
            }

            string column_Key = e.Cell.Column.Key;
            string cell_Text = e.Cell.Text;

            // Validation runs before any write. A value outside the allowed set is not saved: the
            // plan is reloaded from currtestplan and the handler returns. The allowed texts are
            // the ones offered by the Yes/No, Type and True/False drop-downs, and the comparison
            // is case-sensitive, so "yes" or "computing" is rejected.
            if (column_Key == "iaenabled" || column_Key == "virtual")
            {
                if (cell_Text != "Yes" && cell_Text != "No")
                {
                    _ = MessageBox.Show("Value for this field can only be Yes or No.", "Value Incorrect");
                    await TestplanLoadService.LoadTestplanFile(currtestplan);
                    return;
                }
            }

            if (column_Key == "assettype" && cell_Text != "Computing" && cell_Text != "Non-Computing")
            {
                _ = MessageBox.Show("Value for this field can only be Computing or Non-Computing.", "Value Incorrect");
                await TestplanLoadService.LoadTestplanFile(currtestplan);
                return;
            }

            // Of the three rejections, only this one also runs postLoadTestPlan after the reload.
            if (column_Key == "webordb" && cell_Text != "true" && cell_Text != "false")
            {
                _ = MessageBox.Show("Value for this field can only be true or false.", "Value Incorrect");
                await TestplanLoadService.LoadTestplanFile(currtestplan);
                await postLoadTestPlan();
                return;
            }

            // Host-level columns go through updateHostValue, keyed by the text of the row's
            // hostname cell together with the column key and the new text.
            if (column_Key == "ip" || column_Key == "mac" || column_Key == "fqdn" || column_Key == "targetcomment" || column_Key == "os" ||
                column_Key == "manufacturer" || column_Key == "model" || column_Key == "firmware" || column_Key == "nsa" || column_Key == "iaenabled" || column_Key == "virtual" || column_Key == "assettype")
            {
                var host = e.Cell.Row.Cells["hostname"].Text;
                // The XML is loaded fresh for each edit. If it cannot be loaded, nothing is
                // written, a message is shown and the reload below is skipped.
                XDocument xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
                if (xdoc == null)
                {
                    _ = MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                updateHostValue(xdoc, host, column_Key, cell_Text);
            }
            else if (column_Key == "webordb" || column_Key == "site" || column_Key == "instance")
            {
                // webordb, site and instance pass the whole row to updateHostSTIGAttribute rather
                // than just the hostname.
                var selectedrow = e.Cell.Row;
                XDocument xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
                if (xdoc == null)
                {
                    _ = MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                updateHostSTIGAttribute(xdoc, selectedrow, column_Key, cell_Text);
            }
            else
            {
                // Any other column is refused with a message, but execution still continues to the
                // reload and reactivation below.
                _ = MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
            }

            // After the write, the plan is reloaded and postLoadTestPlan runs. SetActiveCell then
            // uses the recorded column and nexthost to put the user back in edit mode.
            _ = await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            await SetActiveCell(column, nexthost);
        }

        private async Task SetActiveCell(UltraGridColumn column, string hostname)
        {
            // Data rows and group-by rows are enumerated in display order. The cell in the given
            // column on the first data row whose Hostname matches becomes active, is put into edit
            // mode and is selected. If no row matches, the active cell is left as it was.
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ugTestPlan.Rows.GetRowEnumerator(rowTypes, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    if (row.Cells["Hostname"].Value.ToString() != hostname) { continue; }
                    UltraGridCell activecell = row.Cells[column];
                    ugTestPlan.ActiveCell = activecell;
                    ugTestPlan.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    ugTestPlan.ActiveCell.Selected = true;

                    break;
                }
            }
        }

        private void ugTestPlan_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the event on so that the key handling lives in ultraGridKeyDown.
            ultraGridKeyDown(sender, e);
        }

        /// <summary>
        /// Moves between grid cells with the arrow keys, tab and shift-tab, staying in edit mode.
        /// </summary>
        private void ultraGridKeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid gridEvent = (UltraGrid)sender;

            // Determine how to process what we tell ultra grid based on the following:
            // if, we're using tab and shift is not pressed, we want it to skip this block

            if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.Shift)
            {
                // Shift+Tab is handled first because its KeyCode is Tab; without this branch it
                // would pass CheckArrowNavigationKeys as plain Tab and move forward. It always
                // moves back one cell, whether or not the value changed.
                lastNavigationKey = Keys.Tab | Keys.Shift;
                gridEvent.PerformAction(UltraGridAction.ExitEditMode);
                NavigatePerDirection(gridEvent);
                gridEvent.PerformAction(UltraGridAction.EnterEditMode);

                e.Handled = true;
                return;
            }

            // Only Up, Down, Left, Right and Tab go on from here; other keys are left to the
            // grid's default handling.
            if (!CheckArrowNavigationKeys(e.KeyCode))
                return;

            lastNavigationKey = e.KeyCode;
            // Edit mode is left before moving and entered again afterwards, so the user keeps
            // typing in the new cell.
            gridEvent.PerformAction(UltraGridAction.ExitEditMode);

            // If nothing was typed, every accepted key moves at once. After a change, only Left
            // and Right move here. Up, Down and Tab are left to editUltraGridCell, which reloads
            // the plan and makes a cell active again through SetActiveCell.
            if (!cellValueChanged)
                NavigatePerDirection(gridEvent);

            if (cellValueChanged && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right))
                NavigatePerDirection(gridEvent);

            gridEvent.PerformAction(UltraGridAction.EnterEditMode);

            e.Handled = true;
            // Reset so the next key press starts from an unchanged state; ugTestPlan_CellChange
            // sets it again on the next edit.
            cellValueChanged = false;
        }

        private void NavigatePerDirection(UltraGrid grid)
        {
            // Tab and Right both map to NextCell, and Shift+Tab and Left both map to PrevCell. Any
            // other value of lastNavigationKey leaves the active cell where it is.
            switch (lastNavigationKey)
            {
                case Keys.Tab:
                    {
                        grid.PerformAction(UltraGridAction.NextCell);
                        break;
                    }
                case Keys.Tab | Keys.Shift:
                    {
                        grid.PerformAction(UltraGridAction.PrevCell);
                        break;
                    }
                case Keys.Down:
                    {
                        grid.PerformAction(UltraGridAction.BelowCell);
                        break;
                    }
                case Keys.Up:
                    {
                        grid.PerformAction(UltraGridAction.AboveCell);
                        break;
                    }
                case Keys.Left:
                    {
                        grid.PerformAction(UltraGridAction.PrevCell);
                        break;
                    }
                case Keys.Right:
                    {
                        grid.PerformAction(UltraGridAction.NextCell);
                        break;
                    }
                default:
                    break;
            }
        }

        private bool CheckArrowNavigationKeys(Keys key)
        {
            // Accepts the four arrow keys and Tab, and records the key in lastNavigationKey as a
            // side effect. A KeyCode carries no modifiers, so Shift+Tab also passes here as Tab.
            if (key != Keys.Down && key != Keys.Up && key != Keys.Left && key != Keys.Right && key != Keys.Tab)
                return false;

            lastNavigationKey = key;
            return true;
        }

        private void ugTestPlan_CellChange(object sender, CellEventArgs e)
        {
            // Marks that the cell text changed since the last key-driven move; ultraGridKeyDown
            // reads this flag and clears it.
            cellValueChanged = true;
        }

        private async Task hostList()
        {
            // Binds the host table built by testplanExport, then waits for the grid's row total to
            // be refreshed.
            DataTable data = testplanExport.exportHostList();
            ugHostList.DataSource = data;
            _ = await Style.setGridPromptTotal(ugHostList);
        }

        private async Task stigList()
        {
            // Same as hostList, but for the STIG table from exportTestPlan.
            DataTable data = testplanExport.exportTestPlan();
            ugSTIGlist.DataSource = data;
            _ = await Style.setGridPromptTotal(ugSTIGlist);
        }

        private void ugHostList_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Column moves, sort changes and filter changes each save the grid layout through
            // SaveGridAsXML under this control's name.
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        ///  Sets gridrow count each time row filter is changed for grid.
        /// </summary>
        private void ugHostList_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
            // The row total is refreshed after saving, and the returned task is not awaited, so
            // the handler returns before it finishes.
            _ = Style.setGridPromptTotal(ugHostList);
        }

        private void ugHostList_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugSTIGlist_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        ///  Sets gridrow count each time row filter is changed for grid.
        /// </summary>
        private void ugSTIGlist_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
            _ = Style.setGridPromptTotal(ugSTIGlist);
        }

        private void ugSTIGlist_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugTestPlan_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
            _ = Style.setGridPromptTotal(ugTestPlan);
            // Besides the total, the test plan grid also updates the clear-filters button and the
            // filter indicator from the current filter state.
            style.columnsFiltered(ugTestPlan, ubtnClrFilters);
            pbFilter.Visible = Style.filterState(ugTestPlan);
        }

        private void ugSTIGLibrary_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
            _ = Style.setGridPromptTotal(ugSTIGLibrary);
        }

        private void ugSCAP_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
            _ = Style.setGridPromptTotal(ugSCAP);
        }

        private static void addException(XDocument xdoc, string id)
        {
            // Builds an exception element with the given id, type "Not Defined" and an empty
            // comment, appends it under testplan/exceptions, and saves to currtestplan. A save
            // failure is shown in a message, not thrown.
            XElement newexception = new XElement("exception");
            newexception.Add(new XAttribute("id", id));
            newexception.Add(new XAttribute("type", "Not Defined"));
            newexception.Add(new XElement("comment"));
            xdoc.Element("testplan")?.Element("exceptions").Add(newexception);
            try
            {
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show("Failed to save the Testplan file." + "\n" + ex.Message, "Error Saving Testplan File",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static async void removeException(string id)
        {
            // With no test plan path set there is no file to change.
            if (currtestplan == "")
            { return; }

            XDocument xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xdoc == null)
            {
                _ = MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Every exception element whose id attribute equals the id is removed, wherever it
            // sits in the document.
            xdoc.Descendants("exception").Where(w => w.Attribute("id")?.Value == id).Remove();

            try
            {
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show("Failed to save the Testplan file." + "\n" + ex.Message, "Error Saving Testplan File",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // After the save attempt, the exception data is reloaded from the same file.
            await loadTestplan.loadExceptions(currtestplan);
        }


        private void ultraTabControl2_VisibleChanged(object sender, EventArgs e)
        {
            // This checks the visibility of the user control, not of the tab control.
            if (this.Visible)
            {
                loadExceptionsGrid();
            }
        }

        private void ultraTabControl2_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Exceptions are read again each time their tab is selected, so edits made elsewhere
            // appear.
            if (e.Tab.Key == "Exceptions")
            {
                loadExceptionsGrid();
                _ = Style.setGridPromptTotal(ugExceptions);
            }
        }

        private void loadExceptionsGrid()
        {
            // Column styles are applied after DataSource is set because the Remove, View CKL and
            // Exception Type columns come from the bound table. Every call binds again and
            // restyles them.
            DataTable data = testplanExport.dtExceptionData();
            ugExceptions.DataSource = data;
            var grid = ugExceptions;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            grid.DisplayLayout.Bands[0].Columns["View CKL"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["View CKL"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["View CKL"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["View CKL"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // Exception Type is edited through a three-item drop-down.
            // ugExceptions_AfterCellUpdate maps its display texts to the stored type values.
            BindUltraDropDownException();
            grid.DisplayLayout.Bands[0].Columns["Exception Type"].ValueList = ultraDropDown1;
        }

        private void ufteHostname_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Clears the hostname text box when its editor button is pressed.
            ufteHostname.Text = "";
        }

        private void ugExceptions_ClickCellButton(object sender, CellEventArgs e)
        {
            // The row's VulnID text is the id used both to remove the exception and to look up the
            // checklist.
            if (e.Cell.Column.Key == "Remove")
            {
                // The wait cursor covers the removal, the grid rebind and the total refresh.
                Cursor.Current = Cursors.WaitCursor;
                removeException(e.Cell.Row.Cells["VulnID"].Text);
                loadExceptionsGrid();
                _ = Style.setGridPromptTotal(ugExceptions);
                Cursor.Current = Cursors.Default;
            }
            if (e.Cell.Column.Key == "View CKL")
            {
                openChecklist(e.Cell.Row.Cells["VulnID"].Text);
            }
        }

        private static void openChecklist(string vulnID)
        {
            // Without loaded checklist rows there is nothing to search.
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                _ = MessageBox.Show("No STIG checklists are loaded.");
                return;
            }
            // The id is compared with the VulnID, RuleID and Legacy VulnID columns, so a rule id
            // or a legacy id also finds the checklist entry.
            var result = tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("VulnID") == vulnID || w.Field<string>("RuleID") == vulnID || w.Field<string>("Legacy VulnID") == vulnID);
            if (!result.Any())
            {
                _ = MessageBox.Show("No eMASS POA&M item was found");
                return;
            }

            // The popup control is limited to this one id through currVulnIDs and isPopup.
            List<string> currVulnIDs = new List<string>() { vulnID };

            Form reportForm = new Form();
            ucChecklist control = new ucChecklist();
            control.isPopup = true;
            control.currVulnIDs = currVulnIDs;
            reportForm.Controls.Add(control);
            // UltraFormManager draws the caption using the saved background colour and font
            // settings.
            var formManager = new Infragistics.Win.UltraWinForm.UltraFormManager();
            formManager.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            formManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            formManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            formManager.FormStyleSettings.Caption = "Checklist";
            formManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            reportForm.ShowIcon = false;
            formManager.Form = reportForm;
            reportForm.BackColor = Settings.Default.ColorSubTab;
            reportForm.StartPosition = FormStartPosition.CenterScreen;
            reportForm.Size = new Size(800, 600);
            // Show is non-modal, so the method returns while the checklist stays open.
            reportForm.Show();
        }

        private void ugExceptions_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The row index, column index and VulnID are read first, because loadExceptionsGrid
            // binds the grid again and the row is then found again by VulnID.
            int rowIndex = e.Cell.Row.Index;
            int visibleColIndex = e.Cell.Column.Index; // Captures current column index for later navigation to get correct cell after load.
            var vulnid = ugExceptions.Rows[rowIndex].Cells["VulnID"].Text;

            string column_Key = e.Cell.Column.Key;
            string cell_Text = e.Cell.Text;

            // Only the Exception Type and Exception columns are written back; any other edit is
            // refused before the file is touched.
            if (column_Key != "Exception Type" && column_Key != "Exception")
            {
                _ = MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
                return;
            }

            if (column_Key == "Exception Type")
            {
                var id = e.Cell.Row.Cells["VulnID"].Text;
                // Display texts from the drop-down are mapped to stored values; for example,
                // "False Positive" becomes "falsepositive". Any other text, such as "Not Defined",
                // is stored unchanged.
                if (cell_Text == "Documented")
                {
                    cell_Text = "documented";
                }
                if (cell_Text == "False Positive")
                {
                    cell_Text = "falsepositive";
                }
                if (cell_Text == "Misleading")
                {
                    cell_Text = "misleading";
                }
                var xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
                if (xdoc == null)
                {
                    _ = MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Exception Type writes the exception's type value, and the Exception column
                // writes its comment.
                updateException(xdoc, id, "type", cell_Text);
            }

            if (column_Key == "Exception")
            {
                var id = e.Cell.Row.Cells["VulnID"].Text;
                var xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
                if (xdoc == null)
                {
                    _ = MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                updateException(xdoc, id, "comment", cell_Text);
            }

            // After the rebind, the first data row with the same VulnID gets back the cell at the
            // saved column index, in edit mode. If no row matches, nothing is made active.
            loadExceptionsGrid();
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ugExceptions.Rows.GetRowEnumerator(rowTypes, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    if (row.Cells["VulnID"].Value.ToString() != vulnid) { continue; }
                    ugExceptions.ActiveRow = row;
                    ugExceptions.ActiveCell = row.Cells[visibleColIndex];
                    ugExceptions.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    ugExceptions.ActiveCell.Selected = true;

                    break;
                }
            }
            _ = Style.setGridPromptTotal(ugExceptions);

        }

        private void ugExceptions_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves like the test plan grid but without the cellValueChanged check, so every
            // accepted key moves the active cell.
            if (!CheckArrowNavigationKeys(e.KeyCode))
                return;

            UltraGrid gridEvent = (UltraGrid)sender;

            lastNavigationKey = e.KeyCode;
            gridEvent.PerformAction(UltraGridAction.ExitEditMode);

            NavigatePerDirection(gridEvent);

            gridEvent.PerformAction(UltraGridAction.EnterEditMode);

            e.Handled = true;
        }

        private void BindUltraDropDownException()
        {         
            // These three texts are exactly the ones ugExceptions_AfterCellUpdate maps to stored
            // type values.
            DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Type", typeof(string));

            dt.Rows.Add(new object[] { "Documented" });
            dt.Rows.Add(new object[] { "False Positive" });
            dt.Rows.Add(new object[] { "Misleading" });

            dt.AcceptChanges();
         
            ultraDropDown1.SetDataBinding(dt, null);            
            ultraDropDown1.DisplayMember = "Type";
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.LightSlateGray;

        }

        private async void ubtnRemoveHost_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // With an empty test plan table there is nothing to remove.
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                return;
            }

            XDocument xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xdoc == null)
            {
                _ = MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<string> hosts = new List<string>();
            string nexthost = null;
            var foundnexthost = false;
            // One pass in display order collects the distinct selected hosts and picks the host to
            // focus afterwards. Each unselected host that follows a selected row, and is not
            // already collected, replaces nexthost, so the last such host wins. For example, rows
            // A (selected), B, C (selected), D give hosts A and C and nexthost D.
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ugTestPlan.Rows.GetRowEnumerator(rowTypes, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    string host = row.Cells["Hostname"].Value.ToString();
                    // The Select cell text must parse as a bool; any other text makes bool.Parse
                    // throw.
                    if (bool.Parse(row.Cells["Select"].Text))
                    {
                        if (!hosts.Contains(host))
                        {
                            hosts.Add(host);
                        }
                        foundnexthost = true;
                    }
                    if (!bool.Parse(row.Cells["Select"].Text) && foundnexthost && !hosts.Contains(host))
                    {
                        nexthost = host;
                        foundnexthost = false;
                    }
                }
            }

            // The same loaded document is passed to every removeHost call.
            foreach (string item in hosts)
            {
                removeHost(xdoc, item);
            }
            // After the reload, the first row of nexthost becomes the active row. If nexthost
            // stayed null, no row matches and the active row is left as it is.
            _ = await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            foreach (UltraGridRow row in ugTestPlan.Rows.GetRowEnumerator(rowTypes, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    if (row.Cells["Hostname"].Value.ToString() != nexthost) { continue; }
                    ugTestPlan.ActiveRow = row;

                    break;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            UltraGrid grid = ugTestPlan;
            // Filters are cleared in every band and group-by columns are removed before the layout
            // is saved, so the saved layout has none of them.
            foreach (var b in grid.DisplayLayout.Bands)
            {
                b.ColumnFilters.ClearAllFilters();
            }
            grid.DisplayLayout.ClearGroupByColumns();
            _ = await Style.setGridPromptTotal(ugTestPlan);

            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);

            pbFilter.Visible = Style.filterState(ugTestPlan);
            style.columnsFiltered(ugTestPlan, ubtnClrFilters);

        }

        private void BindUltraDropDownType()
        {
            // These two texts are the only ones editUltraGridCell accepts for assettype.
            DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Type", typeof(string));

            dt.Rows.Add(new object[] { "Computing" });
            dt.Rows.Add(new object[] { "Non-Computing" });

            dt.AcceptChanges();

            ultraDropDown2.SetDataBinding(dt, null);
            ultraDropDown2.ValueMember = "Type";
            ultraDropDown2.DisplayMember = "Type";
            ultraDropDown2.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        private void BindUltraDropDownYesNo()
        {
            // Yes and No are the only texts editUltraGridCell accepts for iaenabled and virtual.
            DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Yes/No", typeof(string));

            dt.Rows.Add(new object[] { "Yes" });
            dt.Rows.Add(new object[] { "No" });

            dt.AcceptChanges();

            ultraDropDown3.SetDataBinding(dt, null);
            ultraDropDown3.ValueMember = "Yes/No";
            ultraDropDown3.DisplayMember = "Yes/No";
            ultraDropDown3.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        private void BindUltraDropDownTrueFalse()
        {
            // The lower-case "true" and "false" match the case-sensitive webordb check in
            // editUltraGridCell.
            DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("True/False", typeof(string));

            dt.Rows.Add(new object[] { "true" });
            dt.Rows.Add(new object[] { "false" });

            dt.AcceptChanges();

            ultraDropDown4.SetDataBinding(dt, null);
            ultraDropDown4.ValueMember = "True/False";
            ultraDropDown4.DisplayMember = "True/False";
            ultraDropDown4.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }


        /// <summary>
        /// Collects test plan rows whose lower-cased FQDN does not contain the Hostname text,
        /// grouped by Hostname. For example, Hostname "db02" with FQDN "app01.example" is included.
        /// </summary>
        private void hostNameNotInFQDN()
        {
            //https://stackoverflow.com/questions/13133251/linq-expression-to-check-if-each-item-in-particular-column-of-datatable-contain 
            var result = tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => !w.Field<string>("FQDN").ToLower().Contains(w.Field<string>("Hostname"))).ToList()
                                          .GroupBy(g => g.Field<string>("Hostname"))
                                          .ToList();

            bool containsAll = result.Any();
        }
    }
}
