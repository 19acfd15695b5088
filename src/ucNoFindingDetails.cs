/*
 * Lists every row of the shared CKL table whose "Finding Details" value is an empty string,
 * copying the chosen fields into a new DataTable that is bound to the grid each time the control
 * becomes visible. Load and the style-change event both restyle the control through SetColors. The
 * toolbar buttons reset the layout, clear filters, pick columns or export to Excel. After each
 * filter change or reset, the grid's prompt total is recalculated and the filter icon is shown or
 * hidden to match.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.DataTables;

namespace ZentaTia
{
    public partial class ucNoFindingDetails : BaseUserControl
    {
        public ucNoFindingDetails() { InitializeComponent(); }

        #region Form Actions
        /// <summary>
        /// The stylechange handler restyles this control whenever options change elsewhere. The
        /// filter icon is only evaluated after SetColors has finished.
        /// </summary>
        private async void ucNoFindingDetails_Load(object sender, EventArgs e)
        {
            //make sure style is changed when opening full view
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            //sets style of form on load
            await SetColors();

            //filter state
            pbFilter.Visible = Style.filterState(ugNoFindingDetails);

            //reset padding to 10,10,10,10
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        /// <summary>
        /// The check reads the user control's Visible, not the grid's. Each time it becomes visible
        /// the grid is rebuilt from the current CKL table, so the new DataSource replaces the old
        /// rows instead of adding to them.
        /// </summary>
        private void ugNoFindingDetails_VisibleChanged(object sender, EventArgs e)
        {
            // only when visible
            if (!this.Visible)
                return;

            //load grid
            loadNoFindingDetails();
        }

        /// <summary>
        /// The grid preset is applied first and the grid font is set after it. The four toolbar
        /// buttons are styled one after another, each awaited in turn.
        /// </summary>
        private async Task SetColors()
        {
            //set initial style
            Style sty = new Style();
            await sty.applyPreset(ugNoFindingDetails);
            ugNoFindingDetails.Font = Properties.Settings.Default.FontGrid;
            await sty.styleLabel(ulblTitle);
            // The title is two points larger than the general font and bold, so a 9pt setting
            // gives an 11pt bold title.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            BackColor = Properties.Settings.Default.ColorSubTab;

            // set some button styles
            UltraButton[] buttons = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (UltraButton button in buttons)
            {
                await sty.styleButtonGrid(button);
            }
        }
        #endregion

        // load no finding details
        private async Task loadNoFindingDetails()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            System.Data.DataTable nfd = createdtNFD();

            //import rows
            var rows = from row in tablesCKL._dtCKL.AsEnumerable()
                       where row.Field<string>("Finding Details") == ""
                       select new
                       {
                           //STIG Info
                           hostname = row.Field<string>("Hostname"),
                           hostip = row.Field<string>("HostIP"),
                           hostmac = row.Field<string>("HostMAC"),
                           hostfqdn = row.Field<string>("HostFQDN"),
                           vulnid = row.Field<string>("VulnID"),
                           ruleid = row.Field<string>("RuleID"),
                           title = row.Field<string>("Title"),
                           discussion = row.Field<string>("Discussion"),
                           check = row.Field<string>("Check"),
                           fix = row.Field<string>("Fix"),
                           status = row.Field<string>("Status"),
                           findingdetails = row.Field<string>("Finding Details"),
                           comments = row.Field<string>("Finding Comments"),
                           stigtitle = row.Field<string>("Source"),
                           stigfile = row.Field<string>("STIGFilename"),
                           file = row.Field<string>("Filename")
                       };

            // ToList runs the query once before any rows are added.
            foreach (var row in rows.ToList())
            {
                // Values are added by position, so they must follow the column order in
                // createdtNFD. The source names differ from the grid names: "HostIP" fills "Host
                // IP" and "Source" fills "STIG Title".
                nfd.Rows.Add(row.hostname, row.hostip, row.hostmac, row.hostfqdn, row.vulnid, row.ruleid, row.title, row.discussion, row.check, row.fix, row.status, row.findingdetails, row.comments, row.stigtitle, row.stigfile, row.file);
            }

            // Binding a new source raises InitializeLayout, which attaches the IP sort comparer to
            // the "Host IP" column.
            ugNoFindingDetails.DataSource = nfd;
            await Style.setGridPromptTotal(ugNoFindingDetails);
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        // setup grid and create table
        private DataTable createdtNFD()
        {
            // "Host IP" must keep this exact name, because InitializeLayout looks the column up by
            // it.
            var table = new DataTable
            {
                Columns =
                    {
                        {"Hostname", typeof(string) },
                        {"Host IP", typeof(string) },
                        {"Host MAC", typeof(string) },
                        {"Host FQDN", typeof(string) },
                        {"VulnID", typeof(string) },
                        {"RuleID", typeof(string) },
                        {"Title", typeof(string) },
                        {"Discussion", typeof(string) },
                        {"Check", typeof(string) },
                        {"Fix", typeof(string) },
                        {"Status", typeof(string) },
                        {"Finding Details", typeof(string) },
                        {"Finding Comments", typeof(string) },
                        {"STIG Title", typeof(string) },
                        {"STIG Filename", typeof(string) },
                        {"Filename", typeof(string) },
                    }
            };
            return table;
        }

        private void ugNoFindingDetails_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Line feeds in the cell text become Environment.NewLine, so multi-line text shows on
            // separate lines in the popup.
            var pop = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "");
            pop.ShowDialog();
        }

        #region Buttons
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            FileActions.excelFunctions.saveGridToExcel(ugNoFindingDetails);
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void ugNoFindingDetails_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // An edit attempt switches the cell to ActivateOnly, and any non-empty text is copied
            // to the clipboard. Clipboard.SetText is not called for an empty cell.
            e.Cell.Activation = Activation.ActivateOnly;
            if (e.Cell.Text != "")
                Clipboard.SetText(e.Cell.Text);
        }
        #endregion
        private async void ugNoFindingDetails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(ugNoFindingDetails);
            // Sorting by "Host IP" uses the IP comparer instead of plain text order.
            ugNoFindingDetails.DisplayLayout.Bands[0].Columns["Host IP"].SortComparer = new Grid_Functions.GridSorting.IPColumnSortComparer("Host IP");
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var tp = classPopupHelp.popupHelp("45-001");
            // The help popup opens next to whichever button raised the click.
            tp.Show((sender as Infragistics.Win.Misc.UltraButton), PeekLocation.Default);
        }

        #region Tab Buttons
        /// <summary>
        /// Steps run in this order: reset the saved layout, rebuild the rows, hide the filter icon,
        /// recount the prompt, then refresh the column chooser button's state.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style sty = new Style();
            await sty.resetGrid(ugNoFindingDetails, this.Name);

            // reload grid
            await loadNoFindingDetails();

            pbFilter.Hide();

            // reload helper label
            await Style.setGridPromptTotal(ugNoFindingDetails);

            // hide exclamation point
            sty.columnsHidden(ugNoFindingDetails, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band. The icon is hidden directly rather than
            // recomputed through filterState.
            foreach (UltraGridBand band in ugNoFindingDetails.DisplayLayout.Bands)
                band.ColumnFilters.ClearAllFilters();
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugNoFindingDetails);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var frm = Style.colChooserDialog(ugNoFindingDetails);            
            // When the chooser closes, ColumnChoose_FormClosing updates the column button's
            // hidden-columns state.
            frm.FormClosing +=new FormClosingEventHandler(ColumnChoose_FormClosing);
            frm.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid tg = ugNoFindingDetails;
            Style updgrid = new Style();
            updgrid.columnsHidden(tg, ubtnColumnChoose);
        }
        #endregion

        private async void ugNoFindingDetails_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // The prompt is recounted first, then the filter icon follows filterState after each
            // filter change.
            await Style.setGridPromptTotal(ugNoFindingDetails);
            pbFilter.Visible = Style.filterState(ugNoFindingDetails);
        }
    }
}
