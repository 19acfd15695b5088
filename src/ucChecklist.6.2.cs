/*
 * Part of the checklist control that fills the remediation, mitigation and exception panels for
 * whichever vulnerability row is active in ugVulns, and saves the user's edits back. Each loader
 * reads a static shared table, filters it by the active row's VulnID, and binds a fresh DataTable
 * to a side grid. Cell edits, popup edits and Remove buttons are passed to editRemediationPlan,
 * and a removal reloads its grid afterwards. The ucIsVisible and loadingvuln flags keep edit
 * handlers from saving while data is being bound. Dashboard buttons are coloured from checks over
 * the CKL and POAM tables, and the grids save their layout through Style whenever the user changes
 * it.
 */
using CsvHelper.Configuration;
using CsvHelper;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using ZentaTia.DataEdits;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.Helpers;
using ZentaTia.Helpers.PerformanceHelper;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using System.Security.Policy;
using System.Web.UI.WebControls;
using System.Web.UI;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Office2016.Excel;
using System.Web.UI.WebControls.WebParts;
using System.Net.NetworkInformation;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        #region Load and Save Functions

        /// <summary>
        /// Rebuilds the remediation grid for the active vulnerability. It returns early when the
        /// shared table has no columns yet, when the panel is hidden in settings, or when a
        /// group-by header is active. It expects ugVulns to have an active row.
        /// </summary>
        private async void loadRemediationPlan()
        {
            //check for data.. return if none
            if (DataTables.tablesRemediationPlan._dtremediationplan.Columns.Count == 0) { return; }
            if (Properties.Settings.Default.ucChecklistHideRemediation == true) { return; }

            //check for data.. return if none
            if (ugVulns.ActiveRow.IsGroupByRow) { return; }
            string id = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();


            // Gets every remediation row whose id equals the active VulnID, keeping only the six
            // display fields. No match gives an empty list, which still binds an empty grid with
            // headers.
            var queryresults1 = DataTables.tablesRemediationPlan._dtremediationplan.AsEnumerable().Where(w => w.Field<string>("id") == id).Select(s => new { action = s.Field<string>("action"), category = s.Field<string>("category"), ecd = s.Field<string>("ecd"), poc = s.Field<string>("poc"), details = s.Field<string>("details"), filename = s.Field<string>("filename") }).ToList();

            DataTable dt1 = new DataTable();
            // Untyped first column; InitializeLayout turns it into a button column, and each row
            // puts the literal "Remove" in it as the button caption.
            dt1.Columns.Add("Remove", typeof(string));
            dt1.Columns.Add("id", typeof(string)).Caption = "ID";
            dt1.Columns.Add("action", typeof(string)).Caption = "Action";
            dt1.Columns.Add("category", typeof(string)).Caption = "Category";
            dt1.Columns.Add("ecd", typeof(string)).Caption = "ECD";
            dt1.Columns.Add("poc", typeof(string)).Caption = "POC";
            dt1.Columns.Add("details", typeof(string)).Caption = "Details";
            dt1.Columns.Add("filename", typeof(string)).Caption = "Filename";

            foreach (var item in queryresults1)
            {
                // Values are added in column order, so this argument list must match the
                // Columns.Add calls above; id is the same VulnID on every row.
                dt1.Rows.Add("Remove", id, item.action, item.category,item.ecd, item.poc,item.details, item.filename);
            }

            ugRemediations.DataSource = dt1;

            // The dropdown lists are rebuilt after each bind so they offer values taken from the
            // whole remediation table, not only this vulnerability's rows.
            SetupRemediationGridCombos();          
        }

        /// <summary>
        /// Rebuilds the mitigation grid from the rows of the remediation plan table that share the
        /// active VulnID. Unlike the remediation loader, it returns when the table has no rows
        /// rather than no columns.
        /// </summary>
        private void loadMitigations()
        {
            //check for data.. return if none
            if (DataTables.tablesRemediationPlan._dtremediationplan.Rows.Count == 0) { return; }
            if (Properties.Settings.Default.ucChecklistHideMitigation == true) { return; }
            if (ugVulns.ActiveRow.IsGroupByRow) { return; }

            DataTable dt1 = new DataTable();
            dt1.Columns.Add("Remove", typeof(string));
            dt1.Columns.Add("mitigation", typeof(string)).Caption = "Mitigation";
            dt1.Columns.Add("id", typeof(string)).Caption = "ID";
            dt1.Columns.Add("filename", typeof(string)).Caption = "Filename";
            //check for data.. return if none
            if (DataTables.tablesRemediationPlan._dtremediationplan.Rows.Count == 0) { return; }
            if (Properties.Settings.Default.ucChecklistHideMitigation == true) { return; }
            if (ugVulns.ActiveRow.IsGroupByRow) { return; }
            string id = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();

            // ToString is called on each field, so a null mitigation, id or filename in a matching
            // row throws here.
            var queryresults1 = DataTables.tablesRemediationPlan._dtremediationplan.AsEnumerable().Where(a => a.Field<string>("id") == id).Select(s => new { mitigation = s.Field<string>("mitigation").ToString(), id = s.Field<string>("id").ToString(), filename = s.Field<string>("filename").ToString() }).ToList();

            foreach (var item in queryresults1)
            {
                // Argument order follows the columns: Remove caption, mitigation, id, filename.
                dt1.Rows.Add("Remove", item.mitigation, item.id, item.filename);
            }

            ugMitigations.DataSource = dt1;
        }

        /// <summary>
        /// Shows the exception type and comment stored for the active vulnerability, or clears both
        /// fields when it has none.
        /// </summary>
        private void loadExceptions()
        {
            // Early exits
            if (DataTables.tablesTestPlan._dtExceptions.Rows.Count == 0) return;
            if (Properties.Settings.Default.ucChecklistHideException == true) return;
            if (ugVulns.ActiveRow.IsGroupByRow) return;

            // Cache the ID value
            string id = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();

            // Check if any row matches the id using LINQ
            bool hasException = DataTables.tablesTestPlan._dtExceptions.AsEnumerable().Any(a => a.Field<string>("id") == id);
            // Clearing here keeps the previous vulnerability's exception from staying on screen
            // after the selection moves to one without an exception.
            if (!hasException)
            {
                ucmboExceptionType.Text = "";
                txtboxExceptionComment.Text = "";
                return;
            }

            // Query once and store the result in a variable
            var queryResults = DataTables.tablesTestPlan._dtExceptions.AsEnumerable()
                .Where(w => w.Field<string>("id") == id)
                .Select(s => new
                {
                    type = s.Field<string>("type"),
                    comment = s.Field<string>("comment")
                })
                .ToList();

            // Only the first matching exception is shown; any further rows with the same id are
            // not displayed.
            if (!queryResults.Any())
                return;

            // Get the type and map it using the exceptionType function
            string exceptionTypeDisplay = exceptionType(queryResults.FirstOrDefault()?.type);
            ucmboExceptionType.Text = exceptionTypeDisplay;
            txtboxExceptionComment.Text = queryResults.FirstOrDefault()?.comment;
        }

        #endregion
        /// <summary>
        /// Maps a stored exception code to its display text, comparing case-sensitively. For
        /// example "falsepositive" gives "False Positive", while null, "FalsePositive" or any other
        /// value gives "Not Defined".
        /// </summary>
        public string exceptionType(string exceptionvalue)
        {
            if (exceptionvalue == "documented") { return "Documented"; }
            if (exceptionvalue == "falsepositive") { return "False Positive"; }
            if (exceptionvalue == "misleading") { return "Misleading"; }

            return "Not Defined";
        }
        /// <summary>
        /// Removes the stored exception for the active VulnID and clears both fields, so the panel
        /// matches the data without a reload. Nothing happens when no data row is active.
        /// </summary>
        private void ubtnRemoveException_Click(object sender, EventArgs e)
        {
            //get uvid based on severity
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow) { return; }
            ucTestPlanCreate.removeException(ugVulns.ActiveRow.Cells["VulnID"].Value.ToString());
            ucmboExceptionType.Text = "";
            txtboxExceptionComment.Text = "";
        }
        #region Dash Summary
        /// <summary>
        /// Colours the findings dashboard button. An empty CKL table gives the "none" colour;
        /// otherwise it starts as good and becomes bad at the first failing check.
        /// </summary>
        private async Task dashStatusFindings()
        {
            if (tablesCKL._dtCKL.Rows.Count == 0) { ubtnDashStatus.BackColor = Properties.Settings.Default.ColorStatusNone;  return; }
            ubtnDashStatus.BackColor = Properties.Settings.Default.ColorStatusGood;
            // First check: any row still "Not_Reviewed" makes the status bad.
            if (tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Status") == "Not_Reviewed").ToList().Any())
            {
                ubtnDashStatus.BackColor = Properties.Settings.Default.ColorStatusBad; return;
            }

            // Second check: a row with empty Finding Details is bad unless its Source is one of
            // the two scanner sources named here. For example, an empty-detail row from ACAS is
            // allowed, but the same row from a manual source turns the button bad. Rows whose
            // Finding Details is null rather than empty do not match this test.
            if (tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Finding Details") == string.Empty).Where(w => w.Field<string>("Source") != "Assured Compliance Assessment Solution (ACAS)" && w.Field<string>("Source") != "HPE Fortify").ToList().Any())
            {
                ubtnDashStatus.BackColor = Properties.Settings.Default.ColorStatusBad; return;
            }
        }
        /// <summary>
        /// Colours the POAM dashboard button. It needs both the POAM and CKL tables to have rows,
        /// otherwise it shows the "none" colour.
        /// </summary>
        private async Task dashStatusPOAM()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0) { ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            if (tablesCKL._dtCKL.Rows.Count == 0) { ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusNone; return; }

            // Starts as good. Each of the three consistency checks below is awaited in turn, and
            // any one returning items sets bad; later checks still run, but none can set it back
            // to good.
            ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusGood;
            if ((await statusPOAM.itemsNotOpenInFindings()).Any())
            {
                ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
            if ((await statusPOAM.itemsNotInPOAMopeninCKL()).Any())
            {
                ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
            if ((await statusPOAM.itemsNotFoundInFindings()).Any())
            {
                ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }
        /// <summary>
        /// Opens the dashboard popup for the "cklstatus" view and anchors it below the clicked
        /// button.
        /// </summary>
        private async void ubtnDashStatus_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Peek.PeekPopup peekpopup;
            peekpopup = await UltraPeekPopupDash.popupDashboard("cklstatus");
            peekpopup.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }
        /// <summary>
        /// Same as the findings popup but for the "poamentrynotopeninckl" view.
        /// </summary>
        private async void ubtnDashPOAM_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Peek.PeekPopup peekpopup;
            peekpopup = await UltraPeekPopupDash.popupDashboard("poamentrynotopeninckl");
            peekpopup.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }
        #endregion
        #region Buttons
        /// <summary>
        /// Resets the vulnerability grid layout to its defaults, rebinds it, and then reselects the
        /// row that was active before the reset.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            // Stays empty when no data row was active, so afterwards only a row whose RuleID text
            // is empty could be reselected.
            string ruleid = "";
            if (ugVulns.ActiveRow != null && ugVulns.ActiveRow.IsGroupByRow == false)
            {
                ruleid = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            }
            Style style = new Style();
            // Awaited before rebinding so the reset layout is in place when the data source is set
            // again.
            await style.resetGrid(ugVulns, this.Name);
            ugVulns.DataSource = ucChecklist.dtVulns;

            if (ugVulns != null)
            {
                // These long-text columns are hidden and removed from the column chooser again
                // after every reset, so the user cannot bring them back from the chooser.
                var bandListDefault1 = new[] { "Discussion", "Check", "Fix", "Details", "Comments" };
                foreach (var band1 in bandListDefault1)
                {
                    ugVulns.DisplayLayout.Bands[0].Columns[band1].Hidden = true;
                    ugVulns.DisplayLayout.Bands[0].Columns[band1].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
                ugVulns.DisplayLayout.Bands[0].Columns["STIGID"].Hidden = true;

            }
            
            // Both row types are enumerated so rows inside group-by sections are found; group-by
            // headers are then skipped by the IsGroupByRow test.
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ugVulns.Rows.GetRowEnumerator(rowTypes, null, null))
            {
                if (!row.IsGroupByRow && row.Cells["RuleID"].Value.ToString() == ruleid)
                {

                    // Stops at the first row with a matching RuleID.
                    ugVulns.ActiveRow = row;
                    ugVulns.ActiveRow.Selected = true;
                    return;
                }
            }
        }

        private async void txtboxMitigation_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the comment in a larger popup editor and puts whatever the popup returns back into
        /// the text box.
        /// </summary>
        private async void txtboxExceptionComment_DoubleClick(object sender, EventArgs e)
        {
            string content = txtboxExceptionComment.Text;
            string title = "Exception Comment";

            PopupFormManager popupManager = new PopupFormManager();
            string updatedContent = await popupManager.ShowPopupFormAsync(content, title, "Popup");
            txtboxExceptionComment.Text = updatedContent;
        }
        #endregion

        #region UI Functions
        /// <summary>
        /// Makes pending edits in ugFindings reach the bound data.
        /// </summary>
        public void CommitChanges()
        {
            // Ensure the UltraGrid is not in edit mode
            if (ugFindings.ActiveCell != null && ugFindings.ActiveCell.IsInEditMode)
            {
                // Leaving edit mode first moves the editor's text into the cell; committing the
                // row without this step would commit the old cell value.
                ugFindings.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            }

            // Commit any pending changes in the UltraGrid
            if (ugFindings.ActiveRow != null)
            {
                ugFindings.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow);
            }
        }
        #endregion
        #region Grid Funtions
        #region Finding Grid
        /// <summary>
        /// Gets the distinct, non-empty, sorted values of each named column across the whole
        /// remediation plan table, keyed by column name. For example an action column holding
        /// "Patch", "", null, "Patch", "Accept" gives ["Accept", "Patch"]. Every name must be a
        /// column of that table, since Field throws on an unknown column.
        /// </summary>
        private Dictionary<string, List<string>> GetUniqueValuesForColumns(params string[] columnNames)
        {
            // Rows are materialised once so each column pass reuses the same list.
            var dataRows = DataTables.tablesRemediationPlan._dtremediationplan.AsEnumerable().ToList();
            var currentValues = new Dictionary<string, List<string>>();

            foreach (var columnName in columnNames)
            {
                var distinctValues = dataRows
                    .Select(row => row.Field<string>(columnName))
                    .Where(x => !string.IsNullOrEmpty(x))
                    .Distinct()
                    .OrderBy(x => x)
                    .ToList();

                currentValues[columnName] = distinctValues;
            }

            return currentValues;
        }

        /// <summary>
        /// Closing handler for a popup form that hosts a checklist: it commits grid edits, then
        /// stores the form's position and size in user settings.
        /// </summary>
        private void Myform_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form form = sender as Form;

            // Find the ucChecklist control within the form
            ucChecklist ucChecklistInstance = form.Controls.OfType<ucChecklist>().FirstOrDefault();
            if (ucChecklistInstance != null)
            {
                ucChecklistInstance.CommitChanges();
            }
            Properties.Settings.Default.PopupCKLFormLocation = form.Location;
            Properties.Settings.Default.PopupCKLFormSize = form.Size;
            // Save writes the settings so the size and position are kept across restarts, not only
            // for this session.
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// True only when the whole form lies inside the working area of the screen that holds it.
        /// For example, with a 1920-wide working area, a form at x=1800 that is 300 wide ends at
        /// 2100 and returns false.
        /// </summary>
        public bool IsFormWithinScreenBounds(Form form)
        {
            Rectangle screenBounds = Screen.GetWorkingArea(form);
            return screenBounds.Contains(form.Bounds);
        }

        /// <summary>
        /// Sets tooltips for action columns; Exists checks let the same handler work when a layout
        /// lacks some of these columns.
        /// </summary>
        private void ugFindings_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // set tooltips in cells
            if (e.Row.Cells.Exists("Select")) { e.Row.Cells["Select"].ToolTipText = "Select rows to copy to"; }
            if (e.Row.Cells.Exists("Copy")) { e.Row.Cells["Copy"].ToolTipText = "Click to copy this rows status, details, and comments to all checked rows"; }
            if (e.Row.Cells.Exists("Copy Status")) { e.Row.Cells["Copy Status"].ToolTipText = "Click to copy this rows status to all checked rows"; }
            if (e.Row.Cells.Exists("Compare")) { e.Row.Cells["Compare"].ToolTipText = "Click to compare this rows finding details to all others"; }
        }
        #endregion

        #region RemediationGrid
        /// <summary>
        /// Opens the double-clicked remediation cell in a popup editor titled with the row's id and
        /// writes the returned text back into the cell. The Remove button column is ignored.
        /// </summary>
        private async void ugRemediations_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Get the clicked cell
            UltraGridCell clickedCell = (UltraGridCell)e.Cell;

            if (clickedCell.Column.Key == "Remove")
            {
                return;
            }

            // Display the text of the clicked cell
            string content = e.Cell.Text;
            string title = e.Cell.Row.Cells["id"].Text;

            PopupFormManager popupManager = new PopupFormManager();
            string updatedContent = await popupManager.ShowPopupFormAsync(content, title, "Popup");
            e.Cell.Value = updatedContent;
        }

        /// <summary>
        /// Handles the Remove button: deletes the remediation entry matching this row's filename
        /// and id, then rebuilds the grid so the removed row disappears.
        /// </summary>
        private async void ugRemediations_ClickCellButton(object sender, CellEventArgs e)
        {
            string id = e.Cell.Row.Cells["id"].Text;

            await editRemediationPlan.removeRemediationPlan(e.Cell.Row.Cells["filename"].Text, id);
            loadRemediationPlan();

        }
        /// <summary>
        /// Stores the grid layout as XML under this control's name whenever the user changes it;
        /// the next three handlers do the same for filtering, sorting and resizing.
        /// </summary>
        private void ugRemediations_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        private void ugRemediations_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        private void ugRemediations_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        private void ugRemediations_Resize(object sender, EventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        /// <summary>
        /// Attaches dropdown value lists to the action, category, ecd and poc columns so users can
        /// pick values already used anywhere in the remediation plan.
        /// </summary>
        private void SetupRemediationGridCombos()
        {
            // Remove existing dropdown controls
            foreach (var control in ugRemediations.Controls.OfType<UltraDropDown>().ToList())
            {
                // Dropdowns from earlier loads are removed first; without this every reload of the
                // grid would add four more hidden controls.
                ugRemediations.Controls.Remove(control);
            }

            // Prepare method to create dropdown
            UltraDropDown CreateDropDown(string name, List<string> values)
            {
                // Each option is wrapped as an object with a Value property so DisplayMember and
                // ValueMember can name it.
                var dd = new UltraDropDown
                {
                    Name = name,
                    DataSource = values.Select(v => new { Value = v }).ToList(),
                    DisplayMember = "Value",
                    ValueMember = "Value",
                    Visible = false
                };
                ugRemediations.Controls.Add(dd);
                // The dropdown is hidden and 1x1 because the grid shows it only as a cell's value
                // list, but it must still be a child control of the grid.
                dd.SetBounds(0, 0, 1, 1);
                dd.DisplayLayout.Bands[0].ColHeadersVisible = false;
                return dd;
            }

            // Populate value sets
            var uniqueValues = GetUniqueValuesForColumns("action", "category", "ecd", "poc");

            // Create and assign the UltraDropDowns
            var dropAction = CreateDropDown("ddAction", uniqueValues["action"]);
            var dropCategory = CreateDropDown("ddCategory", uniqueValues["category"]);
            var dropECD = CreateDropDown("ddECD", uniqueValues["ecd"]);
            var dropPOC = CreateDropDown("ddPOC", uniqueValues["poc"]);

            // Assign to specific columns
            ugRemediations.DisplayLayout.Bands[0].Columns["action"].ValueList = dropAction;
            ugRemediations.DisplayLayout.Bands[0].Columns["category"].ValueList = dropCategory;
            ugRemediations.DisplayLayout.Bands[0].Columns["ecd"].ValueList = dropECD;
            ugRemediations.DisplayLayout.Bands[0].Columns["poc"].ValueList = dropPOC;
        }

        /// <summary>
        /// Uses combo editors instead of value lists. The four combo fields it sets are the ones
        /// the remediation AfterCellUpdate handler adds new values to.
        /// </summary>
        private void SetupRemediationGridCombosOLD()
        {

            //create dropdowns for columns
            var uniqueValues = GetUniqueValuesForColumns("action", "category", "ecd", "poc");
            comboRemediationAction = new UltraComboEditor();
            comboRemediationAction.DataSource = uniqueValues["action"];
            comboRemediationAction.DropDownStyle = DropDownStyle.DropDown;

            comboRemediationCategory = new UltraComboEditor();
            comboRemediationCategory.DataSource = uniqueValues["category"];
            comboRemediationCategory.DropDownStyle = DropDownStyle.DropDown;

            comboRemediationECD = new UltraComboEditor();
            comboRemediationECD.DataSource = uniqueValues["ecd"];
            comboRemediationECD.DropDownStyle = DropDownStyle.DropDown;

            comboRemediationPOC = new UltraComboEditor();
            comboRemediationPOC.DataSource = uniqueValues["poc"];
            comboRemediationPOC.DropDownStyle = DropDownStyle.DropDown;

            ugRemediations.DisplayLayout.Bands[0].Columns["action"].EditorComponent = comboRemediationAction;
            ugRemediations.DisplayLayout.Bands[0].Columns["category"].EditorComponent = comboRemediationCategory;
            ugRemediations.DisplayLayout.Bands[0].Columns["ecd"].EditorComponent = comboRemediationECD;
            ugRemediations.DisplayLayout.Bands[0].Columns["poc"].EditorComponent = comboRemediationPOC;
        }

        /// <summary>
        /// Saves an edited remediation cell to the plan for the active vulnerability and filename.
        /// </summary>
        private async void ugRemediations_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Skips saving while the control is hidden or a vulnerability is loading, so binding
            // data into the grid is not written back as a user edit.
            if (!ucIsVisible) { return; }
            if (loadingvuln) { return; }
            string columnName = e.Cell.Column.Key;
            string newValue = e.Cell.Text;
            // Only editable remediation columns are saved
            if (columnName != "action" && columnName != "category" && columnName != "ecd" && columnName != "poc" && columnName != "details") { return; }

            // Update combo editors if necessary
            UltraComboEditor currentCombo = null;
            if (columnName == "action")
                currentCombo = comboRemediationAction;
            else if (columnName == "category")
                currentCombo = comboRemediationCategory;
            else if (columnName == "ecd")
                currentCombo = comboRemediationECD;
            else if (columnName == "poc")
                currentCombo = comboRemediationPOC;

            // When the matching combo field is set and lacks the typed text, the text is added so
            // it can be picked next time. The "details" column has no combo and skips this step.
            if (currentCombo != null && !currentCombo.Items.Cast<object>().Any(x => x.ToString() == newValue))
            {
                currentCombo.Items.Add(newValue);
            }

            // The vulnerability id comes from the active ugVulns row, not from the edited row's id
            // cell.
            string id = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            await editRemediationPlan.editRemediationItem(e.Cell.Row.Cells["filename"].Text, id, columnName, newValue);
        }
        #endregion
        
        #region Mitigation Grid
        /// <summary>
        /// Opens the mitigation text in a popup editor, writes the result into the cell, and saves
        /// it straight away under the active VulnID and this row's filename.
        /// </summary>
        private async void ugMitigations_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "mitigation")
            {
                return;
            }

            // Display the text of the clicked cell
            string content = e.Cell.Text;
            // Holds the VulnID, which is passed as the item id when saving below.
            string title = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            string filename = e.Cell.Row.Cells["filename"].Text;

            PopupFormManager popupManager = new PopupFormManager();
            string updatedContent = await popupManager.ShowPopupFormAsync(content, "Mitigation Details", "Popup");
            e.Cell.Value = updatedContent;

            await editRemediationPlan.editRemediationItem(filename, title, "mitigation", updatedContent);

        }
        /// <summary>
        /// Saves a mitigation typed directly into the grid, under the same visibility and loading
        /// checks as the remediation grid.
        /// </summary>
        private void ugMitigations_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (!ucIsVisible) { return; }
            if (loadingvuln) { return; }
            string columnName = e.Cell.Column.Key;
            string newValue = e.Cell.Text;
            if (columnName != "mitigation") { return; }
            string id = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            // Waits synchronously for the save, so the UI thread is held until the edit is
            // written.
            editRemediationPlan.editRemediationItem(e.Cell.Row.Cells["filename"].Text, id, columnName, newValue).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Applies the stored layout, then styles Remove as an always-visible centred button; the
        /// button style is what makes clicks on it raise ClickCellButton.
        /// </summary>
        private void ugRemediations_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextVAlign = VAlign.Middle;
        }
        /// <summary>
        /// Same layout setup as the remediation grid, for the mitigation grid's Remove column.
        /// </summary>
        private void ugMitigations_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextVAlign = VAlign.Middle;
        }
        /// <summary>
        /// Stores the mitigation grid layout as XML after a column move; the next two handlers do
        /// the same after filtering and resizing.
        /// </summary>
        private void ugMitigations_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        private void ugMitigations_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        private void ugMitigations_Resize(object sender, EventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Removes the mitigation matching this row's filename and id, then rebuilds the grid from
        /// the table.
        /// </summary>
        private async void ugMitigations_ClickCellButton(object sender, CellEventArgs e)
        {
            string id = e.Cell.Row.Cells["id"].Text;

            await editRemediationPlan.removeMitigationPlan(e.Cell.Row.Cells["filename"].Text, id);
            loadMitigations();

        }
        #endregion
        
        #region Vulns Grid
        private void ugVulns_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is only disposed during an explicit
            // Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
