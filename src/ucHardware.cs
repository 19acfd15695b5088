/*
 * Shows one row per host, built from the CKL table by grouping rows on a lowercased hostname and
 * joining each group's distinct field values with commas. Load builds the table's columns, binds
 * the grid to it and applies styling, and from then on the same table is cleared and refilled each
 * time the control becomes visible. Toolbar handlers export, choose columns, clear filters and
 * reset the layout. Filter changes refresh the grid's prompt total and the filtered icon, and
 * several handlers save the grid layout as XML under this control's Name.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using static ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucHardware : BaseUserControl
    {
        /// <summary>
        /// Bound once as the grid's DataSource and refilled in place, so the binding never has to
        /// be replaced.
        /// </summary>
        private readonly DataTable dtHardware = new DataTable();

        public ucHardware()
        {
            InitializeComponent();
        }

        private async void ucHardware_Load(object sender, EventArgs e)
        {
            // loadEvents has no await, so it runs to completion before SetColors starts; WhenAll
            // then waits for the styling awaits.
            var l = loadEvents();
            var s = SetColors();

            await Task.WhenAll(l, s);
        }

        private async Task loadEvents()
        {
            // Restyles the control whenever the options raise stylechange; the handler is never
            // removed here.
            ucOptions.stylechange += (async (s, f) => await SetColors());

            createdtHardware();

            ugHardware.DataSource = dtHardware;

            pbFilter.Visible = Style.filterState(ugHardware);

            Style style = new Style();
            style.columnsHidden(ugHardware, ubtnColumnChoose);

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        private async void ucHardware_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the control is hidden, and only the shown case
            // rebuilds the rows.
            if (!Visible) { return; }

            await loadHardware();
        }

        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            Style style = new Style();

            await style.applyPreset(ugHardware);

            var fntsize = Settings.Default.FontAllOther.Size;

            UltraLabel[] labels = { ulblHardware };
            foreach (var lbl in labels)
            {
                await style.styleLabel(lbl);
                lbl.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            UltraButton[] btns = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (var btn in btns)
            {
                await style.styleButtonGrid(btn);
            }
        }

        private void createdtHardware()
        {
            // Guard so the columns are added only once; adding a column name that already exists
            // throws DuplicateNameException.
            if (dtHardware.Columns.Count != 0)
            {
                return;
            }

            dtHardware.Columns.Add("HostName", typeof(string));
            dtHardware.Columns.Add("HostIP", typeof(string));
            dtHardware.Columns.Add("HostMAC", typeof(string));
            dtHardware.Columns.Add("HostFQDN", typeof(string));
            dtHardware.Columns.Add("Target Comment", typeof(string));
            dtHardware.Columns.Add("Asset Type", typeof(string));
        }

        private async Task loadHardware()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Clear removes rows but keeps the columns, so the grid binding and column set stay
            // intact.
            dtHardware.Clear();

            var groupedRows = tablesCKL._dtCKL.AsEnumerable()
                .GroupBy(y => new
                {
                    Hostname = y.Field<string>("Hostname").ToLower()
                })
                .Select(g => new
                {
                    hostname = g.Select(z => z.Field<string>("Hostname")).FirstOrDefault(),
                    hostip = string.Join(", ", g.Select(z => z.Field<string>("HostIP")).Distinct()),
                    hostmac = string.Join(", ", g.Select(z => z.Field<string>("HostMAC")).Distinct()),
                    hostfqdn = string.Join(", ", g.Select(z => z.Field<string>("HostFQDN")).Distinct()),
                    tcomment = string.Join(", ", g.Select(z => z.Field<string>("Target Comment")).Distinct()),
                    assettype = string.Join(", ", g.Select(z => z.Field<string>("Asset Type")).Distinct())
                });

            foreach (var item in groupedRows)
            {
                // Values are positional and must follow the column order set in createdtHardware.
                dtHardware.Rows.Add(
                    item.hostname,
                    item.hostip,
                    item.hostmac,
                    item.hostfqdn,
                    item.tcomment,
                    item.assettype
                    );
            }

            // Refreshes the total only after all rows are in the table.
            await Style.setGridPromptTotal(ugHardware);

            Cursor.Current = Cursors.Default;
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            excelFunctions.saveGridToExcel(ugHardware);

            Cursor.Current = Cursors.Default;
        }

        private void ugHardware_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Cell text is shown in a modal popup, with bare newlines converted so multi-line
            // values display on separate lines.
            var popup = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Test Plan Information");
            popup.ShowDialog();
        }

        private async void ugHardware_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(ugHardware);

            // HostIP is sorted with IPColumnSortComparer instead of the grid's default text
            // comparison.
            ugHardware.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            //help window
            classPopupHelp.popupHelp("55-001").Show(sender as UltraButton, PeekLocation.Default);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var cc = Style.colChooserDialog(ugHardware);
            // Closing the chooser saves the layout and refreshes the column-chooser button's state
            // through columnsHidden.
            cc.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ColumnChoose_FormClosing);
            cc.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var yourGrid = ugHardware;

            Style style = new Style();

            style.SaveGridAsXML(yourGrid, this.Name);
            style.columnsHidden(yourGrid, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band, not just the root band.
            foreach (UltraGridBand band in ugHardware.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            await Style.setGridPromptTotal(ugHardware);

            var yourGrid = ugHardware;

            Style style = new Style();

            // Saving the layout right away keeps the cleared filters when it is loaded again.
            style.SaveGridAsXML(yourGrid, this.Name);

            pbFilter.Hide();
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            UltraGrid genGrid = ugHardware;

            Style style = new Style();
            await style.resetGrid(genGrid, this.Name);

            // Rebinds the same table after the layout reset.
            ugHardware.DataSource = dtHardware;

            pbFilter.Hide();
        }

        private async void ugHardware_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Runs after each filter change so the total and the filtered icon match the rows left
            // visible.
            await Style.setGridPromptTotal(ugHardware);

            pbFilter.Visible = Style.filterState(ugHardware);
        }
    }
}
