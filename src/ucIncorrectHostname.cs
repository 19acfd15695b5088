/*
 * Finds checklist rows whose finding details mention a hostname other than the row's own, and
 * lists them in a grid. Each time the control becomes visible, wrongHostnameInResult collects the
 * distinct hostnames from the files table and runs wrongHostCheck for each on the thread pool.
 * Those checks append matches to the shared dtIncorrectHostname under a lock, and the grid is
 * rebound only after all of them finish. Scans are chained through lastScan so a new scan waits
 * for the previous one. The other handlers save the grid layout after column moves, sorts and
 * column-chooser changes, and drive reset, filter clearing, Excel export and help.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Peek;
using ZentaTia.DataTables;
using Infragistics.Documents.Excel;


namespace ZentaTia
{
    public partial class ucIncorrectHostname : BaseUserControl
    {
        /// <summary>
        /// Rows are written from worker threads, so every write goes through a lock on this table.
        /// </summary>
        readonly DataTable dtIncorrectHostname = new DataTable();
        // Completes when the most recently started scan has finished and rebound the grid.
        private Task lastScan = Task.FromResult(true);
        public ucIncorrectHostname()
        {
            InitializeComponent();
        }

        private async void ucIncorrectHostname_Load(object sender, EventArgs e)
        {
            // Both tasks start before the await, so event wiring and styling overlap.
            Task LoadEvents = loadEvents();
            Task SetColorsAsync = SetColors();
            await Task.WhenAll(LoadEvents, SetColorsAsync);
        }

        private async Task loadEvents()
        {
            // Restyles the grid, label and buttons whenever the options control raises
            // stylechange.
            ucOptions.stylechange += async (s ,f )=> { await SetColors(); };

            // Adding a column name that already exists throws, so the columns are created only on
            // the first load.
            if (dtIncorrectHostname.Columns.Count == 0)
            {
                dtIncorrectHostname.Columns.Add("Hostname", typeof(string));
                dtIncorrectHostname.Columns.Add("STIG", typeof(string));
                dtIncorrectHostname.Columns.Add("RuleID", typeof(string));
                dtIncorrectHostname.Columns.Add("Finding Details", typeof(string));
                dtIncorrectHostname.Columns.Add("Filename", typeof(string));
            }

            pbFilter.Visible = Style.filterState(ugIncorrectHost);

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);


        }

        private void ucIncorrectHostname_VisibleChanged(object sender, EventArgs e)
        {
            // A hidden control does no scanning; each time it is shown, it rescans the current
            // tables.
            if (!Visible)
                return;

            wrongHostnameInResult();
        }

        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugIncorrectHost);
            ugIncorrectHost.Font = Properties.Settings.Default.FontGrid;
            BackColor = Properties.Settings.Default.ColorSubTab;
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            await style.styleLabel(ulblMain);
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            // Only the four toolbar buttons get the grid button style; the help button keeps its
            // designer look.
            foreach(UltraButton button in new UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset })
            {
                await style.styleButtonGrid(button);
            }
            
        }

        private async void wrongHostnameInResult()
        {
            // Scans run one after another, so the table is not cleared while earlier host checks still add rows.
            Task previousScan = lastScan;
            // The new task is published as lastScan before awaiting, so scans started in a row
            // queue up: with A, B and C, B waits for A and C waits for B.
            TaskCompletionSource<bool> thisScan = new TaskCompletionSource<bool>();
            lastScan = thisScan.Task;
            await previousScan;
            try
            {

            dtIncorrectHostname.Clear();
            // The grid is unbound while worker threads fill the table and is bound again only when
            // all checks are done.
            ugIncorrectHost.DataSource = null;

            // Empty hostnames are skipped and grouping removes duplicates, so files for HOST1,
            // HOST1, HOST2 and "" start two checks.
            var incorrectHosts = from row in tablesCKL._dtFiles.AsEnumerable()
                         where row.Field<string>("Hostname") != ""
                         group row by row.Field<string>("Hostname") into g
                         
                         select new
                         {
                             Hosts = g.Key
                         };
            
            List<Task> tasks = new List<Task>();

            foreach (var host in incorrectHosts)
            {
                // Each host gets its own thread-pool task, and the lambda captures that
                // iteration's host.
                tasks.Add(Task.Run(() => wrongHostCheck(host.Hosts)));
            }

            // Because the await starts on the UI thread, the rebinding below also runs on the UI
            // thread.
            await Task.WhenAll(tasks);

            ugIncorrectHost.DataSource = dtIncorrectHostname;
            }
            finally
            {
                // A failed scan still lets the next one run.
                thisScan.SetResult(true);
            }

        }

        /// <summary>
        /// Matching is a case-sensitive substring test on finding details against rows for other
        /// hosts. For host "web1", a "db2" row whose details mention "web1" matches, and so does
        /// one that mentions "web10".
        /// </summary>
        private void wrongHostCheck(string host)
        {
            
            var wronghost = from row in tablesCKL._dtCKL.AsEnumerable()
                           where row.Field<string>("Hostname") != host &&
                           row.Field<string>("Finding Details").Contains(host)
                                select new
                                {
                                    hostname = row.Field<string>("Hostname"),
                                    stig = row.Field<string>("Source"),
                                    ruleid = row.Field<string>("RuleID"),
                                    detail = row.Field<string>("Finding Details"),
                                    filename = row.Field<string>("Filename")
                                };
            
            // The query is lazy, so Any evaluates it once here and the loop evaluates it again. An
            // empty result returns without taking the lock.
            if (!wronghost.Any())
                return;

            // DataTable is not safe for concurrent writes, so parallel host checks add their rows
            // one at a time.
            lock (dtIncorrectHostname)
            { 
                foreach (var host1 in wronghost)
                {
                    dtIncorrectHostname.Rows.Add(host1.hostname, host1.stig, host1.ruleid, host1.detail, host1.filename);

                }
            }

        }

        /// <summary>
        /// The popup shows the text of whichever cell was clicked, with a title like "host - STIG -
        /// rule".
        /// </summary>
        private void ugIncorrectHost_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            
            string finddet = e.Cell.Text;
            string hostname = e.Cell.Row.Cells["Hostname"].Text;
            string stig = e.Cell.Row.Cells["STIG"].Text;
            string ruleid = e.Cell.Row.Cells["RuleID"].Text;
            string title = hostname + " - " + stig + " - " + ruleid;

            PopupForm popupForm = new PopupForm(finddet, title);
            popupForm.ShowDialog();
          
        }

        private void ugIncorrectHost_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            // Layout setup is delegated to Style and keyed by this control's Name.
            style.gridIntializeLayout(grid, Name);
        }

        private void ugIncorrectHost_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            // Moving a column saves the layout under the control's Name.
            style.SaveGridAsXML(sender, Name);
        }

        private void ugIncorrectHost_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            // Sorting also saves the layout.
            style.SaveGridAsXML(sender, Name);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("47-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {

            Style resetGrid = new Style();
            await resetGrid.resetGrid(ugIncorrectHost, Name);

            // The table is rebound after the reset, and the filter icon is hidden.
            ugIncorrectHost.DataSource = dtIncorrectHostname;
            pbFilter.Hide();

            await Style.setGridPromptTotal(ugIncorrectHost);
            resetGrid.columnsHidden(ugIncorrectHost, ubtnColumnChoose);
        }

        private void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band, not just the root band.
            foreach (UltraGridBand band in ugIncorrectHost.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            pbFilter.Hide();
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.ColumnChooserDialog dlg = Style.colChooserDialog(ugIncorrectHost);
            // The layout is saved when the chooser closes, so column visibility changes persist
            // and the chooser button state is refreshed.
            dlg.FormClosing += ColumnChoose_FormClosing;
            dlg.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid grid = ugIncorrectHost;
            Style style = new Style();
            style.SaveGridAsXML(grid, Name);
            style.columnsHidden(grid, ubtnColumnChoose);
        }
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            FileActions.excelFunctions.saveGridToExcel(ugIncorrectHost);
        }
    }
}
