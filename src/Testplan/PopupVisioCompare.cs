/*
 * Builds a grid that compares each host in the current test plan with shape data read from a Visio
 * diagram, driven by a mapping table whose rows pair a "testplanfield" with a "visiofield".
 * createUpdateDT lays out one row per plan host with a "(Testplan)" and a "(Visio)" column for
 * each mapped field. createVisioDT flattens diagram shapes into Hostname/Label/Value rows, and
 * loadData joins the two on lower-cased hostname and fills the "All fields match?" status. The row
 * Update button, Update Selected and Update All write the "(Visio)" values into the plan's
 * XDocument, reload the plan file and rebuild the grid from the same mapping table.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinToolbars;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;
using System.Threading.Tasks;

namespace ZentaTia.Testplan
{
    public partial class PopupVisioCompare : Form
    {
        /// <summary>
        /// The mapping table handed to the constructor; kept so every reload and the
        /// not-in-testplan button rebuild from the same field pairs.
        /// </summary>
        private DataTable dtupdates = new DataTable();
        public PopupVisioCompare(DataTable dt)
        {
            InitializeComponent();
            CenterToParent();
            this.Text = "Compare Visio to Testplan";
            ulblMain.Text = "Update values in testplan below using values from Visio. Updated values will appear in testplan once complete";

            this.BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontGrid;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            // SetColors and loadData are not awaited, so the constructor returns once each reaches
            // its first await and the grid may be filled after the form is built.
            SetColors();
            dtupdates = dt;
            loadData(dt);
            // Refreshes the grid's row-count prompt whenever a filter changes which rows are
            // visible.
            ultraGrid1.AfterRowFilterChanged += async (s, f) =>
            {
                await Style.setGridPromptTotal(ultraGrid1);
            };
        }

        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnUpdateAll);
            await style.styleButton(ubtnUpdateSelected);
            await style.styleButton(ubtnNotInTestplan);
            await style.styleLabel(ulblMain);
        }
        /// <summary>
        /// Writes every "(Visio)" cell of the row that holds a diagram value into the plan. The field
        /// name is the column key with the suffix removed. "(Testplan)" columns are never written.
        /// </summary>
        private void updateHost(XDocument xdoc, UltraGridRow row)
        {
            string host = row.Cells["Hostname"].Text;
            foreach (UltraGridCell cell in row.Cells)
            {
                string key = cell.Column.Key;
                if (key.Contains("(Visio)"))
                {
                    string field = key.Replace(" (Visio)", "");
                    string value = cell.Value as string;
                    ucTestPlanCreate.updateHostValue(xdoc, host, field, value);
                }
            }
        }
        /// <summary>
        /// Rebuilds the whole grid: creates fresh host rows, copies diagram values into "(Visio)"
        /// columns, copies plan values into "(Testplan)" columns, then downgrades the status for
        /// each differing field.
        /// </summary>
        private async Task loadData(DataTable dt)
        {
            DataTable fldUpdates = createUpdateDT(dt);
            // The diagram label that holds the hostname is the visiofield mapped to the plan's
            // "Hostname" field; it is what links a shape to a plan row.
            var hostnamefield = dt.AsEnumerable().Where(w => w.Field<string>("testplanfield") == "Hostname").Select(s => new { hostfield = s.Field<string>("visiofield").ToString() }).FirstOrDefault()?.hostfield;
            DataTable visioDT = await createVisioDT(hostnamefield);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                var visiofield = dr.Field<string>("visiofield");
                // The hostname mapping itself gets no "(Visio)" column, so it is skipped here.
                if (hostnamefield != visiofield)
                {
                    string testplanfieldupdate = dr.Field<string>("testplanfield").ToString() + " (Visio)";
                    // Matches plan hosts to diagram rows carrying this label, ignoring case; if
                    // several shapes share one hostname, the last match written wins.
                    var x = fldUpdates.AsEnumerable()
                        .Join(
                        visioDT.AsEnumerable().Where(w => w.Field<string>("Label") == visiofield),
                         host => host.Field<string>("Hostname")?.ToLower(),
                         data => data.Field<string>("Hostname")?.ToLower(),
                         (host, data) => new { HOST = host, DATA = data }
                         ).ToList();
                    x.ForEach(item =>
                    {
                        item.HOST[testplanfieldupdate] = item.DATA.Field<string>("Value");
                    });
                }
            }

            // Any plan host that appears in the diagram under a non-null hostname starts as "Yes";
            // the rest keep the column default "Asset Not Found in Diagram".
            fldUpdates.AsEnumerable()
                    .Join(
                    visioDT.AsEnumerable().Where(w => w.Field<string>("Hostname") != null),
                     host => host.Field<string>("Hostname").ToLower(),
                     data => data.Field<string>("Hostname").ToLower(),
                     (host, data) => new { HOST = host, DATA = data }
                     ).ToList().ForEach(m => { m.HOST["All fields match?"] = "Yes"; });

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // Pairs each grid row with all plan rows for that hostname; only the first plan
                // row's value is used below.
                var nf = fldUpdates.AsEnumerable().Join(DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().GroupBy(
                            g => g.Field<string>("Hostname")),
                        host => host.Field<string>("Hostname").ToLower(),
                        data => data.Key.ToLower(),
                        (host, data) => new { HOST = host, DATA = data }
                        ).ToList();

                if (dr.Field<string>("testplanfield") != "Hostname")
                {
                    string hostfield = dr.Field<string>("testplanfield") + " (Testplan)";

                    string origfield = dr.Field<string>("testplanfield");
                    nf.ForEach(item =>
                    {
                        item.HOST[hostfield] = item.DATA.Select(s => s.Field<string>(origfield)).FirstOrDefault();
                    });

                    string newhostfield = dr.Field<string>("testplanfield") + " (Visio)";
                    // A missing plan value counts as "" and an empty Visio cell (DBNull) also
                    // prints as "", so both empty counts as a match. Status runs "Yes" → "No -
                    // Rack" → "No - Rack, Owner" as mismatches are found, while "Asset Not Found
                    // in Diagram" is never overwritten.
                    nf.AsEnumerable().Where(w => (w.DATA.Select(s => s.Field<string>(origfield)).FirstOrDefault() ?? "") != w.HOST[newhostfield].ToString()).ToList().ForEach(m => { 
                        m.HOST["All fields match?"] = m.HOST["All fields match?"].ToString() == "Asset Not Found in Diagram" ? "Asset Not Found in Diagram" :
                            m.HOST["All fields match?"].ToString().StartsWith("Yes") ? "No - " + origfield : m.HOST["All fields match?"].ToString() + ", " + origfield; 
                    });

                }
            }
            ultraGrid1.DataSource = fldUpdates;
            await Style.setGridPromptTotal(ultraGrid1);

            // These columns exist only after DataSource is set, so the styling must follow that
            // assignment.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].Header.Appearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].CellAppearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
        }

        /// <summary>
        /// Turns every shape row into a Hostname/Label/Value row, where Hostname is the value of
        /// the same shape's row labelled hostnamecol.
        /// </summary>
        private async Task<DataTable> createVisioDT(string hostnamecol)
        {
            DataTable culledvisios = new DataTable();
            culledvisios.Columns.Add("Hostname", typeof(string));
            culledvisios.Columns.Add("Label", typeof(string));
            culledvisios.Columns.Add("Value", typeof(string));
            // Example: shape S has rows (Name, srv1) and (Rack, R2) and hostnamecol is "Name";
            // this yields (srv1, Name, srv1) and (srv1, Rack, R2). A shape with no such label
            // gives a null Hostname on all its rows.
            var gg = VisioDocumentReaderXML._dtShapes.AsEnumerable().GroupBy(
                g => g.Field<string>("Shape")).SelectMany(s => s.Select(row => new
                {
                    Hostname =  s.Where((x => x.Field<string>("Label") == hostnamecol)).FirstOrDefault()?.Field<string>("Value"),
                    Label = row.Field<string>("Label"),
                    Value = row.Field<string>("Value")
                }));
            foreach (var g in gg)
            {
                culledvisios.Rows.Add(g.Hostname, g.Label, g.Value);
            }
            return culledvisios;
        }

        /// <summary>
        /// Produces one row per distinct plan Hostname, with Select, Update and status columns
        /// followed by a "(Testplan)"/"(Visio)" pair per non-hostname mapping.
        /// </summary>
        private static DataTable createUpdateDT(DataTable dt)
        {

            DataTable updates = new DataTable();
            // Added without a type, so the column holds strings and false is stored as "False";
            // readers parse it with bool.Parse.
            updates.Columns.Add("Select").DefaultValue = false;
            updates.Columns.Add("Update", typeof(string)).DefaultValue = "UPDATE";
            updates.Columns.Add("Hostname", typeof(string));
            updates.Columns.Add("All fields match?", typeof(string)).DefaultValue = "Asset Not Found in Diagram";

            var hosts = DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().GroupBy(
                            g => g.Field<string>("Hostname")).ToList();


            foreach (var g in hosts)
            {
                // Only three values are given; the status column is filled from its default "Asset
                // Not Found in Diagram".
                updates.Rows.Add(updates.Columns["Select"].DefaultValue, updates.Columns["Update"].DefaultValue, g.Key);
            }

            foreach (var row in dt.Rows)
            {
                string testplanfield = ((System.Data.DataRow)row).Field<string>("testplanfield");

                if (testplanfield != "Hostname")
                {
                    // A testplanfield listed twice in the mapping makes Columns.Add throw on the
                    // repeated name.
                    updates.Columns.Add(testplanfield + " (Testplan)", typeof(string));
                    updates.Columns.Add(testplanfield + " (Visio)", typeof(string));
                }
            }
            return updates;
        }
        /// <summary>
        /// Loads the plan named in settings; on failure it tells the user and returns null, which
        /// callers treat as a signal to stop.
        /// </summary>
        private XDocument xdoctestplan()
        {
            var strTestPlanFile = Properties.Settings.Default.ucTestPlanCurrPlan;
            XDocument xdoc = TestplanLoadService.LoadTestplanXDocument(strTestPlanFile);
            if (xdoc == null)
            {
                MessageBox.Show("Unable to load test plan " + strTestPlanFile, "Unable to Load Test Plan");
                return null;
            }
            return xdoc;
        }

        private async void ubtnUpdateSelected_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            XDocument xdoc =xdoctestplan();
            if (xdoc == null)
            {
                return;
            }
            // Group-by rows are enumerated too because the grid uses OutlookGroupBy view; they are
            // skipped below since they have no cells of their own.
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow,null,null))
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {
                        // A parse or update failure shows a message for that row only and the loop
                        // continues with the next row.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            updateHost(xdoc, row);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            // Reloading the plan file lets the rebuilt grid show the written values in its
            // "(Testplan)" columns.
            await TestplanLoadService.LoadTestplanFile(Properties.Settings.Default.ucTestPlanCurrPlan);
            loadData(dtupdates);
            await Style.setGridPromptTotal(ultraGrid1);
            Cursor.Current = Cursors.Default;
        }

        private void ubtnUpdateAll_Click(object sender, EventArgs e)
        {
            // Ticks every host found in the diagram, including ones already matching, and unticks
            // hosts that are not in it.
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow, null, null))
                row.Cells["Select"].Value = row.Cells["All fields match?"].Text != "Asset Not Found in Diagram";
            // The handler is async void, so this call returns at its first await and the update
            // finishes later.
            ubtnUpdateSelected_Click(sender, e);
        }

        /// <summary>
        /// Per-row variant of updateHost, fired by the row's Update button; other button columns
        /// are ignored by the key check.
        /// </summary>
        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Update")
            {
                Cursor.Current = Cursors.WaitCursor;

                var hostname = e.Cell.Row.Cells["Hostname"].Text;

                XDocument xdoc = xdoctestplan();
                if (xdoc == null)
                {
                    return;
                }
                foreach (UltraGridCell cell in e.Cell.Row.Cells)
                {
                    string key = cell.Column.Key;
                    if (key.Contains("(Visio)"))
                    {
                        string field = key.Replace(" (Visio)", "");
                        // Value as string turns an empty (DBNull) cell into null before it is
                        // passed to updateHostValue.
                        string value = e.Cell.Row.Cells[key].Value as string;
                        ucTestPlanCreate.updateHostValue(xdoc, hostname, field, value);
                        
                    }
                }
                await TestplanLoadService.LoadTestplanFile(Properties.Settings.Default.ucTestPlanCurrPlan);
                // Awaited here, so the cursor resets only after the grid has been rebuilt.
                await loadData(dtupdates);
                
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Flips the Select box of every selected data row to the opposite of the active row's
        /// current value; e.g. if the active row is ticked, all selected rows become unticked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool check = false;
            foreach (UltraGridRow r in ultraGrid1.Selected.Rows)
            {
                if (!r.IsGroupByRow && r.IsActiveRow)
                {
                    // If the active row is not among the selected ones, check stays false and
                    // every selected row is ticked.
                    check = bool.Parse(r.Cells["Select"].Value.ToString());
                }
            }
            foreach(UltraGridRow r in ultraGrid1.Selected.Rows)
            {
                if(!r.IsGroupByRow)
                {
                    r.Cells["Select"].Value = !check;
                }    
            }
        }
        /// <summary>
        /// Lists diagram hostnames with no plan row of the same name (case-insensitive), using a
        /// group join that keeps only empty groups.
        /// </summary>
        private async void ubtnNotInTestplan_Click(object sender, EventArgs e)
        {
            DataTable dtHosts = new DataTable();
            dtHosts.Columns.Add("Hostname", typeof(string));

            // Derives the hostname label the same way as loadData; Distinct below is
            // case-sensitive, so spellings differing only in case both appear.
            var hostnamefield = dtupdates.AsEnumerable().Where(w => w.Field<string>("testplanfield") == "Hostname").Select(s => new { hostfield = s.Field<string>("visiofield").ToString() }).FirstOrDefault()?.hostfield;
            (from visios in (await createVisioDT(hostnamefield)).AsEnumerable().Where(w => w.Field<string>("Hostname") != null)
                                     join testplan in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                                     on visios.Field<string>("Hostname").ToLower() equals testplan.Field<string>("Hostname").ToLower() into groupJoin
                                     where !groupJoin.Any()  // Assets not found in Testplan
                                     select visios.Field<string>("Hostname")).Distinct().ToList()
                                     .ForEach(host =>
                                         {
                                             dtHosts.Rows.Add(host);
                                         });
            PopupGrid popupGrid = new PopupGrid(dtHosts, "Assets Not in Testplan", "Assets in the diagram not listed in the testplan");
            popupGrid.Show();
        }
    }
}
