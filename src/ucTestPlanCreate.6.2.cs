/*
 * Drives the test plan screen. Buttons open modal popups that import exceptions or update the plan
 * from CKLs, Nessus files, the STIG library or Excel. The plan file named by currtestplan is then
 * reloaded, and the six dashboard buttons are recoloured from the DataStatus checks. The grid
 * handlers reset the layout, remove checked rows, toggle the Select column and paste clipboard
 * text into host fields. Edits are written to the test plan XML first and the file is reloaded
 * afterwards. The group box handlers switch ultraPanel2's AutoSize around each expand or collapse
 * and, unless a tour is running, save the expanded state to user settings.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.DataTables.DataSets;
using ZentaTia.DataXml;
using ZentaTia.Reports;
using ZentaTia.Testplan;
using ZentaTia.Tours;
using ZentaTia.Windows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;


namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        private void duplicateHostInfo()
        {
                bool test = tablesTestPlan._dtTestPlan.AsEnumerable()
    .GroupBy(g => g.Field<string>("Hostname"))
    .Select(s => new
    {
        Hostname = s.Key,
        ip = s.Select(v => v.Field<string>("ip")).FirstOrDefault(),
        mac = s.Select(v => v.Field<string>("mac")).FirstOrDefault()
    })
    .GroupBy(g => new { g.ip, g.mac })
    .Where(w => w.Count() > 1)
    .ToList()
    .Any();
}

        private async void ubtnImportExceptions_Click(object sender, EventArgs e)
        {
            // Stops with a message when currtestplan is empty, before a popup is built for it.
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }
            // ShowDialog blocks until the popup closes, so the exceptions are reloaded from the
            // plan file only after anything the popup wrote is in place.
            PopupTestPlanImportExceptions popupTestPlanImportExceptions = new PopupTestPlanImportExceptions(currtestplan);
            popupTestPlanImportExceptions.ShowDialog();

            await loadTestplan.loadExceptions(currtestplan);
            // Rebinds the exceptions grid after loadExceptions has finished, so the grid shows the
            // refreshed data.
            loadExceptionsGrid();
        }

        private void ubtnVisioDiagram_Click(object sender, EventArgs e)
        {
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }
            PopupVisio popupVisio = new PopupVisio();
            popupVisio.ShowDialog();
        }

        private async void ubtnUpdate_Click(object sender, EventArgs e)
        {
            // Check if a testplan is loaded
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }
            // The combo value picks the update source, "1" to "5". Each source whose input table
            // is empty returns before any reload. A value outside these cases opens no popup but
            // still falls through to the reload below.
            switch (ucmboUpdate.Value.ToString())
            {
                case "1":
                    if (tablesCKL._dtFiles.Rows.Count == 0)
                    {
                        MessageBox.Show("No CKLs loaded. Go to Open CKLs and load some CKLs", "No CKLs");
                        return;
                    }    
                    PopupTestplanSyncfromCKL popupTest = new PopupTestplanSyncfromCKL(currtestplan);
                    popupTest.ShowDialog();
                break;
                case "2":
                    if (tablesCKL._dtFiles.Rows.Count == 0)
                    {
                        MessageBox.Show("No CKLs loaded. Go to Open CKLs and load some CKLs", "No CKLs");
                        return;
                    }
                    PopupTestPlanSyncHostInfofromCKL popupTestPlanSyncHostInfofromCKL = new PopupTestPlanSyncHostInfofromCKL();
                    popupTestPlanSyncHostInfofromCKL.ShowDialog();
                    break;
                case "3":
                    if (tablesNessus._dtNessusFiles.Rows.Count == 0)
                    {
                        MessageBox.Show("No Nessus files loaded. Go to Open Nessus and load some Nessus files", "No Nessus Files");
                        return;
                    } 
                    PopupTestplanSyncfromACAS popupTestplanSyncfromACAS = new PopupTestplanSyncfromACAS(currtestplan);
                    popupTestplanSyncfromACAS.ShowDialog();
                    break;
                case "4":
                    if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
                    {
                        MessageBox.Show("No STIGs loaded in STIG library. Go to STIG library and load STIGs", "No STIGs in Library");
                        return;
                    } 
                    PopupTestplanUpdateSTIG popupTestplanSyncfromSTIG = new PopupTestplanUpdateSTIG(currtestplan);
                    popupTestplanSyncfromSTIG.ShowDialog();
                    break;
                case "5":
                    // The Excel import has no prerequisite check, unlike the other four sources.
                    importExcel();
                    break;
            }

            // Runs after the modal popup has closed: the file is reloaded, postLoadTestPlan runs,
            // and only then are the dashboard colours recomputed from the refreshed tables.
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            await setDashButtonStatus();
        }

        /// <summary>
        /// Awaits each dashboard check in turn, so the status queries run one after another, not in
        /// parallel.
        /// </summary>
        private async Task setDashButtonStatus()
        {
            await setStatusVersion();
            await setStatusLibrary();
            await setStatusCKL();
            await setStatusACAS();
            await setStatusSCAP();
            await setStatusHostInfo();
        }
        /// <summary>
        /// Each status method follows the same rule. The button gets ColorStatusNone when a table
        /// it depends on is empty, ColorStatusGood otherwise, and ColorStatusBad when any check
        /// returns at least one item.
        /// </summary>
        private async Task setStatusVersion()
        {
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusGood;
            // Both checks always run here. The second can only set Bad again, never bring back
            // Good.
            if ((await DataStatus.statusTestplan.updatedSTIG()).Any()) { ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad; }
            if ((await DataStatus.statusTestplan.multipleSTIG()).Any()) { ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }
        private async Task setStatusLibrary()
        {
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusGood;
            if ((await DataStatus.statusTestplan.notInLibrary()).Any()) { ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }
        private async Task setStatusCKL()
        {
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusGood;
            // Bad when CKLs are loaded that the test plan does not list, or when plan entries have
            // no CKL.
            if( (await DataStatus.StatusCKL.testplanStatusCKLsNotInTestplan()).Any()) { ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusBad; }
            if ((await DataStatus.statusTestplan.testplanStatusMissingCKLs()).Any()) { ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }
        private async Task setStatusACAS()
        {
            if (tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusGood;

            // Each Bad result returns at once, so the later Nessus queries are skipped once one
            // has failed.
            if ((await DataStatus.statusNessus.statusnessusTestplanHostNotLoaded()).Any()) { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusBad; return; }
            if ((await DataStatus.statusNessus.acasScanAgeStatus()).Any()) { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusBad; return; }
            if ((await DataStatus.statusNessus.statusNessusHostNotInTestplan()).Any()) { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }
        private async Task setStatusSCAP()
        {
            if (tablesSCAPresult._dtSCAPresultFiles.Rows.Count == 0)
            {
                ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusGood;

            // As with ACAS, a missing SCAP result returns early and skips the second query.
            if ( (await DataStatus.statusTestplan.testplanStatusMissingSCAP()).Any()) { ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusBad; return; }
            if ((await DataStatus.statusSCAP.testplanStatusSCAPNotInTestplan()).Any()) { ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusBad; }

        }
        private async Task setStatusHostInfo()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashHostInfo.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                ubtnDashHostInfo.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashHostInfo.BackColor = Properties.Settings.Default.ColorStatusGood;
   
            // Host info is only compared when CKLs are loaded, because the mismatch check needs
            // them as a source.
            if ((await DataStatus.statusTestplan.testplanStatusHostInfoNoMatch()).Any()) { ubtnDashHostInfo.BackColor = Properties.Settings.Default.ColorStatusBad; }

        }

        private async void ubtnDashVersion_Click(object sender, EventArgs e)
        {
            // Builds the dashboard peek popup for the key tied to this button and anchors it below
            // the clicked button.
            var popup = await UltraPeekPopupDash.popupDashboard("testplanstigversion");

            popup.Show((Control)(sender as UltraButton ), Infragistics.Win.Peek.PeekLocation.BelowItem);

        }

        private async void ubtnDashLibrary_Click(object sender, EventArgs e)
        {
            var popup = await UltraPeekPopupDash.popupDashboard("testplanstiglibrary");

            popup.Show((Control)(sender as UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);

        }
        private async void ubtnDashCKL_Click(object sender, EventArgs e)
        {
            var popup = await UltraPeekPopupDash.popupDashboard("testplanstatusckl");

            popup.Show((Control)(sender as UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);

        }
        private async void ubtnDashACAS_Click(object sender, EventArgs e)
        {
            var popup = await UltraPeekPopupDash.popupDashboard("nessustestplanstatus");

            popup.Show((Control)(sender as UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);

        }
        private async void ubtnDashSCAP_Click(object sender, EventArgs e)
        {
            var popup = await UltraPeekPopupDash.popupDashboard("scaptestplanstatus");

            popup.Show((Control)(sender as UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);

        }
        private async void ubtnDashHostInfo_Click(object sender, EventArgs e)
        {
            var popup = await UltraPeekPopupDash.popupDashboard("testplanhostinfo");

            popup.Show((Control)(sender as UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);

        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows the help peek popup for topic "05-001" next to the clicked button.
            classPopupHelp.popupHelp("05-001").Show((Control)(sender as UltraButton), Infragistics.Win.Peek.PeekLocation.Default);

        }

        private void ugExceptions_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Refreshes the row total prompt, so the count follows the rows left after filtering.
            Style.setGridPromptTotal(ugExceptions);
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            // The saved layout is reset and the data source reassigned first. The dropdowns are
            // bound and the column settings below reapplied afterwards, so they act on the fresh
            // layout.
            await style.resetGrid(ugTestPlan, this.Name);
            ugTestPlan.DataSource = tablesTestPlan._dtTestPlan;
            BindUltraDropDownTrueFalse();
            BindUltraDropDownType();
            BindUltraDropDownYesNo();
            style.gridIntializeLayout(ugTestPlan, this.Name, null, ubtnClrFilters, true);
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            // The paste handler accepts Computing or Non-Computing for assettype, true or false
            // for webordb, and Yes or No for iaenabled and virtual. These value lists supply the
            // choices for the same columns, and the last two columns share one list.
            ugTestPlan.DisplayLayout.Bands[0].Columns["assettype"].ValueList = ultraDropDown2;
            ugTestPlan.DisplayLayout.Bands[0].Columns["webordb"].ValueList = ultraDropDown4;
            ugTestPlan.DisplayLayout.Bands[0].Columns["iaenabled"].ValueList = ultraDropDown3;
            ugTestPlan.DisplayLayout.Bands[0].Columns["virtual"].ValueList = ultraDropDown3;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // The default cell text makes the button column show REMOVE on new rows as well.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].DefaultCellValue = "REMOVE";
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Style = ColumnStyle.Button;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Width = 100;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].DefaultCellValue = "EDIT HOST";
            ugTestPlan.DisplayLayout.ShowDeleteRowsPrompt = false;
            // Node is hidden and kept out of the column chooser, so users cannot show it again
            // from the grid.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].Hidden = true;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            // The add-new template row sits at the bottom of the grid.
            ugTestPlan.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
        }

        private void flowLayoutPanel9_Resize(object sender, EventArgs e)
        {
            try
            {
                System.Drawing.Size preferredSize = flowLayoutPanel9.GetPreferredSize(this.Size);
                // Sizes the group box to the panel's preferred height plus 34 pixels for the box's
                // own frame, so a preferred height of 120 gives 154. Any layout exception during
                // resizing is ignored.
                uegbExportTestplan.Height = preferredSize.Height + 34;
            }
            catch { }
        }

        private void flowLayoutPanel6_Resize(object sender, EventArgs e)
        {
            try
            {
                System.Drawing.Size preferredSize6 = flowLayoutPanel6.GetPreferredSize(this.Size);
                System.Drawing.Size preferredSize8 = flowLayoutPanel8.GetPreferredSize(this.Size);
                // The update box holds two panels, so their preferred heights are added: 100 and
                // 40 give 174.
                uegbUpdateTestplan.Height = preferredSize6.Height + preferredSize8.Height + 34;
            }
            catch { }
        }

        private void flowLayoutPanel11_Resize(object sender, EventArgs e)
        {
            try
            {
                System.Drawing.Size preferredSize6 = flowLayoutPanel11.GetPreferredSize(this.Size);
                uegbCompare.Height = preferredSize6.Height + 34;
            }
            catch { }
        }

        private void uegbUpdateTestplan_ExpandedStateChanged(object sender, EventArgs e)
        {
            // The Changing handlers set AutoSize on for the animation. Here the panel is frozen at
            // its current size by turning AutoSize off and restoring the size captured just
            // before.
            Size tempsize = ultraPanel2.Size;
            ultraPanel2.AutoSize = false;
            ultraPanel2.Size = tempsize;

            // During a tour the new expanded state is not saved, so the user's own setting
            // survives the tour.
            if (TourService.SuppressPersistence)
            {
                return;
            }
            Properties.Settings.Default.ucTestplanCreateGroupBoxExpandedUpdate = uegbUpdateTestplan.Expanded;
            Properties.Settings.Default.Save();
        }
        private void uegbExportTestplan_ExpandedStateChanged(object sender, EventArgs e)
        {
            Size tempsize = ultraPanel2.Size;
            ultraPanel2.AutoSize = false;
            ultraPanel2.Size = tempsize;
            if (TourService.SuppressPersistence)
            {
                return;
            }
            Properties.Settings.Default.ucTestplanCreateGroupBoxExpandedExport = uegbExportTestplan.Expanded;
            Properties.Settings.Default.Save();
        }

        private void uegbUpdateTestplan_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            ultraPanel2.AutoSize = true;
        }

        private void uegbExportTestplan_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            ultraPanel2.AutoSize = true;
        }

        /// <summary>
        /// The compare box only freezes the panel size and does not persist its expanded state.
        /// </summary>
        private void uegbCompare_ExpandedStateChanged(object sender, EventArgs e)
        {
            Size tempsize = ultraPanel2.Size;
            ultraPanel2.AutoSize = false;
            ultraPanel2.Size = tempsize;
        }

        private void uegbCompare_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            ultraPanel2.AutoSize = true;
        }

        /// <summary>
        /// Checked rows are removed from the XML document loaded from the plan file. The grid and
        /// tables are refreshed only by the reload after the loop.
        /// </summary>
        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0) { return; }
            XDocument testplan = TestplanLoadService.LoadTestplanXDocument(currtestplan);

            if (testplan == null)
            {
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Enumerates both data rows and group-by rows. Group-by rows and filtered-out rows are
            // skipped, so only visible checked data rows are removed.
            GridRowType grt = GridRowType.DataRow | GridRowType.GroupByRow;
            // The count and ElementAt re-enumerate the rows on every pass. The grid does not
            // change inside the loop, because removal only edits the XML.
            for (int i = 0; i < ugTestPlan.Rows.GetRowEnumerator(grt).Count(); i++)
            {
                UltraGridRow row;
                row = ugTestPlan.Rows.GetRowEnumerator(grt).ElementAt(i);
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        // A Select text that is not a boolean, or a failure in removeSTIG, is
                        // caught per row, and the loop carries on with the next row.
                        if (bool.Parse(row.Cells["Select"].Text)) { removeSTIG(testplan, row); }
                    }
                    catch { MessageBox.Show("Error removing this item"); }
                }
            }
            
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();

            Cursor.Current = Cursors.Default;
        }

        private void ugTestPlan_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Reads the Select value of the active row among the selected visible rows and sets
            // every selected visible row to its opposite. For example, if the active row is
            // checked, all three selected rows become unchecked. If the active row is not
            // selected, thisval stays false and every selected row becomes checked.
            bool thisval = false;
            foreach (UltraGridRow row in ugTestPlan.Selected.Rows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    if (row.IsActiveRow) { thisval = bool.Parse(row.Cells["Select"].Value.ToString()); } ;
                }

            }

            foreach (UltraGridRow row in ugTestPlan.Selected.Rows)
            {

                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    row.Cells["Select"].Value = !thisval;
                }
            }
        }

        private void ubtneMASSHardware_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel|*.xlsx";
            sfd.Title = "Save output to Excel";
            sfd.ShowDialog();
            // Cancelling the dialog leaves FileName empty, so no report is written.
            if (sfd.FileName == "") { return; }

            eMASSReportService eMASSReportService = new eMASSReportService();
            eMASSReportService.CreateHardwareList(sfd.FileName);
        }

        private void ubtnCompareSpreadsheet_Click(object sender, EventArgs e)
        {
            PopupTestplanHardwareMap popupTestplanHardwareMap = new PopupTestplanHardwareMap();
            // Show rather than ShowDialog, so the map popup stays open while the user keeps
            // working here.
            popupTestplanHardwareMap.Show();
        }

        private void flowLayoutPanel10_Resize(object sender, EventArgs e)
        {
            // Stretches the file box to the panel's inner width minus its horizontal margins and
            // 10 more pixels.
            ufteLoadTestPlan.Width = flowLayoutPanel10.ClientSize.Width - ufteLoadTestPlan.Margin.Horizontal - 10;
        }
        /// <summary>
        /// Disposes the designer components container before the base control's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private async void PasteItem_Click(object sender, EventArgs e)
        {
            
            // Pasting needs at least one selected cell. The clipboard text is treated as a single
            // value and written to every distinct host behind the selection.
            if( ugTestPlan.Selected.Cells.Count > 0 )
            {
                if (ugTestPlan.ActiveCell != null)
                {
                    Int32 activerow = ugTestPlan.ActiveCell.Row.Index;
                }



                // Get the minimum column index of the selected cells
                List<UltraGridCell> selectedCells = ugTestPlan.Selected.Cells.Cast<UltraGridCell>().ToList();
                // Adding the active cell makes sure it counts toward the host list and the
                // leftmost column even when it is not in the selection.
                if (ugTestPlan.ActiveCell != null && !selectedCells.Contains(ugTestPlan.ActiveCell))
                {
                    selectedCells.Add(ugTestPlan.ActiveCell);
                }
                // The list cannot be empty, because Selected.Cells.Count was checked above. This
                // column is used only to place the active cell again after the reload.
                int minColumnIndex = selectedCells.Min(cell => cell.Column.Index);
                var column = ugTestPlan.DisplayLayout.Bands[0].Columns[minColumnIndex];

                // Define the disallowed columns
                string[] disallowedColumns = { "Select", "Remove", "Edit Host", "Test Result Loaded", "Updated Version Available", "Host Info Mismatch", "Node", "Title", "Version", "Release", "STIGID" };

                // Skip if the leftmost column is one of the disallowed columns
                string firstcolumnname = selectedCells[0].Column.Key;
                // The column to edit comes from the first selected cell's key. Status, identity
                // and button columns end the paste silently, before the plan file is read.
                if (disallowedColumns.Contains(firstcolumnname))
                {
                    return;
                }

                string clipboardtext = Clipboard.GetText();

                XDocument testplan = TestplanLoadService.LoadTestplanXDocument(currtestplan);

                if (testplan == null)
                {
                    MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Get all the distinct hostnames from the selected cells
                List<string> distinctHostnames = selectedCells.Select(cell => cell.Row.Cells["Hostname"].Text).Distinct().ToList();

                if (firstcolumnname == "iaenabled" || firstcolumnname == "virtual")
                {
                    // Values are matched exactly and with case, so "yes" is rejected. An invalid
                    // value returns before the reload, so nothing is written.
                    if(clipboardtext == "Yes" || clipboardtext == "No" )
                    {
                        foreach (var hostname in distinctHostnames)
                        {
                            updateHostValue(testplan, hostname, firstcolumnname, clipboardtext);
                        }
                    }else
                    {
                        MessageBox.Show("Invalid value for this field, values must be Yes or No.", "Invalid Field Value");
                        return;
                    }
                }else if(firstcolumnname == "assettype")
                {
                    if (clipboardtext == "Computing" || clipboardtext == "Non-Computing")
                    {
                        foreach (var hostname in distinctHostnames)
                        {
                            updateHostValue(testplan, hostname, firstcolumnname, clipboardtext);
                        }
                    }else
                    {
                        MessageBox.Show("Invalid value for this field, values must be Computing or Non-Computing.", "Invalid Field Value");
                        return;
                    }
                }else if(firstcolumnname == "webordb")
                {
                    // webordb takes lowercase true or false, unlike the Yes or No fields above.
                    if (clipboardtext == "true" || clipboardtext == "false")
                    {
                        foreach (var hostname in distinctHostnames)
                        {
                            updateHostValue(testplan, hostname, firstcolumnname, clipboardtext);
                        }
                    }else
                    {
                        MessageBox.Show("Invalid value for this field, values must be true or false.", "Invalid Field Value");
                        return;
                    }
                }else if(firstcolumnname == "ip" || firstcolumnname == "mac" || firstcolumnname == "fqdn" || firstcolumnname == "targetcomment" || firstcolumnname == "os" || firstcolumnname == "manufacturer" || firstcolumnname == "model" || firstcolumnname == "firmware" || firstcolumnname == "nsa")
                {
                    foreach (var hostname in distinctHostnames)
                    {
                        updateHostValue(testplan, hostname, firstcolumnname, clipboardtext);
                    }
                    
                }else if(firstcolumnname == "site" || firstcolumnname == "instance")
                {
                    // The site, instance and other columns only show a message. The code still
                    // falls through to the reload below.
                    MessageBox.Show("This field cannot be edited with copy paste, edit these values individually.", "Field Cannot Be Edited");
                }else
                {
                    MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
                }

                // Reloads the plan file so the grid shows the XML edits, then makes the cell in
                // the leftmost selected column of the last pasted host active again.
                await TestplanLoadService.LoadTestplanFile(currtestplan);
                await postLoadTestPlan();
                string lastHostname = distinctHostnames.LastOrDefault();
                await SetActiveCell(column, lastHostname);

            }
        }


        private void ugTestPlan_AfterHeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e)
        {
            
        }
    }
}
