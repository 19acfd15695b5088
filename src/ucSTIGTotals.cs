/*
 * Builds two summaries of open checklist findings from DataTables.tablesCKL._dtCKL: a strip of
 * labels with overall counts per severity, and a grid with one row per STIGFilename. Each time the
 * control becomes visible, it rebuilds the grid's table and the label texts from the current data.
 * The ucBusinessRulesNessusCritical setting removes the Very High column and labels. The
 * ucBusinessRulesSeverity setting chooses CAT I/II/III or High/Moderate/Low names, but the
 * counting accepts both schemes either way. Styling runs on load and again on each options style
 * change, and the buttons act on the grid.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    /// <summary>
    /// Hosts the totals grid, the severity label strip and the grid toolbar, with everything laid
    /// out by InitializeComponent.
    /// </summary>
    public class ucSTIGTotals : BaseUserControl
    {
        private System.ComponentModel.IContainer components;
        private Label lblHeader;
        private UltraButton ubtnExportExcel;
        /// <summary>
        /// Bound to a new DataTable on every showing and on reset, so its columns depend on the
        /// settings that were in force at the last rebuild.
        /// </summary>
        private UltraGrid ugSTIGTotals;
        private UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraLabel ulblTitle;
        private UltraPanel ultraPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        /// <summary>
        /// Value labels such as this one show "unique / total", where unique counts distinct
        /// RuleIDs.
        /// </summary>
        private UltraLabel ulblCatIII;
        private UltraLabel ulblCatIIITitle;
        private UltraLabel ulblCatII;
        private UltraLabel ulblCatIITitle;
        private UltraLabel ulblCatI;
        private UltraLabel ulblCatITitle;
        private UltraLabel ulblTotal;
        private UltraLabel ulblTotalTitle;
        private UltraButton ubtnHelp;
        private UltraButton ubtnColumnChoose;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraButton ubtnClrFilters;
        private UltraButton ubtnReset;
        /// <summary>
        /// Shows only while a grid filter is active; the filter-changed, clear and reset handlers
        /// keep it in step.
        /// </summary>
        private PictureBox pbFilter;
        /// <summary>
        /// Hidden together with ulblVeryHighTitle whenever ucBusinessRulesNessusCritical is set,
        /// which matches the grid dropping its Very High column.
        /// </summary>
        private UltraLabel ulblVeryHigh;
        private UltraLabel ulblVeryHighTitle;

        public ucSTIGTotals()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts the event wiring and the styling together, then awaits both, so neither waits for
        /// the other to begin.
        /// </summary>
        private async void ucSTIGTotals_Load(object sender, EventArgs e)
        {
            var _task1 = loadEvents();

            var _task2 = SetColors();

            await Task.WhenAll(_task1, _task2);
        }

        /// <summary>
        /// Subscribes to ucOptions.stylechange so that a change made on the options page restyles
        /// this control while it is loaded.
        /// </summary>
        private async Task loadEvents()
        {
            //Settings Changed - Color
            ucOptions.stylechange += async (s, f) => await SetColors();

            //Set Filter Symbol Visibility Initial Load
            pbFilter.Visible = Style.filterState(ugSTIGTotals);

            // Pads the panel's client area so the docked title, label strip, toolbar and grid sit
            // inset from the control's edge.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        private void ucSTIGTotals_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the control skips the rebuild, so the counts are refreshed only when it is
            // shown again.
            if (!Visible)
            {
                return;
            }

            // The grid is rebuilt before the labels are filled, and both read the same source
            // table, so the two views agree at the moment of display.
            loadSTIGTotals();

            loadOverallTotals();

            // Repeats the visibility and title rules from SetColors so that the labels match
            // settings changed since the last style pass.
            if (Settings.Default.ucBusinessRulesNessusCritical)
            {
                ulblVeryHigh.Visible = false;
                ulblVeryHighTitle.Visible = false;
            }
            else
            {
                ulblVeryHigh.Visible = true;
                ulblVeryHighTitle.Visible = true;
            }
            
            if (Settings.Default.ucBusinessRulesSeverity)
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
        /// Restyles the grid, title, toolbar buttons and severity labels from Settings.Default. It
        /// runs at load and again on each stylechange event, so every value it sets must come from
        /// settings rather than from earlier state.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();

            await style.applyPreset(ugSTIGTotals);

            await style.styleLabel(ulblTitle);
            // The title uses the shared font at 2 points larger than its configured size, so a 9pt
            // setting gives 11pt bold.
            ulblTitle.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);

            BackColor = Settings.Default.ColorSubTab;

            UltraButton[] uButtons = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (UltraButton uButton in uButtons)
            {
                await style.styleButtonGrid(uButton);
            }

            //Label colors
            UltraLabel[] uLabels = { ulblTotalTitle, ulblTotal, ulblCatITitle, ulblCatI, ulblCatIITitle, ulblCatII, ulblCatIIITitle, ulblCatIII, ulblVeryHighTitle, ulblVeryHigh };

            // This replaces the designer's 16pt font with the configured font face at a fixed 18pt
            // bold, so the size does not follow the settings.
            foreach (UltraLabel label in uLabels)
            {
                label.Font = new Font(Settings.Default.FontAllOther.Name, 18F, FontStyle.Bold);
            }

            // Each title and value pair shares one status colour: none for Total, bad for CAT I,
            // warn for CAT II, good for CAT III and very bad for Very High.
            ulblTotalTitle.BackColor = Settings.Default.ColorStatusNone;
            ulblTotal.BackColor = Settings.Default.ColorStatusNone;

            ulblCatITitle.BackColor = Settings.Default.ColorStatusBad;
            ulblCatI.BackColor = Settings.Default.ColorStatusBad;

            ulblCatIITitle.BackColor = Settings.Default.ColorStatusWarn;
            ulblCatII.BackColor = Settings.Default.ColorStatusWarn;

            ulblCatIIITitle.BackColor = Settings.Default.ColorStatusGood;
            ulblCatIII.BackColor = Settings.Default.ColorStatusGood;

            ulblVeryHighTitle.BackColor = Settings.Default.ColorStatusVeryBad;
            ulblVeryHigh.BackColor = Settings.Default.ColorStatusVeryBad;

            if (Settings.Default.ucBusinessRulesNessusCritical)
            {
                ulblVeryHigh.Visible = false;
                ulblVeryHighTitle.Visible = false;
            }
            else
            {
                ulblVeryHigh.Visible = true;
                ulblVeryHighTitle.Visible = true;
            }

            if (Settings.Default.ucBusinessRulesSeverity)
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

        private void loadOverallTotals()
        {
            // Only rows whose Status is exactly "Open" are counted, and every figure below comes
            // from this list.
            List<DataRow> _openRows = DataTables.tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Status") == "Open").ToList();

            int _totalFindings = _openRows.Count();
            int _totalVeryHigh = _openRows.Count(w => w.Field<string>("Severity") == "Very High");
            // Like the per-file grid, the overall counts merge both naming schemes, so "CAT I"
            // and "High" rows add to the same figure.
            int _totalCatI = _openRows.Count(w => w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High");
            int _totalCatII = _openRows.Count(w => w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate");
            int _totalCatIII = _openRows.Count(w => w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low");

            // This counts distinct RuleIDs among open rows. A rule that is open in 3 checklists
            // adds 1 here and 3 to _totalFindings, which gives "1 / 3" for that rule.
            int _uniqueFindings = _openRows.GroupBy(g => g.Field<string>("RuleID")).Count();
            int _uniqueVeryHigh = _openRows.Where(w => w.Field<string>("Severity") == "Very High").GroupBy(g => g.Field<string>("RuleID")).Count();
            int _uniqueCatI = _openRows.Where(w => w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High").GroupBy(g => g.Field<string>("RuleID")).Count();
            int _uniqueCatII = _openRows.Where(w => w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate").GroupBy(g => g.Field<string>("RuleID")).Count();
            int _uniqueCatIII = _openRows.Where(w => w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low").GroupBy(g => g.Field<string>("RuleID")).Count();

            ulblTotal.Text = _uniqueFindings.ToString() + " / " + _totalFindings.ToString();
            ulblCatI.Text = _uniqueCatI.ToString() + " / " + _totalCatI.ToString();
            ulblCatII.Text = _uniqueCatII.ToString() + " / " + _totalCatII.ToString();
            ulblCatIII.Text = _uniqueCatIII.ToString() + " / " + _totalCatIII.ToString();
            // The Very High label keeps its earlier text when it is hidden, because it is written
            // only when that column is shown.
            if (Settings.Default.ucBusinessRulesNessusCritical == false)
            {
                ulblVeryHigh.Text = _uniqueVeryHigh.ToString() + " / " + _totalVeryHigh.ToString();
            }
        }

        /// <summary>
        /// Builds a fresh table whose column set depends on the two settings, groups the checklist
        /// rows by STIGFilename, and binds the result to the grid. The progress-bar editor is
        /// attached through InitializeLayout.
        /// </summary>
        private void loadSTIGTotals()
        {
            Cursor.Current = Cursors.WaitCursor;

            DataTable _dtSTIGTotals = new DataTable();
            _dtSTIGTotals.Columns.Add("Source", typeof(string));
            _dtSTIGTotals.Columns.Add("STIGFilename", typeof(string));
            _dtSTIGTotals.Columns.Add("Total Checks", typeof(int));
            _dtSTIGTotals.Columns.Add("Total", typeof(int));
            _dtSTIGTotals.Columns.Add("Percentage Compliant", typeof(decimal));

            // Column order matters: the Rows.Add calls below pass their values by position in this
            // order, with the optional Very High column placed before the three severity columns.
            if (Settings.Default.ucBusinessRulesSeverity)
            {
                if (!Settings.Default.ucBusinessRulesNessusCritical)
                {
                    _dtSTIGTotals.Columns.Add("Very High", typeof(int));
                }

                _dtSTIGTotals.Columns.Add("CAT I", typeof(int));
                _dtSTIGTotals.Columns.Add("CAT II", typeof(int));
                _dtSTIGTotals.Columns.Add("CAT III", typeof(int));
            }
            else
            {
                if (!Settings.Default.ucBusinessRulesNessusCritical)
                {
                    _dtSTIGTotals.Columns.Add("Very High", typeof(int));
                }

                _dtSTIGTotals.Columns.Add("High", typeof(int));
                _dtSTIGTotals.Columns.Add("Moderate", typeof(int));
                _dtSTIGTotals.Columns.Add("Low", typeof(int));
            }



            // One result per STIGFilename. Source is taken from the first row of each group.
            // TotalChecks counts every row whatever its status, while each severity count includes
            // only open rows whose Severity is that label in either naming scheme ("CAT I" or "High").
            var _totals =
                from y in DataTables.tablesCKL._dtCKL.AsEnumerable().ToList()
                group y by y.Field<string>("STIGFilename") into g
                select new
                {
                    source = g.Select(z => z.Field<string>("Source")).First(),
                    stigfile = g.Select(z => z.Field<string>("STIGFilename")).First(),
                    TotalChecks = g.Count(),
                    Total = g.Count(w => w.Field<string>("Status") == "Open"),
                    VeryHigh = g.Count(z => z.Field<string>("Severity") == "Very High" && z.Field<string>("Status") == "Open"),
                    CatI = g.Count(z => (z.Field<string>("Severity") == "CAT I" || z.Field<string>("Severity") == "High") && z.Field<string>("Status") == "Open"),
                    CatII = g.Count(z => (z.Field<string>("Severity") == "CAT II" || z.Field<string>("Severity") == "Moderate") && z.Field<string>("Status") == "Open"),
                    CatIII = g.Count(z => (z.Field<string>("Severity") == "CAT III" || z.Field<string>("Severity") == "Low") && z.Field<string>("Status") == "Open"),
                    High = g.Count(z => (z.Field<string>("Severity") == "High" || z.Field<string>("Severity") == "CAT I") && z.Field<string>("Status") == "Open"),
                    Moderate = g.Count(z => (z.Field<string>("Severity") == "Moderate" || z.Field<string>("Severity") == "CAT II") && z.Field<string>("Status") == "Open"),
                    Low = g.Count(z => (z.Field<string>("Severity") == "Low" || z.Field<string>("Severity") == "CAT III") && z.Field<string>("Status") == "Open")
                };

            // Exactly one of the four branches matches each combination of the two settings. Each
            // branch passes values in the same order as the columns added above.
            foreach (var l in _totals.ToList())
            {
                if (Settings.Default.ucBusinessRulesSeverity && Settings.Default.ucBusinessRulesNessusCritical) //No Very High
                {
                    // Compliance is the share of checks that are not open. With 200 checks and 30
                    // open, (200 − 30) / 200 × 100 gives 85.00. With no open checks the value is
                    // 100. A group always holds at least one row, so TotalChecks is never zero.
                    _dtSTIGTotals.Rows.Add(l.source, l.stigfile, l.TotalChecks, l.Total, l.Total > 0 ? Math.Round(((decimal)l.TotalChecks - (decimal)l.Total) / (decimal)l.TotalChecks * 100, 2) : 100, l.CatI, l.CatII, l.CatIII);
                }
                if (Settings.Default.ucBusinessRulesSeverity && Settings.Default.ucBusinessRulesNessusCritical == false) //Very High
                {
                    _dtSTIGTotals.Rows.Add(l.source, l.stigfile, l.TotalChecks, l.Total, l.Total > 0 ? Math.Round(((decimal)l.TotalChecks - (decimal)l.Total) / (decimal)l.TotalChecks * 100, 2) : 100, l.VeryHigh, l.CatI, l.CatII, l.CatIII);
                }
                if (Settings.Default.ucBusinessRulesSeverity == false && Settings.Default.ucBusinessRulesNessusCritical) //No Very High
                {
                    _dtSTIGTotals.Rows.Add(l.source, l.stigfile, l.TotalChecks, l.Total, l.Total > 0 ? Math.Round(((decimal)l.TotalChecks - (decimal)l.Total) / (decimal)l.TotalChecks * 100, 2) : 100, l.High, l.Moderate, l.Low);
                }
                if (Settings.Default.ucBusinessRulesSeverity == false && Settings.Default.ucBusinessRulesNessusCritical == false) //Very High
                {
                    _dtSTIGTotals.Rows.Add(l.source, l.stigfile, l.TotalChecks, l.Total, l.Total > 0 ? Math.Round(((decimal)l.TotalChecks - (decimal)l.Total) / (decimal)l.TotalChecks * 100, 2) : 100, l.VeryHigh, l.High, l.Moderate, l.Low);
                }
            }

            // Binding a new table raises InitializeLayout and InitializeRow, which attach the
            // progress-bar editor and colour the severity cells.
            ugSTIGTotals.DataSource = _dtSTIGTotals;

            // Refreshes the grid's row-count prompt for the newly bound rows.
            Style.setGridPromptTotal(ugSTIGTotals);

            Cursor.Current = Cursors.Default;
        }

        private void ugSTIGTotals_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Shows the full cell text in a modal popup and converts bare line feeds to
            // Environment.NewLine so the line breaks display.
            PopupForm popup = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "");
            popup.ShowDialog();
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently displayed, through the shared Excel helper.
            ZentaTia.FileActions.excelFunctions.saveGridToExcel(ugSTIGTotals);
        }

        /// <summary>
        /// Runs each time a new table is bound. After the shared layout step, it turns Percentage
        /// Compliant into a 0–100 progress bar, a column that loadSTIGTotals always adds.
        /// </summary>
        private void ugSTIGTotals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid _sender = (UltraGrid)sender;
            Style _style = new Style();
            _style.gridIntializeLayout(_sender, Name, null, null, true, null);

            UltraProgressBar _ultraProgressBar = new UltraProgressBar();
            _ultraProgressBar.Maximum = 100;
            _ultraProgressBar.Minimum = 0;

            _sender.DisplayLayout.Bands[0].Columns["Percentage Compliant"].EditorComponent = _ultraProgressBar;
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help popup for this view next to the button that was clicked.
            classPopupHelp.popupHelp("53-001").Show(sender as UltraButton);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog _colchoosedialog = Style.colChooserDialog(ugSTIGTotals);
            // Hooks FormClosing so the column check in ColumnChoose_FormClosing runs after the
            // user's selections in the dialog are final.
            _colchoosedialog.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            _colchoosedialog.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid _ultragrid = ugSTIGTotals;
            Style _style = new Style();
            // Passes the grid and the column-chooser button to the shared hidden-columns routine
            // once the chooser dialog closes.
            _style.columnsHidden(_ultragrid, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band, not just the first, before the indicator is
            // hidden and the row prompt recounted.
            foreach (var band in ugSTIGTotals.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            pbFilter.Hide();

            await Style.setGridPromptTotal(ugSTIGTotals);
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style _style = new Style();
            // The shared grid reset runs first, then a rebuild binds a fresh table, so the default
            // layout is applied to new data.
            await _style.resetGrid(ugSTIGTotals, Name);
            loadSTIGTotals();

            pbFilter.Hide();

            await Style.setGridPromptTotal(ugSTIGTotals);

            // The column check runs last so that it sees the reset and reloaded grid.
            _style.columnsHidden(ugSTIGTotals, ubtnColumnChoose);
        }

        private async void ugSTIGTotals_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Recounts the row prompt and shows or hides the filter indicator after each filter
            // change.
            await Style.setGridPromptTotal(ugSTIGTotals);

            pbFilter.Visible = Style.filterState(ugSTIGTotals);
        }

        /// <summary>
        /// Colours whichever severity columns exist under the current naming scheme. Exists keeps a
        /// missing column, such as Very High under the Nessus rule, from failing.
        /// </summary>
        private void ugSTIGTotals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells.Exists("Very High"))
            {
                e.Row.Cells["Very High"].Appearance.ForeColor = Color.DarkRed;
            }
            if (e.Row.Cells.Exists("High"))
            {
                e.Row.Cells["High"].Appearance.ForeColor = Color.Red;
            }
            if (e.Row.Cells.Exists("Moderate"))
            {
                e.Row.Cells["Moderate"].Appearance.ForeColor = Color.Orange;
            }
            if (e.Row.Cells.Exists("Low"))

            {
                e.Row.Cells["Low"].Appearance.ForeColor = Color.Green;
            }
            if (e.Row.Cells.Exists("CAT I"))
            {
                e.Row.Cells["CAT I"].Appearance.ForeColor = Color.Red;
            }
            if (e.Row.Cells.Exists("CAT II"))
            {
                e.Row.Cells["CAT II"].Appearance.ForeColor = Color.Orange;
            }
            if (e.Row.Cells.Exists("CAT III"))

            {
                e.Row.Cells["CAT III"].Appearance.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the filter UI provider and the tooltip
        /// manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Controls added later to the panel dock first, so the title sits at the
        /// top, then the label strip, then the toolbar, and the grid fills the rest. In the label
        /// strip, titles occupy row 0 and values row 1, in columns Total, Very High, CAT I, CAT II
        /// and CAT III. The toolbar flows right to left, so Export sits at the far right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("", ToolTipImage.Default, "Export to Excel", DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("", ToolTipImage.Default, "Choose Columns", DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("", ToolTipImage.Default, "Clear All Filters", DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("", ToolTipImage.Default, "Reset Grid to Default Layout", DefaultableBoolean.True);
            UltraToolTipInfo ultraToolTipInfo5 = new UltraToolTipInfo("", ToolTipImage.Default, "Grid is filtered", DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint1 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint2 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint3 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint4 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint5 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint6 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint7 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint8 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint9 = new GridBagConstraint();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            GridBagConstraint gridBagConstraint10 = new GridBagConstraint();
            this.lblHeader = new Label();
            this.ubtnExportExcel = new UltraButton();
            this.ugSTIGTotals = new UltraGrid();
            this.ultraGridFilterUIProvider1 = new UltraGridFilterUIProvider(this.components);
            this.ulblTitle = new UltraLabel();
            this.ultraPanel1 = new UltraPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.ubtnColumnChoose = new UltraButton();
            this.ubtnClrFilters = new UltraButton();
            this.ubtnReset = new UltraButton();
            this.pbFilter = new PictureBox();
            this.ubtnHelp = new UltraButton();
            this.ultraGridBagLayoutPanel1 = new UltraGridBagLayoutPanel();
            this.ulblVeryHigh = new UltraLabel();
            this.ulblVeryHighTitle = new UltraLabel();
            this.ulblCatIII = new UltraLabel();
            this.ulblCatIIITitle = new UltraLabel();
            this.ulblCatII = new UltraLabel();
            this.ulblCatIITitle = new UltraLabel();
            this.ulblCatI = new UltraLabel();
            this.ulblCatITitle = new UltraLabel();
            this.ulblTotal = new UltraLabel();
            this.ulblTotalTitle = new UltraLabel();
            this.ultraToolTipManager1 = new UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGTotals)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(204, 837);
            this.lblHeader.Margin = new Padding(4, 0, 4, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(106, 18);
            this.lblHeader.TabIndex = 17;
            this.lblHeader.Text = "Totals by STIG";
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance1.Image = Resources.excel;
            appearance1.ImageHAlign = HAlign.Center;
            appearance1.ImageVAlign = VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance1;
            this.ubtnExportExcel.ImageSize = new Size(28, 28);
            this.ubtnExportExcel.Location = new Point(1213, 0);
            this.ubtnExportExcel.Margin = new Padding(0, 0, 5, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new Size(36, 36);
            this.ubtnExportExcel.TabIndex = 16;
            ultraToolTipInfo1.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportExcel, ultraToolTipInfo1);
            this.ubtnExportExcel.Click += new EventHandler(this.ubtnExportExcel_Click);
            // 
            // ugSTIGTotals
            // 
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            this.ugSTIGTotals.DisplayLayout.Appearance = appearance2;
            this.ugSTIGTotals.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugSTIGTotals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            this.ugSTIGTotals.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ugSTIGTotals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugSTIGTotals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = GradientStyle.Horizontal;
            appearance5.ForeColor = SystemColors.GrayText;
            this.ugSTIGTotals.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugSTIGTotals.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGTotals.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = SystemColors.Window;
            appearance6.ForeColor = SystemColors.ControlText;
            this.ugSTIGTotals.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = SystemColors.Highlight;
            appearance7.ForeColor = SystemColors.HighlightText;
            this.ugSTIGTotals.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugSTIGTotals.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugSTIGTotals.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance8.BackColor = SystemColors.Window;
            this.ugSTIGTotals.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = Color.Silver;
            appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugSTIGTotals.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugSTIGTotals.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ugSTIGTotals.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = SystemColors.Control;
            appearance10.BackColor2 = SystemColors.ControlDark;
            appearance10.BackGradientAlignment = GradientAlignment.Element;
            appearance10.BackGradientStyle = GradientStyle.Horizontal;
            appearance10.BorderColor = SystemColors.Window;
            this.ugSTIGTotals.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugSTIGTotals.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugSTIGTotals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ugSTIGTotals.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = SystemColors.Window;
            appearance12.BorderColor = Color.Silver;
            this.ugSTIGTotals.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugSTIGTotals.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance13.BackColor = SystemColors.ControlLight;
            this.ugSTIGTotals.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugSTIGTotals.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugSTIGTotals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIGTotals.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ugSTIGTotals.Dock = DockStyle.Fill;
            this.ugSTIGTotals.Location = new Point(0, 204);
            this.ugSTIGTotals.Margin = new Padding(4, 5, 4, 5);
            this.ugSTIGTotals.Name = "ugSTIGTotals";
            this.ugSTIGTotals.Size = new Size(1254, 916);
            this.ugSTIGTotals.TabIndex = 18;
            this.ugSTIGTotals.Text = "ultraGrid1";
            this.ugSTIGTotals.InitializeLayout += new InitializeLayoutEventHandler(this.ugSTIGTotals_InitializeLayout);
            this.ugSTIGTotals.InitializeRow += new InitializeRowEventHandler(this.ugSTIGTotals_InitializeRow);
            this.ugSTIGTotals.DoubleClickCell += new DoubleClickCellEventHandler(this.ugSTIGTotals_DoubleClickCell);
            this.ugSTIGTotals.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(this.ugSTIGTotals_AfterRowFilterChanged);
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = DockStyle.Top;
            this.ulblTitle.Location = new Point(0, 0);
            this.ulblTitle.Margin = new Padding(4, 5, 4, 5);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new Size(1254, 14);
            this.ulblTitle.TabIndex = 19;
            this.ulblTitle.Text = "Total findings from all loaded test results by STIG";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugSTIGTotals);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.Dock = DockStyle.Fill;
            this.ultraPanel1.Location = new Point(0, 0);
            this.ultraPanel1.Margin = new Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new Size(1254, 1120);
            this.ultraPanel1.TabIndex = 20;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel1.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel1.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel1.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel1.Controls.Add(this.pbFilter);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(0, 168);
            this.flowLayoutPanel1.Margin = new Padding(4, 5, 4, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(1254, 36);
            this.flowLayoutPanel1.TabIndex = 20;
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance14.Image = Resources.columnchooserblack;
            appearance14.ImageHAlign = HAlign.Center;
            appearance14.ImageVAlign = VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance14;
            this.ubtnColumnChoose.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new Size(28, 28);
            this.ubtnColumnChoose.Location = new Point(1173, 0);
            this.ubtnColumnChoose.Margin = new Padding(0, 0, 4, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 35;
            ultraToolTipInfo2.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ultraToolTipInfo2);
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance15.Image = Resources.clearfilterblack;
            appearance15.ImageHAlign = HAlign.Center;
            appearance15.ImageVAlign = VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance15;
            this.ubtnClrFilters.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnClrFilters.ImageSize = new Size(28, 28);
            this.ubtnClrFilters.Location = new Point(1133, 0);
            this.ubtnClrFilters.Margin = new Padding(0, 0, 4, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new Size(36, 36);
            this.ubtnClrFilters.TabIndex = 32;
            ultraToolTipInfo3.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ultraToolTipInfo3);
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance16.Image = Resources.reset;
            appearance16.ImageHAlign = HAlign.Center;
            appearance16.ImageVAlign = VAlign.Middle;
            this.ubtnReset.Appearance = appearance16;
            this.ubtnReset.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new Size(28, 28);
            this.ubtnReset.Location = new Point(1093, 0);
            this.ubtnReset.Margin = new Padding(0, 0, 4, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new Size(36, 36);
            this.ubtnReset.TabIndex = 34;
            ultraToolTipInfo4.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo4);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pbFilter.BackgroundImage = Resources.filtered;
            this.pbFilter.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbFilter.Location = new Point(1053, 0);
            this.pbFilter.Margin = new Padding(0, 0, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new Size(36, 36);
            this.pbFilter.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 33;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo5.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo5);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance17.BackGradientStyle = GradientStyle.None;
            appearance17.BorderAlpha = Alpha.Transparent;
            appearance17.FontData.Name = "Webdings";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance17;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new Point(1216, 0);
            this.ubtnHelp.Margin = new Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new Size(35, 29);
            this.ubtnHelp.TabIndex = 21;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = DefaultableBoolean.False;
            this.ubtnHelp.Click += new EventHandler(this.ubtnHelp_Click);
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.BackColor = Color.Transparent;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblVeryHigh);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblVeryHighTitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIII);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIIITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatII);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatI);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblTotal);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblTotalTitle);
            this.ultraGridBagLayoutPanel1.Dock = DockStyle.Top;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new Point(0, 14);
            this.ultraGridBagLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            this.ultraGridBagLayoutPanel1.MaximumSize = new Size(1254, 154);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new Padding(15);
            this.ultraGridBagLayoutPanel1.Size = new Size(1254, 154);
            this.ultraGridBagLayoutPanel1.TabIndex = 29;
            // 
            // ulblVeryHigh
            // 
            appearance18.BorderColor = Color.White;
            appearance18.FontData.BoldAsString = "True";
            appearance18.ForeColor = Color.White;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ulblVeryHigh.Appearance = appearance18;
            this.ulblVeryHigh.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblVeryHigh.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint1.Fill = FillType.Both;
            gridBagConstraint1.Insets.Left = 10;
            gridBagConstraint1.Insets.Right = 10;
            gridBagConstraint1.OriginX = 1;
            gridBagConstraint1.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblVeryHigh, gridBagConstraint1);
            this.ulblVeryHigh.Location = new Point(270, 62);
            this.ulblVeryHigh.Margin = new Padding(15, 15, 15, 0);
            this.ulblVeryHigh.MaximumSize = new Size(225, 62);
            this.ulblVeryHigh.Name = "ulblVeryHigh";
            this.ulblVeryHigh.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblVeryHigh, new Size(276, 61));
            this.ulblVeryHigh.Size = new Size(225, 62);
            this.ulblVeryHigh.TabIndex = 10;
            // 
            // ulblVeryHighTitle
            // 
            appearance19.BorderColor = Color.White;
            appearance19.FontData.BoldAsString = "True";
            appearance19.ForeColor = Color.White;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ulblVeryHighTitle.Appearance = appearance19;
            this.ulblVeryHighTitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblVeryHighTitle.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint2.Fill = FillType.Both;
            gridBagConstraint2.Insets.Left = 10;
            gridBagConstraint2.Insets.Right = 10;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblVeryHighTitle, gridBagConstraint2);
            this.ulblVeryHighTitle.Location = new Point(270, 15);
            this.ulblVeryHighTitle.Margin = new Padding(15, 15, 15, 0);
            this.ulblVeryHighTitle.MaximumSize = new Size(225, 46);
            this.ulblVeryHighTitle.Name = "ulblVeryHighTitle";
            this.ulblVeryHighTitle.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblVeryHighTitle, new Size(276, 38));
            this.ulblVeryHighTitle.Size = new Size(225, 46);
            this.ulblVeryHighTitle.TabIndex = 9;
            this.ulblVeryHighTitle.Text = "Very High";
            // 
            // ulblCatIII
            // 
            appearance20.BorderColor = Color.White;
            appearance20.FontData.BoldAsString = "True";
            appearance20.ForeColor = Color.White;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.ulblCatIII.Appearance = appearance20;
            this.ulblCatIII.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatIII.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint3.Fill = FillType.Both;
            gridBagConstraint3.Insets.Left = 10;
            gridBagConstraint3.Insets.Right = 10;
            gridBagConstraint3.OriginX = 4;
            gridBagConstraint3.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIII, gridBagConstraint3);
            this.ulblCatIII.Location = new Point(1005, 62);
            this.ulblCatIII.Margin = new Padding(15, 15, 15, 0);
            this.ulblCatIII.MaximumSize = new Size(225, 62);
            this.ulblCatIII.Name = "ulblCatIII";
            this.ulblCatIII.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIII, new Size(276, 61));
            this.ulblCatIII.Size = new Size(224, 62);
            this.ulblCatIII.TabIndex = 8;
            // 
            // ulblCatIIITitle
            // 
            appearance21.BorderColor = Color.White;
            appearance21.FontData.BoldAsString = "True";
            appearance21.ForeColor = Color.White;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.ulblCatIIITitle.Appearance = appearance21;
            this.ulblCatIIITitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatIIITitle.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint4.Fill = FillType.Both;
            gridBagConstraint4.Insets.Left = 10;
            gridBagConstraint4.Insets.Right = 10;
            gridBagConstraint4.OriginX = 4;
            gridBagConstraint4.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIIITitle, gridBagConstraint4);
            this.ulblCatIIITitle.Location = new Point(1005, 15);
            this.ulblCatIIITitle.Margin = new Padding(15, 15, 15, 0);
            this.ulblCatIIITitle.MaximumSize = new Size(225, 46);
            this.ulblCatIIITitle.Name = "ulblCatIIITitle";
            this.ulblCatIIITitle.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIIITitle, new Size(276, 38));
            this.ulblCatIIITitle.Size = new Size(224, 46);
            this.ulblCatIIITitle.TabIndex = 5;
            this.ulblCatIIITitle.Text = "CAT III";
            // 
            // ulblCatII
            // 
            appearance22.BorderColor = Color.White;
            appearance22.FontData.BoldAsString = "True";
            appearance22.ForeColor = Color.White;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ulblCatII.Appearance = appearance22;
            this.ulblCatII.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatII.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint5.Fill = FillType.Both;
            gridBagConstraint5.Insets.Left = 10;
            gridBagConstraint5.Insets.Right = 10;
            gridBagConstraint5.OriginX = 3;
            gridBagConstraint5.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatII, gridBagConstraint5);
            this.ulblCatII.Location = new Point(760, 62);
            this.ulblCatII.Margin = new Padding(15, 15, 15, 0);
            this.ulblCatII.MaximumSize = new Size(225, 62);
            this.ulblCatII.Name = "ulblCatII";
            this.ulblCatII.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatII, new Size(276, 61));
            this.ulblCatII.Size = new Size(225, 62);
            this.ulblCatII.TabIndex = 8;
            // 
            // ulblCatIITitle
            // 
            appearance23.BorderColor = Color.White;
            appearance23.FontData.BoldAsString = "True";
            appearance23.ForeColor = Color.White;
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            this.ulblCatIITitle.Appearance = appearance23;
            this.ulblCatIITitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatIITitle.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint6.Fill = FillType.Both;
            gridBagConstraint6.Insets.Left = 10;
            gridBagConstraint6.Insets.Right = 10;
            gridBagConstraint6.OriginX = 3;
            gridBagConstraint6.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIITitle, gridBagConstraint6);
            this.ulblCatIITitle.Location = new Point(760, 15);
            this.ulblCatIITitle.Margin = new Padding(15, 15, 15, 0);
            this.ulblCatIITitle.MaximumSize = new Size(225, 46);
            this.ulblCatIITitle.Name = "ulblCatIITitle";
            this.ulblCatIITitle.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIITitle, new Size(276, 38));
            this.ulblCatIITitle.Size = new Size(225, 46);
            this.ulblCatIITitle.TabIndex = 2;
            this.ulblCatIITitle.Text = "CAT II";
            // 
            // ulblCatI
            // 
            appearance24.BorderColor = Color.White;
            appearance24.FontData.BoldAsString = "True";
            appearance24.ForeColor = Color.White;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.ulblCatI.Appearance = appearance24;
            this.ulblCatI.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatI.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint7.Fill = FillType.Both;
            gridBagConstraint7.Insets.Left = 10;
            gridBagConstraint7.Insets.Right = 10;
            gridBagConstraint7.OriginX = 2;
            gridBagConstraint7.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatI, gridBagConstraint7);
            this.ulblCatI.Location = new Point(515, 62);
            this.ulblCatI.Margin = new Padding(15, 15, 15, 0);
            this.ulblCatI.MaximumSize = new Size(225, 62);
            this.ulblCatI.Name = "ulblCatI";
            this.ulblCatI.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatI, new Size(276, 61));
            this.ulblCatI.Size = new Size(225, 62);
            this.ulblCatI.TabIndex = 8;
            // 
            // ulblCatITitle
            // 
            appearance25.BorderColor = Color.White;
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColor = Color.White;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.ulblCatITitle.Appearance = appearance25;
            this.ulblCatITitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatITitle.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint8.Fill = FillType.Both;
            gridBagConstraint8.Insets.Left = 10;
            gridBagConstraint8.Insets.Right = 10;
            gridBagConstraint8.OriginX = 2;
            gridBagConstraint8.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatITitle, gridBagConstraint8);
            this.ulblCatITitle.Location = new Point(515, 15);
            this.ulblCatITitle.Margin = new Padding(15, 15, 15, 0);
            this.ulblCatITitle.MaximumSize = new Size(225, 46);
            this.ulblCatITitle.Name = "ulblCatITitle";
            this.ulblCatITitle.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatITitle, new Size(276, 38));
            this.ulblCatITitle.Size = new Size(225, 46);
            this.ulblCatITitle.TabIndex = 3;
            this.ulblCatITitle.Text = "CAT I";
            // 
            // ulblTotal
            // 
            appearance26.BorderColor = Color.White;
            appearance26.FontData.BoldAsString = "True";
            appearance26.ForeColor = Color.White;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.ulblTotal.Appearance = appearance26;
            this.ulblTotal.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblTotal.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint9.Fill = FillType.Both;
            gridBagConstraint9.Insets.Left = 10;
            gridBagConstraint9.Insets.Right = 10;
            gridBagConstraint9.OriginX = 0;
            gridBagConstraint9.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTotal, gridBagConstraint9);
            this.ulblTotal.Location = new Point(25, 62);
            this.ulblTotal.Margin = new Padding(15, 15, 15, 0);
            this.ulblTotal.MaximumSize = new Size(225, 62);
            this.ulblTotal.Name = "ulblTotal";
            this.ulblTotal.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTotal, new Size(276, 61));
            this.ulblTotal.Size = new Size(225, 62);
            this.ulblTotal.TabIndex = 1;
            // 
            // ulblTotalTitle
            // 
            appearance27.BorderColor = Color.White;
            appearance27.FontData.BoldAsString = "True";
            appearance27.ForeColor = Color.White;
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.ulblTotalTitle.Appearance = appearance27;
            this.ulblTotalTitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblTotalTitle.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint10.Fill = FillType.Both;
            gridBagConstraint10.Insets.Left = 10;
            gridBagConstraint10.Insets.Right = 10;
            gridBagConstraint10.OriginX = 0;
            gridBagConstraint10.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTotalTitle, gridBagConstraint10);
            this.ulblTotalTitle.Location = new Point(25, 15);
            this.ulblTotalTitle.Margin = new Padding(15, 15, 15, 0);
            this.ulblTotalTitle.MaximumSize = new Size(225, 46);
            this.ulblTotalTitle.Name = "ulblTotalTitle";
            this.ulblTotalTitle.Padding = new Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTotalTitle, new Size(276, 38));
            this.ulblTotalTitle.Size = new Size(225, 46);
            this.ulblTotalTitle.TabIndex = 0;
            this.ulblTotalTitle.Text = "TOTAL";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucSTIGTotals
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new Size(816, 698);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.lblHeader);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "ucSTIGTotals";
            this.Size = new Size(1254, 1120);
            this.Load += new EventHandler(this.ucSTIGTotals_Load);
            this.VisibleChanged += new EventHandler(this.ucSTIGTotals_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGTotals)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
