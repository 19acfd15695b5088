/*
 * Builds the dashboard and button behaviour of the test plan screen. Most actions check that a
 * test plan is loaded, run a dialog or edit the test plan XML, then reload the plan file, run
 * postLoadTestPlan and, after updates, recolour the six status buttons. Each status button gets
 * one of three colours from the shared tables: none when the data it needs is empty, good by
 * default, and bad when any check in DataStatus returns items. The rest keeps the grid layout,
 * group-box heights and Select checkboxes in step with user actions.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Testplan;
using ZentaTia.Tours;

namespace ZentaTia
{
	public partial class ucTestPlanCreate : BaseUserControl
	{
        private void duplicateHostInfo()
        {
            bool x = tablesTestPlan._dtTestPlan.AsEnumerable()
                .GroupBy(g => g.Field<string>("Hostname"))
                .Select(s => new { hostname = s.Key, ip = s.Select(v => v.Field<string>("ip")).FirstOrDefault(), mac = s.Select(v => v.Field<string>("mac")).FirstOrDefault() })
                .ToList()
                .GroupBy(g => new { ip = g.ip, mac = g.mac })
                .Where(w => w.Count() > 1)
                .Any();
        }

        /// <summary>
        /// Opens the import dialog modally for the current plan. When it closes, the exceptions
        /// table is reloaded and the grid rebound, however the dialog was closed.
        /// </summary>
        private async void ubtnImportExceptions_Click(object sender, EventArgs e)
        {
            // An empty currtestplan means no plan is loaded. This guard repeats in the other plan
            // actions so that no dialog opens without a plan name.
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }
            PopupTestPlanImportExceptions popup = new PopupTestPlanImportExceptions(currtestplan);
            popup.ShowDialog();

            //force regeneration of exceptions datatable
            await loadTestplan.loadExceptions(currtestplan);
            loadExceptionsGrid();
        }

        private void ubtnVisioDiagram_Click(object sender, EventArgs e)
        {
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }
            PopupVisio popup = new PopupVisio();
            popup.ShowDialog();
        }

        /// <summary>
        /// Runs the update chosen in ucmboUpdate, then reloads the plan from disk and refreshes the
        /// status colours. Reloading is needed because the popups and importExcel work on the plan,
        /// not on the grid data.
        /// </summary>
        private async void ubtnUpdate_Click(object sender, EventArgs e)
        {
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }

            // The combo value is compared as a string, "1" to "5". Any other value matches no case
            // and goes straight to the reload.
            switch (ucmboUpdate.Value.ToString())
            {
                case "1": //Sync testplan using all CKLs
                    // A missing prerequisite returns before the reload, so nothing on screen
                    // changes. The same holds for the other prerequisite checks in this switch.
                    if (tablesCKL._dtFiles.Rows.Count == 0) { MessageBox.Show("No CKLs loaded. Go to Open CKLs and load some CKLs", "No CKLs"); return; }
                    PopupTestplanSyncfromCKL popupSyncAsset = new PopupTestplanSyncfromCKL(currtestplan);
                    popupSyncAsset.ShowDialog(); break;
                case "2": //Sync host info using all CKLs
                    if (tablesCKL._dtFiles.Rows.Count == 0) { MessageBox.Show("No CKLs loaded. Go to Open CKLs and load some CKLs", "No CKLs"); return; }
                    PopupTestPlanSyncHostInfofromCKL popupSyncHostInfo = new PopupTestPlanSyncHostInfofromCKL();
                    popupSyncHostInfo.ShowDialog();
                    break;
                case "3": //Sync vulnerabilities using all ACAS Nessus files
                    if (tablesNessus._dtNessusFiles.Rows.Count == 0) { MessageBox.Show("No Nessus files loaded. Go to Open Nessus and load some Nessus files", "No Nessus Files"); return; }
                    PopupTestplanSyncfromACAS popupSyncACAS = new PopupTestplanSyncfromACAS(currtestplan);
                    popupSyncACAS.ShowDialog(); break;
                case "4": //Update STIG versions using the STIG Library
                    if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0) { MessageBox.Show("No STIGs loaded in STIG library. Go to STIG library and load STIGs", "No STIGs in Library"); return; }
                    PopupTestplanUpdateSTIG popupUpdateSTIG = new PopupTestplanUpdateSTIG(currtestplan);
                    popupUpdateSTIG.ShowDialog();
                    break;
                case "5": //Import asset data from spreadsheet
                    importExcel();
                    break;
            }

            // Order matters here: the plan file must be reloaded before postLoadTestPlan, and the
            // status checks run last so they see the refreshed tables.
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            await setDashButtonStatus();
        }

        /// <summary>
        /// Sets each dashboard button in turn, awaiting one check before the next starts. Each
        /// method writes only its own button's BackColor.
        /// </summary>
        private async Task setDashButtonStatus() {
            await setStatusVersion();
            await setStatusLibrary();
            await setStatusCKL();
            await setStatusACAS();
            await setStatusSCAP();
            await setStatusHostInfo();
        }

        /// <summary>
        /// Either empty table gives the none colour and stops. Otherwise the button starts good and
        /// turns bad if either check finds anything. Both checks always run, and a later one can
        /// only turn the colour bad, never back to good.
        /// </summary>
        private async Task setStatusVersion()
        {
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0) { ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0) { ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            else { ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusGood; }
            if ((await DataStatus.statusTestplan.updatedSTIG()).Any()) { ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad; }
            if ((await DataStatus.statusTestplan.multipleSTIG()).Any()) { ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }

        /// <summary>
        /// Needs only a loaded plan. The button is bad when notInLibrary returns any items.
        /// </summary>
        private async Task setStatusLibrary()
        {
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0) { ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusNone; return; }

            ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusGood;

            if ((await DataStatus.statusTestplan.notInLibrary()).Any()) { ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }

        /// <summary>
        /// Needs both plan rows and loaded CKL files. Bad if a loaded CKL is not in the plan, or a
        /// plan entry has no CKL. Both checks run.
        /// </summary>
        private async Task setStatusCKL()
        {
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0) { ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            if (tablesCKL._dtFiles.Rows.Count == 0) { ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            else { ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusGood; }
            if ((await DataStatus.StatusCKL.testplanStatusCKLsNotInTestplan()).Any()) { ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusBad; }
            if ((await DataStatus.statusTestplan.testplanStatusMissingCKLs()).Any()) { ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }

        /// <summary>
        /// Example: with Nessus files and plan rows loaded, one plan host missing from the scans
        /// sets bad and returns. The scan-age and extra-host checks are then skipped, so this
        /// method stops at its first failing check.
        /// </summary>
        private async Task setStatusACAS()
        {
            if (tablesNessus._dtNessusFiles.Rows.Count == 0) { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0) { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            else { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusGood; }
            if ((await DataStatus.statusNessus.statusnessusTestplanHostNotLoaded()).Any()) { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusBad; return; }
            if ((await DataStatus.statusNessus.acasScanAgeStatus()).Any()) { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusBad; return; }
            if ((await DataStatus.statusNessus.statusNessusHostNotInTestplan()).Any()) { ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }

        /// <summary>
        /// Like the ACAS check, it stops at the first failing check. Missing SCAP results are
        /// tested before SCAP results for hosts that are not in the plan.
        /// </summary>
        private async Task setStatusSCAP()
        {
            if (tablesSCAPresult._dtSCAPresultFiles.Rows.Count == 0) { ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0) { ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            else { ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusGood; }
            if ((await DataStatus.statusTestplan.testplanStatusMissingSCAP()).Any()) { ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusBad; return; }
            if ((await DataStatus.statusSCAP.testplanStatusSCAPNotInTestplan()).Any()) { ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }

        /// <summary>
        /// Depends on loaded CKLs, since host info is compared against them. Bad when
        /// testplanStatusHostInfoNoMatch returns any items.
        /// </summary>
        private async Task setStatusHostInfo()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0) { ubtnDashHostInfo.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0) { ubtnDashHostInfo.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            else { ubtnDashHostInfo.BackColor = Properties.Settings.Default.ColorStatusGood; }
            if ((await DataStatus.statusTestplan.testplanStatusHostInfoNoMatch()).Any()) { ubtnDashHostInfo.BackColor = Properties.Settings.Default.ColorStatusBad; }
        }

        /// <summary>
        /// Each dashboard button opens a peek popup below itself. The popup is built from the key
        /// passed to popupDashboard. The other five handlers follow this pattern with their own
        /// keys.
        /// </summary>
        private async void ubtnDashVersion_Click(object sender, EventArgs e)
        {
            UltraPeekPopup popup = await UltraPeekPopupDash.popupDashboard("testplanstigversion");
            // The sender is cast to UltraButton to anchor the popup. These handlers assume they
            // are wired only to UltraButton controls.
            popup.Show((Control)sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashLibrary_Click(object sender, EventArgs e)
        {
            UltraPeekPopup popup = await UltraPeekPopupDash.popupDashboard("testplanstiglibrary");
            popup.Show((Control)sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashCKL_Click(object sender, EventArgs e)
        {
            UltraPeekPopup popup = await UltraPeekPopupDash.popupDashboard("testplanstatusckl");
            popup.Show((Control)sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashACAS_Click(object sender, EventArgs e)
        {
            UltraPeekPopup popup = await UltraPeekPopupDash.popupDashboard("nessustestplanstatus");
            popup.Show((Control)sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashSCAP_Click(object sender, EventArgs e)
        {
            UltraPeekPopup popup = await UltraPeekPopupDash.popupDashboard("scaptestplanstatus");
            popup.Show((Control)sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async void ubtnDashHostInfo_Click(object sender, EventArgs e)
        {
            UltraPeekPopup popup = await UltraPeekPopupDash.popupDashboard("testplanhostinfo");
            popup.Show((Control)sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows the help peek for this screen's help key, anchored to the clicked button.
            classPopupHelp.popupHelp("05-001").Show((Control)sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ugExceptions_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            // Updates the grid's total prompt so the count reflects the rows that remain after
            // filtering.
            Style.setGridPromptTotal(ugExceptions);
        }

        /// <summary>
        /// Restores the default grid layout, then applies this screen's column settings again. The
        /// data source is bound before any column is looked up by key, so that columns such as
        /// Select, Remove and Node exist.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style stl = new Style();

            await stl.resetGrid(ugTestPlan, this.Name);
            ugTestPlan.DataSource = DataTables.tablesTestPlan._dtTestPlan;
            BindUltraDropDownTrueFalse();
            BindUltraDropDownType();
            BindUltraDropDownYesNo();
            UltraGrid exceptionsGrid = ugTestPlan;

            // Column-specific settings come after gridIntializeLayout, so they are applied on top
            // of the general layout it sets.
            stl.gridIntializeLayout(exceptionsGrid, this.Name, null, ubtnClrFilters, true);

            exceptionsGrid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            exceptionsGrid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;

            exceptionsGrid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            // The host fields edit through drop-downs. iaenabled and virtual share ultraDropDown3,
            // so both offer the same list of values.
            exceptionsGrid.DisplayLayout.Bands[0].Columns["assettype"].ValueList = ultraDropDown2;
            exceptionsGrid.DisplayLayout.Bands[0].Columns["webordb"].ValueList = ultraDropDown4;
            exceptionsGrid.DisplayLayout.Bands[0].Columns["iaenabled"].ValueList = ultraDropDown3;
            exceptionsGrid.DisplayLayout.Bands[0].Columns["virtual"].ValueList = ultraDropDown3;

            // Remove and Edit Host are button columns. DefaultCellValue gives each new row its
            // button caption.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].DefaultCellValue = "REMOVE";

            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Width = 100;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].CellAppearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].DefaultCellValue = "EDIT HOST";

            ugTestPlan.DisplayLayout.ShowDeleteRowsPrompt = false;

            // Node is hidden and also kept out of the column chooser, so users cannot bring it
            // back.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].Hidden = true;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            // Puts the add-new template row at the bottom of the grid.
            exceptionsGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
        }

        /// <summary>
        /// Sizes the export group box to fit its panel's preferred height plus a fixed 34 pixels.
        /// </summary>
        private void flowLayoutPanel9_Resize(object sender, EventArgs e)
        {
            try
            {
                Size preferredSize = flowLayoutPanel9.GetPreferredSize(this.Size);
                uegbExportTestplan.Height = (preferredSize.Height + 34);
            }
            catch { }
        }

        private void flowLayoutPanel6_Resize(object sender, EventArgs e)
        {
            try
            {
                Size preferredSize = flowLayoutPanel6.GetPreferredSize(this.Size);
                Size preferredSize2 = flowLayoutPanel8.GetPreferredSize(this.Size);
                // The update group box holds two flow panels. Its height is the sum of both
                // preferred heights plus the same 34-pixel allowance.
                uegbUpdateTestplan.Height = (preferredSize.Height + preferredSize2.Height + 34);
            }
            catch { }
        }

        private void flowLayoutPanel11_Resize(object sender, EventArgs e)
        {
            try
            {
                Size preferredSize = flowLayoutPanel11.GetPreferredSize(this.Size);
                uegbCompare.Height = (preferredSize.Height + 34);
            }
            catch { }
        }

        /// <summary>
        /// The Changing handler turned AutoSize on so ultraPanel2 could fit the new content. Here
        /// its resulting size is kept and AutoSize turned off, which fixes that size. The expanded
        /// state is then saved to settings, unless TourService.SuppressPersistence is set.
        /// </summary>
        private void uegbUpdateTestplan_ExpandedStateChanged(object sender, EventArgs e)
        {
            Size preferredSize = ultraPanel2.Size;
            ultraPanel2.AutoSize = false;
            ultraPanel2.Size = preferredSize;
            if (TourService.SuppressPersistence) return;
            Properties.Settings.Default.ucTestplanCreateGroupBoxExpandedUpdate = uegbUpdateTestplan.Expanded; Properties.Settings.Default.Save();
        }

        private void uegbExportTestplan_ExpandedStateChanged(object sender, EventArgs e)
        {
            Size preferredSize = ultraPanel2.Size;
            ultraPanel2.AutoSize = false;
            ultraPanel2.Size = preferredSize;
            if (TourService.SuppressPersistence) return;
            Properties.Settings.Default.ucTestplanCreateGroupBoxExpandedExport = uegbExportTestplan.Expanded; Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Lets ultraPanel2 resize itself to fit while the group box expands or collapses. The
        /// matching Changed handler freezes the size again.
        /// </summary>
        private void uegbUpdateTestplan_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ultraPanel2.AutoSize = true;
        }

        private void uegbExportTestplan_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ultraPanel2.AutoSize = true;
        }

        /// <summary>
        /// Same freeze of the panel size as the other group boxes. This one does not save its
        /// expanded state.
        /// </summary>
        private void uegbCompare_ExpandedStateChanged(object sender, EventArgs e)
        {
            Size preferredSize = ultraPanel2.Size;
            ultraPanel2.AutoSize = false;
            ultraPanel2.Size = preferredSize;
        }

        private void uegbCompare_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ultraPanel2.AutoSize = true;
        }

        /// <summary>
        /// Removes every visible data row with Select checked from the loaded plan XML, then
        /// reloads the plan from file so the grid shows the result.
        /// </summary>
        private async void ubtnRemoveSelected_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0) { return; }

            XDocument xDocument = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xDocument == null)
            {
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The enumerator includes group-by rows so rows inside groups are reached. The check
            // below skips the group-by rows themselves, along with filtered-out rows.
            var getInfo = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (var row in ugTestPlan.Rows.GetRowEnumerator(getInfo))
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        // bool.Parse accepts only the text True or False, in any case. Any other
                        // text, or a failure in removeSTIG, lands in the catch, which shows a
                        // message for that row and moves on to the next.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            removeSTIG(xDocument, row);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                    }
                }
            }
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Toggles Select across the whole selection, using the active row as the reference. If the
        /// active row is checked, every selected visible row is unchecked. Otherwise every selected
        /// visible row is checked. If the active row is not among the selected rows, isSelected
        /// stays false and all of them become checked.
        /// </summary>
        private void ugTestPlan_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            bool isSelected = false;

            foreach (UltraGridRow row in ugTestPlan.Selected.Rows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    if (row.IsActiveRow)
                    {
                        isSelected = bool.Parse(row.Cells["Select"].Value.ToString());
                    }
                }
            }

            foreach (UltraGridRow row in ugTestPlan.Selected.Rows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    row.Cells["Select"].Value = !isSelected;
                }
            }
        }

        /// <summary>
        /// Asks for an .xlsx path and writes the hardware list to it. A cancelled dialog leaves
        /// FileName empty, and the method returns.
        /// </summary>
        private void ubtneMASSHardware_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog
            {
                Filter = "Excel|*.xlsx",
                Title = "Save output to Excel"
            };
            dlg.ShowDialog();
            if (dlg.FileName == "") { return; }

            eMASSReportService srvce = new eMASSReportService();
            srvce.CreateHardwareList(dlg.FileName);
        }

        private void ubtnCompareSpreadsheet_Click(object sender, EventArgs e)
        {
            // The map popup is modeless, so the user can keep working on this screen while it is
            // open.
            PopupTestplanHardwareMap popup = new PopupTestplanHardwareMap();
            popup.Show();
        }

        private void flowLayoutPanel10_Resize(object sender, EventArgs e)
        {
            // Stretches the load field to the panel's client width, less its own horizontal
            // margins and a 10-pixel allowance.
            ufteLoadTestPlan.Width = flowLayoutPanel10.ClientSize.Width - ufteLoadTestPlan.Margin.Horizontal - 10;
        }

        /// <summary>
        /// Pastes clipboard text into one host field for every distinct host among the selected
        /// cells. The value is written into the plan XML through updateHostValue, and the plan is
        /// then reloaded.
        /// </summary>
        private async void PasteItem_Click(object sender, EventArgs e)
        {
            if (ugTestPlan.Selected.Cells.Count > 0)
            {

                // Falls back to row 0 when there is no active cell.
                int currentRowIndex = ugTestPlan.ActiveCell != null ? ugTestPlan.ActiveCell.Row.Index : 0;

                List<UltraGridCell> selectedCells = ugTestPlan.Selected.Cells.Cast<UltraGridCell>().ToList();

                // The active cell counts as part of the selection even if it is not highlighted.
                // Its host is then updated too.
                if (ugTestPlan.ActiveCell != null && !selectedCells.Contains(ugTestPlan.ActiveCell))
                {
                    selectedCells.Add(ugTestPlan.ActiveCell);
                }

                // The column used later to restore the active cell is the leftmost selected
                // column. The field being edited is taken from the first selected cell's column
                // key instead.
                int minColumnIndex = selectedCells.Min(cell => cell.Column.Index);

                UltraGridColumn minColumn = ugTestPlan.DisplayLayout.Bands[0].Columns[minColumnIndex];

                string x = selectedCells[0].Column.Key;
                List<string> badColumns = new List<string>()
                {
                    "Select",
                    "Remove",
                    "Edit Host",
                    "Test Result Loaded",
                    "Updated Version Available",
                    "Host Info Mismatch",
                    "Node",
                    "Title",
                    "Version",
                    "Release",
                    "STIGID"
                };
                // Columns that hold buttons, flags or STIG identity are never pasted into. The
                // method returns quietly, before the XML is loaded.
                if (badColumns.Contains(x)) { return; }

                UltraGridColumn column = ugTestPlan.DisplayLayout.Bands[0].Columns[minColumnIndex];
                string clp = Clipboard.GetText();

                XDocument xDocument = TestplanLoadService.LoadTestplanXDocument(currtestplan);
                if (xDocument == null)
                {
                    MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Several selected cells can belong to the same host. Taking distinct hostnames
                // writes each host once. The value then applies to the host as a whole, so every
                // row of that host shows it after reload.
                List<string> distinctHostnames = selectedCells.Select(cell => cell.Row.Cells["Hostname"].Text).Distinct().ToList();

                if (x == "iaenabled" || x == "virtual")
                {
                    // Yes/No fields accept only the exact, case-sensitive texts Yes or No. Any
                    // other clipboard text returns before the reload, with nothing changed.
                    if (clp == "Yes" || clp == "No")
                    {
                        foreach (string hostname in distinctHostnames)
                        {
                            updateHostValue(xDocument, hostname, x, clp);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid value for this field, values must be Yes or No.", "Invalid Field Value");
                        return;
                    }
                }
                else if (x == "assettype")
                {
                    if (clp == "Computing" || clp == "Non-Computing")
                    {
                        foreach (string hostname in distinctHostnames)
                        {
                            updateHostValue(xDocument, hostname, x, clp);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid value for this field, values must be Computing or Non-Computing.", "Invalid Field Value");
                        return;
                    }
                }
                else if (x == "webordb")
                {
                    // webordb takes the lowercase texts true or false. For example, a clipboard
                    // holding "True" is rejected.
                    if (clp == "true" || clp == "false")
                    {
                        foreach (string hostname in distinctHostnames)
                        {
                            updateHostValue(xDocument, hostname, x, clp);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid value for this field, values must be true or false.", "Invalid Field Value");
                        return;
                    }
                }
                else if (x == "ip" || x == "mac" || x == "fqdn" || x == "targetcomment" || x == "os" || x == "manufacturer" || x == "model" || x == "firmware" || x == "nsa")
                {
                    foreach (string hostname in distinctHostnames)
                    {
                        updateHostValue(xDocument, hostname, x, clp);
                    }
                }
                else if (x == "site" || x == "instance")
                    MessageBox.Show("This field cannot be edited with copy paste, edit these values individually.", "Field Cannot Be Edited");
                else
                    MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");

                await TestplanLoadService.LoadTestplanFile(currtestplan);
                await postLoadTestPlan();

                // After the reload, the active cell is put back on the last pasted host in the
                // leftmost selected column. lastHostname is null if no hostnames were collected.
                string lastHostname = distinctHostnames.LastOrDefault();
                await SetActiveCell(column, lastHostname);
            }
            else
                return;
        }

        private void ugTestPlan_AfterHeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
