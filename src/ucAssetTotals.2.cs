/*
 * Shows counts of open findings from the loaded checklist table, with one grid row per host or,
 * when the checkbox is ticked, one per checklist file and STIG file, plus summary tiles for the
 * total and each severity band. Becoming visible, toggling the checkbox and resetting each build a
 * fresh DataTable with loadTotals or loadTotalsBySTIG, bind it to the grid, and then call
 * loadOverallTotals, which reads the grid's unfiltered rows to recount the tiles. Two settings
 * shape both the grid columns and the tiles: one drops Very High, the other picks CAT I/II/III or
 * High/Moderate/Low names. Filter changes and clearing only recount the tiles and do not rebuild
 * the grid's data. Colors and fonts come from settings through SetColors, both on load and
 * whenever the options control raises a style change.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.FileActions;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucAssetTotals : BaseUserControl
    {
        public ucAssetTotals()
        {
            InitializeComponent();

            // The options control's stylechange event reapplies colors and fonts to this
            // already-created control, so theme edits reach it without reopening it.
            ucOptions.stylechange += async (s, f) => await SetColors();

            // Adds a 10 pixel inset on all four sides of the panel's client area, around the
            // title, tiles, toolbar row and grid.
            ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10);
        }

        private async void ucAssetTotals_Load(object sender, EventArgs e)
        {
            await SetColors();
            // The filter indicator is shown only when Style.filterState reports the grid as
            // filtered, and this runs after styling has finished.
            pbFilter.Visible = Style.filterState(ugAssetTotals);
        }

        private void ugAssetTotals_VisibleChanged(object sender, EventArgs e)
        {
            // The guard reads the user control's own Visible, not the grid's, so nothing is
            // rebuilt while the control is hidden; each pass rebinds the grid from current data
            // and settings.
            if (!Visible) { return; }

            // The loader must run before loadOverallTotals, which reads rows and column filters
            // from the newly bound grid.
            if (chkboxBySTIG.Checked)
                loadTotalsBySTIG();
            else
                loadTotals();

            loadOverallTotals();

            // When this setting is on, the Very High tile and its title are hidden. Both loaders
            // also omit the Very High column under the same setting, and loadOverallTotals then
            // skips writing its text.
            if (Properties.Settings.Default.ucBusinessRulesNessusCritical)
            {
                ulblVeryHigh.Visible = false;
                ulblVeryHighTitle.Visible = false;
            }
            else
            {
                ulblVeryHigh.Visible = true;
                ulblVeryHighTitle.Visible = true;
            }

            if (Properties.Settings.Default.ucBusinessRulesSeverity)
            {
                ulblCatITitle.Text = "CAT I";
                ulblCatIITitle.Text = "CAT II";
                ulblCatIIITitle.Text = "CAT III";
            }
            else
            {
                ulblCatITitle.Text = "High";
                ulblCatIITitle.Text = "Moderate";
                ulblCatIIITitle.Text = "Low";
            }
        }

        /// <summary>
        /// Applies the grid preset and fonts from settings, then gives the five tile pairs their
        /// back colors: status none for total, very bad, bad, warn and good for the bands. The
        /// title and value labels of a pair always share one color.
        /// </summary>
        private async System.Threading.Tasks.Task SetColors()
        {
            Style st = new Style();

            await st.applyPreset(ugAssetTotals);

            ugAssetTotals.Font = Properties.Settings.Default.FontGrid;

            await st.styleLabel(ulblTitle);
            // The title is bold and two points larger than the general font: a 9 point setting
            // gives an 11 point title.
            ulblTitle.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);

            BackColor = Properties.Settings.Default.ColorSubTab;

            // Tile labels use the general font family at a fixed 18 point bold, replacing the 16
            // point font set in the designer.
            foreach (var lbl in new[] { ulblTotalTitle, ulblTotal, ulblVeryHighTitle, ulblVeryHigh, ulblCatITitle, ulblCatI, ulblCatIITitle, ulblCatII, ulblCatIIITitle, ulblCatIII })
                lbl.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, 18, System.Drawing.FontStyle.Bold);

            // Only the four toolbar buttons are styled here; the help button keeps its designer
            // appearance.
            foreach (Infragistics.Win.Misc.UltraButton b in new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset })
                await st.styleButtonGrid(b);

            ulblTotalTitle.BackColor = Properties.Settings.Default.ColorStatusNone;
            ulblTotal.BackColor = Properties.Settings.Default.ColorStatusNone;
            ulblVeryHighTitle.BackColor = Properties.Settings.Default.ColorStatusVeryBad;
            ulblVeryHigh.BackColor = Properties.Settings.Default.ColorStatusVeryBad;
            ulblCatITitle.BackColor = Properties.Settings.Default.ColorStatusBad;
            ulblCatI.BackColor = Properties.Settings.Default.ColorStatusBad;
            ulblCatIITitle.BackColor = Properties.Settings.Default.ColorStatusWarn;
            ulblCatII.BackColor = Properties.Settings.Default.ColorStatusWarn;
            ulblCatIIITitle.BackColor = Properties.Settings.Default.ColorStatusGood;
            ulblCatIII.BackColor = Properties.Settings.Default.ColorStatusGood;
        }

        private void loadOverallTotals()
        {
            var vRows = DataTables.tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Status") == "Open").ToList();

            // Collects hostnames of rows not filtered out. In by-STIG mode it also collects each
            // hostname and STIG filename pair, joined with a null character into one string so a
            // pair can be matched with a single Contains.
            if (ugAssetTotals.DisplayLayout.Bands[0].ColumnFilters.Count > 0)
            {
                var filteredHostnames = new System.Collections.Generic.List<string>();
                var filteredStigIds = new System.Collections.Generic.List<string>();
                foreach (UltraGridRow r in ugAssetTotals.Rows)
                    if (!r.IsFilteredOut)
                    {
                        filteredHostnames.Add(r.Cells["Hostname"].Text);
                        if (chkboxBySTIG.Checked)
                            filteredStigIds.Add(r.Cells["Hostname"].Text + "\0" + r.Cells["STIGFilename"].Text);
                    }

                // Open rows stay only if their hostname is visible. In by-STIG mode they must also
                // match a visible pair, so a host with two STIGs, one filtered out, contributes
                // only the other STIG's rows. Contains compares strings exactly, including case.
                vRows = vRows.Where(w => filteredHostnames.Contains(w.Field<string>("Hostname"))).ToList();
                if (chkboxBySTIG.Checked)
                    vRows = vRows.Where(w => filteredStigIds.Contains(w.Field<string>("Hostname") + "\0" + w.Field<string>("STIGFilename"))).ToList();
            }


            // Each severity tile accepts both naming schemes at once, so these counts do not
            // depend on the severity-name setting; Very High is counted on its own.
            var totalChecks = vRows.Count();
            var vvLow = vRows.Count(w => w.Field<string>("Severity") == "Very High");
            var catI = vRows.Count(w => w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High");
            var catII = vRows.Count(w => w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate");
            var catIII = vRows.Count(w => w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low");

            var uniqueTotalFindings = vRows.GroupBy(g => g.Field<string>("RuleID")).Count();
            var uniqueVvFindings = vRows.Where(w => w.Field<string>("Severity") == "Very High").GroupBy(g => g.Field<string>("RuleID")).Count();
            var uniqueCatIFindings = vRows.Where(w => w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High").GroupBy(g => g.Field<string>("RuleID")).Count();
            var uniqueCatIIFindings = vRows.Where(w => w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate").GroupBy(g => g.Field<string>("RuleID")).Count();
            var uniqueCatIIIFindings = vRows.Where(w => w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low").GroupBy(g => g.Field<string>("RuleID")).Count();

            ulblTotal.Text = uniqueTotalFindings.ToString() + " / " + totalChecks.ToString();
            ulblCatI.Text = uniqueCatIFindings.ToString() + " / " + catI.ToString();
            ulblCatII.Text = uniqueCatIIFindings.ToString() + " / " + catII.ToString();
            ulblCatIII.Text = uniqueCatIIIFindings.ToString() + " / " + catIII.ToString();

            // The Very High label text is written whenever the label is shown. Its visibility
            // is set separately from ucBusinessRulesNessusCritical.
            if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                ulblVeryHigh.Text = uniqueVvFindings.ToString() + " / " + vvLow.ToString();
        }

        /// <summary>
        /// Builds a new table with one row per hostname, grouping case-insensitively, so "HOST1"
        /// and "host1" share a row showing the first row's spelling, IP, MAC, FQDN and comment.
        /// Binding it replaces the previous table, which raises InitializeLayout and InitializeRow
        /// for grid setup and cell colors.
        /// </summary>
        private void loadTotals()
        {
            Cursor.Current = Cursors.WaitCursor;

            DataTable _dtFindings = new DataTable();

            _dtFindings.Columns.Add("Hostname", typeof(string));
            _dtFindings.Columns.Add("Host IP", typeof(string));
            _dtFindings.Columns.Add("Host MAC", typeof(string));
            _dtFindings.Columns.Add("Host FQDN", typeof(string));
            _dtFindings.Columns.Add("Target Comment", typeof(string));
            _dtFindings.Columns.Add("Total Checks", typeof(Int32));
            _dtFindings.Columns.Add("Total Findings", typeof(Int32));
            _dtFindings.Columns.Add("Percentage Compliant", typeof(decimal));

            // Column order fixes the order of values in Rows.Add below: eight common columns, then
            // Very High unless the Nessus setting is on, then three severity columns named by the
            // severity setting. Severity on and Nessus off gives twelve columns.
            if (Properties.Settings.Default.ucBusinessRulesSeverity)
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Columns.Add("Very High", typeof(Int32));

                _dtFindings.Columns.Add("CAT I", typeof(Int32));
                _dtFindings.Columns.Add("CAT II", typeof(Int32));
                _dtFindings.Columns.Add("CAT III", typeof(Int32));
            }
            else
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Columns.Add("Very High", typeof(Int32));

                _dtFindings.Columns.Add("High", typeof(Int32));
                _dtFindings.Columns.Add("Moderate", typeof(Int32));
                _dtFindings.Columns.Add("Low", typeof(Int32));
            }

            // Total Checks counts all of the host's rows and Total Findings its Open rows. Each
            // severity count needs that exact severity string and Open status. Percentage is (all
            // rows − open) / all rows × 100, rounded to two places: 200 checks with 15 open give
            // 185 / 200 × 100 = 92.50.
            foreach (var vRow in DataTables.tablesCKL._dtCKL.AsEnumerable().GroupBy(y => y.Field<string>("Hostname"), StringComparer.OrdinalIgnoreCase).Select(
                g => new
                {
                    hostname = g.Select(z => z.Field<string>("Hostname")).First(),
                    hostip = g.Select(z => z.Field<string>("HostIP")).First(),
                    hostmac = g.Select(z => z.Field<string>("HostMAC")).First(),
                    hostfqdn = g.Select(z => z.Field<string>("HostFQDN")).First(),
                    tcomment = g.Select(z => z.Field<string>("Target Comment")).First(),
                    TotalChecks = g.Count(),
                    Total = g.Count(w => w.Field<string>("Status") == "Open"),
                    VeryHigh = g.Count(z => z.Field<string>("Severity") == "Very High" && z.Field<string>("Status") == "Open"),
                    CatI = g.Count(z => z.Field<string>("Severity") == "CAT I" && z.Field<string>("Status") == "Open"),
                    CatII = g.Count(z => z.Field<string>("Severity") == "CAT II" && z.Field<string>("Status") == "Open"),
                    CatIII = g.Count(z => z.Field<string>("Severity") == "CAT III" && z.Field<string>("Status") == "Open"),
                    High = g.Count(z => z.Field<string>("Severity") == "High" && z.Field<string>("Status") == "Open"),
                    Moderate = g.Count(z => z.Field<string>("Severity") == "Moderate" && z.Field<string>("Status") == "Open"),
                    Low = g.Count(z => z.Field<string>("Severity") == "Low" && z.Field<string>("Status") == "Open"),
                    PercentageCompliant = g.Select(z => z.Field<string>("Hostname")).Count() > 0 ? 
                                        Math.Round((decimal)(g.Select(z => z.Field<string>("Hostname")).Count() - g.Count(z => z.Field<string>("Status") == "Open")) / g.Select(z => z.Field<string>("Hostname")).Count() * 100, 2) : 100
                }).ToList())
            {
                // Exactly one of the four setting combinations holds, so each group is added once,
                // with its values in the same order and count as the columns added above.
                if (Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Rows.Add(vRow.hostname, vRow.hostip, vRow.hostmac, vRow.hostfqdn, vRow.tcomment, vRow.TotalChecks, vRow.Total, vRow.PercentageCompliant, vRow.CatI, vRow.CatII, vRow.CatIII);

                if (Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Rows.Add(vRow.hostname, vRow.hostip, vRow.hostmac, vRow.hostfqdn, vRow.tcomment, vRow.TotalChecks, vRow.Total, vRow.PercentageCompliant, vRow.VeryHigh, vRow.CatI, vRow.CatII, vRow.CatIII);

                if (!Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Rows.Add(vRow.hostname, vRow.hostip, vRow.hostmac, vRow.hostfqdn, vRow.tcomment, vRow.TotalChecks, vRow.Total, vRow.PercentageCompliant, vRow.High, vRow.Moderate, vRow.Low);

                if (!Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Rows.Add(vRow.hostname, vRow.hostip, vRow.hostmac, vRow.hostfqdn, vRow.tcomment, vRow.TotalChecks, vRow.Total, vRow.PercentageCompliant, vRow.VeryHigh, vRow.High, vRow.Moderate, vRow.Low);
            }

            ugAssetTotals.DataSource = _dtFindings;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the same table as loadTotals plus Source and STIGFilename, but groups by the pair
        /// of checklist Filename and STIGFilename, case-sensitively, so one host can fill several
        /// rows. Host details, source and STIG filename come from each group's first row.
        /// </summary>
        private void loadTotalsBySTIG()
        {
            Cursor.Current = Cursors.WaitCursor;

            DataTable _dtFindings = new DataTable();

            _dtFindings.Columns.Add("Hostname", typeof(string));
            _dtFindings.Columns.Add("Host IP", typeof(string));
            _dtFindings.Columns.Add("Host MAC", typeof(string));
            _dtFindings.Columns.Add("Host FQDN", typeof(string));
            _dtFindings.Columns.Add("Target Comment", typeof(string));
            _dtFindings.Columns.Add("Total Checks", typeof(Int32));
            _dtFindings.Columns.Add("Total Findings", typeof(Int32));
            _dtFindings.Columns.Add("Percentage Compliant", typeof(decimal));

            if (Properties.Settings.Default.ucBusinessRulesSeverity)
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Columns.Add("Very High", typeof(Int32));

                _dtFindings.Columns.Add("CAT I", typeof(Int32));
                _dtFindings.Columns.Add("CAT II", typeof(Int32));
                _dtFindings.Columns.Add("CAT III", typeof(Int32));
            }
            else
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Columns.Add("Very High", typeof(Int32));

                _dtFindings.Columns.Add("High", typeof(Int32));
                _dtFindings.Columns.Add("Moderate", typeof(Int32));
                _dtFindings.Columns.Add("Low", typeof(Int32));
            }

            // Appended after the severity columns, so every Rows.Add below ends with source and
            // then STIG filename; loadOverallTotals reads the STIGFilename cell by name when
            // filtering in this mode.
            _dtFindings.Columns.Add("Source", typeof(string));
            _dtFindings.Columns.Add("STIGFilename", typeof(string));

            foreach (var vRow in DataTables.tablesCKL._dtCKL.AsEnumerable().GroupBy(y => new { v1 = y.Field<string>("Filename"), v2 = y.Field<string>("STIGFilename") }).Select(
                g => new
                {
                    hostname = g.Select(z => z.Field<string>("Hostname")).First(),
                    hostip = g.Select(z => z.Field<string>("HostIP")).First(),
                    hostmac = g.Select(z => z.Field<string>("HostMAC")).First(),
                    hostfqdn = g.Select(z => z.Field<string>("HostFQDN")).First(),
                    tcomment = g.Select(z => z.Field<string>("Target Comment")).First(),
                    TotalChecks = g.Count(),
                    Total = g.Count(w => w.Field<string>("Status") == "Open"),
                    VeryHigh = g.Count(z => z.Field<string>("Severity") == "Very High" && z.Field<string>("Status") == "Open"),
                    CatI = g.Count(z => z.Field<string>("Severity") == "CAT I" && z.Field<string>("Status") == "Open"),
                    CatII = g.Count(z => z.Field<string>("Severity") == "CAT II" && z.Field<string>("Status") == "Open"),
                    CatIII = g.Count(z => z.Field<string>("Severity") == "CAT III" && z.Field<string>("Status") == "Open"),
                    High = g.Count(z => z.Field<string>("Severity") == "High" && z.Field<string>("Status") == "Open"),
                    Moderate = g.Count(z => z.Field<string>("Severity") == "Moderate" && z.Field<string>("Status") == "Open"),
                    Low = g.Count(z => z.Field<string>("Severity") == "Low" && z.Field<string>("Status") == "Open"),
                    source = g.Select(z => z.Field<string>("Source")).First(),
                    stigfile = g.Select(z => z.Field<string>("STIGFilename")).First()
                }).ToList())
            {
                // The percentage uses the same formula as loadTotals, computed inline: 40 checks
                // with 6 open give (40 − 6) / 40 × 100 = 85.00.
                if (Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Rows.Add(vRow.hostname, vRow.hostip, vRow.hostmac, vRow.hostfqdn, vRow.tcomment, vRow.TotalChecks, vRow.Total, vRow.TotalChecks > 0 ? Math.Round((((decimal)vRow.TotalChecks - (decimal)vRow.Total) / (decimal)vRow.TotalChecks) * 100, 2) : 100, vRow.CatI, vRow.CatII, vRow.CatIII, vRow.source, vRow.stigfile);

                if (Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Rows.Add(vRow.hostname, vRow.hostip, vRow.hostmac, vRow.hostfqdn, vRow.tcomment, vRow.TotalChecks, vRow.Total, vRow.TotalChecks > 0 ? Math.Round((((decimal)vRow.TotalChecks - (decimal)vRow.Total) / (decimal)vRow.TotalChecks) * 100, 2) : 100, vRow.VeryHigh, vRow.CatI, vRow.CatII, vRow.CatIII, vRow.source, vRow.stigfile);

                if (!Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Rows.Add(vRow.hostname, vRow.hostip, vRow.hostmac, vRow.hostfqdn, vRow.tcomment, vRow.TotalChecks, vRow.Total, vRow.TotalChecks > 0 ? Math.Round((((decimal)vRow.TotalChecks - (decimal)vRow.Total) / (decimal)vRow.TotalChecks) * 100, 2) : 100, vRow.High, vRow.Moderate, vRow.Low, vRow.source, vRow.stigfile);

                if (!Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    _dtFindings.Rows.Add(vRow.hostname, vRow.hostip, vRow.hostmac, vRow.hostfqdn, vRow.tcomment, vRow.TotalChecks, vRow.Total, vRow.TotalChecks > 0 ? Math.Round((((decimal)vRow.TotalChecks - (decimal)vRow.Total) / (decimal)vRow.TotalChecks) * 100, 2) : 100, vRow.VeryHigh, vRow.High, vRow.Moderate, vRow.Low, vRow.source, vRow.stigfile);
            }

            ugAssetTotals.DataSource = _dtFindings;

            Cursor.Current = Cursors.Default;
        }

        private void ugAssetTotals_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Newline characters are converted to Environment.NewLine before the cell text is
            // shown in the modal popup.
            PopupForm f = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Asset Totals");
            f.ShowDialog();
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugAssetTotals);
        }

        private void ugAssetTotals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells.Exists("Very High"))
                e.Row.Cells["Very High"].Appearance.ForeColor = System.Drawing.Color.DarkRed;

            if (e.Row.Cells.Exists("High"))
                e.Row.Cells["High"].Appearance.ForeColor = System.Drawing.Color.Red;

            if (e.Row.Cells.Exists("Moderate"))
                e.Row.Cells["Moderate"].Appearance.ForeColor = System.Drawing.Color.Orange;

            if (e.Row.Cells.Exists("Low"))
                e.Row.Cells["Low"].Appearance.ForeColor = System.Drawing.Color.Green;

            if (e.Row.Cells.Exists("CAT I"))
                e.Row.Cells["CAT I"].Appearance.ForeColor = System.Drawing.Color.Red;

            if (e.Row.Cells.Exists("CAT II"))
                e.Row.Cells["CAT II"].Appearance.ForeColor = System.Drawing.Color.Orange;

            if (e.Row.Cells.Exists("CAT III"))
                e.Row.Cells["CAT III"].Appearance.ForeColor = System.Drawing.Color.Green;
        }

        private void chkboxBySTIG_CheckedChanged(object sender, EventArgs e)
        {
            // Switching views rebuilds the table in the other shape before recounting, because
            // loadOverallTotals reads the STIGFilename cell only in by-STIG mode, and only that
            // table has the column.
            if (chkboxBySTIG.Checked)
                loadTotalsBySTIG();
            else
                loadTotals();

            loadOverallTotals();
        }

        /// <summary>
        /// Runs when a table is bound. It enables row filtering through the filter provider and
        /// shows row selectors with a column chooser header, overriding the designer's hidden
        /// selectors. Both loaders always create Host IP and Percentage Compliant, so indexing them
        /// works in either mode.
        /// </summary>
        private void ugAssetTotals_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ugAssetTotals.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1 as Infragistics.Win.UltraWinGrid.IFilterUIProvider;
            ugAssetTotals.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ugAssetTotals.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            ugAssetTotals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ugAssetTotals.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            Style.setGridPromptTotal(ugAssetTotals);

            // Sorting

            ugAssetTotals.DisplayLayout.Bands[0].Columns["Host IP"].SortComparer = new ZentaTia.Grid_Functions.GridSorting.IPColumnSortComparer("Host IP");

            //Progress bar editor

            Infragistics.Win.UltraWinProgressBar.UltraProgressBar editor = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            // The progress bar spans 0 to 100, matching the computed percentages, so 92.50 draws a
            // bar a little over nine tenths full.
            editor.Maximum = 100;
            editor.Minimum = 0;
            ugAssetTotals.DisplayLayout.Bands[0].Columns["Percentage Compliant"].EditorComponent = editor;
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help entry with this code in a peek window anchored at the clicked button.
            classPopupHelp.popupHelp("52-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            // The chooser opens modeless. The closing handler is attached before Show, so closing
            // the dialog always passes the grid and the chooser button to Style.columnsHidden.
            var dlg = Style.colChooserDialog(ugAssetTotals);

            dlg.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            dlg.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var grid = ugAssetTotals;
            Style op = new Style();
            op.columnsHidden(grid, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band. The indicator is then hidden directly instead of
            // being asked of Style.filterState, the prompt is refreshed, and the tiles are
            // recounted against the now unfiltered rows.
            foreach (UltraGridBand b in ugAssetTotals.DisplayLayout.Bands)
                b.ColumnFilters.ClearAllFilters();

            pbFilter.Hide();
            await Style.setGridPromptTotal(ugAssetTotals);
            loadOverallTotals();
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style st = new Style();
            // The reset is keyed by this control's Name. The table for the current checkbox mode
            // is rebuilt afterwards, and the prompt, column chooser handling and tiles are updated
            // only once the new table is bound.
            await st.resetGrid(ugAssetTotals, this.Name);

            if (chkboxBySTIG.Checked)
                loadTotalsBySTIG();
            else
                loadTotals();

            await Style.setGridPromptTotal(ugAssetTotals);
            st.columnsHidden(ugAssetTotals, ubtnColumnChoose);
            loadOverallTotals();
        }

        private async void ugAssetTotals_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Runs after a user changes a filter: the prompt and the indicator update first, then
            // the tiles are recounted to match the rows still visible.
            await Style.setGridPromptTotal(ugAssetTotals);
            pbFilter.Visible = Style.filterState(ugAssetTotals);
            loadOverallTotals();
        }
    }
}
