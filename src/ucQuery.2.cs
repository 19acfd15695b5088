/*
 * Shows checklist rows queried from the loaded CKL table in a grid, narrowed by keyword text in
 * ufteFilter and by the two checkboxes, which are passed to the query along with the text. Load
 * wires up styling and ticks both checkboxes, and every later visibility, text or checkbox change
 * funnels through loadDataGrid to rebind the grid. Two preset buttons run fixed keyword queries
 * and keep only rows whose Status contradicts those keywords. Sorting, moving columns, closing the
 * column chooser and clearing filters save the layout under this control's Name, and each cell
 * edit is written to its file before that file is reloaded.
 */
using System;
using System.Data;
using System.Linq;

namespace ZentaTia
{
    public partial class ucQuery : BaseUserControl
    {
        #region Form Functions

        public ucQuery()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// loadEvents contains no await, so it runs to completion before SetColors starts; WhenAll
        /// then waits for SetColors' pending awaits.
        /// </summary>
        private async void ucQuery_Load(object sender, EventArgs e)
        {
            var load = loadEvents();
            var colors = SetColors();
            await System.Threading.Tasks.Task.WhenAll(load, colors);
        }

        private async System.Threading.Tasks.Task loadEvents()
        {
            // Each stylechange reapplies SetColors; this subscription is added on every Load and
            // is not removed here.
            ucOptions.stylechange += async (s, f) => await SetColors();
            // The filter icon mirrors Style.filterState for the grid; the same check is repeated
            // after filter changes and in InitializeLayout.
            this.pbFilter.Visible = Style.filterState(this.ultraGrid1);
            // The designer leaves both boxes unchecked, so setting them to true raises
            // CheckedChanged and each line triggers a loadDataGrid call.
            chkboxFindingDetails.Checked = true;
            chkboxComments.Checked = true;
        }

        /// <summary>
        /// Only becoming visible reloads, so the grid picks up CKLs loaded elsewhere while it was
        /// hidden; hiding does nothing.
        /// </summary>
        private async void ucQuery_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
                return;
            await loadDataGrid();
        }

        #endregion

        #region Set Color

        private async System.Threading.Tasks.Task SetColors()
        {
            this.ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            Style style = new Style();
            await style.applyPreset(this.ultraGrid1);
            await style.styleUltraFormattedTextEditor(this.ufteFilter);
            this.ultraGrid1.Font = Properties.Settings.Default.FontGrid;
            float fontsize = Properties.Settings.Default.FontAllOther.Size;
            // The heading uses the FontAllOther family two points larger and bold, e.g. a 9pt
            // setting gives an 11pt heading.
            this.ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fontsize + 2, System.Drawing.FontStyle.Bold);

            // The preset-filter buttons get styleButton, while the grid toolbar buttons below get
            // styleButtonGrid.
            var detailsButtons = new[] { ubtnNotAFindingOpenDetails, ubtnOpenClosedDetail };
            foreach (var button in detailsButtons)
            {
                await style.styleButton(button);
            }
            await style.styleCheckbox(chkboxFindingDetails);
            await style.styleCheckbox(chkboxComments);
            var buttons = new[] { ubtnFindReplace, ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (var button in buttons)
            {
                await style.styleButtonGrid(button);
            }
        }

        #endregion

        #region Load Datagrids

        private async System.Threading.Tasks.Task loadDataGrid()
        {
            // With no CKL rows loaded this returns early and leaves whatever DataSource the grid
            // already has.
            if (DataTables.tablesCKL._dtCKL.Rows.Count == 0)
                return;
            // The preset buttons pass a status as the second argument; the normal query passes
            // null and forwards the two checkbox states.
            var dt = await DataLoading.loadQuery.loadQueryDataTable(ufteFilter.Text, null, chkboxFindingDetails.Checked, chkboxComments.Checked);
            this.ultraGrid1.DataSource = dt;
            // The total prompt is refreshed after binding so it counts the new rows.
            await Style.setGridPromptTotal(this.ultraGrid1);
        }
        #endregion
        
        #region Grid Events

        /// <summary>
        /// Runs when the grid lays out a bound source: applies the layout for this control's Name,
        /// then colours Status cells. Band 0 must have a Status column or the indexer throws.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var ultragrid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(ultragrid, this.Name, null, null, true, null);
            
            Infragistics.Win.ConditionValueAppearance condiction = new Infragistics.Win.ConditionValueAppearance();
            var condGreen = new Infragistics.Win.Appearance();
            condGreen.BackColor = System.Drawing.Color.FromArgb(54, 173, 92);
            condGreen.ForeColor = System.Drawing.Color.White;
            // Matches use Contains, so any Status text containing one of these substrings gets
            // that colour, e.g. "NotAFinding" turns green.
            condiction.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "NotAFinding"), condGreen);

            var condRed = new Infragistics.Win.Appearance();
            condRed.BackColor = System.Drawing.Color.FromArgb(186, 63, 63);
            condRed.ForeColor = System.Drawing.Color.White;
            condiction.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Open"), condRed);

            var condGray = new Infragistics.Win.Appearance();
            condGray.BackColor = System.Drawing.Color.DimGray;
            condGray.ForeColor = System.Drawing.Color.White;
            condiction.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not_Applicable"), condGray);

            var condBlue = new Infragistics.Win.Appearance();
            condBlue.BackColor = System.Drawing.Color.FromArgb(49, 78, 173);
            condBlue.ForeColor = System.Drawing.Color.White;
            condiction.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not_Reviewed"), condBlue);

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Status"].ValueBasedAppearance = condiction;

            // The drop-down is rebuilt on every layout pass and attached as the Status value list,
            // offering the four status values with the same colours.
            BindUltraDropDown();
            e.Layout.Bands[0].Columns["Status"].ValueList = this.ultraDropDown1;
            this.pbFilter.Visible = Style.filterState(this.ultraGrid1);
        }

        /// <summary>
        /// Saving after every sort keeps the sort order in the layout stored under this control's
        /// Name.
        /// </summary>
        private void ultraGrid1_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// A filter change alters the visible row count, so the total and the filter icon are both
        /// refreshed.
        /// </summary>
        private async void ultraGrid1_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        { 
            await Style.setGridPromptTotal(this.ultraGrid1);
            this.pbFilter.Visible = Style.filterState(this.ultraGrid1);
        }

        private void ultraGrid1_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        #endregion

        #region Buttons

        #region Export to Excel
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            FileActions.excelFunctions.saveGridToExcel(this.ultraGrid1);
        }
        #endregion

        #region Choose Columns
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            // The chooser is shown modelessly, so the layout is saved only when it closes, not
            // when columns are toggled.
            var columchooser = Style.colChooserDialog(this.ultraGrid1);
            columchooser.FormClosing += ColumnChoose_FormClosing;
            columchooser.Show();
        }

        private void ColumnChoose_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            var ultragrid = this.ultraGrid1;
            Style style = new Style();
            style.SaveGridAsXML(ultragrid, this.Name);
            style.columnsHidden(ultragrid, this.ubtnColumnChoose);
        }
        #endregion

        #region Clear Filters
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared in every band, then the layout is saved so the cleared state
            // persists; the icon is hidden directly rather than rechecked.
            foreach (var band in this.ultraGrid1.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            await Style.setGridPromptTotal(this.ultraGrid1);
            var ultragrid = this.ultraGrid1;
            Style style = new Style();
            style.SaveGridAsXML(ultragrid, this.Name);
            pbFilter.Hide();
        }

        #endregion

        #region Reset Grid
        /// <summary>
        /// The layout is reset before the data is reloaded, then the total and the column chooser
        /// button are updated for the fresh layout.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ultraGrid1, this.Name);
            await loadDataGrid();
            await Style.setGridPromptTotal(this.ultraGrid1);
            style.columnsHidden(this.ultraGrid1, this.ubtnColumnChoose);
        }
        #endregion

        #endregion

        #region Other Events
        /// <summary>
        /// Every text change, i.e. each keystroke, starts a new query.
        /// </summary>
        private async void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            await loadDataGrid();
        }

        private async void ufteFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // If the box held text, this assignment also raises TextChanged, which starts its own
            // reload in addition to the one below.
            this.ufteFilter.Text = "";
            this.pbFilter.Visible = Style.filterState(this.ultraGrid1);
            await loadDataGrid();
        }
        #endregion
        #region Preset Filters

        #region Open with Closed Details or Comments

        private async void ubtnOpenClosedDetail_Click(object sender, EventArgs e)
        {
            if (DataTables.tablesCKL._dtCKL.Rows.Count == 0)
                return;
            // Each quoted phrase is a separate keyword, per the filter label; closed-sounding
            // words are searched with both detail and comment flags set to true.
            var closedTextDT = await DataLoading.loadQuery.loadQueryDataTable(@"""NotAFinding"" ""Not A Finding"" ""Pass"" ""Closed""", "Open", true, true);
            // Narrows in memory to rows whose Status is exactly "Open"; a null Status yields null
            // and is dropped.
            var dr = closedTextDT.AsEnumerable().Where(w => System.Data.DataRowExtensions.Field<string>(w, "Status") == "Open");
            // CopyToDataTable throws on an empty sequence, so the empty case binds null instead.
            if (dr.Any())
            {
                var nonOpen = dr.CopyToDataTable<System.Data.DataRow>();
                this.ultraGrid1.DataSource = nonOpen;
            }
            else
            {
                this.ultraGrid1.DataSource = null;
            }
            await Style.setGridPromptTotal(this.ultraGrid1);
        }

        #endregion

        #region Not A Finding with Open Details or Comments
        private async void ubtnNotAFindingOpenDetails_Click(object sender, EventArgs e)
        {
            if (DataTables.tablesCKL._dtCKL.Rows.Count == 0)
                return;
            // Mirror of the Open preset: searches for failing words and keeps only rows whose
            // Status is exactly "NotAFinding".
            var openTextDT = await DataLoading.loadQuery.loadQueryDataTable(@"""Open"" ""Fail""", "NotAFinding", true, true);
            var dr = openTextDT.AsEnumerable().Where(w => System.Data.DataRowExtensions.Field<string>(w, "Status") == "NotAFinding");
            if (dr.Any())
            {
                var nonNaf = dr.CopyToDataTable<System.Data.DataRow>();
                this.ultraGrid1.DataSource = nonNaf;
            }
            else
            {
                this.ultraGrid1.DataSource = null;
            }
            await Style.setGridPromptTotal(this.ultraGrid1);
        }
        #endregion

        #endregion
        #region Row Popup

        /// <summary>
        /// Needs Hostname, Source and RuleID columns in the row; the popup title reads e.g. "host1
        /// - file.ckl - SV-123r1_rule".
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            var str = e.Cell.Text;
            var host = e.Cell.Row.Cells["Hostname"].Text;
            var src = e.Cell.Row.Cells["Source"].Text;
            var rule = e.Cell.Row.Cells["RuleID"].Text;
            var fileinfo = host + " - " + src + " - " + rule;
            PopupForm pop = new PopupForm(str, fileinfo);
            pop.ShowDialog();
            // Every column opens the popup, but only these three editable columns take the popup's
            // text back; others are left untouched.
            if (e.Cell.Column.Key != "Finding Details" && e.Cell.Column.Key != "Finding Comments" && e.Cell.Column.Key != "Status")
            {
                return;
            }
            var poptext = pop.PopupText;
            // The value is assigned even if the text was not changed in the popup.
            e.Cell.Value = poptext;
        }
        #endregion

        #region Status Drop Down

        /// <summary>
        /// Builds the four-value list behind the Status column's drop-down; no ValueMember is set,
        /// only DisplayMember.
        /// </summary>
        private void BindUltraDropDown()
        {
            //load the status values into the drop down
            System.Data.DataTable dtStatus = new System.Data.DataTable();
            dtStatus.Columns.Add("Status", typeof(string));
            dtStatus.Rows.Add(new object[] { "Open" });
            dtStatus.Rows.Add(new object[] { "NotAFinding" });
            dtStatus.Rows.Add(new object[] { "Not_Reviewed" });
            dtStatus.Rows.Add(new object[] { "Not_Applicable" });
            // AcceptChanges marks the rows as unchanged so the list starts with no pending edits.
            dtStatus.AcceptChanges();

            ultraDropDown1.SetDataBinding(dtStatus, null);
            ultraDropDown1.DisplayMember = "Status";
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
            var condition = new Infragistics.Win.ConditionValueAppearance();
            var condGreen = new Infragistics.Win.Appearance();
            condGreen.BackColor = System.Drawing.Color.FromArgb(54, 173, 92);
            condGreen.ForeColor = System.Drawing.Color.White;
            condition.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "NotAFinding"), condGreen);

            var condRed = new Infragistics.Win.Appearance();
            condRed.BackColor = System.Drawing.Color.FromArgb(186, 63, 63);
            condRed.ForeColor = System.Drawing.Color.White;
            condition.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Open"), condRed);

            var condGray = new Infragistics.Win.Appearance();
            condGray.BackColor = System.Drawing.Color.DimGray;
            condGray.ForeColor = System.Drawing.Color.White;
            condition.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not_Applicable"), condGray);

            var condBlue = new Infragistics.Win.Appearance();
            condBlue.BackColor = System.Drawing.Color.FromArgb(49, 78, 173);
            condBlue.ForeColor = System.Drawing.Color.White;
            condition.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not_Reviewed"), condBlue);
            // The same four Contains rules as the grid, so list items are coloured like the Status
            // cells they fill.
            ultraDropDown1.DisplayLayout.Bands[0].Layout.Bands[0].Columns["Status"].ValueBasedAppearance = condition;

            //Set the color for the highlighted row.
            ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.LightSlateGray;
        }

        #endregion

        #region Check Boxes

        /// <summary>
        /// Either checkbox toggle rebinds the grid with the new flag passed to the query.
        /// </summary>
        private async void chkboxFindingDetails_CheckedChanged(object sender, EventArgs e)
        {
            await loadDataGrid();
        }

        private async void chkboxComments_CheckedChanged(object sender, EventArgs e)
        {
            await loadDataGrid();
        }
        #endregion

        #region Help

        /// <summary>
        /// Each help button shows the help entry for its own id next to the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var peekfunction = classPopupHelp.popupHelp("48-001");
            var btnSender = sender as Infragistics.Win.Misc.UltraButton;
            var location = Infragistics.Win.Peek.PeekLocation.Default;
            peekfunction.Show(btnSender, location);
        }

        private void ubtnHelpFilter_Click(object sender, EventArgs e)
        {
            var peekfunction = classPopupHelp.popupHelp("48-002");
            var btnSender = sender as Infragistics.Win.Misc.UltraButton;
            var location = Infragistics.Win.Peek.PeekLocation.Default;
            peekfunction.Show(btnSender, location);
        }

        private void ubtnHelpNotAfinding_Click(object sender, EventArgs e)
        {
            var peekfunction = classPopupHelp.popupHelp("48-003");
            var btnSender = sender as Infragistics.Win.Misc.UltraButton;
            var location = Infragistics.Win.Peek.PeekLocation.Default;
            peekfunction.Show(btnSender, location);
        }

        private void ubtnHelpOpen_Click(object sender, EventArgs e)
        {
            var peekfunction = classPopupHelp.popupHelp("48-004");
            var btnSender = sender as Infragistics.Win.Misc.UltraButton;
            var location = Infragistics.Win.Peek.PeekLocation.Default;
            peekfunction.Show(btnSender, location);
        }

        #endregion

        /// <summary>
        /// Saves the edited cell to its CKL, then removes and reloads that one file so the
        /// in-memory table matches what was written; the grid is not rebound here.
        /// </summary>
        private async void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Infragistics.Win.UltraWinGrid.UltraGridRow row = e.Cell.Row;
            // The column's ToString text is passed to saveValue as the name of the field to save.
            string columname = e.Cell.Column.ToString();
            // Filename identifies the source file both for the save and for the remove-and-reload
            // that follows.
            string cklfilename = e.Cell.Row.Cells["Filename"].Text;

            await Grid_Functions.saveCKLvalue.saveValue(row, columname);

            // Removing before loading keeps the file's rows from appearing twice in the loaded
            // tables.
            await DataLoading.loadCKLs.RemoveCKL(cklfilename);
            DataLoading.loadCKLs lCKL = new DataLoading.loadCKLs();
            var pathnames = new System.Collections.Generic.List<string> { cklfilename };
            await lCKL.loadCKLsAsync(pathnames);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Copies details, comments, RuleID and Filename of the rows that pass the current filters,
        /// excluding group-by rows, into a table for the find and replace dialog, then reloads the
        /// grid after the dialog closes.
        /// </summary>
        private async void ubtnFindReplace_Click(object sender, EventArgs e)
        {
            System.Data.DataTable changesTable = new System.Data.DataTable();
            changesTable.Columns.Add("Finding Details", typeof(string));
            changesTable.Columns.Add("Finding Comments", typeof(string));
            changesTable.Columns.Add("RuleID", typeof(string));
            changesTable.Columns.Add("Filename", typeof(string));
            // Group-by header rows are excluded so only data rows are copied, one table row per
            // grid row.
            var rows = ultraGrid1.Rows.GetFilteredInNonGroupByRows();
            var dCol = ultraGrid1.DisplayLayout.Bands[0].Columns["Finding Details"];
            var cCol = ultraGrid1.DisplayLayout.Bands[0].Columns["Finding Comments"];
            var rCol = ultraGrid1.DisplayLayout.Bands[0].Columns["RuleID"];
            var fCol = ultraGrid1.DisplayLayout.Bands[0].Columns["Filename"];
            foreach (var row in rows)
            {

                changesTable.Rows.Add(row.GetCellValue(dCol), row.GetCellValue(cCol), row.GetCellValue(rCol), row.GetCellValue(fCol));
            }
            changesTable.PrimaryKey = new System.Data.DataColumn[] { changesTable.Columns["pkey"] };
            PopupFindReplace pfr = new PopupFindReplace(changesTable);
            pfr.ShowDialog();
            // Reloading after the modal dialog closes shows whatever the dialog changed.
            await loadDataGrid();
        }
    }
}
