/*
 * Shows, side by side, the host details of loaded CKLs whose hostname matches a testplan host
 * flagged as mismatched, and copies the CKL values into the current testplan XML. The constructor
 * builds the shared DataTable's columns, fills it from the testplan and CKL tables, then binds it
 * to the grid. A row's button, "Update Selected" or "Update All" each loads the testplan
 * XDocument, passes each chosen grid row to updateTestplan, and then removes and reloads the
 * affected CKL files. Each run ends by rebuilding the table from the refreshed data.
 */
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using static ZentaTia.Grid_Functions.GridSorting;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZentaTia.Testplan
{
    public partial class PopupTestPlanSyncHostInfofromCKL : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing table for ultraGrid1; its column order, set once in addDTColumns, is the
        /// positional order loadHostInformation uses in Rows.Add.
        /// </summary>
        private readonly DataTable dt = new DataTable();

        public PopupTestPlanSyncHostInfofromCKL()
        {
            InitializeComponent();
            this.CenterToParent();

            // Columns must exist before loadHostInformation adds rows, because Rows.Add fills
            // values by position and fails if there are fewer columns than values.
            setColors();
            addDTColumns();
            loadHostInformation();

            ultraGrid1.DataSource = dt;
            Style.setGridPromptTotal(ultraGrid1);
            // Recomputes the grid's prompt total whenever a filter hides or shows rows, so the
            // count follows the visible rows rather than the whole table.
            ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(async (s, f) => {
                await Style.setGridPromptTotal(ultraGrid1);
            });

        }


        private async Task setColors()
        {
            this.BackColor = Properties.Settings.Default.ColorSubTab;
            Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnUpdateAll);
           await style.styleButton(ubtnSelected);
            // The main label is restyled first and then given a font two points larger and bold,
            // so the explicit font overrides whatever styleLabel set.
            await style.styleLabel(ulblMain); ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);
            await style.styleLabel(ulblSub);

            Text = "Update Testplan with Host Information from CKLs";
            ulblMain.Text = "Use the options below to update host information in the testplan with information from the loaded CKLs";
            ulblSub.Text = "Only CKLs that do not match the testplan will be listed";

        }

        /// <summary>
        /// Adds columns to the datatable - all columns individually
        /// </summary>
        private void addDTColumns()
        {
            // "Select" holds the checkbox state read with bool.Parse by the button handlers; its
            // default of false also matches the first value each loaded row passes.
            dt.Columns.Add("Select").DefaultValue = false;
            // Rows store the literal text "UPDATE" here; ultraGrid1_InitializeLayout turns the
            // column into a button, and ultraGrid1_ClickCellButton recognises clicks by this
            // column key.
            dt.Columns.Add("UPDATE");
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("IP (CKL)", typeof(string));
            dt.Columns.Add("IP (Testplan)", typeof(string));
            dt.Columns.Add("MAC (CKL)", typeof(string));
            dt.Columns.Add("MAC (Testplan)", typeof(string));
            dt.Columns.Add("FQDN (CKL)", typeof(string));
            dt.Columns.Add("FQDN (Testplan)", typeof(string));
            dt.Columns.Add("Target Comment (CKL)", typeof(string));
            dt.Columns.Add("Target Comment (Testplan)", typeof(string));
            dt.Columns.Add("Asset Type (CKL)", typeof(string));
            dt.Columns.Add("Asset Type (Testplan)", typeof(string));
            dt.Columns.Add("Filename/Path", typeof(string));
        }

        /// <summary>
        /// Loads the host information based on the testplan host name match to the CKL hostname
        /// Only displays items that do not match up
        /// </summary>
        private async Task loadHostInformation()
        {
            // Clearing first makes each call a full rebuild, so after a CKL is reloaded and now
            // matches, its row disappears instead of being duplicated.
            dt.Clear();
            
            // Testplan rows pass unless "Host Info Mismatch" is exactly "No", so a null value also
            // passes. Hostnames are joined case-insensitively ("WEB01" matches "web01"). Grouping
            // on the six CKL fields keeps one pair per distinct CKL value set. If two CKL rows
            // carry identical values, or one CKL host joins several testplan rows, only the first
            // pair survives, and its testplan values and file path are the ones shown.
            var query = DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
            .Where(w => w.Field<string>("Host Info Mismatch") != "No")
            .Join(DataTables.tablesCKL._dtHostInfo.AsEnumerable(),
                tpstig => tpstig["Hostname"].ToString().ToLower(),
                ckl => ckl["Hostname"].ToString().ToLower(),
                (tpstig, ckl) => new { TPSTIG = tpstig, CKL = ckl })
            .GroupBy(s => new
            {
                host = s.CKL["Hostname"],
                ip = s.CKL["HostIP"],
                mac = s.CKL["HostMAC"],
                fqdn = s.CKL["HostFQDN"],
                comment = s.CKL["Target Comment"],
                type = s.CKL["Asset Type"]
            })
            .Select(g => g.First())
            .Select(s => new
            {
                host = s.CKL["Hostname"],
                cklip = s.CKL["HostIP"],
                tpip = s.TPSTIG["ip"],
                cklmac = s.CKL["HostMAC"],
                tpmac = s.TPSTIG["mac"],
                cklfqdn = s.CKL["HostFQDN"],
                tpfqdn = s.TPSTIG["fqdn"],
                cklcomment = s.CKL["Target Comment"],
                tpcomment = s.TPSTIG["targetcomment"],
                ckltype = s.CKL["Asset Type"],
                tptype = s.TPSTIG["assettype"],
                fname = s.CKL["Filename/Path"]
            });

            foreach (var row in query)
            {
                // Values are positional and must follow addDTColumns order: Select false, the
                // button text, then each CKL value before its testplan counterpart, ending with
                // the file path.
                dt.Rows.Add(false, "UPDATE",
                    row.host, row.cklip, row.tpip,
                    row.cklmac, row.tpmac,
                    
                    row.cklfqdn, row.tpfqdn,
                    row.cklcomment, row.tpcomment,
                    row.ckltype, row.tptype,
                    row.fname
                    );
            }
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Updates the testplan with host information from the CKL
        ///         
        /// Grid Cells are as follows (if want to add column later) - reminder only used in this route - excludes select and update
        /// "Hostname", typeof(string));
        /// "IP (CKL)", typeof(string));
        /// "IP (Testplan)", typeof(string));
        /// "MAC (CKL)", typeof(string));
        /// "MAC (Testplan)", typeof(string));
        /// "FQDN (CKL)", typeof(string));
        /// "FQDN (Testplan)", typeof(string));
        /// "Target Comment (CKL)", typeof(string));
        /// "Target Comment (Testplan)", typeof(string));
        /// "Asset Type (CKL)", typeof(string));
        /// "Asset Type (Testplan)", typeof(string));
        /// "Filename/Path", typeof(string));
        /// </summary>
        private void updateTestplan(UltraGridRow row, XDocument xdoc)
        { 
            // Only the CKL-side cells are read; the testplan-side cells are for display and never
            // flow back.
            string ip = row.Cells["IP (CKL)"].Value.ToString();
            string mac = row.Cells["MAC (CKL)"].Value.ToString();
            string fqdn = row.Cells["FQDN (CKL)"].Value.ToString();
            string comment = row.Cells["Target Comment (CKL)"].Value.ToString();
            string assettype = row.Cells["Asset Type (CKL)"].Value.ToString();

            // The option keys are the same column names loadHostInformation reads from the
            // testplan table, so an edit written here is what the next comparison sees.
            List<Tuple<string, string>> items = new List<Tuple<string, string>>();
            items.Add(new Tuple<string, string>("ip", ip));
            items.Add(new Tuple<string, string>("mac", mac));
            items.Add(new Tuple<string, string>("fqdn", fqdn));
            items.Add(new Tuple<string, string>("targetcomment", comment));
            items.Add(new Tuple<string, string>("assettype", assettype));

            foreach (Tuple<string, string> item in items)
            {
                // The hostname from the grid, taken from the CKL, locates the testplan host; the
                // join matched it case-insensitively, so its case may differ from the testplan's.
                string host = row.Cells["Hostname"].Value.ToString();
                string option = item.Item1;
                string val = item.Item2;
                ucTestPlanCreate.updateHostValue(xdoc, host, option, val);
            }
        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Column keys here must match the names given in addDTColumns exactly, or the indexer
            // lookup fails when the layout is built.
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;


            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;

            UltraGridBand band = ultraGrid1.DisplayLayout.Bands[0];
            // Each IP column gets its own comparer keyed by its column name, replacing the default
            // string order when headers are clicked to sort.
            band.Columns["IP (CKL)"].SortComparer = new IPColumnSortComparer("IP (CKL)");
            band.Columns["IP (Testplan)"].SortComparer = new IPColumnSortComparer("IP (Testplan)");


        }

        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "UPDATE")
            {
                // The testplan path comes from the saved settings; when it cannot be loaded the
                // click does nothing.
                var xdoc = TestplanLoadService.LoadTestplanXDocument(Properties.Settings.Default.ucTestPlanCurrPlan);
                if (xdoc == null)
                {
                    return;
                }
                UltraGridRow row = e.Cell.Row;

                updateTestplan(row, xdoc);
                string fname = row.Cells["Filename/Path"].Value.ToString();
                // The CKL is removed and then loaded again from the same path so the in-memory CKL
                // tables are rebuilt before the grid is refreshed.
                await DataLoading.loadCKLs.RemoveCKL(fname);

                DataLoading.loadCKLs class1 = new DataLoading.loadCKLs();
                List<string> ckls = new List<string> { fname };
                await class1.loadCKLsAsync(ckls);
                loadHostInformation();
            }
        }

        private async void ubtnSelected_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var xdoc = TestplanLoadService.LoadTestplanXDocument(Properties.Settings.Default.ucTestPlanCurrPlan);
            if (xdoc == null)
            {
                return;
            }
            ConcurrentBag<string> ckls = new ConcurrentBag<string>();
            
            // Group-by rows are enumerated too so that data rows nested under groups are reached;
            // the IsGroupByRow check below skips the group headers themselves.
            GridRowType rows = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(rows))
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {

                        // Any failure for a row, including checkbox text that bool.Parse rejects,
                        // shows a message box and moves on to the next row, so one bad row does
                        // not stop the rest.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            updateTestplan(row, xdoc);
                            string fname = row.Cells["Filename/Path"].Value.ToString();
                            // A path is added once for each updated row, so a file behind two rows
                            // appears twice in the bag.
                            ckls.Add(fname);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }

            //removes
            await DataLoading.loadCKLs.RemoveMultipleCKLs(ckls);

            //adds back
            DataLoading.loadCKLs class1 = new DataLoading.loadCKLs();
            await class1.loadCKLsAsync(ckls.ToList());

            //reloads list
            await loadHostInformation();
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnUpdateAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var xdoc = TestplanLoadService.LoadTestplanXDocument(Properties.Settings.Default.ucTestPlanCurrPlan);
            if (xdoc == null)
            {
                return;
            }
            ConcurrentBag<string> ckls = new ConcurrentBag<string>();

            GridRowType rows = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(rows))
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {

                        // Unlike ubtnSelected_Click, no "Select" check is made: every data row the
                        // enumerator reaches is written and its CKL queued for reload.
                        updateTestplan(row, xdoc);
                        string fname = row.Cells["Filename/Path"].Value.ToString();
                        ckls.Add(fname);
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }

            //removes
            await DataLoading.loadCKLs.RemoveMultipleCKLs(ckls);

            //adds back
            DataLoading.loadCKLs class1 = new DataLoading.loadCKLs();
            await class1.loadCKLsAsync(ckls.ToList());
                        
            //reloads list
            await loadHostInformation();
            Cursor.Current = Cursors.Default;
        }

        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Stays false unless a selected row is both a data row and the active row; in that
            // case it takes that row's checkbox value.
            bool status = false;

            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow == false && row.IsActiveRow)
                {
                    status = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            // Each selected group-by row gets the opposite of status. For example, if the active
            // data row's Select is true, selected group rows are set to false; with no active data
            // row selected, they are set to true.
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !status;
                }
            }

        }
    }
}
