/*
 * A user control that lists a test plan built from the loaded checklist file table
 * tablesCKL._dtFiles, either one row per STIG file with its hosts, IPs and filenames joined, or
 * one row per file record ordered by hostname. On load it adds the six columns to dtTestPlan,
 * binds the grid and applies styling. Whenever the control becomes visible or the checkbox
 * toggles, the same table is cleared and refilled in the mode the checkbox selects. Column moves,
 * sort changes, column chooser closes and filter clearing save the grid layout through
 * Style.SaveGridAsXML under the control's Name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions.GridSorting;

namespace ZentaTia
{
    public partial class ucTestPlan : BaseUserControl
    {
        /// <summary>
        /// Shared by both load modes; its column order must match the six-value arrays added in
        /// loadTestPlan and loadTestPlanHosts.
        /// </summary>
        private readonly DataTable dtTestPlan = new DataTable();

        public ucTestPlan() => InitializeComponent();

        /// <summary>
        /// Both tasks are started before either is awaited.
        /// </summary>
        private async void ucTestPlan_Load(object sender, EventArgs e)
        {
            var t1 = loadEvents();
            var t2 = SetColors();
            await Task.WhenAll(t1, t2);
        }

        private async Task loadEvents()
        {
            // Restyles the grid whenever ucOptions raises stylechange.
            ucOptions.stylechange += async (s, f) => await SetColors();

            // Columns are added only when the table has none, since adding an existing column name
            // to a DataTable throws.
            if (dtTestPlan.Columns.Count == 0)
            {
                _ = dtTestPlan.Columns.Add("Source", typeof(string));
                _ = dtTestPlan.Columns.Add("Source with Version/Release", typeof(string));
                _ = dtTestPlan.Columns.Add("STIGFilename", typeof(string));
                _ = dtTestPlan.Columns.Add("Hostname", typeof(string));
                _ = dtTestPlan.Columns.Add("HostIP", typeof(string));
                _ = dtTestPlan.Columns.Add("Filename", typeof(string));
            }

            ugTestPlan.DataSource = dtTestPlan;

            pbFilter.Visible = Style.filterState(ugTestPlan);

            Style ugTestPlanStyle = new Style();
            ugTestPlanStyle.columnsHidden(ugTestPlan, ubtnColumnChoose);
            ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
        }

        /// <summary>
        /// Hiding does nothing; each time the control is shown, the grid is rebuilt from the
        /// current file table in the mode the checkbox selects.
        /// </summary>
        private void ucTestPlan_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == false)
            {
                return;
            }

            if (chkboxByHost.Checked == true)
            {
                loadTestPlanHosts();
                return;
            }

            loadTestPlan();
        }

        private async Task SetColors()
        {
            Style ugTestPlanStyle = new Style();
            await ugTestPlanStyle.applyPreset(ugTestPlan);
            ugTestPlan.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
            ulblTitle.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            // Title uses the shared font two points larger and bold.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2F, FontStyle.Bold);
            await ugTestPlanStyle.styleCheckbox(chkboxByHost);
            BackColor = Properties.Settings.Default.ColorSubTab;
            Infragistics.Win.Misc.UltraButton[] buttons = new Infragistics.Win.Misc.UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (var button in buttons)
            {
                await ugTestPlanStyle.styleButtonGrid(button);
            }
        }

        private void ugTestPlan_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Cell text uses "\n" line breaks, which are converted to Environment.NewLine for the
            // popup.
            PopupForm form = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Test Plan Information");
            _ = form.ShowDialog();
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e) => excelFunctions.saveGridToExcel(ugTestPlan);
        private async void loadTestPlan()
        {
            Cursor.Current = Cursors.WaitCursor;
            dtTestPlan.Clear();
            // Sorting by Title before grouping by STIGFilename makes groups appear in title order,
            // and each First() reads from the earliest-sorted row of its group. Example: three
            // records for one file with hosts "h1", "h1", "h2" give hostname "h1, h2".
            var gList = tablesCKL._dtFiles.AsEnumerable()
                 .OrderBy(o => o.Field<string>("Title"))
                 .GroupBy(y => new { Title = y.Field<string>("STIGFilename") });

            var groupedData = gList.Select(g => new
            {
                source = g.Select(z => z.Field<string>("Title")).First(),
                version = g.Select(z => z.Field<float>("Version")).First(),
                release = g.Select(z => z.Field<float>("Release")).First(),
                stigfile = g.Select(z => z.Field<string>("STIGFilename")).First(),
                hostname = string.Join(", ", g.Select(z => z.Field<string>("Hostname")).Distinct()),
                hostip = string.Join(", ", g.Select(z => z.Field<string>("HostIP")).Distinct()),
                fname = string.Join(", ", g.Select(z => z.Field<string>("Filename")).Distinct())
            }).ToList();

            foreach (var item in groupedData)
            {
                // Second column combines title, version and release, e.g. title "X", version 2,
                // release 5 gives "X V2R5".
                _ = dtTestPlan.Rows.Add(new[] { item.source, item.source + " V" + item.version + "R" + item.release, item.stigfile, item.hostname, item.hostip, item.fname });
            }

            await Style.setGridPromptTotal(ugTestPlan);
            Cursor.Current = Cursors.Default;
        }

        private async void loadTestPlanHosts()
        {
            Cursor.Current = Cursors.WaitCursor;
            dtTestPlan.Clear();
            // No grouping here: each file record becomes one row, ordered by Hostname. The same
            // example values give "XV2R5" in the second column.
            var gList = tablesCKL._dtFiles.AsEnumerable()
                .OrderBy(o => o["Hostname"])
                 .Select(g => new
                 {
                     source = g["Title"],
                     sourcevr = g["Title"] + "V" + g["Version"] + "R" + g["Release"],
                     stigfile = g["STIGFilename"],
                     hostname = g["Hostname"],
                     hostip = g["HostIP"],
                     fname = g["Filename"]
                 });
            foreach (var item in gList)
            {
                _ = dtTestPlan.Rows.Add(new[] { item.source, item.sourcevr, item.stigfile, item.hostname, item.hostip, item.fname });
            }

            await Style.setGridPromptTotal(ugTestPlan);
            Cursor.Current = Cursors.Default;
        }

        private void ugTestPlan_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // The cell becomes activate-only and its text is copied to the clipboard; empty text
            // is skipped because Clipboard.SetText throws on an empty string.
            e.Cell.Activation = Activation.ActivateOnly;

            if (e.Cell.Text != "")
            {
                Clipboard.SetText(e.Cell.Text);
            }
        }

        private void ugTestPlan_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            Style ugTestPlanStyle = new Style();
            ugTestPlanStyle.gridIntializeLayout(grid, Name, null, null, true, null);
            // HostIP sorting goes through IPColumnSortComparer rather than the column's default
            // string comparison.
            _ = ugTestPlan.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        private void ugTestPlan_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e) => new Style().SaveGridAsXML(sender, Name);

        private void ugTestPlan_AfterSortChange(object sender, BandEventArgs e) => new Style().SaveGridAsXML(sender, Name);

        /// <summary>
        /// The two checks are exclusive, so exactly one loader runs per toggle.
        /// </summary>
        private void chkboxByHost_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxByHost.Checked == true)
            {
                loadTestPlanHosts();
            }

            if (chkboxByHost.Checked == false)
            {
                loadTestPlan();
            }
        }

        /// <summary>
        /// Filter changes alter the visible row count, so the prompt total is refreshed before the
        /// filter icon's visibility is set again.
        /// </summary>
        private async void ugTestPlan_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugTestPlan);
            pbFilter.Visible = Style.filterState(ugTestPlan);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("54-001").Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.ColumnChooserDialog colChooser = Style.colChooserDialog(ugTestPlan);
            // The layout is saved and the column chooser button updated only when the dialog
            // closes, not on each column change.
            colChooser.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            colChooser.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid grid = ugTestPlan;
            Style ugTestPlanStyle = new Style();
            ugTestPlanStyle.SaveGridAsXML(grid, Name);
            ugTestPlanStyle.columnsHidden(grid, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band, then the layout is saved so the unfiltered state
            // is what gets persisted; the filter icon is hidden directly rather than through
            // Style.filterState.
            foreach (UltraGridBand band in ugTestPlan.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            await Style.setGridPromptTotal(ugTestPlan);

            var grid = ugTestPlan;
            Style ugTestPlanStyle = new Style();
            ugTestPlanStyle.SaveGridAsXML(grid, Name);
            pbFilter.Hide();
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style ugTestPlanStyle = new Style();
            await ugTestPlanStyle.resetGrid(ugTestPlan, Name);
            // The table is bound again after resetGrid, before the prompt total and the column
            // chooser button state are refreshed.
            ugTestPlan.DataSource = dtTestPlan;
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugTestPlan);
            ugTestPlanStyle.columnsHidden(ugTestPlan, ubtnColumnChoose);
        }
    }
}
