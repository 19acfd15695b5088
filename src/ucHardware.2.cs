/*
 * Shows one grid row per host, built from the loaded checklist table with rows grouped by
 * hostname, plus toolbar buttons for Excel export, column choosing, clearing filters and resetting
 * the layout. On Load, the control creates the columns of the shared dtHardware table, binds it to
 * the grid and applies style presets. Each time the control becomes visible, the table's rows are
 * rebuilt. Filter changes, clearing and reset keep the total prompt, the saved grid layout and the
 * filtered icon pbFilter in step with the grid.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Properties;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucHardware : BaseUserControl
    {
        /// <summary>
        /// The one table bound to ugHardware for the control's lifetime; its rows are cleared and
        /// refilled rather than the table being replaced.
        /// </summary>
        private readonly DataTable dtHardware = new DataTable();

        public ucHardware()
        {
            InitializeComponent();
        }

        private async void ucHardware_Load(object sender, EventArgs e)
        {
            // loadEvents has no await, so it runs to completion before SetColors is even called;
            // WhenAll only waits for SetColors' awaited steps.
            Task t1 = loadEvents();
            Task t2 = SetColors();
            await Task.WhenAll(t1, t2);
        }

        private async Task loadEvents()
        {
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            // Columns must exist before binding, because ugHardware_InitializeLayout looks up the
            // "HostIP" column by name.
            createdtHardware();
            ugHardware.DataSource = dtHardware;

            pbFilter.Visible = Style.filterState(ugHardware);

            Style style = new Style();
            style.columnsHidden(ugHardware, ubtnColumnChoose);
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        private async void ucHardware_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == false) //if not visible, return
                return;

            // The rows reflect whatever checklists are loaded at the moment the control is shown,
            // not when it was created.
            await loadHardware();
        }

        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            Style style = new Style();
            await style.applyPreset(ugHardware);

            float fntsize = Settings.Default.FontAllOther.Size; //set font size from settings
            
            UltraLabel[] ultraLabels = { ulblHardware };
            foreach (UltraLabel lbl in ultraLabels)
            {
                //apply style preset to all UltraLabels
                await style.styleLabel(lbl);
                // Labels use the FontAllOther family, bold, two points larger than the setting;
                // for example, a size 9 setting gives an 11 point label.
                lbl.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, (fntsize + 2), System.Drawing.FontStyle.Bold);
            }

            UltraButton[] ultraButtons = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (UltraButton lbl in ultraButtons)
            {
                //apply UIButtonGrid preset to all UltraButtons
                await style.styleButtonGrid(lbl);
            }
        }

        private void createdtHardware()
        {
            // Makes the call repeatable, since adding an existing column name to a DataTable
            // throws.
            if (dtHardware.Columns.Count > 0)
                return;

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

            // Clear drops rows but keeps the columns, so the grid binding and layout survive the
            // reload.
            dtHardware.Clear();
            // Groups case-insensitively on Hostname, so "WS01" and "ws01" form one row; every row
            // needs a non-null Hostname because ToLower is called on it.
            foreach (var groupedRow in from row in DataTables.tablesCKL._dtCKL.AsEnumerable()
                                       group row by new { Column1 = row.Field<string>("Hostname").ToLower() } into g
                                       select new
                                       {
                                           hostname = g.Select(z => z.Field<string>("Hostname")).FirstOrDefault(),
                                           hostip = string.Join(", ", g.Select(z => z.Field<string>("HostIP")).Distinct()),
                                           hostmac = string.Join(", ", g.Select(z => z.Field<string>("HostMAC")).Distinct()),
                                           hostfqdn = string.Join(", ", g.Select(z => z.Field<string>("HostFQDN")).Distinct()),
                                           tcomment = string.Join(", ", g.Select(z => z.Field<string>("Target Comment")).Distinct()),
                                           assettype = string.Join(", ", g.Select(z => z.Field<string>("Asset Type")).Distinct()),
                                       }
                                        )
            {
                // Values are positional and must follow the column order set in createdtHardware.
                dtHardware.Rows.Add(groupedRow.hostname, groupedRow.hostip, groupedRow.hostmac,
                    groupedRow.hostfqdn, groupedRow.tcomment, groupedRow.assettype);
            }

            await Style.setGridPromptTotal(ugHardware);

            Cursor.Current = Cursors.Default;
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {         
            Cursor.Current = Cursors.WaitCursor;

            excelFunctions.saveGridToExcel(ugHardware);

            Cursor.Current = Cursors.Default;
        }

        private void ugHardware_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Converts bare "\n" breaks in the cell text to Environment.NewLine before the text is
            // shown in the popup.
            PopupForm popupForm = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Test Plan Information");
            popupForm.ShowDialog();
        }

        private async void ugHardware_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(ugHardware);

            // Replaces the grid's default comparer for HostIP with IPColumnSortComparer.
            ugHardware.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            UltraButton ubtnHelp = sender as UltraButton;
            classPopupHelp.popupHelp("55-001").Show(ubtnHelp, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.ColumnChooserDialog colSetings = Style.colChooserDialog(ugHardware);
            // When the dialog closes, the new column choice is saved and the chooser button state
            // is refreshed.
            colSetings.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);

            colSetings.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var usedgrid = ugHardware;
            Style style = new Style();
            // The layout is stored under the control's Name, which is the same key
            // ubtnClrFilters_Click saves under and resetGrid is given.
            style.SaveGridAsXML(usedgrid, this.Name);

            style.columnsHidden(usedgrid, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band, not just the first.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand x in ugHardware.DisplayLayout.Bands)
            {
                x.ColumnFilters.ClearAllFilters();
            }

            await Style.setGridPromptTotal(ugHardware);

            var usedgrid = ugHardware;
            Style style = new Style();
            // Saved after clearing so the stored layout no longer holds the old filters.
            style.SaveGridAsXML(usedgrid, this.Name);

            pbFilter.Hide();
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ugHardware, this.Name);
            // The table is bound again after the reset so the grid shows the same rows under the
            // default layout.
            ugHardware.DataSource = dtHardware;

            pbFilter.Hide();
        }

        private async void ugHardware_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugHardware);
            // After every filter change the icon visibility is recomputed from the grid's current
            // filter state.
            pbFilter.Visible = Style.filterState(ugHardware);
        }
    }
}
