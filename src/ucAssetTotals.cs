/*
 * Summarizes the checklist rows held in tablesCKL._dtCKL as a per-asset grid and a row of severity
 * tiles. The grid gets a new DataTable from loadTotals, one row per hostname, or from
 * loadTotalsBySTIG, one row per file and STIG file pair; the "Show by STIG" check box picks which.
 * Each rebuild is followed by loadOverallTotals, which fills the tiles from open findings and
 * narrows them to the visible grid rows while band 0 has column filters. Two settings shape both
 * views: ucBusinessRulesSeverity picks CAT or High/Moderate/Low names, and
 * ucBusinessRulesNessusCritical hides the Very High column and tile. The filter, clear and reset
 * handlers keep the tiles, the filter icon and the row-count prompt in step with the grid.
 */
using ZentaTia.FileActions;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZentaTia.Grid_Functions.GridSorting;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia
{
    public partial class ucAssetTotals : BaseUserControl
    { 
        /// <summary>
        /// Builds the designer layout, then subscribes to ucOptions.stylechange so colors and fonts
        /// are reapplied whenever that event is raised, without reloading the data.
        /// </summary>
        public ucAssetTotals()
        {
            InitializeComponent();
            ucOptions.stylechange += async (s, f) => await SetColors();
            // Keeps a 10-pixel gap between the panel edge and the title, tiles, toolbar and grid
            // docked inside it.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        private async void ucAssetTotals_Load(object sender, EventArgs e)
        {
            await SetColors();
            // The filter icon shows only when Style.filterState reports the grid as filtered.
            pbFilter.Visible = Style.filterState(ugAssetTotals);
        }

        /// <summary>
        /// This is wired to the grid's VisibleChanged, but it tests the control's own Visible. The
        /// data is rebuilt from whatever _dtCKL holds each time the subtab becomes visible, and
        /// nothing is done when it is hidden.
        /// </summary>
        private void ugAssetTotals_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;

            if (chkboxBySTIG.Checked)
                loadTotalsBySTIG();
            else
                loadTotals();

            // The tiles are computed after the DataSource swap because, with column filters on
            // band 0, loadOverallTotals reads the Hostname and STIGFilename cells of the new grid
            // rows.
            loadOverallTotals();

            // When ucBusinessRulesNessusCritical is on, the Very High tile pair is hidden.
            // loadOverallTotals then skips its count, and both tables leave out the Very High
            // column.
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

            // Only the tile titles change here. The counts beneath them already include both
            // naming schemes, so switching this setting relabels the same numbers.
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
        /// Sets the colors and fonts of the UI elements on the subtab.
        /// </summary>
        private async System.Threading.Tasks.Task SetColors()
        {
            // The grid font is assigned after applyPreset, so the FontGrid setting is applied
            // last. The title then gets the FontAllOther face two points larger and bold.
            var style = new Style();
            await style.applyPreset(ugAssetTotals);
            ugAssetTotals.Font = Properties.Settings.Default.FontGrid;
            await style.styleLabel(ulblTitle); ulblTitle.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);
            BackColor = Properties.Settings.Default.ColorSubTab;
            // All ten tile labels get the FontAllOther face at a fixed 18 points bold, replacing
            // the 16-point font set in the designer.
            foreach (var label in new[] { ulblTotalTitle, ulblTotal, ulblVeryHighTitle, ulblVeryHigh, ulblCatITitle, ulblCatI, ulblCatIITitle, ulblCatII, ulblCatIIITitle, ulblCatIII }) // set stats bold
                label.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, 18, System.Drawing.FontStyle.Bold);
            foreach (var button in new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset })
                await style.styleButtonGrid(button);
            // Each title shares its back color with its count label so a pair reads as one block:
            // the "none" status color for the total, then "very bad", "bad", "warn" and "good" for
            // the falling tiers.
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

        /// <summary>
        /// Fills each tile as "distinct rule IDs / open findings". Example: rule A open on three
        /// hosts and rule B open on one host gives "2 / 4" on TOTAL, and the tiers split the same
        /// way by severity.
        /// </summary>
        private void loadOverallTotals()
        {
            // Status must equal "Open" exactly. Other values and nulls (Field<string> gives null
            // for DBNull) drop out here.
            var openFindings = tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Status") == "Open").ToList();

            // The tiles follow the grid only when band 0 has column filters; otherwise every open
            // finding counts. Hostnames are gathered, and in by-STIG mode host and STIG file pairs
            // too. A finding counts when its host, and in by-STIG mode its host and STIG file
            // together, appear on a visible row.
            if (ugAssetTotals.DisplayLayout.Bands[0].ColumnFilters.Count > 0)
            {
                // Each filteredStigIds entry joins host and STIG file with a newline, the same key
                // built from each finding below. In by-STIG mode, a host therefore counts only
                // together with the STIG files visible for it.
                List<string> filteredHostnames = new List<string>(), filteredStigIds = new List<string>();
                foreach (var row in ugAssetTotals.Rows)
                {
                    if (!row.IsFilteredOut)
                    {
                        filteredHostnames.Add(row.Cells["Hostname"].Text);
                        if (chkboxBySTIG.Checked)
                            filteredStigIds.Add(row.Cells["Hostname"].Text + "\n" + row.Cells["STIGFilename"].Text);
                    }
                }
                // The hostname test runs in both modes. The pair test then also drops findings
                // whose own STIG-file row is filtered out, even when another row for the same host
                // is still visible.
                openFindings = openFindings.Where(w => filteredHostnames.Contains(w.Field<string>("Hostname"))).ToList();
                if (chkboxBySTIG.Checked)
                    openFindings = openFindings.Where(w => filteredStigIds.Contains(w.Field<string>("Hostname") + "\n" + w.Field<string>("STIGFilename"))).ToList();
            }

            var total = openFindings.Count();
            var totalveryhigh = openFindings.Count(w => w.Field<string>("Severity") == "Very High");
            // The tiles and the grid columns count both naming schemes for each tier, whatever
            // the severity setting is.
            var totalcati = openFindings.Count(w => w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High");
            var totalcatii = openFindings.Count(w => w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate");
            var totalcatiii = openFindings.Count(w => w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low");
            // GroupBy on RuleID counts distinct rule IDs among the narrowed open findings. A rule
            // open on several hosts adds one here and one per finding to total. Null rule IDs form
            // one group between them.
            var totalassets = openFindings.GroupBy(g => g.Field<string>("RuleID")).Count();
            var totalassetsveryhigh = openFindings.Where(w => w.Field<string>("Severity") == "Very High").GroupBy(g => g.Field<string>("RuleID")).Count();
            var totalassetscati = openFindings.Where(w => w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High").GroupBy(g => g.Field<string>("RuleID")).Count();
            var totalassetscatii = openFindings.Where(w => w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate").GroupBy(g => g.Field<string>("RuleID")).Count();
            var totalassetscatiii = openFindings.Where(w => w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low").GroupBy(g => g.Field<string>("RuleID")).Count();

            ulblTotal.Text = totalassets.ToString() + " / " + total.ToString();
            ulblCatI.Text = totalassetscati.ToString() + " / " + totalcati.ToString();
            ulblCatII.Text = totalassetscatii.ToString() + " / " + totalcatii.ToString();
            ulblCatIII.Text = totalassetscatiii.ToString() + " / " + totalcatiii.ToString();
            // Skipped while the Very High tile is hidden, so its text keeps the last value written
            // to it.
            if (!Properties.Settings.Default.ucBusinessRulesNessusCritical) ulblVeryHigh.Text = totalassetsveryhigh.ToString() + " / " + totalveryhigh.ToString();
        }

        /// <summary>
        /// Builds the per-host table by grouping _dtCKL rows on Hostname case-insensitively, so
        /// "WS01" and "ws01" merge. The shown hostname, IP, MAC, FQDN and comment come from the
        /// group's first row. TotalChecks counts every row of the host whatever its status, while
        /// Total and each tier also need Status "Open".
        /// </summary>
        private void loadTotals()
        {
            // Shows a wait cursor while the table is built, and restores the default after it is
            // bound.
            Cursor.Current = Cursors.WaitCursor;
            // define the table and columns
            DataTable dt = new DataTable();
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("Host IP", typeof(string));
            dt.Columns.Add("Host MAC", typeof(string));
            dt.Columns.Add("Host FQDN", typeof(string));
            dt.Columns.Add("Target Comment", typeof(string));
            dt.Columns.Add("Total Checks", typeof(int));
            dt.Columns.Add("Total Findings", typeof(int));
            dt.Columns.Add("Percentage Compliant", typeof(decimal));
            // The column order here is what the positional dt.Rows.Add calls below rely on: eight
            // fixed columns, then Very High only if ucBusinessRulesNessusCritical is off, then
            // three tier columns named by ucBusinessRulesSeverity.
            if (Properties.Settings.Default.ucBusinessRulesSeverity)
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    dt.Columns.Add("Very High", typeof(int));
                dt.Columns.Add("CAT I", typeof(int));
                dt.Columns.Add("CAT II", typeof(int));
                dt.Columns.Add("CAT III", typeof(int));
            }
            else
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    dt.Columns.Add("Very High", typeof(int));
                dt.Columns.Add("High", typeof(int));
                dt.Columns.Add("Moderate", typeof(int));
                dt.Columns.Add("Low", typeof(int));
            }
            //add to datatable
            foreach (var hosts in tablesCKL._dtCKL.AsEnumerable().GroupBy(y => y.Field<string>("Hostname"), StringComparer.OrdinalIgnoreCase).Select(g => new
            {
                hostname = g.Select(z => z.Field<string>("Hostname")).First(),
                hostip = g.Select(z => z.Field<string>("HostIP")).First(),
                hostmac = g.Select(z => z.Field<string>("HostMAC")).First(),
                hostfqdn = g.Select(z => z.Field<string>("HostFQDN")).First(),
                tcomment =g.Select(z => z.Field<string>("Target Comment")).First(),
                TotalChecks = g.Count(),
                Total = g.Count(w => w.Field<string>("Status") == "Open"),
                VeryHigh = g.Count(z => z.Field<string>("Severity") == "Very High" && z.Field<string>("Status") == "Open"),
                CatI = g.Count(z => (z.Field<string>("Severity") == "CAT I" || z.Field<string>("Severity") == "High") && z.Field<string>("Status") == "Open"),
                CatII = g.Count(z => (z.Field<string>("Severity") == "CAT II" || z.Field<string>("Severity") == "Moderate") && z.Field<string>("Status") == "Open"),
                CatIII = g.Count(z => (z.Field<string>("Severity") == "CAT III" || z.Field<string>("Severity") == "Low") && z.Field<string>("Status") == "Open"),
                High = g.Count(z => (z.Field<string>("Severity") == "High" || z.Field<string>("Severity") == "CAT I") && z.Field<string>("Status") == "Open"),
                Moderate = g.Count(z => (z.Field<string>("Severity") == "Moderate" || z.Field<string>("Severity") == "CAT II") && z.Field<string>("Status") == "Open"),
                Low = g.Count(z => (z.Field<string>("Severity") == "Low" || z.Field<string>("Severity") == "CAT III") && z.Field<string>("Status") == "Open")
            }).ToList())
            {
                // Exactly one of the four setting combinations matches, and its value list mirrors
                // the columns added above. Adding or reordering a column means editing all four
                // branches. CatI and High hold the same count, as do the other tier pairs, so the
                // branches differ only by the Very High value.
                if (Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    // Percentage Compliant is the share of checks not open, rounded to two places.
                    // 50 checks with 7 open gives (50 - 7) / 50 * 100 = 86.00, and 7 checks with 3
                    // open gives 57.14. With nothing open it is set to 100 directly.
                    dt.Rows.Add(hosts.hostname, hosts.hostip, hosts.hostmac, hosts.hostfqdn, hosts.tcomment, hosts.TotalChecks, hosts.Total, hosts.Total > 0 ? Math.Round(((decimal)hosts.TotalChecks - (decimal)hosts.Total) / (decimal)hosts.TotalChecks * 100, 2) : 100, hosts.CatI, hosts.CatII, hosts.CatIII);
                }

                if (Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(hosts.hostname, hosts.hostip, hosts.hostmac, hosts.hostfqdn, hosts.tcomment, hosts.TotalChecks, hosts.Total, hosts.Total > 0 ? Math.Round(((decimal)hosts.TotalChecks - (decimal)hosts.Total) / (decimal)hosts.TotalChecks * 100, 2) : 100, hosts.VeryHigh, hosts.CatI, hosts.CatII, hosts.CatIII);
                }

                if (!Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(hosts.hostname, hosts.hostip, hosts.hostmac, hosts.hostfqdn, hosts.tcomment, hosts.TotalChecks, hosts.Total, hosts.Total > 0 ? Math.Round(((decimal)hosts.TotalChecks - (decimal)hosts.Total) / (decimal)hosts.TotalChecks * 100, 2) : 100, hosts.High, hosts.Moderate, hosts.Low);
                }

                if (!Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(hosts.hostname, hosts.hostip, hosts.hostmac, hosts.hostfqdn, hosts.tcomment, hosts.TotalChecks, hosts.Total, hosts.Total > 0 ? Math.Round(((decimal)hosts.TotalChecks - (decimal)hosts.Total) / (decimal)hosts.TotalChecks * 100, 2) : 100, hosts.VeryHigh, hosts.High, hosts.Moderate, hosts.Low);
                }
            }
            // Binds the new table. The InitializeLayout and InitializeRow handlers below then
            // style it for the columns it actually has.
            ugAssetTotals.DataSource = dt;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Adds Source and STIGFilename to the loadTotals columns. Rows are grouped on the pair of
        /// Filename and STIGFilename with ordinary case-sensitive string equality, so one host
        /// checked against two STIG files yields two rows. The shown Hostname is that of the pair's
        /// first row.
        /// </summary>
        private void loadTotalsBySTIG()
        {
            Cursor.Current = Cursors.WaitCursor;
            // define the table and columns
            DataTable dt = new DataTable();
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("Host IP", typeof(string));
            dt.Columns.Add("Host MAC", typeof(string));
            dt.Columns.Add("Host FQDN", typeof(string));
            dt.Columns.Add("Target Comment", typeof(string));
            dt.Columns.Add("Total Checks", typeof(int));
            dt.Columns.Add("Total Findings", typeof(int));
            dt.Columns.Add("Percentage Compliant", typeof(decimal));
            if (Properties.Settings.Default.ucBusinessRulesSeverity)
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    dt.Columns.Add("Very High", typeof(int));
                dt.Columns.Add("CAT I", typeof(int));
                dt.Columns.Add("CAT II", typeof(int));
                dt.Columns.Add("CAT III", typeof(int));
            }
            else
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical)
                    dt.Columns.Add("Very High", typeof(int));
                dt.Columns.Add("High", typeof(int));
                dt.Columns.Add("Moderate", typeof(int));
                dt.Columns.Add("Low", typeof(int));
            }
            // These two go last, so each positional row below ends with hosts.source and
            // hosts.stigfile. loadOverallTotals reads STIGFilename from these rows while filters
            // are active.
            dt.Columns.Add("Source", typeof(string));
            dt.Columns.Add("STIGFilename", typeof(string));
            //add to datatable
            foreach (var hosts in tablesCKL._dtCKL.AsEnumerable().GroupBy(y => new { Host = y.Field<string>("Filename"), StigId = y.Field<string>("STIGFilename") }).Select(g => new
            {
                hostname = g.Select(z => z.Field<string>("Hostname")).First(),
                hostip = g.Select(z => z.Field<string>("HostIP")).First(),
                hostmac = g.Select(z => z.Field<string>("HostMAC")).First(),
                hostfqdn = g.Select(z => z.Field<string>("HostFQDN")).First(),
                tcomment = g.Select(z => z.Field<string>("Target Comment")).First(),
                TotalChecks = g.Count(),
                Total = g.Count(w => w.Field<string>("Status") == "Open"),
                VeryHigh = g.Count(z => z.Field<string>("Severity") == "Very High" && z.Field<string>("Status") == "Open"),
                CatI = g.Count(z => (z.Field<string>("Severity") == "CAT I" || z.Field<string>("Severity") == "High") && z.Field<string>("Status") == "Open"),
                CatII = g.Count(z => (z.Field<string>("Severity") == "CAT II" || z.Field<string>("Severity") == "Moderate") && z.Field<string>("Status") == "Open"),
                CatIII = g.Count(z => (z.Field<string>("Severity") == "CAT III" || z.Field<string>("Severity") == "Low") && z.Field<string>("Status") == "Open"),
                High = g.Count(z => (z.Field<string>("Severity") == "High" || z.Field<string>("Severity") == "CAT I") && z.Field<string>("Status") == "Open"),
                Moderate = g.Count(z => (z.Field<string>("Severity") == "Moderate" || z.Field<string>("Severity") == "CAT II") && z.Field<string>("Status") == "Open"),
                Low = g.Count(z => (z.Field<string>("Severity") == "Low" || z.Field<string>("Severity") == "CAT III") && z.Field<string>("Status") == "Open"),
                source = g.Select(z => z.Field<string>("Source")).First(),
                stigfile = g.Select(z => z.Field<string>("STIGFilename")).First()
            }).ToList())
            {
                if (Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    // Uses the same four-way branch and percentage formula as loadTotals, plus the
                    // two trailing Source and STIGFilename values.
                    dt.Rows.Add(hosts.hostname, hosts.hostip, hosts.hostmac, hosts.hostfqdn, hosts.tcomment, hosts.TotalChecks, hosts.Total, hosts.Total > 0 ? Math.Round(((decimal)hosts.TotalChecks - (decimal)hosts.Total) / (decimal)hosts.TotalChecks * 100, 2) : 100, hosts.CatI, hosts.CatII, hosts.CatIII, hosts.source, hosts.stigfile);
                }

                if (Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(hosts.hostname, hosts.hostip, hosts.hostmac, hosts.hostfqdn, hosts.tcomment, hosts.TotalChecks, hosts.Total, hosts.Total > 0 ? Math.Round(((decimal)hosts.TotalChecks - (decimal)hosts.Total) / (decimal)hosts.TotalChecks * 100, 2) : 100, hosts.VeryHigh, hosts.CatI, hosts.CatII, hosts.CatIII, hosts.source, hosts.stigfile);
                }

                if (!Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(hosts.hostname, hosts.hostip, hosts.hostmac, hosts.hostfqdn, hosts.tcomment, hosts.TotalChecks, hosts.Total, hosts.Total > 0 ? Math.Round(((decimal)hosts.TotalChecks - (decimal)hosts.Total) / (decimal)hosts.TotalChecks * 100, 2) : 100, hosts.High, hosts.Moderate, hosts.Low, hosts.source, hosts.stigfile);
                }

                if (!Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(hosts.hostname, hosts.hostip, hosts.hostmac, hosts.hostfqdn, hosts.tcomment, hosts.TotalChecks, hosts.Total, hosts.Total > 0 ? Math.Round(((decimal)hosts.TotalChecks - (decimal)hosts.Total) / (decimal)hosts.TotalChecks * 100, 2) : 100, hosts.VeryHigh, hosts.High, hosts.Moderate, hosts.Low, hosts.source, hosts.stigfile);
                }
            }
            ugAssetTotals.DataSource = dt;
            Cursor.Current = Cursors.Default;
        }

        private void ugAssetTotals_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Bare newlines become Environment.NewLine so multi-line cell text keeps its breaks in
            // the popup. ShowDialog blocks until the popup closes.
            PopupForm popup = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Asset Totals");
            popup.ShowDialog();
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            // Hands the grid itself to the shared export helper.
            excelFunctions.saveGridToExcel(ugAssetTotals);
        }

        private void ugAssetTotals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells.Exists("Very High"))
            {
                e.Row.Cells["Very High"].Appearance.ForeColor = System.Drawing.Color.DarkRed;
            }
            if (e.Row.Cells.Exists("High"))
            {
                e.Row.Cells["High"].Appearance.ForeColor = System.Drawing.Color.Red;
            }
            if (e.Row.Cells.Exists("Moderate"))
            {
                e.Row.Cells["Moderate"].Appearance.ForeColor = System.Drawing.Color.Orange;
            }
            if (e.Row.Cells.Exists("Low"))
            {
                e.Row.Cells["Low"].Appearance.ForeColor = System.Drawing.Color.Green;
            }
            if (e.Row.Cells.Exists("CAT I"))
            {
                e.Row.Cells["CAT I"].Appearance.ForeColor = System.Drawing.Color.Red;
            }
            if (e.Row.Cells.Exists("CAT II"))
            {
                e.Row.Cells["CAT II"].Appearance.ForeColor = System.Drawing.Color.Orange;
            }
            if (e.Row.Cells.Exists("CAT III"))
            {
                e.Row.Cells["CAT III"].Appearance.ForeColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// Switching modes swaps the whole DataSource, then recomputes the tiles against the new
        /// rows. In by-STIG mode, the tile filter also matches host and STIG-file pairs.
        /// </summary>
        private void chkboxBySTIG_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxBySTIG.Checked)
                loadTotalsBySTIG();
            else
                loadTotals();
            
            loadOverallTotals();
        }

        /// <summary>
        /// Runs whenever the grid initializes its layout for a bound table, so filtering, row
        /// selectors, IP sorting and the progress bar are set on the current columns. Both tables
        /// define Host IP and Percentage Compliant, so the indexed lookups find them in either
        /// mode.
        /// </summary>
        private void ugAssetTotals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ugAssetTotals.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;
            ugAssetTotals.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            // The row-selector header carries the column chooser button, which is why row
            // selectors are switched on here although the designer turns them off.
            ugAssetTotals.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            ugAssetTotals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ugAssetTotals.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            Style.setGridPromptTotal(ugAssetTotals);
            // sort IP addresses
            ugAssetTotals.DisplayLayout.Bands[0].Columns["Host IP"].SortComparer = new IPColumnSortComparer("Host IP");

            // Create a UltraProgressBar control
            Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBarControl = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            // The 0 to 100 range matches Percentage Compliant, whose values run from 0 to 100 by
            // the formula in the load methods.
            progressBarControl.Maximum = 100;
            progressBarControl.Minimum = 0;

            // Sets the column to use the progress bar control for its 
            // cell value visualization.
            this.ugAssetTotals.DisplayLayout.Bands[0].Columns["Percentage Compliant"].EditorComponent = progressBarControl;
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Opens a peek help popup from classPopupHelp for the given topic key, anchored on the
            // clicked button.
            classPopupHelp.popupHelp("52-001").Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            // The chooser is shown modeless. The FormClosing hook runs follow-up work only once
            // the user closes it.
            var cc = Style.colChooserDialog(ugAssetTotals);
            cc.FormClosing += ColumnChoose_FormClosing;
            cc.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid grid = ugAssetTotals;
            Style style = new Style();
            // Calls Style.columnsHidden with the grid and the chooser button, the same call
            // ubtnReset_Click makes after a reset.
            style.columnsHidden(grid, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Clears the filters on every band, not only band 0.
            foreach (var band in ugAssetTotals.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            // The icon is hidden directly rather than through filterState, since no filters
            // remain.
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugAssetTotals);
            // Every row is now visible, so the tiles cover the open findings of all shown hosts
            // again.
            loadOverallTotals();
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            var style = new Style();
            // Resets the grid layout through Style.resetGrid, keyed by this control's Name. The
            // data is rebuilt in the current mode before the prompt, the chooser button and the
            // tiles are refreshed, so those steps see the new table.
            await style.resetGrid(ugAssetTotals, Name);
            if (chkboxBySTIG.Checked)
                loadTotalsBySTIG();
            else
                loadTotals();
            await Style.setGridPromptTotal(ugAssetTotals);
            style.columnsHidden(ugAssetTotals, ubtnColumnChoose);
            loadOverallTotals();
        }

        /// <summary>
        /// Fires after each filter edit. It refreshes the row-count prompt and the filter icon,
        /// then recomputes the tiles so they follow the rows the filter left visible.
        /// </summary>
        private async void ugAssetTotals_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugAssetTotals);
            pbFilter.Visible = Style.filterState(ugAssetTotals);
            loadOverallTotals();
        }
    }
}
