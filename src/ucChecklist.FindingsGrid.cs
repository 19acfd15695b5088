using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net.Http;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using System.Drawing;
using Newtonsoft.Json.Linq;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// Rebuilds the findings grid for the active vuln row, with one grid row per checklist row
        /// holding the rule.
        /// </summary>
        private async Task loadFindings()
        {
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow)
            {
                return; // Makes sure an actual row is being processed and not a band header, etc.
            }
            DataTable dtFindings = new DataTable();
            dtFindings.Columns.Add("Select", typeof(bool));
            dtFindings.Columns.Add("Copy");
            dtFindings.Columns.Add("Hostname");
            dtFindings.Columns.Add("Target Comment");
            dtFindings.Columns.Add("Copy Status");
            dtFindings.Columns.Add("Status", typeof(String));
            dtFindings.Columns.Add("Compare");
            dtFindings.Columns.Add("Finding Details", typeof(String));
            dtFindings.Columns.Add("Comments", typeof(String));
            dtFindings.Columns.Add("RuleID", typeof(String));
            dtFindings.Columns.Add("VulnID", typeof(String));
            dtFindings.Columns.Add("Filename", typeof(String));
            dtFindings.Columns.Add("Source", typeof(String));

            //capturing strings to use within Linq expressions
            string ruleid = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            string source = ugVulns.ActiveRow.Cells["Source"].Value.ToString();

            // For ACAS and HPE Fortify rules, only rows of that same source are taken. Any other
            // source takes every row with the RuleID. A null status is shown as Not_Reviewed.
            var findings = tablesCKL._dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("RuleID") == ruleid && (source == "Assured Compliance Assessment Solution (ACAS)" || source == "HPE Fortify" ?
                    w.Field<string>("source") == source : true))
                .OrderBy(o => o.Field<string>("filename"))
                .Select(s => new
                {
                    hostname = s.Field<string>("hostname"),
                    tcomment = s.Field<string?>("Target Comment"),
                    status = s.Field<string?>("status") == null ? "Not_Reviewed" : s.Field<string>("status"),
                    details = s.Field<string?>("Finding Details"),
                    comments = s.Field<string?>("Finding Comments"),
                     //these are hidden since they're used for filtering prior to aggregation
                    vulnid = s.Field<string>("VulnID"),
                    filename = s.Field<string>("filename"),
                    source = s.Field<string>("source"),
                })
                .ToList()
                .AsParallel();

            foreach (var finding in findings)
            {
                // Values are positional and follow the Columns.Add order above. "Copy", "Copy
                // Status" and "Compare" are the captions shown on those button columns.
                dtFindings.Rows.Add(false, "Copy", finding.hostname,finding.tcomment, "Copy Status", finding.status, "Compare",
                    finding.details, finding.comments,
                    ruleid, finding.vulnid, finding.filename, finding.source);                
            }
            ugFindings.DataSource = dtFindings;
            await Style.setGridPromptTotal(ugFindings);

            // Used by the fewer-than-two checks below. With one host there is nothing to copy to
            // or compare against, so those columns are hidden and auto compare is skipped.
            int findingscount = ugFindings.Rows.Count; //saving here since next line fails when grouped

            await dashStatusFindings(); //updates the numbers on buttons for not a finding, NA, open, and not reviewed
            await dashStatusPOAM(); //updates the POA&M link and its numbers at the top of the checklist view

            //just for left/right icons - Undo
            if (dtUndo.Rows.Count > 0)
                ubtnUndo.Show();
            // The Undo button is visible exactly when dtUndo has rows.
            if (dtUndo.Rows.Count == 0)
                ubtnUndo.Hide();

            // Columns exist only after DataSource is bound, so this styling has to come after it.
            ugFindings.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ugFindings.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ugFindings.DisplayLayout.Bands[0].Columns["Copy"].Style = ColumnStyle.Button;
            ugFindings.DisplayLayout.Bands[0].Columns["Copy"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugFindings.DisplayLayout.Bands[0].Columns["Copy"].Width = 80;
            ugFindings.DisplayLayout.Bands[0].Columns["Copy Status"].Style = ColumnStyle.Button;
            ugFindings.DisplayLayout.Bands[0].Columns["Copy Status"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugFindings.DisplayLayout.Bands[0].Columns["Copy Status"].Width = 100;
            ugFindings.DisplayLayout.Bands[0].Columns["Compare"].Style = ColumnStyle.Button;
            ugFindings.DisplayLayout.Bands[0].Columns["Compare"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugFindings.DisplayLayout.Bands[0].Columns["Compare"].Width = 110;
            ugFindings.DisplayLayout.Bands[0].Override.CellButtonAppearance.BackColor = Color.Gray;
            ugFindings.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugFindings.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            ugFindings.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ugFindings.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            //*******   hides these columns and
            //******    set them to exclude from column chooser
            if (ugFindings != null)
            {
                // These are hidden and kept out of the column chooser, but their cells are still
                // read when saving and copying.
                var colsToHide = new string[] { "RuleID", "VulnID", "Filename", "Source" };
                foreach (var xcol in colsToHide)
                {
                    ugFindings.DisplayLayout.Bands[0].Columns[xcol].Hidden = true;
                    ugFindings.DisplayLayout.Bands[0].Columns[xcol].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
            }

            if (Settings.Default.ucChecklistHideCopy || findingscount < 2)
            {
                ugFindings.DisplayLayout.Bands[0].Columns["Select"].Hidden = true;
                ugFindings.DisplayLayout.Bands[0].Columns["Copy"].Hidden = true;
                ugFindings.DisplayLayout.Bands[0].Columns["Copy Status"].Hidden = true;
            }
            if (Settings.Default.ucChecklistHideComments)
            {
                ugFindings.DisplayLayout.Bands[0].Columns["Comments"].Hidden = true;
            }

            if (Settings.Default.ucChecklistHideTcomments)
            {
                ugFindings.DisplayLayout.Bands[0].Columns["Target Comment"].Hidden = true;
            }
            if (Settings.Default.ucChecklistHideCompare|| findingscount < 2)
            {
                ugFindings.DisplayLayout.Bands[0].Columns["Compare"].Hidden = true;
            }
            //performing the compare on all rows in the findings grid, comparing the finding details that the user starts with
            if (!Settings.Default.ucChecklistAutoCompare || findingscount < 2)
            {
                return;
            }  
            string? originaldetails = null;
            // When grouped, the top-level rows are group-by rows, so the baseline is the active
            // data row, or the first data row under the active group. With no active row it stays
            // null.
            if (ugFindings.Rows.IsGroupByRows)
            {
                UltraGridRow? activeRow = ugFindings.ActiveRow;
                if (activeRow != null)
                {
                    originaldetails = activeRow.IsGroupByRow
                        ? activeRow.ChildBands[0].Rows[0].Cells["Finding Details"].Value?.ToString()
                        : activeRow.Cells["Finding Details"].Value?.ToString();
                }
            }
            else
            {
                // The baseline is the first row in grid order. Every row equal to it turns green,
                // and the rest turn salmon.
                originaldetails = ugFindings.Rows[0].Cells["Finding Details"].Value?.ToString();
            }
            foreach (UltraGridRow row in ugFindings.Rows.GetRowEnumerator(GridRowType.DataRow, null, null)) {
                if (row.Cells["Finding Details"].Text == originaldetails)
                    row.Cells["Finding Details"].Appearance.BackColor = Color.LightGreen;
                else
                    row.Cells["Finding Details"].Appearance.BackColor = Color.LightSalmon;
            }
        }

        private async Task loadPOAMbutton()
        {
            // Hidden first so the button from a previously selected vuln does not stay visible.
            ubtnViewPOAM.Hide();
            if (ugVulns.ActiveRow.Cells["POA&M Status"].Value.ToString() != "No POA&M Entry Found")
                ubtnViewPOAM.Show();
        }

        private async Task loadRevisions()
        {
            ubtnRevisions.Hide();
            var stigid = ugVulns.ActiveRow.Cells["STIGID"].Value.ToString();

            var badge_stigId = tablesSTIGrevisions._dtSTIGrevisions.AsEnumerable()
                .Where(w => w.Field<string>("STIGID") == stigid);
            // Shown only when at least one revision row has this STIGID.
            if (badge_stigId.Any())
                ubtnRevisions.Show();
        }
        
        private async Task loadACAS ()
        {
            ubtnViewAcas.Hide();
            var vulnid = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();

            var badge_vulnid = tablesNessus._dtnessusSTIGtraceability.AsEnumerable()
                .Where(w => w.Field<string>("vulnid") == vulnid);
            // Shown only when the traceability table lists this VulnID.
            if (badge_vulnid.Any())
                ubtnViewAcas.Show();
        }

        //for checklist view
        private async Task resizeVulnArea()
        {
            int height = Settings.Default.FontChecklist.Height;
            // Leaves room for two lines of the checklist font plus a fixed margin; a font height
            // of 15 gives 90.
            uegbCKL.Height = (height * 2) + 60;

            UltraExpandableGroupBox[] ultraExpandableGroupBoxes = new UltraExpandableGroupBox[]
            {
             uegbCKLTitle, uegbCKLDiscussion, uegbCKLCheck, uegbCKLFix, uegbCKLReferences
            };

            foreach (var uegb in ultraExpandableGroupBoxes)
            {
                await resizeUltraExGroupBox(uegb);
            }
        }

        //for checklist view
        private async Task resizeUltraExGroupBox(UltraExpandableGroupBox uegb)
        {
            foreach (RichTextBox rtb in uegb.Panel.Controls)
            {
                // GetLineFromCharIndex is zero-based, so three lines of text give 2, and adding 2
                // makes 4. With a font height of 16 the box becomes 17 × 4 + 40 = 108. Each box in
                // the panel sets the height in turn, so the last one decides.
                int lines = rtb.GetLineFromCharIndex(rtb.TextLength) + 2;
                int height = rtb.Font.Height + 1;
                uegb.Height = (height * lines) + 40;
            }
        }

        //left choose
        private void ubtnCKLChooseCol_Click(object sender, EventArgs e)
        {
            var popup = new ColumnChooserDialog(1);
            popup.FormClosing += ColumnChoose_FormClosing;
            UltraGridColumnChooser colChooser = popup.ColumnChooserControl;

            colChooser.SourceGrid = ugVulns;
            colChooser.Parent.Bounds = ugVulns.Bounds;
            colChooser.Style = ColumnChooserStyle.AllColumnsAndChildBandsWithCheckBoxes;
            colChooser.MultipleBandSupport = MultipleBandSupport.DisplayColumnsFromAllBands;
            popup.Size = new Size(200, 300);
            var popupLocation = new Point(Form.ActiveForm.Location.X + 30, Form.ActiveForm.Location.Y + 30);
            popup.StartPosition = FormStartPosition.Manual;
            popup.Location = popupLocation;
            popup.Show();
        }
        //occurs on close of the modal above for hiding/showing columns
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var ugData = ugVulns;
            Style style = new Style();
            // The layout, including which columns are hidden, is saved under the control's name
            // when the chooser closes.
            style.SaveGridAsXML(ugData, this.Name);
            style.columnsHidden(ugVulns, ubtnCKLChooseCol);
        }

        private async void ufteFilter_Enter(object sender, EventArgs e)
        {
            // Only the placeholder text is cleared on entry; text the user typed stays.
            if (ufteFilter.Text != "Type here to filter ...")
                return;
            Style style = new Style();
            await style.styleUltraFormattedTextEditor(ufteFilter);
            ufteFilter.Text = "";
        }

        private async void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            // This prevents errors when there is no ckl in the list and the color changes it triggers this to do a filter that generates an error.
            if (tablesCKL._dtCKL.Rows.Count == 0)
                return;
            wait(700);
            await vulnStatusSelect();
        }
        // Not really waiting. Just a return before the filter applies so they can find what they are doing.  Filtering on each character was pointless and
        // usually wrong since it was filtering too soon.
        public void wait(int milliseconds)
        {
            // This is the Windows Forms timer, whose Tick runs on the UI thread through the
            // message loop. The DoEvents loop below is what lets Tick fire and end the wait;
            // without it the loop would never exit.
            Timer timer1 = new Timer();
            // Zero or negative returns at once, since the timer's Interval accepts only values of
            // 1 or more.
            if (milliseconds == 0 || milliseconds < 0) return;

            timer1.Interval = milliseconds;
            timer1.Enabled = true;
            timer1.Start();

            timer1.Tick += (s, e) =>
            {
                timer1.Enabled = false;
                timer1.Stop();
            };

            // Blocks the caller for the interval while still pumping messages, so keystrokes and
            // other events keep being handled, including further TextChanged calls that start
            // their own wait.
            while (timer1.Enabled)
            {
                Application.DoEvents();
            }
        }

        private void ufteFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            upnlTop.Focus();
            // Clearing the text raises TextChanged, which reapplies the vuln filter with no text.
            ufteFilter.Text = "";
            ufteFilter.Focus();

            pbFilter.Visible = Style.filterState(ugVulns);
        }

        private async void ubtnClrVulnFilters_Click(object sender, EventArgs e)
        {
            ufteFilter.Text = "Type here to filter ...";
            ufteFilter.Appearance.ForeColor = Color.Gray;

            // Clears the column filters in every band and all grouping, then saves the layout so
            // the cleared state persists.
            foreach (UltraGridBand xBand in ugVulns.DisplayLayout.Bands)
                xBand.ColumnFilters.ClearAllFilters();
            ugVulns.DisplayLayout.ClearGroupByColumns();

            var ugData = ugVulns;
            Style style = new Style();
            style.SaveGridAsXML(ugData, this.Name);

            pbFilter.Visible = Style.filterState(ugVulns);
            await vulnStatusSelect();
        }

        private void upnlTop_Resize(object sender, EventArgs e)
        {

        }

        private void ugVulns_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridCell cell_Sev = e.Row.Cells["Severity"];
            e.Row.Cells["Severity"].Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // Both the CAT scale and the Very High to Low scale are colored, and any other value
            // keeps the default color. Matches are exact strings.
            if (cell_Sev.Value.ToString() == "CAT I")
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.Red;
            if (cell_Sev.Value.ToString() == "CAT II")
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.Orange;
            if (cell_Sev.Value.ToString() == "CAT III")
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.DodgerBlue;

            if (cell_Sev.Value.ToString() == "Very High")
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.DarkRed;
            if (cell_Sev.Value.ToString() == "High")
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.Red;
            if (cell_Sev.Value.ToString() == "Moderate")
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.Orange;
            if (cell_Sev.Value.ToString() == "Low")
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.DodgerBlue;
        }

        private void ugFindings_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            //this allows a user to test host out with the function, but they ultimately shouldn't be able to save a change made to it while using it
            //allowing only activation keeps them from doing this
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || 
                e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
                {
                // Rows sourced from ACAS or HPE Fortify can be selected and copied from but not
                // edited. The return skips the rules below.
                e.Cell.Activation = Activation.ActivateOnly;
                return;
                }
            //if the column is the hostname column or hte comment ccolumn
            string currCol = (e.Cell.Column).ToString();
            if (currCol == "Hostname" ||  currCol == "Target Comment")
            {
                e.Cell.Activation = Activation.ActivateOnly;
            }

            //if these columns - Copy, Compare...
            string column = e.Cell.Column.ToString();
            if (column == "Copy" || column == "Compare" || column == "Copy Status")
                e.Cell.Activation = Activation.NoEdit;
        }
        private void ugFindings_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            //user is using and shouldn't actually update these
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
                return;

            //returns undefined, so use (object) to get the actual value of the column
            string currCol = (e.Cell.Column).ToString();
            if (currCol == "Select" || currCol == "Hostname" || currCol == "Copy" || currCol == "Copy Status" || currCol == "Target Comment")
                return;

            // Undo holds only the latest edit. The table is emptied, then the row's values are
            // captured here, before the grid commits the new value.
            dtUndo.Clear();
            saveUndo(e.Cell.Row);
            // AfterCellUpdate completes this source once per edit, and SetResult throws on a
            // source that is already complete. The column skip lists here and in AfterCellUpdate
            // decide which edits get a fresh source.
            cellUpdateCompletionSource = new TaskCompletionSource<bool>();
        }
        private static void saveUndo(UltraGridRow row)
        {
            lock (dtUndo)
            {
                 // Values are added by position, so the order Filename, RuleID, Status, Finding
                 // Details, Comments has to match the columns of dtUndo. The lock serializes
                 // writes to the shared static table.
                 dtUndo.Rows.Add(row.Cells["Filename"].Value, row.Cells["RuleID"].Value, row.Cells["Status"].Value, 
                    row.Cells["Finding Details"].Value, row.Cells["Comments"].Value);
            }
        }
        //occurs after cell update. For the "ctrl be all" this saves the data for all cells).  Saving the entire row is required when a status 
        //is changed in order to calculate new cat levels
        private async void ugFindings_AfterCellUpdate(object sender, CellEventArgs e)
        {
            //user is using and shouldn't actually edit these
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
                return;
            //capturing and storing RuleID in local because it will no longer be available once the updates have occured
            string arow = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();

            //these columns don't need to trigger updates, but are left active for copy or searching purposes
            string column = e.Cell.Column.ToString();
            if (column == "Select" || column == "Hostname" || column == "Copy" || column == "Target Comment")
                return;

            // Nothing changed, so complete the source to let whatever waits on it move on, and
            // skip the save and reload.
            if (e.Cell.OriginalValue.Equals(e.Cell.Value))
            {
                // Signal that no update occurred, so the validation function knows
                cellUpdateCompletionSource.SetResult(true);
                return;
            }
                

            this.BeginInvoke(new Action(() => { Cursor.Current = Cursors.WaitCursor; }));
            // The grid stays disabled until the file reload and findings rebuild finish, so a
            // second edit cannot start partway through a save.
            ugFindings.Enabled = false;

            saveRow(sender, e);

            string selFilename = e.Cell.Row.Cells["Filename"].Text;

            // The edited file is dropped and reloaded so _dtCKL holds the saved content before the
            // status aggregate below is computed from it.
            await loadCKLs.RemoveCKL(selFilename);
            loadCKLs ckls = new loadCKLs();
            var targets = new List<string> { selFilename };
            await ckls.loadCKLsAsync(targets);

            //Update the table object that feed the rest of the UI
            var aggregateStig = tablesCKL._dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("RuleID") == arow)
                .GroupBy(g => g.Field<string>("RuleID"))
                .Select(s => new
                {
                    stat = s.Where(w => w.Field<string>("status") == "Open").Count() > 0 ? "Open"
                         : s.Where(w => w.Field<string>("status") == "Not_Applicable").Count() > 0 ? "Not_Applicable"
                         : s.Where(w => w.Field<string>("status") == "NotAFinding").Count() > 0 ? "NotAFinding"
                         : "",
                })
                .ToList();

            // Precedence across all hosts is Open, then Not_Applicable, then NotAFinding, else
            // empty. For example NotAFinding, Open and Not_Reviewed give "Open", and rows that are
            // all Not_Reviewed give "". With no rows for the rule this stays "".
            string statusAggregate = "";
            if (aggregateStig.FirstOrDefault() != null)
            {
                statusAggregate = aggregateStig.FirstOrDefault()?.stat;
            }

            // Every vuln row with this RuleID gets the aggregate.
            var setStatus = dtVulns.AsEnumerable()
            .Where(w => w.Field<string>("RuleID") == arow).ToList();
            foreach (DataRow xrow in setStatus.ToList())
            {
                xrow.SetField("Status", statusAggregate);
            }

            await loadFindings();

            ugFindings.Enabled = true;
            this.BeginInvoke(new Action(() => { Cursor.Current = Cursors.Default; }));
            
            cellUpdateCompletionSource.SetResult(true);
        }

        //this overload happens when saving based on Copy Status or when this function is called by the cell update function
        private static void saveRow(object sender, CellEventArgs e)
        {
            //user is using and shouldn't actually edit these
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
                return;
            //this overload happens when saving based on Copy Status or when this function is called by the cell update function
            //passes the value from the activerow; else - the changed cell is used
            string fname = e.Cell.Row.Cells["Filename"].Text;
            string rid = e.Cell.Row.Cells["RuleID"].Text;
            string stat = e.Cell.Row.Cells["Status"].Text;
            string fdetails = e.Cell.Row.Cells["Finding Details"].Text;
            string comments = e.Cell.Row.Cells["Comments"].Text;
            // A row without a filename has no file to write, so nothing is saved.
            if (fname == string.Empty)
                return;
            //these columns don't need to save state, but need to be active. ie link column and select column
            //or column where changes are being made in a child bands
            string column = e.Cell.Column.ToString();
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Grid column names map to file field names: Status to status, Finding Details to
            // details, Comments to comments. Any other column leaves the dictionary empty.
            if (column == "Status")
                values = new Dictionary<string, string>() { { "status", stat } };
            if (column == "Finding Details")
                values = new Dictionary<string, string>() { { "details", fdetails } };
            if (column == "Comments")
                values = new Dictionary<string, string>() { { "comments", comments } };

            editService edit = new editService();

            edit.EditCKL(fname, rid, values, editService.UpdateType.Replace);
        }

        private async void ugFindings_ClickCellButton(object sender, CellEventArgs e)
        {
           
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
            {
                return;  // if it is ACAS or HPE Fortify, they are read only so skip these choices
            }
            // Compare runs synchronously, so the wait cursor covers the whole comparison.
            if (e.Cell.Column.Key == "Compare")
            {
                Cursor.Current = Cursors.WaitCursor;
                findingCompare(e);
                Cursor.Current = Cursors.Default;
            }
            // Copy Status copies only the status; Copy copies status, details and comments.
            if (e.Cell.Column.Key == "Copy Status")
            {
                UpdateCKLValues(e.Cell.Row, "status");
            }
            if (e.Cell.Column.Key == "Copy")
            {
                UpdateCKLValues(e.Cell.Row, "all");
            }
        }

        /// <summary>
        /// Lets the click handler start the copy without waiting for it, so the handler returns
        /// before the files are rewritten.
        /// </summary>
        private async void UpdateCKLValues(UltraGridRow row, string copytype)
        {
            await UpdateCKLValuesAsync(row, copytype);
        }

        private async Task UpdateCKLValuesAsync(UltraGridRow row, string copytype)
        {
            this.BeginInvoke(new Action(() => { Cursor.Current = Cursors.WaitCursor; }));
            // After a copy, undo is empty, so a copy cannot be undone through it.
            dtUndo.Clear();
            //reformatting so that it's easier to work with in the replica code
            string stat = row.Cells["Status"].Text;
            string fdetails = row.Cells["Finding Details"].Text;
            string comments = row.Cells["Comments"].Text;
            //capturing and storing RuleID in local because it will no longer be available once the updates have occurred
            string arow = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();

            ConcurrentBag<string > ckls = new ConcurrentBag<string>();

            // Walks rows at every level, so rows inside groups are included.
            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            var userows = ugFindings.Rows.GetRowEnumerator(rowType, null, null)
                                                        .OfType<UltraGridRow>();
            // By default status, details and comments are all copied. "status", "details" or
            // "comments" narrow it to that one field, and any other value, such as "all", keeps
            // all three.
            var fieldstoChange = new Dictionary<string, string> { { "status", stat }, { "details", fdetails }, { "comments", comments } };
            if(copytype == "status")
                fieldstoChange = new Dictionary<string, string> { { copytype, stat } };
            if(copytype == "details")
                fieldstoChange = new Dictionary<string, string> { { copytype, fdetails } };
            if(copytype == "comments")
                fieldstoChange = new Dictionary<string, string> { { copytype, comments } };
            // Each row's file is edited on its own thread, which is why filenames go into a
            // ConcurrentBag. The clicked row's own file is rewritten too, with unchanged values.
            Parallel.ForEach(userows, row =>
            {
                if (row.IsGroupByRow)
                    return;
                //update it all in the ckls
                string ckl = row.Cells["Filename"].Value.ToString();
                string rid = row.Cells["RuleID"].Value.ToString();
                ckls.Add(ckl);

                editService edit = new editService();
                edit.EditCKL(ckl, rid, fieldstoChange, editService.UpdateType.Replace);

            });;
            //Remove all the changed files
            await loadCKLs.RemoveMultipleCKLs(ckls);

            //then refresh the affected ckl object tables in memory
            loadCKLs loadcklsnext = new loadCKLs();
            // The files are removed and reloaded together so _dtCKL reflects every copy before the
            // status aggregate is computed.
            await loadcklsnext.loadCKLsAsync(ckls.ToList());  
              

            //Update the table object that feed the rest of the UI
            var aggregateStig = tablesCKL._dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("RuleID") == arow)
                .GroupBy(g => g.Field<string>("RuleID"))
                .Select(s => new
                {
                    stat = s.Where(w => w.Field<string>("status") == "Open").Count() > 0 ? "Open"
                         : s.Where(w => w.Field<string>("status") == "Not_Applicable").Count() > 0 ? "Not_Applicable"
                         : s.Where(w => w.Field<string>("status") == "NotAFinding").Count() > 0 ? "NotAFinding"
                         : "",
                })
                .ToList();

            // Same precedence as the single cell update: Open, then Not_Applicable, then
            // NotAFinding, else "". When the rule has no rows, FirstOrDefault gives null and
            // Status is set to null rather than "".
            string statusAggregate = aggregateStig.FirstOrDefault()?.stat;

            var setStatus = dtVulns.AsEnumerable()
            .Where(w => w.Field<string>("RuleID") == arow).ToList();
            foreach (DataRow xrow in setStatus.ToList())
            {
                 xrow.SetField("Status", statusAggregate);
            }

            UltraGridRow? nextActiveRow = ugVulns.DisplayLayout.Bands
                        .OfType<UltraGridBand>()
                        .SelectMany(band => band.GetRowEnumerator(GridRowType.DataRow))
                        .Where(row => row.Index == -1)
                        .FirstOrDefault(r => r.Cells["RuleID"].Value.ToString() == arow);
            if (nextActiveRow != null)
            {
               nextActiveRow.Activate();
               nextActiveRow.Selected = true;
            }
            // loadFindings reads ugVulns.ActiveRow and returns without rebuilding when there is no
            // active row or it is a group-by row.
            await loadFindings();

            this.BeginInvoke(new Action(() => { Cursor.Current = Cursors.Default; }));
        }

        private void findingCompare(CellEventArgs e)
        {
            string fdetails = e.Cell.Row.Cells["Finding Details"].Text;
            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ugFindings.Rows.GetRowEnumerator(rowType, null, null)
                          .OfType<UltraGridRow>();
            //for each of the findings, if the comparison value equals the finding details of the finding selected to 
            //compare from, change it's background color green - else red
            foreach (UltraGridRow row in rows) {
                if (row.IsGroupByRow == true)
                    continue;
                // This is an exact, case-sensitive text match against the clicked row, so the
                // clicked row itself is always green.
                if (row.Cells["Finding Details"].Text == fdetails)
                    row.Cells["Finding Details"].Appearance.BackColor = Color.LightGreen;
                else
                    row.Cells["Finding Details"].Appearance.BackColor = Color.LightSalmon;
                ;
            }
        }
    }
}
