/*
 * Lists checklist findings whose Severity Override value is not the empty string and lets the user
 * remove those values one at a time or all together. On load it gives the static table its
 * columns, binds it to the grid and styles the control; each time the control becomes visible the
 * table is refilled from the shared checklist table. A removal edits the file, drops its loaded
 * data, reloads it and rebuilds the grid, so the rows reflect the files after the edit. Toolbar
 * buttons export, choose columns, clear filters and reset the layout.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.FileActions;

namespace ZentaTia
{
    public partial class ucSevOverride : BaseUserControl
    {
        /// <summary>
        /// Static, so every instance of this control shares one table and its columns; the
        /// column-count check in loadEvents keeps the schema from being added twice.
        /// </summary>
        private static readonly DataTable dtSevOvr = new DataTable();

        public ucSevOverride()
        {
            InitializeComponent();
        }

        private async void ucSevOverride_Load(object sender, EventArgs e)
        {
            // Both tasks are started before either is awaited, so column setup and styling proceed
            // together, and the handler finishes once both have completed.
            var t1 = loadEvents();
            var t2 = SetColors();
            await Task.WhenAll(new[] { t1, t2 });
        }

        private async Task loadEvents()
        {
            // Subscribed on each Load, so this control is restyled whenever the options style
            // changes.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            // Columns are added only while the shared table has none, so a later load reuses the
            // existing schema instead of failing on duplicate column names.
            if (dtSevOvr.Columns.Count == 0)
            {
                dtSevOvr.Columns.Add("REMOVE");
                dtSevOvr.Columns.Add("Severity Override");
                dtSevOvr.Columns.Add("Hostname");
                dtSevOvr.Columns.Add("Host IP");
                dtSevOvr.Columns.Add("Host MAC");
                dtSevOvr.Columns.Add("Host FQDN");
                dtSevOvr.Columns.Add("VulnID");
                dtSevOvr.Columns.Add("RuleID");
                dtSevOvr.Columns.Add("Severity");
                dtSevOvr.Columns.Add("STIG Title");
                dtSevOvr.Columns.Add("STIG Filename");
                dtSevOvr.Columns.Add("Filename");

            }

            if (dtSevOvr.Columns.Count > 0)
            {
                // The grid must be bound first, because Bands[0].Columns["REMOVE"] exists only
                // once the grid has a data source.
                ugSevOverride.DataSource = dtSevOvr;

                // Renders REMOVE as an always-visible button; its clicks reach
                // ugSevOverride_ClickCellButton, which checks for this column key.
                ugSevOverride.DisplayLayout.Bands[0].Columns["REMOVE"].Style = ColumnStyle.Button;
                ugSevOverride.DisplayLayout.Bands[0].Columns["REMOVE"].ButtonDisplayStyle =
                    ButtonDisplayStyle.Always;
                ugSevOverride.DisplayLayout.Bands[0].Columns["REMOVE"].Width = 80;

                ugSevOverride.DisplayLayout.Bands[0].Columns["REMOVE"].Header.Appearance.TextHAlign = HAlign.Center;
                ugSevOverride.DisplayLayout.Bands[0].Columns["REMOVE"].CellAppearance.TextHAlign = HAlign.Center;
            }

            ugSevOverride.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;
            ugSevOverride.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            ugSevOverride.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            ugSevOverride.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ugSevOverride.DisplayLayout.Bands[0].Override.CellMultiLine = DefaultableBoolean.True;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            pbFilter.Visible = Style.filterState(ugSevOverride);
        }

        private async void ucSevOverride_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshes only when the control is shown, not when it is hidden, so the list is
            // rebuilt from current checklist data each time it comes into view.
            if (!Visible) return;

            await loadSevOverride();
        }

        private async Task SetColors()
        {

            var ps = new Style();

            await ps.applyPreset(ugSevOverride);


            await ps.styleButton(ubtnRemoveAll);


            await ps.styleLabel(ulblTitle);
            // Uses the FontAllOther family two points larger and bold; a 9-point setting gives an
            // 11-point bold title.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name.ToString(),
                Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);

            BackColor = Properties.Settings.Default.ColorSubTab;

            var buttons = new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };

            foreach (var b in buttons) await ps.styleButtonGrid(b);
        }
        

        private async Task loadSevOverride()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Clear removes rows but keeps the columns, so the grid's column layout survives the
            // refresh.
            dtSevOvr.Clear();

            // Values are added by position, so the array order must match the column order in
            // loadEvents, with the literal "REMOVE" as the button caption; source names differ
            // from display names, e.g. HostIP becomes Host IP and Source becomes STIG Title.
            foreach (var s in DataTables.tablesCKL._dtCKL.AsEnumerable()
                .Where(x => x.Field<string>("Severity Override") != "")
                .Select(g => new
                {
                    sevovr = g.Field<string>("Severity Override"),
                    hostname = g.Field<string>("Hostname"),
                    hostip = g.Field<string>("HostIP"),
                    hostmac = g.Field<string>("HostMAC"),
                    hostfqdn = g.Field<string>("HostFQDN"),
                    vulnid = g.Field<string>("VulnID"),
                    ruleid = g.Field<string>("RuleID"),
                    severity = g.Field<string>("Severity"),
                    stigtitle = g.Field<string>("Source"),
                    stigfile = g.Field<string>("STIGFilename"),
                    file = g.Field<string>("Filename")
                }))
                dtSevOvr.Rows.Add(new object[] { "REMOVE", s.sevovr, s.hostname, s.hostip, s.hostmac, s.hostfqdn,
                    s.vulnid, s.ruleid, s.severity, s.stigtitle, s.stigfile, s.file });

            ugSevOverride.DataSource = dtSevOvr;

            await Style.setGridPromptTotal(ugSevOverride);

            Cursor.Current = Cursors.Default;
        }

        private void ugSevOverride_ClickCellButton(object sender, CellEventArgs e)
        {
            // Clicks on cell buttons in any other column are ignored.
            if (e.Cell.Column.Key != "REMOVE") return;

            // Filename and RuleID together select the finding whose override is removed.
            var fname = e.Cell.Row.Cells["Filename"].Text;
            var ruleid = e.Cell.Row.Cells["RuleID"].Text;

            RemoveSevOverride(fname, ruleid);
        }

        private async void RemoveSevOverride(string fname, string ruleid)
        {
            // The file is edited first, then its loaded data is dropped and the file reloaded, so
            // loadSevOverride reads values from the edited file rather than the earlier copy.
            var edit = new editService();

            edit.RemoveCKLSeverityOverride(fname, ruleid);

            await loadCKLs.RemoveCKL(fname);

            var load = new loadCKLs();

            var output = new List<string>() { fname };

            await load.loadCKLsAsync(output);

            await loadSevOverride();
        }



        private async void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            // Grouping by Filename yields each file once; three rows from two files give two
            // names, so each file is edited and reloaded once. The names come from every row in
            // the table, filtered out or not.
            var ckls = new ConcurrentBag<string>(dtSevOvr.AsEnumerable().GroupBy(g => g.Field<string>("Filename"))
                .Select(s => s.Key));

            var edit = new editService();

            await edit.RemoveAllCKLSeverityOverrideAsync(ckls.ToList());

            await loadCKLs.RemoveMultipleCKLs(ckls);

            var load = new loadCKLs();

            await load.loadCKLsAsync(ckls.ToList());

            await loadSevOverride();
        }

        private async void ugSevOverride_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Keeps the grid's row-total prompt current whenever the layout is initialized.
            await Style.setGridPromptTotal(ugSevOverride);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("46-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugSevOverride);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var dlg = Style.colChooserDialog(ugSevOverride);

            // When the chooser closes, columnsHidden updates the column-chooser button to match
            // the hidden columns.
            dlg.FormClosing += ColumnChoose_FormClosing;

            dlg.Show();
        }


        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var grid = ugSevOverride;
            var ps = new Style();

            ps.columnsHidden(grid, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared in every band before the layout is saved under this control's
            // Name, so the saved layout has no filters and the filter icon can be hidden directly.
            foreach (var b in ugSevOverride.DisplayLayout.Bands)
                b.ColumnFilters.ClearAllFilters();

            var grid = ugSevOverride;
            var s = new Style();

            s.SaveGridAsXML(grid, Name);

            pbFilter.Hide();
            await Style.setGridPromptTotal(ugSevOverride);
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            var s = new Style();
            // After the reset the rows are reloaded and recounted, then the column-chooser button
            // is updated for the restored column visibility.
            await s.resetGrid(ugSevOverride, Name);
            await loadSevOverride();
            await Style.setGridPromptTotal(ugSevOverride);
            s.columnsHidden(ugSevOverride, ubtnColumnChoose);
        }

        private async void ugSevOverride_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Each filter change updates the row total and shows or hides the filter icon to
            // match.
            await Style.setGridPromptTotal(ugSevOverride);

            pbFilter.Visible = Style.filterState(ugSevOverride);
        }
    }
}
