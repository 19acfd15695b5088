/*
 * A user control that summarizes open findings from the shared CKL table in two ways: a grid with
 * one row per STIG file, and a strip of overall count labels. Each time the control becomes
 * visible, loadSTIGTotals rebuilds a DataTable and binds it to the grid, and loadOverallTotals
 * fills the labels with "unique rules / rows" pairs. Two settings flags shape both views:
 * ucBusinessRulesSeverity picks CAT I/II/III or High/Moderate/Low captions and columns, and
 * ucBusinessRulesNessusCritical hides the Very High label and column. SetColors applies
 * settings-driven fonts and colors at load and whenever the options style change event fires. Grid
 * events and toolbar buttons keep the filter icon, row prompt and column layout in step.
 */
using ZentaTia.FileActions;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucSTIGTotals : BaseUserControl
    {
        public ucSTIGTotals()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both tasks are started before either is awaited; loadEvents contains no await, so it
        /// completes synchronously, and WhenAll in practice waits on SetColors.
        /// </summary>
        private async void ucSTIGTotals_Load(object sender, EventArgs e)
        {
            Task loadEventsTask = loadEvents();
            Task setColorsTask = SetColors();

            await Task.WhenAll(loadEventsTask, setColorsTask);
        }

        private async Task loadEvents()
        {
            // Restyles the control whenever the options style change event fires, so color or font
            // edits made elsewhere show here without reloading.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };
            // Icon that filter is on
            pbFilter.Visible = Style.filterState(ugSTIGTotals);
            // Set all custom styling that is not assigned automatically
            ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
        }

        /// <summary>
        /// Totals are recomputed on every show rather than once at load, so the grid and labels
        /// reflect whatever _dtCKL holds at that moment; hiding the control does no work.
        /// </summary>
        private void ucSTIGTotals_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { return; }  // Stop rest of stuff from loading when visible false

            loadSTIGTotals();
            loadOverallTotals();

            // When this flag is set the Very High pair is hidden, and loadOverallTotals also skips
            // writing its count.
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

            // Only the captions change here; the counting code matches both spellings of each
            // severity, so the numbers are the same under either setting.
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
        /// Creates a fresh Style each call and awaits each step in order, buttons one after
        /// another. The title font is two points larger than the FontAllOther size, while the
        /// summary labels are forced to 18 point bold whatever size the setting holds.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugSTIGTotals);
            await style.styleLabel(ulblTitle);

            // Set title label font size from settings size
            ulblTitle.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);

            // Set Background color for the UC from Colors Edit Dialog in Settings
            BackColor = Properties.Settings.Default.ColorSubTab;

            // Style buttons
            Infragistics.Win.Misc.UltraButton[] ultraButtons = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (Infragistics.Win.Misc.UltraButton button in ultraButtons)
            {
                await style.styleButtonGrid(button);
            }

            // Style Overall labels
            Infragistics.Win.Misc.UltraLabel[] ultraLabels = {ulblTotalTitle, ulblTotal, ulblCatITitle, ulblCatI, ulblCatIITitle, ulblCatII, ulblCatIIITitle, ulblCatIII, ulblVeryHighTitle, ulblVeryHigh };
            foreach (var label in ultraLabels)
            {
                label.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, 18, System.Drawing.FontStyle.Bold);
            }

            // Set all colors of overall status labels by settings
            ulblTotalTitle.BackColor = Properties.Settings.Default.ColorStatusNone;
            // Each title and its count share one color so the pair reads as a single tile: none
            // for total, bad, warn and good for the three severities, very bad for Very High.
            ulblTotal.BackColor = Properties.Settings.Default.ColorStatusNone;
            ulblCatITitle.BackColor = Properties.Settings.Default.ColorStatusBad;
            ulblCatI.BackColor = Properties.Settings.Default.ColorStatusBad;
            ulblCatIITitle.BackColor = Properties.Settings.Default.ColorStatusWarn;
            ulblCatII.BackColor = Properties.Settings.Default.ColorStatusWarn;
            ulblCatIIITitle.BackColor = Properties.Settings.Default.ColorStatusGood;
            ulblCatIII.BackColor = Properties.Settings.Default.ColorStatusGood;
            ulblVeryHighTitle.BackColor = Properties.Settings.Default.ColorStatusVeryBad;
            ulblVeryHigh.BackColor = Properties.Settings.Default.ColorStatusVeryBad;

            // Repeats the visibility and caption rules from VisibleChanged so a style refresh from
            // the options event also picks up the current flag values.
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

        private void loadOverallTotals()
        {
            List<DataRow> drs = (from w in ZentaTia.DataTables.tablesCKL._dtCKL.AsEnumerable() where w.Field<string>("Status") == "Open" select w).ToList();

            int totalCnt = drs.Count();
            // Each severity is matched under both naming schemes, so the counts do not depend on
            // which scheme the loaded data uses.
            int veryHighCnt = drs.Count(w => w.Field<string>("Severity") == "Very High");
            int catICnt = drs.Count(w => w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High");
            int catIICnt = drs.Count(w => w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate");
            int catIIICnt = drs.Count(w => w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low");

            int totalCntU = drs.GroupBy(g => g.Field<string>("RuleID")).Count();
            int veryHighCntU = drs.Where(w => w.Field<string>("Severity") == "Very High").GroupBy(g => g.Field<string>("RuleID")).Count();
            int catICntU = drs.Where(w => w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High").GroupBy(g => g.Field<string>("RuleID")).Count();
            int catIICntU = drs.Where(w => w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate").GroupBy(g => g.Field<string>("RuleID")).Count();
            int catIIICntU = drs.Where(w => w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low").GroupBy(g => g.Field<string>("RuleID")).Count();
           
            ulblTotal.Text = totalCntU.ToString() + " / " + totalCnt.ToString();
            ulblCatI.Text = catICntU.ToString() + " / " + catICnt.ToString();
            ulblCatII.Text = catIICntU.ToString() + " / " + catIICnt.ToString();
            ulblCatIII.Text = catIIICntU.ToString() + " / " + catIIICnt.ToString();
            // When the Very High pair is hidden its text is left as it was.
            if (!Properties.Settings.Default.ucBusinessRulesNessusCritical) { ulblVeryHigh.Text = veryHighCntU.ToString() + " / " + veryHighCnt.ToString(); }
        }

        /// <summary>
        /// Rebuilds the grid source from scratch on every call. Rows are added below as positional
        /// object arrays, so the order of the columns added here must match the order of values in
        /// whichever row branch runs; Very High, when present, always sits directly after
        /// Percentage Compliant.
        /// </summary>
        private void loadSTIGTotals()
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = new DataTable();

            // Set grid columns
            dt.Columns.Add("Source",typeof(string));
            dt.Columns.Add("STIGFilename", typeof(string));         // Get STIG name
            dt.Columns.Add("Total Checks", typeof(int));
            dt.Columns.Add("Total", typeof(int));                   // Total all non-compliant
            dt.Columns.Add("Percentage Compliant", typeof(decimal)); // % compliant checks out of total checks
            
            if (Properties.Settings.Default.ucBusinessRulesSeverity)
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical) { dt.Columns.Add("Very High", typeof(int)); }
                dt.Columns.Add("CAT I", typeof(int));
                dt.Columns.Add("CAT II", typeof(int));
                dt.Columns.Add("CAT III", typeof(int));
            }
            else
            {
                if (!Properties.Settings.Default.ucBusinessRulesNessusCritical) { dt.Columns.Add("Very High", typeof(int)); }
                dt.Columns.Add("High", typeof(int));
                dt.Columns.Add("Moderate", typeof(int));
                dt.Columns.Add("Low", typeof(int));
            }

            //Get information of distinct STIG Names
            var g =
                    (from y in ZentaTia.DataTables.tablesCKL._dtCKL.AsEnumerable()
                     group y by new { STIGFile = y.Field<string>("STIGFilename") } into z
                     select new
                     {
                         // Rows are grouped by STIGFilename, so each group has at least one row
                         // and First is always defined; Source comes from the group's first row
                         // only. CatI and High, and likewise the other pairs, produce identical
                         // counts, and the row branches below choose which pair fills the columns.
                         source =  z.Select(r => r.Field<string>("Source")).First(),
                         stigfile = z.Select(r => r.Field<string>("STIGFilename")).First(),
                         TotalChecks = z.Count(),
                         Total = z.Count(w => w.Field<string>("Status") == "Open"),
                         VeryHigh = z.Count(w => w.Field<string>("Severity") == "Very High" && w.Field<string>("Status") == "Open"),
                         CatI = z.Count(w => (w.Field<string>("Severity") == "CAT I" || w.Field<string>("Severity") == "High") && w.Field<string>("Status") == "Open"),
                         CatII = z.Count(w => (w.Field<string>("Severity") == "CAT II" || w.Field<string>("Severity") == "Moderate") && w.Field<string>("Status") == "Open"),
                         CatIII = z.Count(w => (w.Field<string>("Severity") == "CAT III" || w.Field<string>("Severity") == "Low") && w.Field<string>("Status") == "Open"),
                         High = z.Count(w => (w.Field<string>("Severity") == "High" || w.Field<string>("Severity") == "CAT I") && w.Field<string>("Status") == "Open"),
                         Moderate = z.Count(w => (w.Field<string>("Severity") == "Moderate" || w.Field<string>("Severity") == "CAT II") && w.Field<string>("Status") == "Open"),
                         Low = z.Count(w => (w.Field<string>("Severity") == "Low" || w.Field<string>("Severity") == "CAT III") && w.Field<string>("Status") == "Open")
                     }).ToList();

            // Add distinct stig totals into rows
            foreach (var y in g)
            {
                // Exactly one of the four branches matches each flag combination, mirroring the
                // columns built above: four severity columns without the Nessus flag, three with
                // it.
                if (Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    // Percentage Compliant is the share of checks not open, rounded to two places
                    // with decimal's default banker's rounding. Example: 40 checks with 10 open
                    // gives (40 - 10) / 40 * 100 = 75.00. When nothing is open it is set straight
                    // to 100.
                    dt.Rows.Add(new object[] { 
                        y.source, 
                        y.stigfile, 
                        y.TotalChecks, 
                        y.Total, 
                        (y.Total > 0) ? Math.Round((((decimal)y.TotalChecks - (decimal)y.Total) / (decimal)y.TotalChecks) * 100, 2) : 100, 
                        y.CatI, 
                        y.CatII, 
                        y.CatIII 
                    });
                }
                if (Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(new object[] { 
                        y.source, 
                        y.stigfile, 
                        y.TotalChecks, 
                        y.Total, 
                        (y.Total > 0) ? Math.Round((((decimal)y.TotalChecks - (decimal)y.Total) / (decimal)y.TotalChecks) * 100, 2) : 100, 
                        y.VeryHigh, 
                        y.CatI, 
                        y.CatII, 
                        y.CatIII 
                    });
                }
                if (!Properties.Settings.Default.ucBusinessRulesSeverity && Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(new object[] { 
                        y.source, 
                        y.stigfile, 
                        y.TotalChecks, 
                        y.Total, 
                        (y.Total > 0) ? Math.Round((((decimal)y.TotalChecks - (decimal)y.Total) / (decimal)y.TotalChecks) * 100, 2) : 100, 
                        y.High, 
                        y.Moderate, 
                        y.Low 
                    });
                }
                if (!Properties.Settings.Default.ucBusinessRulesSeverity && !Properties.Settings.Default.ucBusinessRulesNessusCritical)
                {
                    dt.Rows.Add(new object[] { 
                        y.source, 
                        y.stigfile, 
                        y.TotalChecks, 
                        y.Total, 
                        (y.Total > 0) ? Math.Round((((decimal)y.TotalChecks - (decimal)y.Total) / (decimal)y.TotalChecks) * 100, 2) : 100, 
                        y.VeryHigh, 
                        y.High, 
                        y.Moderate, 
                        y.Low 
                    });
                }
            }
            // Binding the new table makes the grid raise its InitializeLayout and InitializeRow
            // handlers below, which attach the progress bar editor and color the severity cells.
            ugSTIGTotals.DataSource = dt;
            // Refreshes the row count prompt for the newly bound rows.
            Style.setGridPromptTotal(ugSTIGTotals);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens a modal popup with the cell text, turning bare line feeds into Environment.NewLine
        /// so multi-line values break properly in the popup.
        /// </summary>
        private void ugSTIGTotals_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            PopupForm popup = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "");
            popup.ShowDialog();
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugSTIGTotals);
        }

        /// <summary>
        /// Shared grid layout comes from Style, keyed by this control's Name. The column lookup
        /// below relies on loadSTIGTotals always adding "Percentage Compliant"; the 0 to 100
        /// progress bar range matches the values computed there.
        /// </summary>
        private void ugSTIGTotals_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, Name, null, null, true);

            // Apply Progress Bar for Percentage Compliant Column
            Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            progressBar.Maximum = 100;
            progressBar.Minimum = 0;
            grid.DisplayLayout.Bands[0].Columns["Percentage Compliant"].EditorComponent = progressBar;
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows the help peek anchored to the button that was clicked.
            classPopupHelp.popupHelp("53-001").Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// The chooser is shown modeless, so hidden-column handling runs in the FormClosing handler
        /// rather than right after Show.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.ColumnChooserDialog ccForm = Style.colChooserDialog(ugSTIGTotals);
            ccForm.FormClosing += ColumnChoose_FormClosing; // Add event handler to form
            ccForm.Show();
        }
        /// <summary>
        /// Once the chooser closes, columnsHidden is passed the grid and the column chooser button.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = ugSTIGTotals;
            Style style = new Style();
            style.columnsHidden(grid, ubtnColumnChoose);
        }

        /// <summary>
        /// Clears filters on every band, so the filter icon can be hidden directly before the row
        /// prompt is recomputed.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand ugBand in ugSTIGTotals.DisplayLayout.Bands)
            {
                ugBand.ColumnFilters.ClearAllFilters();
            }
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugSTIGTotals);
        }

        /// <summary>
        /// Order matters: the layout is reset first, then the data is rebound, which raises
        /// InitializeLayout again, and only then are the prompt and hidden-column state refreshed
        /// against the new layout.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ugSTIGTotals, Name);
            loadSTIGTotals();
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugSTIGTotals);
            style.columnsHidden(ugSTIGTotals, ubtnColumnChoose);
        }

        /// <summary>
        /// Keeps the row prompt and the filter icon in step with each filter edit made in the grid.
        /// </summary>
        private async void ugSTIGTotals_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSTIGTotals);
            pbFilter.Visible = Style.filterState(ugSTIGTotals);
        }

        /// <summary>
        /// Which severity columns exist depends on ucBusinessRulesSeverity and
        /// ucBusinessRulesNessusCritical, so each is checked with Exists before use; the matching
        /// levels in both naming schemes get the same color.
        /// </summary>
        private void ugSTIGTotals_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.Cells.Exists("Very High")) { e.Row.Cells["Very High"].Appearance.ForeColor = System.Drawing.Color.DarkRed; }
            if (e.Row.Cells.Exists("High")) { e.Row.Cells["High"].Appearance.ForeColor = System.Drawing.Color.Red; }
            if (e.Row.Cells.Exists("Moderate")) { e.Row.Cells["Moderate"].Appearance.ForeColor = System.Drawing.Color.Orange; }
            if (e.Row.Cells.Exists("Low")) { e.Row.Cells["Low"].Appearance.ForeColor = System.Drawing.Color.Green; }
            if (e.Row.Cells.Exists("CAT I")) { e.Row.Cells["CAT I"].Appearance.ForeColor = System.Drawing.Color.Red; }
            if (e.Row.Cells.Exists("CAT II")) { e.Row.Cells["CAT II"].Appearance.ForeColor = System.Drawing.Color.Orange; }
            if (e.Row.Cells.Exists("CAT III")) { e.Row.Cells["CAT III"].Appearance.ForeColor = System.Drawing.Color.Green; }
        }
    }
}
