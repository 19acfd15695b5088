/*
 * Shows the rows of the shared CKL table whose Finding Details is empty in a grid, and rebuilds
 * them each time the control becomes visible. Rows go from tablesCKL._dtCKL through a LINQ filter
 * into a fresh DataTable built by createdtNFD, and that table becomes the grid's data source.
 * Toolbar buttons reset the layout, clear filters, pick columns and export to Excel. After each
 * grid change, Style helpers update the prompt total and the filter icon. SetColors styles the
 * control at load and again whenever ucOptions.stylechange fires.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataTables;
using ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Model_Objects;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.FileActions;
using ZentaTia.Model_Objects.User_Options;
using ZentaTia.Properties;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Documents.Excel;


namespace ZentaTia
{
    public partial class ucNoFindingDetails : BaseUserControl
    {
        public ucNoFindingDetails()
        {
            InitializeComponent();
        }

        private async void ucNoFindingDetails_Load(object sender, EventArgs e)
        {
            // The handler is added on every Load, and each one reapplies the full style when
            // options change.
            ucOptions.stylechange += async (s, f) => await SetColors();
            await SetColors();
            // The filter icon shows or hides according to what Style.filterState returns for the
            // grid's current state.
            pbFilter.Visible = Style.filterState(ugNoFindingDetails);
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        private void ugNoFindingDetails_VisibleChanged(object sender, EventArgs e)
        {
            // Visible is the control's own property, not the grid's, so hiding the control does
            // not trigger a reload.
            if (!Visible) return;
            // The task is not awaited, so this handler returns once loading reaches its first
            // await that has not finished.
            loadNoFindingDetails();
        }

        private async Task SetColors()
        {
            Style s = new Style();
            await s.applyPreset(ugNoFindingDetails);
            ugNoFindingDetails.Font = Settings.Default.FontGrid;
            await s.styleLabel(ulblTitle);
            // The title uses the general font two points larger and bold, so a 10pt setting gives
            // a 12pt bold title.
            ulblTitle.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);
            BackColor = Settings.Default.ColorSubTab;

            // Only these four toolbar buttons get grid button styling; the help button keeps its
            // own flat look from the designer.
            UltraButton[] grid_ButtonArr = new UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (UltraButton btn in grid_ButtonArr)
                await s.styleButtonGrid(btn);
        }

        private async Task loadNoFindingDetails()
        {
            // The table is rebuilt from scratch on each call, so edits or rows from an earlier
            // load are never kept.
            Cursor.Current = Cursors.WaitCursor;

            //Create Table
            var dtNoFindingDetails = createdtNFD();

            //Query Data and Add to Table
            var nfdQuery = from w in DataTables.tablesCKL._dtCKL.AsEnumerable()
                           where w.Field<string>("Finding Details") == ""
                           select new
                           {
                               // The filter keeps only rows whose value is exactly the empty
                               // string. A null value read through Field<string> does not equal
                               // "", and neither does text made only of spaces.
                               hostname = w.Field<string>("Hostname"),
                               hostip = w.Field<string>("HostIP"),
                               hostmac = w.Field<string>("HostMAC"),
                               hostfqdn = w.Field<string>("HostFQDN"),
                               vulnid = w.Field<string>("VulnID"),
                               ruleid = w.Field<string>("RuleID"),
                               title = w.Field<string>("Title"),
                               discussion = w.Field<string>("Discussion"),
                               check = w.Field<string>("Check"),
                               fix = w.Field<string>("Fix"),
                               status = w.Field<string>("Status"),
                               findingdetails = w.Field<string>("Finding Details"),
                               comments = w.Field<string>("Finding Comments"),
                               stigtitle = w.Field<string>("Source"),
                               stigfile = w.Field<string>("STIGFilename"),
                               file = w.Field<string>("Filename")
                           };

            // ToList runs the query once, before any row is added.
            foreach (var nfd in nfdQuery.ToList())
            {
                // Rows.Add is positional, so these values must stay in the same order as the
                // columns in createdtNFD. For example, hostip fills the second column, "Host IP".
                dtNoFindingDetails.Rows.Add(nfd.hostname, nfd.hostip, nfd.hostmac, nfd.hostfqdn, nfd.vulnid, nfd.ruleid, nfd.title, nfd.discussion, nfd.check, nfd.fix, nfd.status, nfd.findingdetails, nfd.comments, nfd.stigtitle, nfd.stigfile, nfd.file);
            }

            // Assigning DataSource makes the grid raise InitializeLayout, which attaches the Host
            // IP sort comparer.
            ugNoFindingDetails.DataSource = dtNoFindingDetails;
            await Style.setGridPromptTotal(ugNoFindingDetails);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Some columns get new names here: HostIP becomes "Host IP" and Source becomes "STIG
        /// Title". The "Host IP" name is also looked up by the sort comparer, so both places must
        /// change together.
        /// </summary>
        private DataTable createdtNFD()
        {
            // Create new DataTable.
            DataTable table = new DataTable()
            {
                Columns =
                {
                    { "Hostname", typeof(string) },
                    { "Host IP", typeof(string) },
                    { "Host MAC", typeof(string) },
                    { "Host FQDN", typeof(string) },
                    { "VulnID", typeof(string) },
                    { "RuleID", typeof(string) },
                    { "Title", typeof(string) },
                    { "Discussion", typeof(string) },
                    { "Check", typeof(string) },
                    { "Fix", typeof(string) },
                    { "Status", typeof(string) },
                    { "Finding Details", typeof(string) },
                    { "Finding Comments", typeof(string) },
                    { "STIG Title", typeof(string) },
                    { "STIG Filename", typeof(string) },
                    { "Filename", typeof(string) }
                }
            };

            return table;
        }

        private void ugNoFindingDetails_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Bare line feeds become the platform newline so that multi-line text keeps its breaks
            // in the popup.
            PopupForm frm = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "");
            frm.ShowDialog();
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            excelFunctions.saveGridToExcel(ugNoFindingDetails);
            Cursor.Current = Cursors.Default;
        }

        private void ugNoFindingDetails_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Together with the designer's EditAndSelectText click action, the first edit attempt
            // sets the cell to ActivateOnly. After that the cell can be selected but no longer
            // edited.
            e.Cell.Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            // The empty check is needed because Clipboard.SetText throws on an empty string.
            if (e.Cell.Text != "") Clipboard.SetText(e.Cell.Text);
        }

        private async void ugNoFindingDetails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(ugNoFindingDetails);

            // This assumes band 0 has a column named "Host IP". Without the comparer, that column
            // would sort as plain text.
            ugNoFindingDetails.DisplayLayout.Bands[0].Columns["Host IP"].SortComparer = new IPColumnSortComparer("Host IP");
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var ph = classPopupHelp.popupHelp("45-001");
            // The help popup opens next to whichever button raised the click.
            ph.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style s = new Style();
            // The layout is reset before the data is reloaded, and the column-chooser state is
            // refreshed last so it reflects the reset layout.
            await s.resetGrid(ugNoFindingDetails, Name);

            await loadNoFindingDetails();
            // The icon is hidden directly instead of asking filterState, since the reset removes
            // filters.
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugNoFindingDetails);
            s.columnsHidden(ugNoFindingDetails, ubtnColumnChoose);
        }
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ugNoFindingDetails.DisplayLayout.Bands)
            {
                // Every band is cleared, not just band 0.
                band.ColumnFilters.ClearAllFilters();
            }
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugNoFindingDetails);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog dlg = Style.colChooserDialog(ugNoFindingDetails);
            // The dialog is not modal, so column visibility is only read back when it closes.
            dlg.FormClosing += ColumnChoose_FormClosing;
            dlg.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid ug = ugNoFindingDetails;
            Style s = new Style();
            s.columnsHidden(ug, ubtnColumnChoose);
        }

        private async void ugNoFindingDetails_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Each filter change updates the row total and whether the filter icon shows.
            await Style.setGridPromptTotal(ugNoFindingDetails);
            pbFilter.Visible = Style.filterState(ugNoFindingDetails);
        }
    }

}
