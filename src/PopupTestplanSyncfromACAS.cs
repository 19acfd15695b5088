/*
 * Compares the hosts in the Nessus scan status table with the testplan table and lets the user
 * copy the Nessus IP, MAC and FQDN into the testplan XDocument. The constructor loads that
 * document into xdoc. loadNessusdata then fills the shared DataTable dt, which the grid shows. The
 * three update paths (selected rows, all rows, and the per-row cell button) call addTestplan
 * and/or updateTestplan against xdoc. Each path then reloads the testplan table through
 * loadTestplan.loadTestPlanDT and rebuilds dt, so the grid shows the new state. A fourth button
 * collects host property tags from the Nessus files into a field/sample table and opens a separate
 * popup with it.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using static ZentaTia.Grid_Functions.GridSorting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using ZentaTia.DataTables;
using ZentaTia.DataLoading;

namespace ZentaTia
{
    public partial class PopupTestplanSyncfromACAS : Form
    {
        /// <summary>
        /// One row per Nessus hostname, and the grid's data source. Its columns are created once,
        /// and loadNessusdata empties and refills its rows. Rows are added as positional object
        /// arrays, so the column order in addDataTableColumns must match the array order in
        /// loadNessusdata.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Loaded once in the constructor. Every add and update call writes through this same
        /// instance, and no method here reloads it.
        /// </summary>
        private XDocument xdoc;
        private string testplan;

        /// <summary>
        /// addDataTableColumns must run before loadNessusdata, because rows are added by position.
        /// setColors is async void and is not awaited, so any styling after its first incomplete
        /// await can finish after the constructor returns.
        /// </summary>
        public PopupTestplanSyncfromACAS(string currtestplan)
        {
            InitializeComponent();
            setColors();
            addDataTableColumns();
            testplan = currtestplan;
            xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            loadNessusdata();
            // The returned task is not awaited here. The handler below awaits the same call again
            // each time the row filter changes, so the total prompt stays current.
            Style.setGridPromptTotal(ultraGrid1);
            ultraGrid1.AfterRowFilterChanged += async (s, f) => await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Applies the form caption colours and fonts from the user settings, styles the grid,
        /// buttons and labels through Style, and sets the window and label texts.
        /// </summary>
        private async void setColors()
        {
            BackColor = Properties.Settings.Default.ColorSubTab;
            Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;

            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnUpdateAll);
            await style.styleButton(ubtnUpdateSelected);
            await style.styleButton(ubtnAddFromHostInfo);
            await style.styleLabel(ulblMain);
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            await style.styleLabel(ulblSub);

            Text = "Update Testplan with Nessus Data";
            ulblMain.Text = "Use the options below to update testplan host information with data from nessus scans";
            ulblSub.Text = "To update using additional host information fields from the nessus scans, click \"Update Using Nessus Host Info\"";
        }

        private void addDataTableColumns()
        {
            // Guards against a second call. Adding an existing column name again would throw a
            // duplicate-name exception.
            if (dt.Columns.Count > 0)
            {
                return;
            }

            // This column is added without a type, so it holds strings. The handlers read it back
            // with Boolean.Parse on the cell text or value.
            dt.Columns.Add("Select").DefaultValue = false;
            dt.Columns.Add("UPDATE/ADD", typeof(string));
            dt.Columns.Add("Host Info Matches?", typeof(string));
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("IP (Testplan)", typeof(string));
            dt.Columns.Add("IP (Nessus)", typeof(string));
            dt.Columns.Add("MAC (Testplan)", typeof(string));
            dt.Columns.Add("MAC (Nessus)", typeof(string));
            dt.Columns.Add("FQDN (Testplan)", typeof(string));
            dt.Columns.Add("FQDN (Nessus)", typeof(string));
        }

        private void loadNessusdata()
        {
            // Clear removes the rows but keeps the columns, so a rebuild after an update reuses
            // the same schema.
            dt.Clear();
            // Nessus rows with an empty hostname are dropped. Grouping is by exact hostname, so
            // "WEB01" and "web01" in the scan data give two separate groups.
            var NessusHosts = (from w in tablesNessus._dtNessusScanStatus.AsEnumerable() where w.Field<string>("Hostname") != "" select w).GroupBy(g => g.Field<string>("Hostname"));
            var TestplanHostInfo = tablesTestPlan._dtTestPlan.AsEnumerable().GroupBy(g => g.Field<string>("Hostname"));
            // A group join, so every Nessus host group yields one entry. JoinedHostInfoTestplan is
            // empty when no testplan hostname matches ignoring case; for example, Nessus "WEB01"
            // still pairs with testplan "web01".
            var HostInfoCompare = (from hostinfo in NessusHosts
                                   join testplan in TestplanHostInfo
                                   on hostinfo.Key.ToString().ToLower() equals testplan.Key.ToString().ToLower()
                                   into JoinedHostInfoTestplan
                                   select new { HOSTINFO = hostinfo, TESTPLAN = JoinedHostInfoTestplan }).ToList();

            foreach (var records in HostInfoCompare)
            {
                // Takes the first value across all matching testplan rows. The result is null both
                // when there is no match and when that field is null in the first row.
                string testplanIP = records.TESTPLAN.SelectMany(s => s).Select(v => v.Field<string>("ip")).FirstOrDefault();
                string testplanMAC = records.TESTPLAN.SelectMany(s => s).Select(v => v.Field<string>("mac")).FirstOrDefault();
                string testplanFQDN = records.TESTPLAN.SelectMany(s => s).Select(v => v.Field<string>("fqdn")).FirstOrDefault();

                // A host becomes ADD / "New entry" only when the testplan IP, MAC and FQDN are all
                // null; otherwise it is UPDATE / "Yes". Nessus values come from the first row of
                // the host's group, and nulls become "" so the comparison below works on strings.
                dt.Rows.Add(new object[]
                {
                    false,
                    testplanIP == null && testplanMAC==null && testplanFQDN==null ? "ADD" : "UPDATE",
                    testplanIP == null && testplanMAC==null && testplanFQDN==null ? "New entry" : "Yes",
                    records.HOSTINFO.Key,
                    testplanIP ?? "",
                    records.HOSTINFO.Select(s => s.Field<string>("HostIP")).FirstOrDefault() ?? "",
                    testplanMAC ?? "",
                    records.HOSTINFO.Select(s => s.Field<string>("HostMAC")).FirstOrDefault() ?? "",
                    testplanFQDN ?? "",
                    records.HOSTINFO.Select(s => s.Field<string>("HostFQDN")).FirstOrDefault() ?? "",
                });
            }
            (from a in dt.AsEnumerable()
             where a.Field<string>("Host Info Matches?") != "New entry"
             where !string.Equals(a.Field<string>("IP (Testplan)"), a.Field<string>("IP (Nessus)"), StringComparison.OrdinalIgnoreCase) ||
                   !string.Equals(a.Field<string>("MAC (Testplan)"), a.Field<string>("MAC (Nessus)"), StringComparison.OrdinalIgnoreCase) ||
                   !string.Equals(a.Field<string>("FQDN (Testplan)"), a.Field<string>("FQDN (Nessus)"), StringComparison.OrdinalIgnoreCase)
             select a).ToList().ForEach(row =>
             {
                 // Reached only for UPDATE rows where at least one pair differs ignoring case. It
                 // lists the differing fields; for example, a matching IP, a MAC "aa:bb" against
                 // "AA:BB", and a different FQDN give "No - FQDN ".
                 string msg = "";
                 if (!string.Equals(row.Field<string>("IP (Testplan)"), row.Field<string>("IP (Nessus)"), StringComparison.OrdinalIgnoreCase))
                 {
                     msg += "IP ";
                 }
                 if (!string.Equals(row.Field<string>("MAC (Testplan)"), row.Field<string>("MAC (Nessus)"), StringComparison.OrdinalIgnoreCase))
                 {
                     msg += "MAC ";
                 }
                 if (!string.Equals(row.Field<string>("FQDN (Testplan)"), row.Field<string>("FQDN (Nessus)"), StringComparison.OrdinalIgnoreCase))
                 {
                     msg += "FQDN ";
                 }
                 row.SetField("Host Info Matches?", "No - " + msg);
             });

            // Rebinding the grid raises ultraGrid1_InitializeLayout, which reapplies the column
            // styles after every rebuild.
            ultraGrid1.DataSource = dt;
        }

        /// <summary>
        /// Sends the row's Nessus IP, MAC and FQDN to updateHostValue under the keys ip, mac and
        /// fqdn, one call per key for the row's hostname. Empty Nessus cells are passed as empty
        /// strings.
        /// </summary>
        private void updateTestplan(UltraGridRow row)
        {
            Dictionary<string, string> d = new Dictionary<string, string>
            {
                { "ip", row.Cells["IP (Nessus)"].Value.ToString() },
                { "mac", row.Cells["MAC (Nessus)"].Value.ToString() },
                { "fqdn", row.Cells["FQDN (Nessus)"].Value.ToString() },
            };
            foreach (var pair in d)
            {
                string hostname = row.Cells["Hostname"].Value.ToString();
                ucTestPlanCreate.updateHostValue(xdoc, hostname, pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Creates a testplan entry for the row's hostname, passing the same fixed text for two
        /// arguments and fixed values for the rest. Every caller follows this with updateTestplan
        /// to fill in the Nessus values.
        /// </summary>
        private void addTestplan(UltraGridRow row)
        {
            string _ip = "Assured Compliance Assessment Solution (ACAS)";
            string hostname = row.Cells["Hostname"].Value.ToString();

            ucTestPlanCreate.testplanADD(xdoc, hostname, _ip, _ip, "0", "0", "false", "", "");
        }

        /// <summary>
        /// Enumerating data rows together with group-by rows reaches rows nested under group
        /// headers; the headers themselves are skipped. Only rows whose Select text parses true are
        /// applied. The testplan table is reloaded before loadNessusdata because the rebuild reads
        /// tablesTestPlan._dtTestPlan.
        /// </summary>
        private async void ubtnUpdateSelected_Click(object sender, EventArgs e)
        {
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow aUltraGridRow in ultraGrid1.Rows.GetRowEnumerator(rowTypes, null, null))
            {
                if (!aUltraGridRow.IsGroupByRow)
                {
                    try
                    {
                        // Boolean.Parse throws on anything other than true/false text. The catch
                        // below then shows a message for that row and the loop continues with the
                        // next one.
                        if (!Boolean.Parse(aUltraGridRow.Cells["Select"].Text))
                        {
                            continue;
                        }
                        if (aUltraGridRow.Cells["UPDATE/ADD"].Text == "UPDATE")
                        {
                            updateTestplan(aUltraGridRow);
                        }
                        if (aUltraGridRow.Cells["UPDATE/ADD"].Text == "ADD")
                        {
                            addTestplan(aUltraGridRow);
                            updateTestplan(aUltraGridRow);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            await loadTestplan.loadTestPlanDT(testplan);
            loadNessusdata();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Same walk as the selected-rows handler, but without the Select check, so every ADD and
        /// UPDATE row in the grid is applied. A row that fails shows a message and does not stop
        /// the rest.
        /// </summary>
        private async void ubtnUpdateAll_Click(object sender, EventArgs e)
        {
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow aUltraGridRow in ultraGrid1.Rows.GetRowEnumerator(rowTypes, null, null))
            {
                if (!aUltraGridRow.IsGroupByRow)
                {
                    try
                    {
                        if (aUltraGridRow.Cells["UPDATE/ADD"].Text == "UPDATE")
                        {
                            updateTestplan(aUltraGridRow);
                        }
                        if (aUltraGridRow.Cells["UPDATE/ADD"].Text == "ADD")
                        {
                            addTestplan(aUltraGridRow);
                            updateTestplan(aUltraGridRow);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            await loadTestplan.loadTestPlanDT(testplan);
            loadNessusdata();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Columns are looked up by the names given in addDataTableColumns, so renaming a column
        /// there breaks these lookups. The UPDATE/ADD cell text is shown as an always-visible
        /// button, which ultraGrid1_ClickCellButton handles.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE/ADD"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE/ADD"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE/ADD"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;

            UltraGridBand bnd = ultraGrid1.DisplayLayout.Bands[0];
            // The IP columns get IPColumnSortComparer, keyed by the column name, instead of the
            // grid's default text ordering.
            bnd.Columns["IP (Testplan)"].SortComparer = new IPColumnSortComparer("IP (Testplan)");
            bnd.Columns["IP (Nessus)"].SortComparer = new IPColumnSortComparer("IP (Nessus)");
        }

        /// <summary>
        /// Applies just the clicked row. Clicks in other button cells are ignored, then the same
        /// reload and rebuild as the bulk handlers follows.
        /// </summary>
        private async void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key != "UPDATE/ADD")
            {
                return;
            }
            if (e.Cell.Row.Cells["UPDATE/ADD"].Text == "UPDATE")
            {
                var urow = e.Cell.Row;
                updateTestplan(urow);
            }
            if (e.Cell.Row.Cells["UPDATE/ADD"].Text == "ADD")
            {
                var urow = e.Cell.Row;
                addTestplan(urow);
                updateTestplan(urow);
            }

            await loadTestplan.loadTestPlanDT(testplan);
            loadNessusdata();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Toggles Select across the whole selection based on the active row. For example, with
        /// three rows selected and the active one unchecked, all three become checked. If no
        /// selected row is active, getSelectedVal stays false and every selected row is checked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool getSelectedVal = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    getSelectedVal = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }
            }
            foreach (UltraGridRow selectedRow in ultraGrid1.Selected.Rows)
            {
                if (!selectedRow.IsGroupByRow)
                {
                    selectedRow.Cells["Select"].Value = !getSelectedVal;
                }
            }
        }

        private async void ubtnAddFromHostInfo_Click(object sender, EventArgs e)
        {
            // Collects one Field/Value row per distinct tag name in each Nessus file. It is
            // regrouped below, so repeated names across files collapse to one entry.
            DataTable dtNessusXMLpaths = new DataTable();
            dtNessusXMLpaths.Columns.Add("Field", typeof(string));
            dtNessusXMLpaths.Columns.Add("Value", typeof(string));
            foreach (DataRow f in tablesNessus._dtNessusFiles.AsEnumerable())
            {
                XDocument doc = loadNessusxdoc(f.Field<string>("Filename/Path"));
                // The first file that fails to load ends the handler. No popup is shown and no
                // reload happens, even if other files would have loaded.
                if (doc == null)
                {
                    return;
                }
                // Tags from every ReportHost in the file are grouped by their name attribute, and
                // the first value is kept as the sample. Tags without a name attribute fall under
                // a null key.
                var groupNessusTags = doc.Descendants("ReportHost").Elements("HostProperties").Elements("tag").GroupBy(g => g.Attribute("name")?.Value).Select(s => new { field = s.Key, value = s.Select(v => v.Value).FirstOrDefault() });
                foreach (var i in groupNessusTags)
                {
                    dtNessusXMLpaths.Rows.Add(i.field, i.value);
                }
            }
            // Merges the per-file entries by field name. The sample from the earliest file in
            // _dtNessusFiles wins.
            var groupedHostInfoParam = dtNessusXMLpaths
                .AsEnumerable()
                .GroupBy(g => g.Field<string>("Field"))
                .Select(s => new { field = s.Key, value = s.Select(v => v.Field<string>("Value")).FirstOrDefault() });

            DataTable dtHostInfoParam = new DataTable();
            dtHostInfoParam.Columns.Add("Select", typeof(bool));
            dtHostInfoParam.Columns.Add("Field", typeof(string));
            dtHostInfoParam.Columns.Add("Sample Value", typeof(string));
            dtHostInfoParam.Columns.Add("Host Field to Update", typeof(string));
            foreach (var i in groupedHostInfoParam)
            {
                dtHostInfoParam.Rows.Add(false, i.field, i.value, "");
            }

            // ShowDialog blocks until the popup closes, so the reload below sees whatever changes
            // it made.
            var PopHostSumm = new PopupNessusUpdateHost(dtHostInfoParam);
            PopHostSumm.ShowDialog();

            await loadTestplan.loadTestPlanDT(testplan);
            loadNessusdata();
        }

        /// <summary>
        /// Returns null after showing a message for each handled failure. FileNotFoundException
        /// must be caught before IOException because it derives from it, and C# rejects a more
        /// general catch placed first.
        /// </summary>
        private static XDocument loadNessusxdoc(string fitem)
        {
            try
            {
                return XDocument.Load(fitem);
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
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show("Path to the following file could not be found: " + fitem, "File Not Found");
                return null;
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("The following file could not be read: " + fitem, "File Error");
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Access to the following file was denied: " + fitem, "Access Denied");
                return null;
            }
        }
    }
}
