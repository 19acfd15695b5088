/*
 * Shows a test plan grid built from the loaded checklist table tablesCKL._dtFiles, in one of two
 * views chosen by chkboxByHost: one row per STIG file with its hosts, IPs and filenames joined, or
 * one row per file sorted by host. On Load it subscribes to style changes, creates the six columns
 * of dtTestPlan once and binds the table to the grid. The data is rebuilt each time the control
 * becomes visible or the checkbox changes. Column moves, sorts, chooser closes and filter clears
 * each save the layout through Style.SaveGridAsXML under the control's Name, and pbFilter tracks
 * whether a filter is active.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using static ZentaTia.Grid_Functions.GridSorting;

namespace ZentaTia
{
    public partial class ucTestPlan : BaseUserControl
    {
        /// <summary>
        /// One table serves as the grid's data source for the control's whole life; the load
        /// methods clear and refill it rather than replace it, so the binding stays in place. Each
        /// object array added by those methods must match this column order.
        /// </summary>
        private readonly DataTable dtTestPlan = new DataTable();

        public ucTestPlan()
        {
            InitializeComponent();
        }

        private async void ucTestPlan_Load(object sender, EventArgs e)
        {
            // Both tasks are started before either is awaited, so they interleave on the UI
            // thread.
            var eventsTask = loadEvents();
            var colorsTask = SetColors();

            await Task.WhenAll(eventsTask, colorsTask);
        }
        private async Task loadEvents()
        {
            // From here on SetColors reruns whenever ucOptions.stylechange fires.
            ucOptions.stylechange += new EventHandler(async (s, f) => await SetColors());

            // Adding a column whose name already exists throws, so the columns are created only on
            // the first run.
            if (dtTestPlan.Columns.Count == 0)
            {
                dtTestPlan.Columns.Add("Source", typeof(string));
                dtTestPlan.Columns.Add("Source with Version/Release", typeof(string));
                dtTestPlan.Columns.Add("STIGFilename", typeof(string));
                dtTestPlan.Columns.Add("Hostname", typeof(string));
                dtTestPlan.Columns.Add("HostIP", typeof(string));
                dtTestPlan.Columns.Add("Filename", typeof(string));
            }
            // Binding raises InitializeLayout, which looks up the HostIP column, so the columns
            // must exist before this line.
            ugTestPlan.DataSource = dtTestPlan;

            pbFilter.Visible = Style.filterState(ugTestPlan);

            var styleHide = new Style();
            styleHide.columnsHidden(ugTestPlan, ubtnColumnChoose);

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }
        private void ucTestPlan_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the control does nothing; each time it is shown again the current view is
            // rebuilt, so the grid reflects whichever files are loaded now.
            if (!Visible)
                return;

            if (chkboxByHost.Checked)
                loadTestPlanHosts();
            else
                loadTestPlan();
        }

        #region Style
        private async Task SetColors()
        {
            Style style = new Style();

            await style.applyPreset(ugTestPlan);

            ugTestPlan.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;

            ulblTitle.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            // The title uses the general font setting, bold and two points larger.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);

            await style.styleCheckbox(chkboxByHost);

            BackColor = Properties.Settings.Default.ColorSubTab;

            UltraButton[] ubuttons = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset};
            foreach (UltraButton ubutton in ubuttons)
                await style.styleButtonGrid(ubutton);
        }
        #endregion

        #region Doubleclick
        private void ugTestPlan_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Turns bare line feeds into the platform newline so multi-line cell text keeps its
            // line breaks in the popup.
            PopupForm popupForm = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Test Plan Information");
            popupForm.ShowDialog();
        }
        #endregion

        #region Excel
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugTestPlan);
        }
        #endregion

        #region Load test plan
        private async void loadTestPlan()
        {
            Cursor.Current = Cursors.WaitCursor;
            dtTestPlan.Clear();

            // Rows are sorted by Title before grouping, and GroupBy keeps first-seen order, so
            // groups come out by title and First() takes the alphabetically first row. Example:
            // two rows with STIGFilename s.xml, Title "X", Version 2, Release 5, hosts A and B
            // give one row "X V2R5" with hostname "A, B"; repeated values are joined once because
            // of Distinct.
            var demo2 = tablesCKL._dtFiles.AsEnumerable()
                .OrderBy(o => o.Field<string>("Title"))
                .GroupBy(y => new { STIGFilename = y.Field<string>("STIGFilename") })
                .Select(g => new
                {
                    source = g.Select(z => z.Field<string>("Title")).First(),
                    version = g.Select(z => z.Field<float>("Version")).First(),
                    release = g.Select(z => z.Field<float>("Release")).First(),
                    stigfile = g.Select(z => z.Field<string>("STIGFilename")).First(),
                    hostname = string.Join(", ", g.Select(z => z.Field<string>("Hostname")).Distinct()),
                    hostip = string.Join(", ", g.Select(z => z.Field<string>("HostIP")).Distinct()),
                    fname = string.Join(", ", g.Select(z => z.Field<string>("Filename")).Distinct()),
                }).ToList();

            foreach (var line in demo2)
                dtTestPlan.Rows.Add(new object[] { line.source, line.source + " V" + line.version.ToString() + "R" + line.release.ToString(), line.stigfile, line.hostname, line.hostip, line.fname });

            await Style.setGridPromptTotal(ugTestPlan);
            Cursor.Current = Cursors.Default;
        }
        private async void loadTestPlanHosts()
        {
            Cursor.Current = Cursors.WaitCursor;
            dtTestPlan.Clear();

            // One output row per input row, with no grouping, ordered by Hostname. The version
            // label here has no space: Title "X", Version 2, Release 5 gives "XV2R5".
            var demo2 = tablesCKL._dtFiles.AsEnumerable()
               .OrderBy(o => o["Hostname"])
               .Select(g => new
               {
                   source = g["Title"],
                   sourcevr = string.Concat(g["Title"]?.ToString(), "V", g["Version"]?.ToString(), "R", g["Release"]?.ToString()),
                   stigfile = g["STIGFilename"],
                   hostname = g["Hostname"],
                   hostip = g["HostIP"],
                   fname = g["Filename"],
               }).ToList();

            foreach (var line in demo2)
                dtTestPlan.Rows.Add(new object[] { line.source, line.sourcevr, line.stigfile, line.hostname, line.hostip, line.fname });

            await Style.setGridPromptTotal(ugTestPlan);
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Copy Cell
        private void ugTestPlan_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // After an edit attempt the cell becomes activate-only, and its text is copied to the
            // clipboard.
            e.Cell.Activation = Activation.ActivateOnly;

            // Clipboard.SetText rejects an empty string, hence the check.
            if (e.Cell.Text != "")
                Clipboard.SetText(e.Cell.Text);
        }
        #endregion

        #region Save Grid
        private void ugTestPlan_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // This local hides the field of the same name but refers to the grid raising the
            // event.
            UltraGrid ugTestPlan = (UltraGrid) sender;

            var styleLayout = new Style();
            styleLayout.gridIntializeLayout(ugTestPlan, Name);

            // HostIP is sorted with IPColumnSortComparer in place of the grid's default comparison
            // of its text.
            ugTestPlan.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }
        private void ugTestPlan_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var styleAPC = new Style();
            // Saves the layout after every column move so the new order persists.
            styleAPC.SaveGridAsXML(sender, Name);
        }
        private void ugTestPlan_AfterSortChange(object sender, BandEventArgs e)
        {
            var styleAS = new Style();
            styleAS.SaveGridAsXML(sender, Name);
        }
        #endregion

        #region Checkbox
        /// <summary>
        /// Checked loads the per-host view and Unchecked the grouped view; an Indeterminate state
        /// would load neither.
        /// </summary>
        private void chkboxByHost_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxByHost.Checked)
                loadTestPlanHosts();

            if (chkboxByHost.CheckState == CheckState.Unchecked)
                loadTestPlan();
        }
        #endregion
        
        #region FilterChanged
        private async void ugTestPlan_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Refreshes the row total shown by the grid, then shows the filter icon only while a
            // filter is in effect.
            await Style.setGridPromptTotal(ugTestPlan);

            pbFilter.Visible = Style.filterState(ugTestPlan);
        }
        #endregion

        #region help
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("54-001").Show(sender as UltraButton);
        }
        #endregion

        #region Column Chooser
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog columnChooser = Style.colChooserDialog(ugTestPlan);
            columnChooser.FormClosing += ColumnChoose_FormClosing;
            columnChooser.Show();
        }
        /// <summary>
        /// When the chooser closes, the new column visibility is saved, then the column button's
        /// state is refreshed from it.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid activeGrid = ugTestPlan;

            Style styleCCD = new Style();
            styleCCD.SaveGridAsXML(activeGrid, Name);

            styleCCD.columnsHidden(activeGrid, ubtnColumnChoose);
        }
        #endregion

        #region Clear filter
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band, not just the first.
            foreach (UltraGridBand band in ugTestPlan.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            await Style.setGridPromptTotal(ugTestPlan);

            var styleCF = new Style();
            styleCF.SaveGridAsXML(ugTestPlan, Name);

            // Hidden directly, since every filter was just removed.
            pbFilter.Hide();
        }
        #endregion

        #region Reset grid
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ugTestPlan, Name);

            // Binds dtTestPlan to the grid again once the reset has finished.
            ugTestPlan.DataSource = dtTestPlan;

            pbFilter.Hide();
            await Style.setGridPromptTotal(ugTestPlan);

            style.columnsHidden(ugTestPlan, ubtnColumnChoose);
        }
        #endregion
    }
}
