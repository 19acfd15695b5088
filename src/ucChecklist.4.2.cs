/*
 * Drives the checklist view's vulnerability and findings grids. When a rule row is active in
 * ugVulns, loadFindings filters the shared tablesCKL._dtCKL table by that RuleID, binds one
 * finding row per host to ugFindings, lays out its columns and can colour details that differ from
 * a reference row. An edit goes through BeforeCellUpdate, which snapshots the row into dtUndo and
 * creates a fresh completion source, and then AfterCellUpdate, which writes the field to the CKL
 * file, unloads and reloads that file, recomputes the rule's combined status in dtVulns and
 * rebuilds the findings. The Copy buttons write one row's values to every checked row's file in
 * the same way. Rows whose Source marks either of two scan-tool sources are kept read-only by each
 * edit and button handler.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using ZentaTia.DataLoading;
using ZentaTia.DataEdits;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZentaTia.DataTables;
using System.Threading.Tasks;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        #region Methods
        #region Data Loading
        /// <summary>
        /// Returns early when there is no active row or it is a group-by row. Otherwise it rebuilds
        /// the findings table from scratch, so every column setting below is applied again on each
        /// load.
        /// </summary>
        private async Task loadFindings()
        {
            //Collect the currently selected VulnID for load comparison
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow)
                return;
            // RuleID joins the active vulnerability row to rows of _dtCKL. Each CKL row carrying
            // that rule becomes one finding row, normally one per host or file.
            string ruleid = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            string source = ugVulns.ActiveRow.Cells["Source"].Value.ToString();

            // Column order matters because the Rows.Add call below passes its values by position,
            // so adding or moving a column means changing both places. Select is typed bool so the
            // grid can show a checkbox. Copy, Copy Status and Compare each hold their own name as
            // text, which becomes the caption of the button cell.
            DataTable _dtData = new DataTable();
            _dtData.Columns.Add("Select", typeof(bool));
            _dtData.Columns.Add("Copy");
            _dtData.Columns.Add("Hostname");
            _dtData.Columns.Add("Target Comment");
            _dtData.Columns.Add("Copy Status");
            _dtData.Columns.Add("Status", typeof(string));
            _dtData.Columns.Add("Compare");
            _dtData.Columns.Add("Finding Details", typeof(string));
            _dtData.Columns.Add("Comments", typeof(string));
            _dtData.Columns.Add("RuleID", typeof(string));
            _dtData.Columns.Add("VulnID", typeof(string));
            _dtData.Columns.Add("Filename", typeof(string));
            _dtData.Columns.Add("Source", typeof(string));

            // The list is sorted by ShortHostName so hosts appear alphabetically. The Target
            // Comment column is filled from the Target Key field of the CKL table.
            var rowsToAdd = (from row in tablesCKL._dtCKL.AsEnumerable()
                             where row.Field<string>("RuleID") == ruleid // Filter rows by RuleID
                             orderby row.Field<string>("ShortHostName")
                             select new
                             {
                                 hostname = row.Field<string>("ShortHostName"),
                                 tcomment = row.Field<string>("Target Key"),
                                 status = row.Field<string>("Status"),
                                 details = row.Field<string>("Finding Details"),
                                 comments = row.Field<string>("Comments"),
                                 vulnid = row.Field<string>("VulnID"),
                                 filename = row.Field<string>("Filename"),
                                 source = row.Field<string>("Source")
                             }).ToList();

            foreach (var row in rowsToAdd.AsParallel())
            {
                // RuleID is taken from the active vulnerability row rather than from the CKL row,
                // but the where filter above makes the two values equal.
                _dtData.Rows.Add(false, "Copy", row.hostname, row.tcomment, "Copy Status", row.status, "Compare", row.details, row.comments, ruleid, row.vulnid, row.filename, row.source);
            }

            // findingscount is read after binding. It is used below to hide the copy and compare
            // controls when there are fewer than two rows, because a single finding has nothing to
            // copy to or compare against.
            ugFindings.DataSource = _dtData;
            await Style.setGridPromptTotal(ugFindings);
            int findingscount = ugFindings.Rows.Count;

            await dashStatusFindings();
            await dashStatusPOAM();

            // The Undo button is visible only while dtUndo holds a snapshot. BeforeCellUpdate
            // fills dtUndo, and the copy path empties it.
            if (dtUndo.Rows.Count > 0)
            {
                ubtnUndo.Show();
            }

            if (dtUndo.Rows.Count == 0)
            {
                ubtnUndo.Hide();
            }

            // Column styling comes after the DataSource assignment because binding is what creates
            // the band columns these lines address.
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
            ugFindings.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ugFindings.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
            ugFindings.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ugFindings.DisplayLayout.Bands[0].Override.CellMultiLine = DefaultableBoolean.True;

            //hide Filename and other data columns
            if (ugFindings != null)
            {
                // Filename, RuleID, VulnID and Source are the keys that the save, undo and copy
                // code read from each row. They stay in the table but are hidden and kept out of
                // the column chooser.
                string[] hideCols = new string[] { "RuleID", "VulnID", "Filename", "Source" };
                foreach (string hideCol in hideCols)
                {
                    ugFindings.DisplayLayout.Bands[0].Columns[hideCol].Hidden = true;
                    ugFindings.DisplayLayout.Bands[0].Columns[hideCol].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
            }

            //hide selected columns from Settings value
            if (Settings.Default.ucChecklistHideCopy || findingscount < 2)
            {
                // Reached when the user setting hides copy controls or when the rule has fewer
                // than two findings, for example a rule present in only one CKL.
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
            if (Settings.Default.ucChecklistHideCompare || findingscount < 2)
            {
                // Compare is hidden for the same reasons: either the user setting is on or there
                // is only one row to compare.
                ugFindings.DisplayLayout.Bands[0].Columns["Compare"].Hidden = true;
            }

            //Perform the autocompare against the first grid row value
            if (Settings.Default.ucChecklistAutoCompare && findingscount >= 2)
            {
                // The reference text comes from the first data row. When the grid is grouped, it
                // comes from the active row instead, or from that row's first child if the active
                // row is a group header. With grouping and no active row, it stays null.
                string originaldetails = null;
                if (ugFindings.Rows.IsGroupByRows)
                {
                    var activeRow = ugFindings.ActiveRow;
                    if (activeRow != null)
                    {
                        originaldetails = activeRow.IsGroupByRow
                            ? activeRow.ChildBands[0].Rows[0].Cells["Finding Details"].Value?.ToString()
                            : activeRow.Cells["Finding Details"].Value?.ToString();
                    }
                }
                else
                {
                    originaldetails = ugFindings.Rows[0].Cells["Finding Details"].Value?.ToString();
                }

                // This enumerator walks data rows inside groups as well as group headers, and the
                // headers are skipped. Details equal to the reference turn light green; any other
                // text turns light salmon. With three rows reading A, A, B and reference A, the
                // first two are green and the third is salmon.
                foreach (var row in ugFindings.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null).OfType<UltraGridRow>())
                {
                    if (row.IsGroupByRow)
                        continue;
                    if (row.Cells["Finding Details"].Text != originaldetails)
                    {
                        row.Cells["Finding Details"].Appearance.BackColor = Color.LightSalmon;
                    }
                    else
                    {
                        row.Cells["Finding Details"].Appearance.BackColor = Color.LightGreen;
                    }
                }
            }
        }

        /// <summary>
        /// The button is hidden first and then shown unless the active row's POA&amp;M Status is
        /// the literal No POA&amp;M Entry Found. This requires ugVulns.ActiveRow to be non-null.
        /// </summary>
        private async Task loadPOAMbutton()
        {
            ubtnViewPOAM.Hide();
            if (ugVulns.ActiveRow.Cells["POA&M Status"].Value.ToString() != "No POA&M Entry Found")
            {
                ubtnViewPOAM.Show();
            }

        }

        /// <summary>
        /// The revisions button is shown only when tablesSTIGrevisions contains at least one row
        /// with the active row's STIGID.
        /// </summary>
        private async Task loadRevisions()
        {
            ubtnRevisions.Hide();

            string stigid = ugVulns.ActiveRow.Cells["STIGID"].Value.ToString();

            if (tablesSTIGrevisions._dtSTIGrevisions.AsEnumerable().Where(w => w.Field<string>("STIGID") == stigid).Any())
            {
                ubtnRevisions.Show();
            }
        }

        /// <summary>
        /// ubtnViewAcas is shown only when the traceability table has a row whose lowercase vulnid
        /// column equals the active row's VulnID.
        /// </summary>
        private async Task loadACAS()
        {
            ubtnViewAcas.Hide();

            string vulnid = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();

            if (tablesNessus._dtnessusSTIGtraceability.AsEnumerable().Where(w => w.Field<string>("vulnid") == vulnid).Any())
            {
                ubtnViewAcas.Show();
            }
        }
        #endregion
        // Resizes the Vulnerability area
        private async Task resizeVulnArea()
        {
            //Resize first group of panels
            int fontheight = Settings.Default.FontChecklist.Height;
            // The top box holds two lines of text plus 60 pixels of chrome. For example, a font
            // height of 15 gives 15 * 2 + 60 = 90.
            uegbCKL.Height = (fontheight * 2) + 60;
            //Resize second group of panels
            UltraExpandableGroupBox[] uegbs = new UltraExpandableGroupBox[] { uegbCKLTitle, uegbCKLDiscussion, uegbCKLCheck, uegbCKLFix, uegbCKLReferences };
            foreach (var uegb in uegbs)
            {
                await resizeUltraExGroupBox(uegb);
            }
        }
        // Resize an Ultra Group Box based on the number of lines in the RichTextBox
        private async Task resizeUltraExGroupBox(UltraExpandableGroupBox uegb)
        {
            // The foreach casts every control in the panel to RichTextBox, so each panel passed in
            // must hold only RichTextBoxes. If a panel holds several, the last one decides the
            // height.
            foreach (RichTextBox ctrl in uegb.Panel.Controls)
            {
                // GetLineFromCharIndex at the end of the text gives the zero-based index of the
                // last wrapped line, so adding 2 gives the line count plus one spare line. For
                // example, text wrapping to 3 lines gives index 2, so 4 lines; with a font height
                // of 16 (17 after the +1) the box becomes 4 * 17 + 40 = 108.
                int numoflines = ctrl.GetLineFromCharIndex(ctrl.TextLength) + 2;
                int fontheight = ctrl.Font.Height + 1;
                uegb.Height = (fontheight * numoflines) + 40;
            }
        }
        void ubtnCKLChooseCol_Click(object sender, EventArgs e)
        {
            // The chooser edits ugVulns and shows columns from all bands with checkboxes. It opens
            // 30 pixels right of and below Form.ActiveForm, which must be non-null here. The
            // layout is saved when the dialog closes.
            ColumnChooserDialog cs = new ColumnChooserDialog(1f);
            cs.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);

            UltraGridColumnChooser columnChooser = cs.ColumnChooserControl;
            columnChooser.SourceGrid = this.ugVulns;
            columnChooser.Parent.Bounds = this.ugVulns.Bounds;
            columnChooser.Style = ColumnChooserStyle.AllColumnsAndChildBandsWithCheckBoxes;
            columnChooser.MultipleBandSupport = MultipleBandSupport.DisplayColumnsFromAllBands;
            cs.Size = new Size(200, 300);
            Point MyPoint = new Point(Form.ActiveForm.Location.X + 30, Form.ActiveForm.Location.Y + 30);
            cs.StartPosition = FormStartPosition.Manual;
            cs.Location = MyPoint;
            cs.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout as XML under this control's Name. It then passes the grid and
            // the chooser button to Style.columnsHidden.
            object grid = ugVulns;
            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);
            style.columnsHidden(ugVulns, (UltraButton)ubtnCKLChooseCol);
        }

        private async void ufteFilter_Enter(object sender, EventArgs e)
        {
            // Only the placeholder text is cleared on entry, so text the user already typed
            // survives refocusing.
            if (ufteFilter.Text == "Type here to filter ...")
            {
                Style _style = new Style();
                await _style.styleUltraFormattedTextEditor(ufteFilter);
                ufteFilter.Text = "";
            }
        }

        private async void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
                return;
            // Filtering is skipped when no CKL data is loaded. The 700 millisecond wait pumps
            // messages before vulnStatusSelect reapplies the filter.
            wait(700);
            await vulnStatusSelect();
        }

        /// <summary>
        /// Blocks the caller while pumping the message loop until the timer's first Tick disables
        /// it. During that time, other events, including further TextChanged calls, run inside the
        /// loop.
        /// </summary>
        public void wait(int milliseconds)
        {
            Timer timer1 = new Timer();
            // A zero or negative delay returns at once, before the timer is configured.
            if (milliseconds == 0 || milliseconds < 0) return;
            timer1.Interval = milliseconds;
            timer1.Enabled = true;
            timer1.Start();
            timer1.Tick += new EventHandler((s, e) =>
            {
                timer1.Enabled = false;
                timer1.Stop();
                return;
            });
            while (timer1.Enabled)
            {
                Application.DoEvents();
            }
        }

        private void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Focus moves away and back, so the editor's Enter handler runs again after the text
            // is emptied. Because the text is no longer the placeholder, that handler leaves it
            // alone.
            upnlTop.Focus();
            ufteFilter.Text = "";
            ufteFilter.Focus();
            pbFilter.Visible = Style.filterState(ugVulns);
        }

        private async void ubtnClrVulnFilters_Click(object sender, EventArgs e)
        {
            // Assigning the placeholder raises TextChanged, which also calls vulnStatusSelect
            // after its wait. The gray fore colour marks the text as a prompt.
            ufteFilter.Text = "Type here to filter ...";
            ufteFilter.Appearance.ForeColor = Color.Gray;

            foreach (UltraGridBand band in ugVulns.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            // Column filters on every band and all group-by columns are cleared before the layout
            // is saved, so the saved XML holds the reset state.
            ugVulns.DisplayLayout.ClearGroupByColumns();

            object grid = ugVulns;
            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);
            pbFilter.Visible = Style.filterState(ugVulns);
            await vulnStatusSelect();
        }

        private void upnlTop_Resize(object sender, EventArgs e)
        {

        }

        private void ugVulns_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var cell = e.Row.Cells["Severity"];
            e.Row.Cells["Severity"].Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            if (cell.Value.ToString() == "CAT I")
            {
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.Red;
            }
            if (cell.Value.ToString() == "CAT II")
            {
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.Orange;
            }
            if (cell.Value.ToString() == "CAT III")
            {
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.DodgerBlue;
            }
            if (cell.Value.ToString() == "Very High")
            {
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.DarkRed;
            }
            if (cell.Value.ToString() == "High")
            {
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.Red;
            }
            if (cell.Value.ToString() == "Moderate")
            {
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.Orange;
            }
            if (cell.Value.ToString() == "Low")
            {
                e.Row.Cells["Severity"].Appearance.ForeColor = Color.DodgerBlue;
            }
        }

        private void ugFindings_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            //Can't modify ACAS or Fortify grids captures
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
            {
                // Rows from the two scan-tool sources become activate-only, so none of their cells
                // can be edited. The return skips the per-column rules below.
                e.Cell.Activation = Activation.ActivateOnly;
                return;
            }

            // Hostname and Target Comment are read-only. The button columns get NoEdit so a click
            // fires ClickCellButton without entering text edit mode. Select, Status, Finding
            // Details and Comments keep their default activation and remain editable.
            var currentcolumn = e.Cell.Column.ToString();
            if (currentcolumn == "Hostname" || currentcolumn == "Target Comment")
            {
                e.Cell.Activation = Activation.ActivateOnly;
            }
            if (currentcolumn == "Copy" || currentcolumn == "Compare" || currentcolumn == "Copy Status")
            {
                e.Cell.Activation = Activation.NoEdit;
            }
        }

        /// <summary>
        /// Runs before an edit is committed. For the editable data columns, it clears dtUndo so it
        /// holds only this row's pre-edit values. It then replaces cellUpdateCompletionSource,
        /// which AfterCellUpdate completes.
        /// </summary>
        private void ugFindings_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            //Can't modify ACAS or Fortify grids captures
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
            {
                return;
            }

            var currentcolumn = e.Cell.Column.ToString();
            if (currentcolumn == "Select" || currentcolumn == "Hostname" || currentcolumn == "Copy" || currentcolumn == "Copy Status" || currentcolumn == "Target Comment")
            {
                // Select, Hostname, the copy buttons and Target Comment return here, so they
                // neither touch the undo snapshot nor create a new completion source.
                return;
            }

            //clear undo table if new change is made
            dtUndo.Clear();
            //Save the current values
            saveUndo(e.Cell.Row);
            //Reset the TaskCompletionSource at the start of each edit
            cellUpdateCompletionSource = new TaskCompletionSource<bool>();
        }

        /// <summary>
        /// Values are added by position in the order Filename, RuleID, Status, Finding Details,
        /// Comments, so they must line up with dtUndo's column order. The lock is taken on the
        /// table itself.
        /// </summary>
        private static void saveUndo(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            lock (dtUndo)
            {
                dtUndo.Rows.Add(row.Cells["Filename"].Value, row.Cells["RuleID"].Value, row.Cells["Status"].Value, row.Cells["Finding Details"].Value, row.Cells["Comments"].Value);
            }
        }

        /// <summary>
        /// Commits a finding edit. It saves the edited field to the CKL file, reloads that file
        /// into _dtCKL, recomputes the rule's status for ugVulns and rebuilds the findings grid.
        /// </summary>
        private async void ugFindings_AfterCellUpdate(object sender, CellEventArgs e)
        {
            //Can't modify ACAS or Fortify grids captures
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
            {
                return;
            }

            // The rule key is read before the reload and the findings rebuild, which rebind
            // ugFindings.
            string arow = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();

            var currentcolumn = e.Cell.Column.ToString();
            if (currentcolumn == "Select" || currentcolumn == "Hostname" || currentcolumn == "Copy" || currentcolumn == "Target Comment")
            {
                return;
            }

            // An unchanged value completes the edit without writing anything. SetResult throws if
            // the source is already completed, so each edit must first pass through
            // BeforeCellUpdate to get a fresh one.
            if (e.Cell.OriginalValue.Equals(e.Cell.Value))
            {
                cellUpdateCompletionSource.SetResult(true);
                return;
            }

            // The findings grid is disabled while the file is saved and reloaded, so no further
            // edit starts on stale rows.
            this.BeginInvoke((Action)(() => Style.customStyleGrid(ugVulns)));
            ugFindings.Enabled = false;
            //Save the grid row to the CKL XML
            saveRow(sender, e);

            //Reload and generate a new _dtCKL with the edits
            string selFilename = e.Cell.Row.Cells["Filename"].Text;
            // The file's rows are removed from _dtCKL and the file is loaded again, so _dtCKL
            // reflects the value saveRow has just written. Saving has to happen before this step.
            await loadCKLs.RemoveCKL(selFilename);
            var _objCKLdata = new loadCKLs();
            List<string> CKLs = new List<string>() { selFilename };
            await _objCKLdata.loadCKLsAsync(CKLs);

            //update the ugVulns status
            var statusvalues = tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("RuleID") == arow).GroupBy(g => g.Field<string>("RuleID")).Select(s => new { stat = s.Count() == s.Count(w => w.Field<string>("Status") == CheckState.NotAFinding.ToString()) ? CheckState.NotAFinding.ToString() : s.Count() == s.Count(w => w.Field<string>("Status") == CheckState.Open.ToString()) ? CheckState.Open.ToString() : s.Count() == s.Count(w => w.Field<string>("Status") == CheckState.NotApplicable.ToString()) ? CheckState.NotApplicable.ToString() : s.Count() == s.Count(w => w.Field<string>("Status") == CheckState.Not_Reviewed.ToString()) ? CheckState.Not_Reviewed.ToString() : s.Count() == s.Count(w => w.Field<string>("Status") == null) ? CheckState.Not_Reviewed.ToString() : CheckState.Various.ToString() }).ToList();
            // The query above gives a status only when every row of the rule agrees: all
            // NotAFinding, all Open, all NotApplicable, all Not_Reviewed, or all null (which
            // counts as Not_Reviewed). Any mix gives Various; for example, Open, Open and
            // NotAFinding yield Various. With no matching rows the list is empty and the status
            // stays an empty string.
            string statusvalue = "";
            if (statusvalues.FirstOrDefault() != null)
            {
                statusvalue = statusvalues.FirstOrDefault()?.stat;
            }
            // Update the dtVulns status
            var rowsToUpdate = (from row in dtVulns.AsEnumerable()
                                where row.Field<string>("RuleID") == arow
                                select row).ToList();

            // Every dtVulns row for the rule gets the combined status, so the vulnerability grid
            // shows the summary across all hosts.
            foreach (var row in rowsToUpdate)
            {
                row.SetField("Status", statusvalue);
            }

            // Findings are rebuilt from the reloaded data before the grid is re-enabled. The
            // completion source is then set so anything awaiting this edit can continue.
            await loadFindings();
            ugFindings.Enabled = true;
            this.BeginInvoke((Action)(() => Style.customStyleGrid(ugVulns)));
            cellUpdateCompletionSource.SetResult(true);
        }

        /// <summary>
        /// Writes only the edited column. The dictionary key is the lowercase field name
        /// editService expects, so a Status edit sends { status: value }. Any other column leaves
        /// the dictionary empty.
        /// </summary>
        private static void saveRow(object sender, CellEventArgs e)
        {
            //Can't save ACAS or Fortify grids captures
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
            {
                return;
            }

            //get the row values from the grid
            string _Filename = e.Cell.Row.Cells["Filename"].Text;
            string _RuleID = e.Cell.Row.Cells["RuleID"].Text;
            string _Status = e.Cell.Row.Cells["Status"].Text;
            string _Details = e.Cell.Row.Cells["Finding Details"].Text;
            string _Comments = e.Cell.Row.Cells["Comments"].Text;
            // Rows without a file name have nothing to write back to and are skipped.
            if (_Filename == string.Empty)
            {
                return;
            }
            //determine the column name being edited and add to the dictionary
            var currentcolumn = e.Cell.Column.ToString();
            Dictionary<string, string> fieldsToEdit = new Dictionary<string, string>();
            if (currentcolumn == "Status")
            {
                fieldsToEdit = new Dictionary<string, string>() { { "status", _Status } };
            }
            if (currentcolumn == "Finding Details")
            {
                fieldsToEdit = new Dictionary<string, string>() { { "details", _Details } };
            }
            if (currentcolumn == "Comments")
            {
                fieldsToEdit = new Dictionary<string, string>() { { "comments", _Comments } };
            }

            //Save the updated values to the CKL
            editService editor = new editService();
            // Replace overwrites the stored field for this rule in the named CKL file with the
            // grid's text.
            editor.EditCKL(_Filename, _RuleID, fieldsToEdit, editService.UpdateType.Replace);
        }

        private async void ugFindings_ClickCellButton(object sender, CellEventArgs e)
        {
            // Buttons on rows from the two scan-tool sources do nothing.
            if (e.Cell.Row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)" || e.Cell.Row.Cells["Source"].Text == "HPE Fortify")
            {
                return;
            }
            //Perform a compare with the selected cell row
            if (e.Cell.Column.Key == "Compare")
            {
                // The wait cursor covers the synchronous comparison pass over all rows.
                Cursor.Current = Cursors.WaitCursor;
                findingCompare(e);
                Cursor.Current = Cursors.Default;
            }

            //perform a copy of needed cells
            if (e.Cell.Column.Key == "Copy Status")
            {
                // Copy Status copies only the status. Copy passes "all", which matches none of the
                // single-field branches and so copies status, details and comments.
                UpdateCKLValues(e.Cell.Row, "status");
            }

            if (e.Cell.Column.Key == "Copy")
            {
                UpdateCKLValues(e.Cell.Row, "all");
            }
        }

        private async void UpdateCKLValues(UltraGridRow row, string copytype)
        {
            // Lets the synchronous button handler start the copy without awaiting it.
            await UpdateCKLValuesAsync(row, copytype);
        }

        /// <summary>
        /// Copies the clicked row's values into every checked row's CKL file, reloads those files
        /// and refreshes the rule's status and the findings. dtUndo is emptied because a bulk copy
        /// cannot be undone through the single-row snapshot.
        /// </summary>
        private async Task UpdateCKLValuesAsync(UltraGridRow row, string copytype)
        {
            //Restyle the vulnerability grid
            this.BeginInvoke((Action)(() => Style.customStyleGrid(ugVulns)));
            //clear undo table
            dtUndo.Clear();

            //get the values to update the CKLs
            string _Status = row.Cells["Status"].Text;
            string _Details = row.Cells["Finding Details"].Text;
            string _Comments = row.Cells["Comments"].Text;

            // The rule key is read from the active vulnerability row before the files are
            // reloaded.
            string arow = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            //Create a collection of the CKLs to remove and reload
            ConcurrentBag<string> CKLs2load = new ConcurrentBag<string>();

            // The Parallel.ForEach body adds file names from several threads at once, hence the
            // ConcurrentBag.
            GridRowType grt = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ugFindings.Rows.GetRowEnumerator(grt, null, null).OfType<UltraGridRow>();
            //Declare dictionary object to copy multiple columns
            var _fieldsToUpdate = new Dictionary<string, string>() { { "status", _Status }, { "details", _Details }, { "comments", _Comments } };

            // The dictionary starts with all three fields. A matching copytype replaces it with a
            // single entry keyed by that field name.
            if (copytype == "status")
            {
                _fieldsToUpdate = new Dictionary<string, string>() { { copytype, _Status } };
            }
            if (copytype == "details")
            {
                _fieldsToUpdate = new Dictionary<string, string>() { { copytype, _Details } };
            }
            if (copytype == "comments")
            {
                _fieldsToUpdate = new Dictionary<string, string>() { { copytype, _Comments } };
            }

            //Loop through each row and edit the CKLs
            Parallel.ForEach(rows, findingRow =>
            {
                // Group headers have no cells to copy into. Only rows with Select checked, a
                // non-empty file name and one specific Source value are written.
                if (findingRow.IsGroupByRow)
                    return;
                string Filename = findingRow.Cells["Filename"].Text;
                string RuleID = findingRow.Cells["RuleID"].Text;

                if (findingRow.Cells["Select"].Value != null && (bool)findingRow.Cells["Select"].Value)
                {
                    if (Filename != string.Empty && findingRow.Cells["Source"].Text == "DISA STIG Library Compilation")
                    {
                        if (Filename != string.Empty)
                        {
                            editService editor = new editService();
                            editor.EditCKL(Filename, RuleID, _fieldsToUpdate, editService.UpdateType.Replace);
                            CKLs2load.Add(Filename);
                        }
                    }
                }
            });

            // All edited files are unloaded from _dtCKL together and then reloaded in one call, so
            // the status computed below sees every copy.
            await loadCKLs.RemoveMultipleCKLs(CKLs2load);

            //Reload and generate a new _dtCKL with the edits
            loadCKLs _objCKLdata = new loadCKLs();
            await _objCKLdata.loadCKLsAsync(CKLs2load.ToList());

            //update the ugVulns status
            var statusvalue = tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("RuleID") == arow).GroupBy(g => g.Field<string>("RuleID")).Select(s => new { stat = s.Count() == s.Count(w => w.Field<string>("Status") == CheckState.NotAFinding.ToString()) ? CheckState.NotAFinding.ToString() : s.Count() == s.Count(w => w.Field<string>("Status") == CheckState.Open.ToString()) ? CheckState.Open.ToString() : s.Count() == s.Count(w => w.Field<string>("Status") == CheckState.NotApplicable.ToString()) ? CheckState.NotApplicable.ToString() : s.Count() == s.Count(w => w.Field<string>("Status") == CheckState.Not_Reviewed.ToString()) ? CheckState.Not_Reviewed.ToString() : s.Count() == s.Count(w => w.Field<string>("Status") == null) ? CheckState.Not_Reviewed.ToString() : CheckState.Various.ToString() }).ToList().FirstOrDefault()?.stat;
            // Update the dtVulns status
            var rowsToUpdate = (from vulnRow in dtVulns.AsEnumerable()
                                where vulnRow.Field<string>("RuleID") == arow
                                select vulnRow).ToList();

            foreach (var vulnRow in rowsToUpdate)
            {
                vulnRow.SetField("Status", statusvalue);
            }
            // The same all-agree rule as in AfterCellUpdate is applied. Afterwards, a group-by row
            // whose value equals the new status is activated and selected, which only matches when
            // ugVulns is grouped by status.
            var grows = ugVulns.DisplayLayout.Bands.OfType<UltraGridBand>().SelectMany(band => band.GetGroupByRows()).Where(gridRow => gridRow.IsGroupByRow);
            var foundRow = grows.FirstOrDefault(r => r is UltraGridGroupByRow groupRow && Equals(groupRow.Value, statusvalue));
            if (foundRow != null)
            {
                foundRow.Activate();
                foundRow.Selected = true;
            }
            await loadFindings();
            this.BeginInvoke((Action)(() => Style.customStyleGrid(ugVulns)));
        }

        /// <summary>
        /// Uses the clicked row's Finding Details as the reference and walks data rows inside
        /// groups.
        /// </summary>
        void findingCompare(CellEventArgs e)
        {
            //get the current findings details cell as a comparison sample
            string fdetails = e.Cell.Row.Cells["Finding Details"].Text;
            GridRowType grt = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ugFindings.Rows.GetRowEnumerator(grt, null, null).OfType<UltraGridRow>();

            //Perform the row comparisons on the UI thread
            foreach (var row in rows)
            {
                if (row.IsGroupByRow)
                {
                    continue; // skip groupby rows
                }
                // Rows with identical text turn light green and all others turn light salmon, the
                // same colours the automatic comparison in loadFindings uses.
                if (row.Cells["Finding Details"].Text == fdetails)
                {
                    row.Cells["Finding Details"].Appearance.BackColor = Color.LightGreen;
                }
                else
                {
                    row.Cells["Finding Details"].Appearance.BackColor = Color.LightSalmon;
                }
            }
        }
        #endregion
    }
}
