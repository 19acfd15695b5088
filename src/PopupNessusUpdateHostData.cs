/*
 * Compares test plan hosts with values read from Nessus scan files and writes the chosen new
 * values back into the test plan XML. The caller's table pairs a "hostfield" (a test plan column)
 * with a "scanfield" (a Nessus HostProperties tag name) on each row. createUpdateDT builds the
 * grid rows and column pairs, and loadData fills the NEW side from every listed Nessus file and
 * the ORIGINAL side from the cached test plan table. The per-row Update button, Update Selected
 * and Update All load the test plan file and pass each "(NEW)" cell to
 * ucTestPlanCreate.updateHostValue. They then reload the test plan cache through
 * TestplanLoadService and rebuild the grid from the same definitions kept in dtupdates.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Properties;

namespace ZentaTia
{
    public partial class PopupNessusUpdateHostData : Form
    {
        /// <summary>
        /// Field definitions passed to the constructor. Each row must have string "hostfield" and
        /// "scanfield" columns, which loadData and createUpdateDT read on every rebuild.
        /// </summary>
        private DataTable dtupdates = new DataTable();

        /// <summary>
        /// loadData is not awaited here, but its first await comes after the grid's DataSource is
        /// assigned, so the grid is bound before the constructor finishes unless a Nessus file
        /// fails to load.
        /// </summary>
        public PopupNessusUpdateHostData(DataTable dt)
        {
            InitializeComponent();

            CenterToParent();

            Text = "Update Host";

            ultraLabel1.Text = "Update values below, updated values will appear in testplan once complete";

            BackColor = Settings.Default.ColorSubTab;
            Font = Settings.Default.FontGrid;
            
            // Set titlebar colors and fonts from settings
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            // Call the sub to set the colors for the form
            SetColors();

            // Kept so the update handlers can rebuild the grid with the same field pairs after
            // writing to the test plan.
            dtupdates = dt;

            loadData(dt);

            // Refreshes the grid prompt total through Style.setGridPromptTotal whenever the row
            // filter changes.
            ultraGrid1.AfterRowFilterChanged += async (s, f) =>
            {
                await Style.setGridPromptTotal(ultraGrid1);
            };
        }

        private async Task SetColors()
        {
            var style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnUpdateAll);
            await style.styleButton(ubtnUpdateSelected);
            await style.styleLabel(ultraLabel1);
        }

        /// <summary>
        /// Enumerates group-by rows as well as data rows; updateHost returns early for group-by
        /// rows, so only data rows are written.
        /// </summary>
        private async void ubtnUpdateAll_Click(object sender, EventArgs e)
        {
            // Change the mouse cursor to wait

            Cursor.Current = Cursors.WaitCursor;

            // Retrieve the current test plan XML file

            var xdoc = xdoctestplan();
            // xdoctestplan has already shown its message, so nothing is written and no reload
            // happens.
            if (xdoc == null)
            {
                return;
            }

            // For each row in the grid
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null))
            {
                // Call the update host from the test plan path
                updateHost(xdoc, row);

                // Get the host name on the row
                var host = row.Cells["Hostname"].Text;
            }

            // Reload the test plan data in cache

            await TestplanLoadService.LoadTestplanFile(Settings.Default.ucTestPlanCurrPlan);
            // Rebuilds the grid so the ORIGINAL columns and the match flag reflect the reloaded
            // test plan cache.
            await loadData(dtupdates);

            // Change the mouse cursor back to the default

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes every "(NEW)" cell of one data row, whether or not it differs from the original.
        /// For example, a cell in column "OS (NEW)" holding "Win" becomes updateHostValue(xdoc,
        /// hostname, "OS", "Win").
        /// </summary>
        private void updateHost(XDocument xdoc, UltraGridRow row)
        {
            // Skip the row if it is a group by row

            if (row.IsGroupByRow)
            {
                return;
            }

            // Get the hostname

            var hostname = row.Cells["Hostname"].Text;

            // For each of the cells in the row

            foreach (UltraGridCell cell in row.Cells)
            {
                // Get the key for the cell column

                var key = cell.Column.Key;

                // If the key contains "(NEW)" then that means the value
                // will need to be updated since that should be column name

                if (key.Contains("(NEW)"))
                {
                    // Replace the key with (NEW) with blank

                    var revised = key.Replace(" (NEW)", "");

                    // Get the value from the updated cell

                    var val = cell.Value.ToString();

                    // Update the host value in the testplan from
                    // the hostname and the column and value

                    ucTestPlanCreate.updateHostValue(xdoc, hostname, revised, val);
                }
            }
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Handles the per-row Update button and ignores clicks on any other button column.
        /// </summary>
        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only run if the key is Update

            if (e.Cell.Column.Key != "Update")
            {
                return;
            }

            // Change the mouse cursor to wait

            Cursor.Current = Cursors.WaitCursor;

            // The host name is read once from the clicked row and used for every field written
            // below.
            var hostname = e.Cell.Row.Cells["Hostname"].Text;

            // Retrieve the testplan as an XDocument

            var xdoc = xdoctestplan();
            if (xdoc == null)
            {
                return;
            }

            // Same loop as updateHost, but the value comes from the cell's displayed Text rather
            // than its Value.
            foreach (UltraGridCell items in e.Cell.Row.Cells)
            {
                var key = items.Column.Key;

                if (key.Contains("(NEW)"))
                {
                    var revised = key.Replace(" (NEW)", "");

                    var val = e.Cell.Row.Cells[key].Text;

                    ucTestPlanCreate.updateHostValue(xdoc, hostname, revised, val);
                }
            }

            // Reloads the cache from the same settings path that xdoctestplan loaded, then
            // rebuilds the grid.
            await TestplanLoadService.LoadTestplanFile(Settings.Default.ucTestPlanCurrPlan);
            await loadData(dtupdates);

            // Change the mouse cursor back to the default

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows a message and returns null for the four caught exception types. Any other
        /// exception from XDocument.Load is not caught here and reaches the caller.
        /// </summary>
        private static XDocument loadNessusxdoc(string fitem)
        {
            try
            {
                var xdata = XDocument.Load(fitem);

                return xdata;
            }
            catch (XmlException)
            {
                MessageBox.Show("Nessus file is an XML file that has invalid characters or is not formed correctly. \r\nFilename: " + fitem, "XML File Error");
                return null;
            }
            catch (ArgumentNullException)
            {
                MessageBox.Show("File value is null.", "Argument Null Exception");
                return null;
            }
            catch (SecurityException)
            {
                MessageBox.Show("STIGrevolution does not have adequate permissions to load file: " + fitem, "Security Exception");
                return null;
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Path to the following file could not be found: " + fitem, "File Not Found");
                return null;
            }
        }

        /// <summary>
        /// Builds the grid table, fills the NEW and ORIGINAL columns and the match flag, then binds
        /// the grid and styles its Update and Select columns. Each Nessus file is parsed once and
        /// queried once per definition row.
        /// </summary>
        async Task loadData(DataTable dt)
        {
            // create datatable for grid
            var dtgrid = createUpdateDT(dt);

            // For each row in the Nessus data, retrieve the values
            foreach (var row in tablesNessus._dtNessusFiles.AsEnumerable())
            {
                // Load the Nessus file listed on the row
                var xdoc = loadNessusxdoc(row.Field<string>("Filename/Path"));
                // A file that cannot be loaded ends the method here, before the grid is rebound,
                // so the grid keeps its previous data source.
                if (xdoc == null)
                {
                    return;
                }

                // For each row in the loaded updates grid

                foreach (DataRow item in dt.Rows)
                {
                    // Tag name to look up in each host's HostProperties for this definition.
                    var scanfield = item.Field<string>("scanfield");

                    // Picks the host name from the first tag found, in this order: "hostname",
                    // "netbios", "netbios-name", then "host-fqdn" cut at its first dot, and an
                    // empty string otherwise. The second Select cuts at the first dot and
                    // lowercases. For example, a hostname tag of "SRV1.corp.local" becomes "srv1".
                    // A host without the scanfield tag gets "No value found".
                    var nessushosts = xdoc.Descendants("ReportHost").Elements("HostProperties")
                            .Select(s => 
                                new
                                {
                                    hostname = s.Elements("tag").Any(i => i.Attribute("name")?.Value == "hostname") ? 
                                        s.Elements("tag").Where(i => i.Attribute("name")?.Value == "hostname").Select(j => j.Value).FirstOrDefault() : 
                                        s.Elements("tag").Any(i => i.Attribute("name")?.Value == "netbios") ? 
                                            s.Elements("tag").Where(i => i.Attribute("name")?.Value == "netbios").Select(j => j.Value).FirstOrDefault() : 
                                            s.Elements("tag").Any(i => i.Attribute("name")?.Value == "netbios-name") ? 
                                                s.Elements("tag").Where(i => i.Attribute("name")?.Value == "netbios-name").Select(j => j.Value).FirstOrDefault() : 
                                                s.Elements("tag").Any(i => i.Attribute("name")?.Value == "host-fqdn") ? 
                                            s.Elements("tag").Where(i => i.Attribute("name")?.Value == "host-fqdn").Select(j => j.Value)
                                            .FirstOrDefault()?.Split('.')[0] : "",
                                    value = 
                                        s.Elements("tag").Any(i => i.Attribute("name")?.Value == scanfield) ? 
                                            s.Elements("tag").Where(i => i.Attribute("name")?.Value == scanfield).Select(j => j.Value).FirstOrDefault() : 
                                                    "No value found"
                                })
                            .Select(s => new { hostname = s.hostname.Contains(".") ? s.hostname.Substring(0, s.hostname.IndexOf(".", StringComparison.Ordinal) ).ToLower() : s.hostname.ToLower(), s.value }).ToList();

                    // Case-insensitive match on host name between grid rows and scanned hosts.
                    // Grid rows with no match in this file keep whatever an earlier file wrote.
                    var readyItems = dtgrid.AsEnumerable().Join(nessushosts, host => host.Field<string>("Hostname").ToString().ToLower(), data =>
                        data.hostname.ToLower(), (host, data) => new { HOST = host, DATA = data }).ToList();

                    var hostfield = item.Field<string>("hostfield") + " (NEW)";

                    readyItems.ForEach(ready =>
                    {
                        // Later matches overwrite earlier ones, so when several files or
                        // HostProperties blocks report the same host, the last one processed wins.
                        ready.HOST[hostfield] = ready.DATA.value;
                    });
                }
            }

            foreach (DataRow row in dt.Rows)
            {
                // A host can have several test plan rows, so one grid row can pair with several
                // test plan rows here. The last pair sets the original value, and any mismatching
                // pair clears the flag.
                var compres = dtgrid.AsEnumerable().Join(tablesTestPlan._dtTestPlan.AsEnumerable(), host => host.Field<string>("Hostname").ToLower(),
                    data => data.Field<string>("Hostname").ToLower(), (host, data) => new { HOST = host, DATA = data }).ToList();

                var hostfield = row.Field<string>("hostfield") + " (Original)";
                var origfield = row.Field<string>("hostfield");

                compres.ForEach(item =>
                {
                    item.HOST[hostfield] = item.DATA.Field<string>(origfield);
                });

                var newhostfield = row.Field<string>("hostfield") + " (NEW)";

                // set flag if both values do not match to No
                compres.Where(w => w.DATA.Field<string>(origfield) != w.HOST[newhostfield].ToString()).ToList().ForEach(m =>
                {
                    // Case-sensitive string comparison; once any field differs, the row stays
                    // "No", because nothing sets it back to "Yes".
                    m.HOST["All fields match?"] = "No";
                });
            }

            // The grid columns are created from dtgrid on this assignment, so the column styling
            // below must come after it.
            ultraGrid1.DataSource = dtgrid;

            await Style.setGridPromptTotal(ultraGrid1);

            // set values
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // set flag column
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            // Shows a header checkbox on the Select column when it uses the check editor.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
        }

        /// <summary>
        /// Builds the empty grid schema and one row per host. Fixed columns come first: Select,
        /// Update, Hostname and "All fields match?". Each definition then adds a "(ORIGINAL)" and
        /// "(NEW)" column pair, so a hostfield of "OS" adds "OS (ORIGINAL)" and "OS (NEW)".
        /// </summary>
        private static DataTable createUpdateDT(DataTable dt)
        {
            // create datatble for grid
            var dtgrid = new DataTable();

            // add flag column
            dtgrid.Columns.Add("Select").DefaultValue = false;

            // add operation column
            dtgrid.Columns.Add("Update", typeof(string)).DefaultValue = "UPDATE";

            // add hostname column
            dtgrid.Columns.Add("Hostname", typeof(string));

            // add key match column
            dtgrid.Columns.Add("All fields match?", typeof(string)).DefaultValue = "Yes";

            // add a row for each test plan host found in the scan status
            var hosts = from g in tablesTestPlan._dtTestPlan.AsEnumerable()
                        group g by g.Field<string>("Hostname") into g
                        join nessus in tablesNessus._dtNessusScanStatus.AsEnumerable() on g.Key.ToString().ToLower() equals nessus.Field<string>("Hostname").ToLower()
                        select new { testplan = g, nessus };

            // Hosts come from grouping the test plan by Hostname and joining to scan status on the
            // lowercased name. A host listed twice in scan status therefore gets two grid rows.
            // The stored Hostname keeps the test plan's casing.
            foreach (var xitem in hosts)
            {
                dtgrid.Rows.Add(dtgrid.Columns["Select"].DefaultValue, dtgrid.Columns["Update"].DefaultValue, xitem.testplan.Key);
            }

            // add dynamic columns
            foreach (var row in dt.Rows)
            {
                // Two definition rows with the same hostfield would add a duplicate column name,
                // which DataTable rejects with an exception.
                var column = ((DataRow)row).Field<string>("hostfield");
                dtgrid.Columns.Add($"{column} (ORIGINAL)", typeof(string));
                dtgrid.Columns.Add($"{column} (NEW)", typeof(string));
            }

            return dtgrid;
        }

        /// <summary>
        /// Loads the test plan file named in settings. Any exception shows a message and yields
        /// null, which every caller checks before writing.
        /// </summary>
        private XDocument xdoctestplan()
        {
            // Get the current test plan path

            var currTestPlanPath = Settings.Default.ucTestPlanCurrPlan;

            try
            {
                return XDocument.Load(currTestPlanPath);
            }
            catch
            {
                MessageBox.Show("Unable to load test plan " + currTestPlanPath, "Unable to Load Test Plan");
                return null;
            }
        }

        /// <summary>
        /// Writes only data rows whose Select cell parses as true. A row whose Select text cannot
        /// be parsed, or whose update throws, shows a message and the loop continues with the next
        /// row.
        /// </summary>
        private async void ubtnUpdateSelected_Click(object sender, EventArgs e)
        {
            // Change the mouse cursor to wait

            Cursor.Current = Cursors.WaitCursor;

            var xdoc = xdoctestplan();
            if (xdoc == null)
            {
                return;
            }

            var rt = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(rt, null, null))
            {
                if (row.IsGroupByRow)
                {
                    continue;
                }

                try {
                    // bool.Parse accepts "True" or "False" in any letter case and throws on
                    // anything else, including empty text.
                    if (bool.Parse(row.Cells["Select"].Text))
                    {
                        updateHost(xdoc, row);
                    }
                } catch {
                    MessageBox.Show("Error opening this item");
                }
                
            }

            // Reload the test plan data in cache

            await TestplanLoadService.LoadTestplanFile(Settings.Default.ucTestPlanCurrPlan);
            loadData(dtupdates);

            await Style.setGridPromptTotal(ultraGrid1);

            // Change the mouse cursor back to the default

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Toggles the Select checkbox of every selected data row together, based on the active
        /// row. If the active row was checked, all selected rows become unchecked; otherwise,
        /// including when the active row is not among the selection, all become checked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            var flag = false;

            foreach (UltraGridRow item in ultraGrid1.Selected.Rows)
            {
                if (!item.IsGroupByRow)
                {
                    if (item.IsActiveRow)
                    {
                        // Only the active row sets the flag, so with three rows selected and the
                        // active one checked, flag is true and all three end up unchecked.
                        flag = bool.Parse(item.Cells["Select"].Value.ToString());
                    }
                }
            }

            foreach (UltraGridRow item in ultraGrid1.Selected.Rows)
            {
                if (!item.IsGroupByRow)
                {
                    item.Cells["Select"].Value = !flag;
                }
            }
        }
    }
}
