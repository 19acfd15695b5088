/*
 * Finds checklist rows whose Finding Details mention a hostname other than the row's own, reading
 * the shared tables tablesCKL._dtFiles and tablesCKL._dtCKL, and shows them in a grid. On load it
 * builds the five-column result table and styles the control. Each time the control becomes
 * visible it reruns the scan with one background task per distinct hostname, then binds the table
 * to the grid once every task has finished. A run counter and the stored task batch stop
 * overlapping scans from mixing: a new scan waits for the previous batch, and only the newest scan
 * refills and binds. Column moves, sorts and column-chooser changes save the grid layout under the
 * control's Name.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucIncorrectHostname : BaseUserControl
    {
        /// <summary>
        /// Column order must match the positional Rows.Add in wrongHostCheck; worker tasks write
        /// here concurrently, so writes lock on this table.
        /// </summary>
        private readonly System.Data.DataTable dtIncorrectHostname = new System.Data.DataTable();
        /// <summary>
        /// Latest batch of per-host tasks, awaited by the next scan before it clears the table.
        /// </summary>
        private Task hostCheckTasks;
        /// <summary>
        /// Incremented by each scan; a scan whose number no longer matches has been superseded and
        /// must not touch the table or grid.
        /// </summary>
        private int hostCheckRun;

        public ucIncorrectHostname()
        {
            InitializeComponent();
        }

        private async void ucIncorrectHostname_Load(object sender, EventArgs e)
        {
            // Both tasks are started before either is awaited, then awaited together.
            Task a = loadEvents();
            Task c = SetColors();
            await Task.WhenAll(a, c);
        }

        private async Task loadEvents()
        {
            // Restyles the grid whenever the options control raises stylechange.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            //IncorrectHost Grid Table
            if (dtIncorrectHostname.Columns.Count == 0)
            {
                // Columns are added only when the table is empty of columns, so a repeated Load
                // does not duplicate them.
                dtIncorrectHostname.Columns.Add("Hostname", typeof(System.String)); //0
                dtIncorrectHostname.Columns.Add("STIG", typeof(System.String)); //1
                dtIncorrectHostname.Columns.Add("RuleID", typeof(System.String)); //2
                dtIncorrectHostname.Columns.Add("Finding Details", typeof(System.String)); //3
                dtIncorrectHostname.Columns.Add("Filename", typeof(System.String)); //4
            }

            // The filter icon appears only if the grid already has active filters.
            pbFilter.Visible = Style.filterState(ugIncorrectHost);
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        private void ucIncorrectHostname_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding does nothing; every time the control is shown, the whole scan runs again.
            if (!Visible) return;

            wrongHostnameInResult();
        }

        private async Task SetColors()
        {
            Style a = new Style();
            await a.applyPreset(ugIncorrectHost);

            ugIncorrectHost.Font = Properties.Settings.Default.FontGrid;
            this.BackColor = Properties.Settings.Default.ColorSubTab;

            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            //Labels
            await a.styleLabel(ulblMain);
            // Heading uses the general font two points larger, in bold.
            ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            // ubtnHelp is not in this list, so it keeps its own flat styling.
            Infragistics.Win.Misc.UltraButton[] buttons = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset } ;

            foreach (var button in buttons)
            {
                await a.styleButtonGrid(button);
            }
        }

        private async void wrongHostnameInResult()
        {
            // Example: scan 1 is running when scans 2 and 3 start; both await batch 1, then scan 2
            // sees hostCheckRun is 3 and returns, leaving scan 3 to refill the table.
            int run = ++hostCheckRun;
            if (hostCheckTasks != null) await hostCheckTasks;
            if (run != hostCheckRun) return;
            dtIncorrectHostname.Clear();
            // Detaches the grid before worker threads refill the table.
            ugIncorrectHost.DataSource = null;

            // Distinct hostnames from the file list, skipping empty ones.
            var hostList = tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<System.String>("Hostname") != "")
                            .GroupBy(g => g.Field<System.String>("Hostname"))
                            .Select(s => new { host = s.Key }).ToList();

            List<Task> tasks = new List<Task>();
            foreach (var host in hostList)
                tasks.Add(Task.Run(() => wrongHostCheck(host.host)));
            
            Task all = Task.WhenAll(tasks);
            hostCheckTasks = all;
            await all;
            // Binds only if no newer scan began while this batch ran.
            if (run == hostCheckRun) ugIncorrectHost.DataSource = dtIncorrectHostname;
        }
        
        private void wrongHostCheck(string host)
        {
            // Example: for host "web1", a row of host "db2" whose details contain "web1.local"
            // matches; so does "web10", since Contains is a case-sensitive substring test.
            var result = tablesCKL._dtCKL.AsEnumerable()
                        .Where(w=> w.Field<System.String>("Hostname") != host && w.Field<System.String>("Finding Details").Contains(host) )
                        .Select(s => new { hostname = s.Field<System.String>("Hostname"), stig = s.Field<System.String>("Source"), ruleid = s.Field<System.String>("RuleID"), detail = s.Field<System.String>("Finding Details"), filename = s.Field<System.String>("Filename")});
            
            // Any runs the query once, and the foreach below runs it again; rows are added only
            // when there is a match.
            if (!result.Any()) return;

            // DataTable writes are not thread-safe, so the lock lets only one host task add rows
            // at a time.
            lock (dtIncorrectHostname)
            {
                foreach (var r in result) { dtIncorrectHostname.Rows.Add(r.hostname, r.stig, r.ruleid, r.detail, r.filename); }  
            }
        }
        
        //Double Click Grid Cell to display data
        private void ugIncorrectHost_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // The double-clicked cell's text is shown in a modal popup titled "hostname - STIG -
            // RuleID".
            string text = e.Cell.Text;
            string hostname = e.Cell.Row.Cells["Hostname"].Text;
            string stig = e.Cell.Row.Cells["STIG"].Text;
            string ruleid = e.Cell.Row.Cells["RuleID"].Text;
            string title = hostname + " - " + stig + " - " + ruleid;

            PopupForm text_popup = new PopupForm(text, title);
            text_popup.ShowDialog();
        }        

        private void ugIncorrectHost_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style gridstyle = new Style();
            gridstyle.gridIntializeLayout(grid, Name, null, null, true, null);
        }

        private void ugIncorrectHost_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style c = new Style();
            // Saves the layout after a column is moved so it is kept under this control's Name.
            c.SaveGridAsXML(sender, this.Name);
        }

        private void ugIncorrectHost_AfterSortChange(object sender, BandEventArgs e)
        {
            Style c = new Style();
            c.SaveGridAsXML(sender, this.Name);
        }

        #region Buttons
        //Click Help button
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var helpTopic = classPopupHelp.popupHelp("47-001");
            helpTopic.Show((Control)(sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.Default);
        }      

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style s = new Style();
            await s.resetGrid(ugIncorrectHost, this.Name);
            // After the reset the table is rebound, the filter icon hidden, the total prompt
            // refreshed and the column chooser button updated.
            ugIncorrectHost.DataSource = dtIncorrectHostname;
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugIncorrectHost);
            s.columnsHidden(ugIncorrectHost, ubtnColumnChoose);
        }

        private void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (var band in ugIncorrectHost.DisplayLayout.Bands)
            {
                // Clears filters on every band, not just the first.
                band.ColumnFilters.ClearAllFilters();
            }
            pbFilter.Hide();
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var columnchoose = Style.colChooserDialog(ugIncorrectHost);
            // The layout is saved and the chooser button updated once the dialog closes.
            columnchoose.FormClosing += ColumnChoose_FormClosing;
            columnchoose.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid g = ugIncorrectHost;
            Style s = new Style();
            s.SaveGridAsXML(g, this.Name);
            s.columnsHidden(g, ubtnColumnChoose);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugIncorrectHost);
        }       
        #endregion
    }
}
