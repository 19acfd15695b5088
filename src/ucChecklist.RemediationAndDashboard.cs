/*
 * Shows the remediation plan, mitigation and exception entries for the vulnerability active in
 * ugVulns, writes grid edits and removals back, and colors two dashboard buttons from the
 * checklist and POAM tables. Each loader reads the VulnID of the active row, filters a shared
 * table (tablesRemediationPlan._dtremediationplan or tablesTestPlan._dtExceptions) on its "id"
 * column, and binds a freshly built DataTable to ugRemediations or ugMitigations. Edits and Remove
 * clicks in those grids go to editRemediationPlan, keyed by the row's filename and the rule id,
 * and removals then reload the grid from the shared table. Column moves, filters, sorts and
 * resizes save the grid layout through Style.SaveGridAsXML under the control's Name.
 * loadRemediationPlan must bind its table before SetupRemediationGridCombos runs, because the
 * dropdowns are attached to band columns that exist only after binding.
 */
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using ZentaTia.DataEdits;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// <name>loadRemediationPlan</name>
        /// <date>10-17-2024</date>
        /// <description>Load the remediation plan rows of the selected vulnerability.  Add columns from each row: filename; id; action; category; ecd; poc; details; remove button</description>
        /// </summary>

        private async void loadRemediationPlan()
        {
            // A table with no columns has no schema yet, so Field<string>("id") in the query below
            // would fail on the missing column; returning here avoids that.
            if (tablesRemediationPlan._dtremediationplan.Columns.Count == 0)
            {
                return;
            }
            // When the user setting hides the remediation panel, nothing is rebuilt and the grid
            // keeps whatever it was last bound to.
            if (Properties.Settings.Default.ucChecklistHideRemediation)
            {
                return;
            }
            // A group-by row is a grouping header, so there is no single vulnerability whose
            // VulnID could be read.
            if (ugVulns.ActiveRow.IsGroupByRow)
            {
                return;
            }

            // This VulnID is the key matched against the plan's "id" column. The == comparison is
            // ordinal and case-sensitive, and a plan row whose id is DBNull (read as null) never
            // matches.
            string ruleidID = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();

            // ToList materializes the projection, so the shared table is read once before the
            // display table is filled.
            var results = tablesRemediationPlan._dtremediationplan
                        .AsEnumerable()
                        .Where(w => w.Field<string>("id") == ruleidID)
                        .Select(s => new
                        {
                            action = s.Field<string>("action"),
                            category = s.Field<string>("category"),
                            ecd = s.Field<string>("ecd"),
                            poc = s.Field<string>("poc"),
                            details = s.Field<string>("details"),
                            filename = s.Field<string>("filename")
                        })
                        .ToList();

            // Create a DataTable to hold the results
            DataTable dt = new DataTable();
            // Rows.Add below fills values by position, so the order of these Add calls must match
            // its object array exactly. "Remove" holds fixed text that InitializeLayout turns into
            // a button.
            dt.Columns.Add("Remove", typeof(string));
            // Caption only sets the header text. Other handlers look cells up by the lowercase
            // keys ("id", "filename", "action" and so on), so the keys must stay as written.
            dt.Columns.Add("id", typeof(string)).Caption = "ID";
            dt.Columns.Add("action", typeof(string)).Caption = "Action";
            dt.Columns.Add("category", typeof(string)).Caption = "Category";
            dt.Columns.Add("ecd", typeof(string)).Caption = "ECD";
            dt.Columns.Add("poc", typeof(string)).Caption = "POC";
            dt.Columns.Add("details", typeof(string)).Caption = "Details";
            dt.Columns.Add("filename", typeof(string)).Caption = "Filename";

            // Add the filtered results to the DataTable
            foreach (var row in results)
            {
                // The id cell gets ruleidID rather than the row's own id. The filter above keeps
                // only rows whose id equals ruleidID, so the two values are the same.
                dt.Rows.Add(new object[] { "Remove", ruleidID, row.action, row.category, row.ecd, row.poc, row.details, row.filename });
            }

            // Binding a new DataSource makes the grid raise InitializeLayout, where the shared
            // layout is applied and the Remove column is styled.
            ugRemediations.DataSource = dt;
            // Called after binding because it assigns dropdowns to Bands[0].Columns["action"],
            // ["category"], ["ecd"] and ["poc"] of the new band.
            SetupRemediationGridCombos();
        }

        /// <summary>
        /// <name>loadMitigations</name>
        /// <date>10-17-2024</date>
        /// <description>Load the mitigations of the selected vulnerability.  One row each with mitigation; id; filename; remove button</description>
        /// </summary>

        private void loadMitigations()
        {
            // The empty table is built first, but each early return below exits before it is
            // bound. The grid is rebound only when every check passes.
            DataTable dt = new DataTable();
            dt.Columns.Add("Remove", typeof(string));
            dt.Columns.Add("mitigation", typeof(string)).Caption = "Mitigation";
            dt.Columns.Add("id", typeof(string)).Caption = "ID";
            dt.Columns.Add("filename", typeof(string)).Caption = "Filename";

            // With no plan rows there is nothing to list for any vulnerability.
            if (tablesRemediationPlan._dtremediationplan.Rows.Count == 0)
            {
                return;
            }
            // The user setting for hiding the mitigation panel skips the reload.
            if (Properties.Settings.Default.ucChecklistHideMitigation)
            {
                return;
            }
            // A group-by row carries no VulnID cell to filter on.
            if (ugVulns.ActiveRow.IsGroupByRow)
            {
                return;
            }
            string id = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            // Mitigations are read from the same remediation plan table, so each plan row with a
            // matching id produces one mitigation row. For example, two files that both hold id
            // V-1 give two rows that differ by filename.
            foreach (var results in (from mtig in tablesRemediationPlan._dtremediationplan.AsEnumerable()
                                     where mtig.Field<string>("id") == id
                                     select new
                                     {
                                         // A plan row without mitigation text still produces a
                                         // row, with an empty mitigation cell.
                                         mitigation = mtig.Field<string>("mitigation"),
                                         id = mtig.Field<string>("id"),
                                         filename = mtig.Field<string>("filename")
                                     }).ToList())
            {
                // The values are positional: Remove, mitigation, id, filename, matching the column
                // order added above.
                dt.Rows.Add(new object[]
                {
                    "Remove",
                    results.mitigation,
                    results.id,
                    results.filename
                });
            }
            // Binding raises ugMitigations_InitializeLayout, which styles the Remove column as a
            // button.
            ugMitigations.DataSource = dt;
        }

        /// <summary>
        /// <name>loadExceptions</name>
        /// <date>10-17-2024</date>
        /// <description>Show the exception type and comment of the selected vulnerability</description>
        /// </summary>

        private void loadExceptions()
        {
            // When no exceptions exist at all, this returns without clearing the combo and comment
            // box, so they keep their current text.
            if (tablesTestPlan._dtExceptions.Rows.Count == 0)
            {
                return;
            }
            // The hide-exception setting leaves the controls untouched.
            if (Properties.Settings.Default.ucChecklistHideException)
            {
                return;
            }
            // A group-by row has no VulnID to look up.
            if (ugVulns.ActiveRow.IsGroupByRow)
            {
                return;
            }
            string ruleidID = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            // When the active vulnerability has no exception, both fields are blanked so values
            // from the previous vulnerability do not stay on screen.
            if (!(from a in tablesTestPlan._dtExceptions.AsEnumerable()
                  where a.Field<string>("id") == ruleidID
                  select a).Any())
            {
                this.ucmboExceptionType.Text = "";
                this.txtboxExceptionComment.Text = "";
                return;
            }
            // Only the first matching row is shown below. If several exception rows share this id,
            // the rest are not displayed.
            var results = (from mtig in tablesTestPlan._dtExceptions.AsEnumerable()
                           where mtig.Field<string>("id") == ruleidID
                           select new
                           {
                               type = mtig.Field<string>("type"),
                               comment = mtig.Field<string>("comment")
                           }).ToList();
            if (!results.Any())
            {
                return;
            }
            // exceptionType turns the stored code into display text. A null type, from DBNull or
            // an unknown row, becomes "Not Defined".
            string typevalue = this.exceptionType(results.FirstOrDefault()?.type);
            this.ucmboExceptionType.Text = typevalue;
            string commentvalue = results.FirstOrDefault()?.comment;
            this.txtboxExceptionComment.Text = commentvalue;
        }

        /// <summary>
        /// <name>exceptionType</name>
        /// <date>7-9-2024</date>
        /// <description>Translate exception type to readable</description>
        /// </summary>
        public string exceptionType(string exceptionvalue)
        {
            // Matches are exact and case-sensitive. For example, "documented" gives "Documented",
            // but "Documented" or "false positive" fall through to "Not Defined".
            if (exceptionvalue == "documented")
            {
                return "Documented";
            }
            if (exceptionvalue == "falsepositive")
            {
                return "False Positive";
            }
            if (exceptionvalue == "misleading")
            {
                return "Misleading";
            }
            return "Not Defined";
        }

        /// <summary>
        /// <name>ubtnRemoveException_Click</name>
        /// <date>10-17-2024</date>
        /// <description>Remove exception item</description>
        /// </summary>

        private void ubtnRemoveException_Click(object sender, EventArgs e)
        {
            // Removal needs a real data row to supply the VulnID.
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow)
            {
                return;
            }
            // After the removal the two fields are cleared directly instead of calling
            // loadExceptions again.
            ucTestPlanCreate.removeException(this.ugVulns.ActiveRow.Cells["VulnID"].Value.ToString());
            this.ucmboExceptionType.Text = "";
            this.txtboxExceptionComment.Text = "";
        }

        /// <summary>
        /// <name>dashStatusFindings</name>
        /// <date>10-17-2024</date>
        /// <description>Set backcolor of ubtnDashStatus to good: green, bad: red, none: gray depending on CKL status</description>
        /// </summary>

        private async Task dashStatusFindings()
        {
            // An empty checklist shows the neutral "none" color and skips both checks.
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                this.ubtnDashStatus.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            // The color starts at good and is only ever lowered, so the checks below can simply
            // overwrite it when they find a problem.
            this.ubtnDashStatus.BackColor = Properties.Settings.Default.ColorStatusGood;
            // A single row with Status "Not_Reviewed" is enough to mark the checklist bad. The
            // return skips the finding-details check, since the color is already bad.
            if ((from w in (from w in tablesCKL._dtCKL.AsEnumerable()
                            where w.Field<string>("Status") == "Not_Reviewed"
                            select w).ToList<DataRow>()
                 select w).Any<DataRow>())
            {
                this.ubtnDashStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
            // A row counts as incomplete when its Finding Details is exactly an empty string and
            // its Source is neither of the two named scanners. Field returns null for DBNull, and
            // null == string.Empty is false, so rows with null details are not counted. For
            // example, details "" with Source "Manual" turns the button bad.
            if ((from w in (from w in tablesCKL._dtCKL.AsEnumerable()
                            where w.Field<string>("Finding Details") == string.Empty && w.Field<string>("Source") != "Assured Compliance Assessment Solution (ACAS)" && w.Field<string>("Source") != "HPE Fortify"
                            select w).ToList<DataRow>()
                 select w).Any<DataRow>())
            {
                this.ubtnDashStatus.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// <name>dashStatusPOAM</name>
        /// <date>10-17-2024</date>
        /// <description>Set backcolor of ubtnDashPOAM to good: green, bad: red, none: gray depending on POAM status</description>
        /// </summary>

        private async Task dashStatusPOAM()
        {
            // Without POAM entries there is nothing to compare, so the button shows "none".
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                this.ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            // The POAM checks compare against checklist findings, so an empty checklist also gives
            // "none".
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                this.ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            // Starts at good. The three comparisons run one after another, each awaited, and any
            // one that returns items sets bad. Later checks still run after an earlier one has set
            // bad.
            this.ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusGood;
            if ((await statusPOAM.itemsNotOpenInFindings()).Any<statusPOAM.statusPOAMfindings>())
            {
                this.ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
            if ((await statusPOAM.itemsNotInPOAMopeninCKL()).Any<statusPOAM.statusPOAMfindingsOpenCKL>())
            {
                this.ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
            if ((await statusPOAM.itemsNotFoundInFindings()).Any<statusPOAM.statusPOAMfindingsNotFound>())
            {
                this.ubtnDashPOAM.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// <name>ubtnDashStatus_Click</name>
        /// <date>10-17-2024</date>
        /// <description>Call popup dashboard to display status info</description>
        /// </summary>

        private async void ubtnDashStatus_Click(object sender, EventArgs e)
        {
            // The "cklstatus" key selects which dashboard content the popup builds. It is shown
            // anchored below the clicked button.
            var ultraPeekPopup = await UltraPeekPopupDash.popupDashboard("cklstatus");
            ultraPeekPopup.Show(sender as Control, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        /// <summary>
        /// <name>ubtnDashPOAM_Click</name>
        /// <date>10-17-2024</date>
        /// <description>Call popup dashboard to display POAM info</description>
        /// </summary>

        private async void ubtnDashPOAM_Click(object sender, EventArgs e)
        {
            // The "poamentrynotopeninckl" key selects the POAM dashboard content. The popup opens
            // below the clicked button in the same way as the status popup.
            var ultraPeekPopup = await UltraPeekPopupDash.popupDashboard("poamentrynotopeninckl");
            ultraPeekPopup.Show(sender as Control, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        /// <summary>
        /// <name>ubtnReset_Click</name>
        /// <date>10-17-2024</date>
        /// <description>Reset grid to default values</description>
        /// </summary>

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            // The RuleID of the active data row is remembered so the same row can be reselected
            // after the reset. It stays "" when no data row is active.
            string ruleid = "";
            if (this.ugVulns.ActiveRow != null && !this.ugVulns.ActiveRow.IsGroupByRow)
            {
                ruleid = this.ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            }
            Style style = new Style();
            // The saved layout for this control is reset first. Rebinding afterwards rebuilds the
            // columns from the reset state.
            await style.resetGrid(ugVulns, base.Name);

            // Rebinding to dtVulns rebuilds the band columns, so the hidden flags below apply to
            // the new layout.
            ugVulns.DataSource = dtVulns;

            if (ugVulns != null)
            {
                // These long-text columns are hidden and also excluded from the column chooser, so
                // users cannot bring them back into the grid.
                foreach (string columndefaultName in new string[]
                {
                    "Discussion",
                    "Check",
                    "Fix",
                    "Details",
                    "Comments"
                })
                {
                    this.ugVulns.DisplayLayout.Bands[0].Columns[columndefaultName].Hidden = true;
                    this.ugVulns.DisplayLayout.Bands[0].Columns[columndefaultName].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
                // STIGID is hidden but, unlike the columns above, stays available in the column
                // chooser.
                this.ugVulns.DisplayLayout.Bands[0].Columns["STIGID"].Hidden = true;
            }
            // Enumerating both data and group-by rows walks into grouped rows, so a data row
            // nested under a group header can still be found.
            GridRowType typesofrows = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable<UltraGridRow> rows = this.ugVulns.Rows.GetRowEnumerator(typesofrows, null, null);
            foreach (UltraGridRow myrow in rows)
            {
                // The double negative is an equality test: the first data row whose RuleID equals
                // the remembered one becomes active and selected. When ruleid is "", a row is
                // selected only if its RuleID text is also "".
                if (!myrow.IsGroupByRow && !(myrow.Cells["RuleID"].Value.ToString() != ruleid))
                {
                    this.ugVulns.ActiveRow = myrow;
                    this.ugVulns.ActiveRow.Selected = true;
                    break;
                }
            }
        }


        /// <summary>
        /// <name>txtboxMitigation_DoubleClick</name>
        /// <date>10-17-2024</date>
        /// <description>Perform double click event</description>
        /// </summary>

        private async void txtboxMitigation_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// <name>txtboxExceptionComment_DoubleClick</name>
        /// <date>10-17-2024</date>
        /// <description>Perform double click event.  Allow for larger text editing</description>
        /// </summary>

        private async void txtboxExceptionComment_DoubleClick(object sender, EventArgs e)
        {
            // The popup opens with the current comment. Whatever it returns replaces the textbox
            // text. Nothing is saved here.
            string currently = this.txtboxExceptionComment.Text;
            string ltitle = "Exception Comment";
            string updtedtext = null;

            PopupFormManager formManager = new PopupFormManager();
            updtedtext = await formManager.ShowPopupFormAsync(currently, ltitle, "Popup");

            this.txtboxExceptionComment.Text = updtedtext;
        }

        /// <summary>
        /// <name>CommitChanges</name>
        /// <date>6-28-2024</date>
        /// <description>Close any edit mode procedures</description>
        /// </summary>

        public void CommitChanges()
        {
            // Leaving edit mode first moves the editor's pending value into the cell. CommitRow
            // then writes the row to its data source. In the reverse order, a value still being
            // typed could be left out.
            if (ugFindings.ActiveCell != null && ugFindings.ActiveCell.IsInEditMode)
            {
                ugFindings.PerformAction(UltraGridAction.ExitEditMode);
            }
            if (ugFindings.ActiveRow != null)
            {
                ugFindings.PerformAction(UltraGridAction.CommitRow);
            }
        }

        /// <summary>
        /// <name>GetUniqueValuesForColumns</name>
        /// <date>6-28-2024</date>
        /// <description>Retrieves sorted unique non-empty values for the specified columns from _dtremediationplan</description>
        /// </summary>

        private Dictionary<string, List<string>> GetUniqueValuesForColumns(params string[] columnNames)
        {
            // Dictionary to hold column names and corresponding list of unique values
            Dictionary<string, List<string>> uniqueValuesDictionary = new Dictionary<string, List<string>>();

            // Get all rows of the remediation plan table
            var remediationRows = tablesRemediationPlan._dtremediationplan.AsEnumerable().ToList();

            // Iterate through each specified column name to get unique values
            foreach (string columnName in columnNames)
            {
                // For each column, values are taken as non-null and non-empty, made distinct, and
                // sorted with the default string comparer. For example, column values "b", "",
                // "a", "b", null give ["a", "b"]. Each column name must exist in the table, or
                // Field throws.
                var uniqueValues = remediationRows
                    .Select(row => row.Field<string>(columnName))
                    .Where(x => !string.IsNullOrEmpty(x))
                    .Distinct()
                    .OrderBy(x => x)
                    .ToList();

                // The indexer overwrites rather than adds, so passing a column name twice keeps a
                // single entry.
                uniqueValuesDictionary[columnName] = uniqueValues;
            }

            return uniqueValuesDictionary;
        }

        /// <summary>
        /// <name>Myform_FormClosing</name>
        /// <date>3-5-2024</date>
        /// <description>Save settings on close</description>
        /// </summary>

        private void Myform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OfType searches only the form's direct child controls. A ucChecklist nested inside
            // another container is not found, and no commit happens for it.
            Form myform = sender as Form;
            var step1 = myform.Controls.OfType<ucChecklist>();
            var step2 = step1.FirstOrDefault();

            // Call CommitChanges
            if (step2 != null)
            {
                // Pending grid edits are committed before the form closes, so they are written to
                // the data source.
                step2.CommitChanges();
            }

            // The form's location and size are stored in user settings, and Save persists them for
            // the next time the popup opens.
            Properties.Settings.Default.PopupCKLFormLocation = myform.Location;
            Properties.Settings.Default.PopupCKLFormSize = myform.Size;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// <name>IsFormWithinScreenBounds</name>
        /// <date>2-9-2024</date>
        /// <description>Returns false if form boundries are outside current screens</description>
        /// </summary>

        public bool IsFormWithinScreenBounds(Form form)
        {
            // Get the working area of the screen containing the form
            Rectangle screenBounds = Screen.GetWorkingArea(form);
            // Check if the form's bounds are within the screen's bounds
            return screenBounds.Contains(form.Bounds);
        }

        /// <summary>
        /// <name>ugFindings_InitializeRow</name>
        /// <date>10-17-2024</date>
        /// <description>Set cell tool tips</description>
        /// </summary>

        private void ugFindings_InitializeRow(object sender, InitializeRowEventArgs e)
        { 
            // Each column is checked with Exists because the tooltips are set on every row
            // initialization, and not every layout is guaranteed to contain these button columns.
            if (e.Row.Cells.Exists("Select"))
            {
                e.Row.Cells["Select"].ToolTipText = "Select rows to copy to";
            }

            if (e.Row.Cells.Exists("Copy"))
            {
                e.Row.Cells["Copy"].ToolTipText = "Click to copy this rows status, details, and comments to all checked rows";
            }

            if (e.Row.Cells.Exists("Copy Status"))
            {
                e.Row.Cells["Copy Status"].ToolTipText = "Click to copy this rows status to all checked rows";
            }

            if (e.Row.Cells.Exists("Compare"))
            {
                e.Row.Cells["Compare"].ToolTipText = "Click to compare this rows finding details to all others";
            }
        }

        /// <summary>
        /// <name>ugRemediations_DoubleClickCell</name>
        /// <date>10-31-2024</date>
        /// <description>Remediation grid DoubleClickCell event</description>
        /// </summary>

        private async void ugRemediations_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // The Remove column is a button, so double-clicking it does not open the text editor.
            if (e.Cell.Column.Key == "Remove")
            {
                return;
            }

            string currently = e.Cell.Text;
            // The popup title is the row's rule id, which shows which vulnerability is being
            // edited.
            string ltitle = e.Cell.Row.Cells["id"].Text;
            string updatedtext = null;

            PopupFormManager formManager = new PopupFormManager();
            updatedtext = await formManager.ShowPopupFormAsync(currently, ltitle, "Popup");

            // The edited text is placed only in the cell. This handler does not call
            // editRemediationPlan itself, unlike the mitigation double-click handler.
            e.Cell.Value = updatedtext;
        }

        /// <summary>
        /// <name>ugRemediations_ClickCellButton</name>
        /// <date>10-17-2024</date>
        /// <description>Perform remove operation</description>
        /// </summary>

        private async void ugRemediations_ClickCellButton(object sender, CellEventArgs e)
        {
            // Remove is the only button column set up in InitializeLayout, so any cell-button
            // click here means removal. The plan item is identified by filename plus id.
            string ruleid = e.Cell.Row.Cells["id"].Text;
            await editRemediationPlan.removeRemediationPlan(e.Cell.Row.Cells["filename"].Text, ruleid);
            // Reloading rebuilds the grid from the shared table, so the removed item disappears
            // and the dropdown lists are rebuilt.
            loadRemediationPlan();
        }


        /// <summary>
        /// <name>ugRemediations_AfterColPosChanged</name>
        /// <date>6-21-2024</date>
        /// <description>Column position has changed.  Save grid as XML</description>
        /// </summary>

        private void ugRemediations_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            //Save the column position changes to xml file
            Style style = new Style();
            // Each column move writes the layout at once. The sender identifies which grid is
            // saved, and the control's Name is passed as the key.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// <name>ugRemediations_AfterRowFilterChanged</name>
        /// <date>6-21-2024</date>
        /// <description>Row filter has changed.  Save grid as XML</description>
        /// </summary>

        private void ugRemediations_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            //Save the grid changes to xml file
            Style style = new Style();
            // Filter changes are saved in the same way, so filters are stored along with the rest
            // of the layout.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// <name>ugRemediations_AfterSortChange</name>
        /// <date>6-21-2024</date>
        /// <description>Grid is sorted.  Save grid as XML</description>
        /// </summary>

        private void ugRemediations_AfterSortChange(object sender, BandEventArgs e)
        {
            //Save the grid changes to xml file
            Style style = new Style();
            // Sort changes also trigger a save of the whole grid layout.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// <name>ugRemediations_Resize</name>
        /// <date>6-21-2024</date>
        /// <description>Grid is resized.  Save grid as XML</description>
        /// </summary>

        private void ugRemediations_Resize(object sender, EventArgs e)
        {
            //Save the grid changes to xml file
            Style style = new Style();
            // Resize can fire many times during a drag, and each event writes the layout again.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// <name>SetupRemediationGridCombos</name>
        /// <date>10-18-2024</date>
        /// <description>Prepare common combo elements</description>
        /// </summary>

        private void SetupRemediationGridCombos()
        {
            // Dropdown choices come from the whole remediation plan table, not only the current
            // vulnerability, so values used on any vulnerability are offered.
            var columnValues = GetUniqueValuesForColumns(new string[] { "action", "category", "ecd", "poc" });

            // First remove old ones
            foreach (var ctrl in ugRemediations.Controls.OfType<UltraDropDown>().ToList())
            {
                // Dropdowns added by earlier loads are removed first so they do not pile up on the
                // grid. ToList copies the list so the Controls collection is not changed while it
                // is being enumerated.
                ugRemediations.Controls.Remove(ctrl);
            }

            // Builds one hidden dropdown from a list of strings and parents it to the grid.
            UltraDropDown CreateDropDown(string name, List<string> values)
            {
                // Each string is wrapped in an object with a Value property, because DisplayMember
                // and ValueMember need a property name to bind to.
                var drop = new UltraDropDown
                {
                    Name = name,
                    DataSource = values.Select(v => new { Value = v }).ToList(),
                    DisplayMember = "Value",
                    ValueMember = "Value",
                    Visible = false
                };
                ugRemediations.Controls.Add(drop);
                // The dropdown is never shown as a control itself. It only supplies the list for
                // the cell editor, so a 1x1 size is enough.
                drop.SetBounds(0, 0, 1, 1); // minimal size
                // With a single column, the header row would only take space in the dropped-down
                // list.
                drop.DisplayLayout.Bands[0].ColHeadersVisible = false;
                return drop;
            }

            UltraDropDown dropActionList = CreateDropDown("ddAction", columnValues["action"]);
            UltraDropDown dropCategoryList = CreateDropDown("ddCategory", columnValues["category"]);
            UltraDropDown dropECDList = CreateDropDown("ddECD", columnValues["ecd"]);
            UltraDropDown dropPOCList = CreateDropDown("ddPOC", columnValues["poc"]);

            // Setting ValueList gives each of these cells a dropdown of existing values. The
            // details column gets no list and stays free text.
            ugRemediations.DisplayLayout.Bands[0].Columns["action"].ValueList = dropActionList;
            ugRemediations.DisplayLayout.Bands[0].Columns["category"].ValueList = dropCategoryList;
            ugRemediations.DisplayLayout.Bands[0].Columns["ecd"].ValueList = dropECDList;
            ugRemediations.DisplayLayout.Bands[0].Columns["poc"].ValueList = dropPOCList;
        }

        private void SetupRemediationGridCombosOLD()
        {
            var columnValues = GetUniqueValuesForColumns(new string[] { "action", "category", "ecd", "poc" });

            comboRemediationAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            comboRemediationAction.DataSource = columnValues["action"];
            comboRemediationAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            comboRemediationCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            comboRemediationCategory.DataSource = columnValues["category"];
            comboRemediationCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            comboRemediationECD = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            comboRemediationECD.DataSource = columnValues["ecd"];
            comboRemediationECD.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            comboRemediationPOC = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            comboRemediationPOC.DataSource = columnValues["poc"];
            comboRemediationPOC.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            ugRemediations.DisplayLayout.Bands[0].Columns["action"].EditorComponent = comboRemediationAction;
            ugRemediations.DisplayLayout.Bands[0].Columns["category"].EditorComponent = comboRemediationCategory;
            ugRemediations.DisplayLayout.Bands[0].Columns["ecd"].EditorComponent = comboRemediationECD;
            ugRemediations.DisplayLayout.Bands[0].Columns["poc"].EditorComponent = comboRemediationPOC;
        }

        /// <summary>
        /// <name>ugRemediations_AfterCellUpdate</name>
        /// <date>10-17-2024</date>
        /// <description>Perform edit operation</description>
        /// </summary>

        private async void ugRemediations_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Updates are ignored while the control is hidden or while a vulnerability is loading.
            // This keeps cell changes made during loading from being written back as edits.
            if (!this.ucIsVisible)
            {
                return;
            }
            if (this.loadingvuln)
            {
                return;
            }

            string columnname = e.Cell.Column.Key;
            string newValue = e.Cell.Text;
            // Only these five columns are persisted. Edits to id, filename or Remove are ignored.
            if (!(columnname == "action" || columnname == "category" || columnname == "ecd" || columnname == "poc" || columnname == "details"))
            {
                return;
            }

            // If a new value was typed, add it to the dropdown for future use
            Infragistics.Win.UltraWinEditors.UltraComboEditor combo = null;
            // Picks the combo field that matches the column. For "details" no combo applies and
            // combo stays null.
            if (columnname == "action") combo = comboRemediationAction;
            else if (columnname == "category") combo = comboRemediationCategory;
            else if (columnname == "ecd") combo = comboRemediationECD;
            else if (columnname == "poc") combo = comboRemediationPOC;

            // The typed value is added only if the combo does not already list it, compared by
            // exact string.
            if (combo != null && !combo.Items.Cast<object>().Any(x => x.ToString() == newValue))
            {
                combo.Items.Add(newValue);
            }

            // The rule id comes from ugVulns rather than the row's id cell. They agree because the
            // grid was filtered on this VulnID.
            string ruleid = this.ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            // The change is written by filename, rule id and column name, so one plan row's field
            // is updated.
            await editRemediationPlan.editRemediationItem(e.Cell.Row.Cells["filename"].Text, ruleid, columnname, newValue);
        }

        /// <summary>
        /// <name>ugMitigations_DoubleClickCell</name>
        /// <date>10-17-2024</date>
        /// <description>Mitigations DoubleClickCell</description>
        /// </summary>

        private async void ugMitigations_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Only the mitigation text opens the larger editor. The other columns keep normal cell
            // editing.
            if (e.Cell.Column.Key != "mitigation")
            {
                return;
            }

            string currently = e.Cell.Text;
            // The key values are read before the await, so they belong to the row that was
            // double-clicked.
            string ruleid = this.ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            string lfilename = e.Cell.Row.Cells["filename"].Text;
            string ltitle = "Mitigation Details";
            string updatedtext = null;

            PopupFormManager formManager = new PopupFormManager();
            updatedtext = await formManager.ShowPopupFormAsync(currently, ltitle, "Popup");

            // The cell shows the new text at once, and the next line writes it to the plan.
            e.Cell.Value = updatedtext;

            // Uses the filename and rule id captured before the popup opened.
            await editRemediationPlan.editRemediationItem(lfilename, ruleid, "mitigation", updatedtext);
        }

        /// <summary>
        /// <name>ugMitigations_AfterCellUpdate</name>
        /// <date>10-17-2024</date>
        /// <description>Cell update</description>
        /// </summary>

        private void ugMitigations_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Like the remediation handler, this ignores changes while the control is hidden or a
            // vulnerability is loading.
            if (!this.ucIsVisible)
            {
                return;
            }
            if (this.loadingvuln)
            {
                return;
            }
            string columnname = e.Cell.Column.Key;
            string newValue = e.Cell.Text;
            // Only the mitigation column is persisted from this grid.
            if (columnname != "mitigation")
            {
                return;
            }
            string ruleid = this.ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            // Waits synchronously, so the handler returns only after editRemediationItem has
            // finished.
            editRemediationPlan.editRemediationItem(e.Cell.Row.Cells["filename"].Text, ruleid, columnname, newValue).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <name>ugRemediations_InitializeLayout</name>
        /// <date>10-17-2024</date>
        /// <description>Layout grid</description>
        /// </summary>

        private void ugRemediations_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid myGrid = (UltraGrid)sender;

            Style style = new Style();
            // The shared layout is applied first. The Remove styling after it is not changed by
            // that call.
            style.gridIntializeLayout(myGrid, base.Name, null, null, false, null);

            // Remove becomes an always-visible button, centered both ways. Clicks on it arrive
            // through ugRemediations_ClickCellButton.
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
        }

        /// <summary>
        /// <name>ugMitigations_InitializeLayout</name>
        /// <date>10-17-2024</date>
        /// <description>Layout mitigation grid</description>
        /// </summary>

        private void ugMitigations_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid myGrid = (UltraGrid)sender;

            Style style = new Style();
            // Same shared layout call as for the remediation grid, keyed by this control's Name.
            style.gridIntializeLayout(myGrid, base.Name, null, null, false, null);

            // The Remove column of the mitigation grid gets the same button styling. Clicks are
            // handled by ugMitigations_ClickCellButton.
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            myGrid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
        }

        /// <summary>
        /// <name>ugMitigations_AfterColPosChanged</name>
        /// <date>5-6-2024</date>
        /// <description>Column position has changed.  Save grid as XML</description>
        /// </summary>

        private void ugMitigations_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            //Save the column position changes to xml file
            Style style = new Style();
            // Each column move on the mitigation grid saves its layout, with the sender choosing
            // the grid.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// <name>ugMitigations_AfterRowFilterChanged</name>
        /// <date>6-11-2024</date>
        /// <description>Mitigation grid row filter changed. Save grid as XML</description>
        /// </summary>

        private void ugMitigations_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            //Save the grid changes to xml file
            Style style = new Style();
            // Filter changes on the mitigation grid are saved in the same way.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// <name>ugMitigations_Resize</name>
        /// <date>5-9-2024</date>
        /// <description>Mitigation grid resize. Save grid as XML</description>
        /// </summary>

        private void ugMitigations_Resize(object sender, EventArgs e)
        {
            //Save the grid changes to xml file
            Style style = new Style();
            // Every resize event writes the mitigation grid layout again.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// <name>ugMitigations_ClickCellButton</name>
        /// <date>10-17-2024</date>
        /// <description>Remove button selected.  Remove Mitigation.</description>
        /// </summary>

        private async void ugMitigations_ClickCellButton(object sender, CellEventArgs e)
        {
            // The mitigation is removed by filename and rule id, then the grid is rebuilt from the
            // shared table.
            string ruleid = e.Cell.Row.Cells["id"].Text;
            await editRemediationPlan.removeMitigationPlan(e.Cell.Row.Cells["filename"].Text, ruleid);
            loadMitigations();
        }

        /// <summary>
        /// <name>ugVulns_AfterCellUpdate</name>
        /// <date>10-17-2024</date>
        /// <description>Vulnerability cell has been updated</description>
        /// </summary>

        private void ugVulns_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// <name>Dispose</name>
        /// <date>10-17-2024</date>
        /// <description>Dispose of components as needed</description>
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. It is disposed only on an explicit
            // dispose, and base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
