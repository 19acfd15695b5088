/*
 * Export, import, comparison and add-item actions for the test plan screen, all built around the
 * shared test plan DataTable and the test plan XML file whose path is held in currtestplan.
 * Actions that change the plan edit the XML on disk and then call
 * TestplanLoadService.LoadTestplanFile followed by postLoadTestPlan, so the grid is rebuilt from
 * the saved file rather than patched in place. Comparison helpers run left outer joins against
 * other loaded tables and show the unmatched rows in a PopupGrid. Export checkbox choices are
 * written to user settings as soon as they change, and the export button reads those checkboxes to
 * decide which sheets to build.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Tours;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;
using static ZentaTia.FileActions.excelFunctions;
using HAlign = Infragistics.Win.HAlign;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        /// <summary>
        /// Lists Nessus scan hosts that have no row in the test plan, using a left outer join on
        /// lower-cased hostname. Example: a scan host "WEB01" matches a plan row "web01" and is
        /// left out; a scan host "DB02" with no plan row gets a null TPHOST and is listed. A plan
        /// host with several rows, one per STIG, only multiplies matched results, which are then
        /// filtered away, so each unmatched scan row appears once.
        /// </summary>
        private void nessusHostNotInTP()
        {
            var results = from nessushost in DataTables.tablesNessus._dtNessusScanStatus.AsEnumerable()
                          join tphost in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                          on nessushost["Hostname"].ToString().ToLower() equals tphost["Hostname"].ToString().ToLower() into joinResult
                          from tphost in joinResult.DefaultIfEmpty()
                          select new { NESSUSHOST = nessushost, TPHOST = tphost };

            // Filter the results where the join resulted in a null (no match)
            var nessusHostNotInTestPlan = results.Where(r => r.TPHOST == null);

            // Only the six scan columns copied below are shown; the joined test plan side is
            // always null here, so nothing from it is kept.
            DataTable dtNessusHostsNotInTestPlan = new DataTable();

            dtNessusHostsNotInTestPlan.Columns.Add("Hostname", typeof(string));
            dtNessusHostsNotInTestPlan.Columns.Add("HostIP", typeof(string));
            dtNessusHostsNotInTestPlan.Columns.Add("HostMAC", typeof(string));
            dtNessusHostsNotInTestPlan.Columns.Add("HostFQDN", typeof(string));
            dtNessusHostsNotInTestPlan.Columns.Add("HostOS", typeof(string));
            dtNessusHostsNotInTestPlan.Columns.Add("Credentialed", typeof(string));

            // Output the results
            foreach (var r in nessusHostNotInTestPlan)
            {
                dtNessusHostsNotInTestPlan.Rows.Add(r?.NESSUSHOST?.Field<string>("Hostname"), r?.NESSUSHOST?.Field<string>("HostIP"), r?.NESSUSHOST?.Field<string>("HostMAC"), r?.NESSUSHOST?.Field<string>("HostFQDN"), r?.NESSUSHOST?.Field<string>("HostOS"), r?.NESSUSHOST?.Field<string>("Credentialed"));
            }

            // Modal, so the method does not return until the user closes the list.
            PopupGrid popupGrid = new PopupGrid(dtNessusHostsNotInTestPlan, "Nessus Hosts in Scan not in Test Plan", "The following hostnames were identified in the Nessus files loaded on in the Open Nessus tab but are not a part of the test plan.");
            popupGrid.ShowDialog();
        }

        private void ubtnExportToExcel_Click(object sender, EventArgs e)
        {
            // Nothing is exported, and no save dialog appears, when the plan has no rows.
            if (DataTables.tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                return;
            }

            // Get the file path for saving the Excel file
            string excelFilename = Testplan.testplanExport.excelExportName();

            // A null name from the export-name helper ends the export before a workbook is
            // created.
            if (excelFilename == null) { return; }

            // Create a new Excel workbook
            Workbook workbook = Testplan.testplanExport.createWorkbook();

            Cursor.Current = Cursors.WaitCursor;

            // Export Raw Data to worksheet
            DataTable dtRawData = Testplan.testplanExport.exportRawData(workbook);
            // Raw Data is always written and always comes first; the optional sheets below are
            // appended in a fixed order whatever order the boxes were ticked in.
            Testplan.testplanExport.addWorksheet(workbook, dtRawData, "Raw Data");

            // Export Test Plan to worksheet
            if (chkboxTestPlan.Checked)
            {
                DataTable dtTestPlan = Testplan.testplanExport.exportTestPlan();
                Testplan.testplanExport.addWorksheet(workbook, dtTestPlan, "Test Plan");
            }

            // Export Test PlanMatrix to worksheet
            if (chkboxMatrix.Checked)
            {
                DataTable dtTestPlanMatrix = Testplan.testplanExport.exportTestPlanMatrix();
                Testplan.testplanExport.addWorksheet(workbook, dtTestPlanMatrix, "STIG Matrix");
            }

            if (chkboxHosts.Checked)
            {
                // Export Host List to worksheet
                DataTable dtHostList = Testplan.testplanExport.exportHostList();
                Testplan.testplanExport.addWorksheet(workbook, dtHostList, "Host List");
            }

            if (chkboxSTIGlist.Checked)
            {
                // Export STIG List to worksheet
                DataTable dtSTIGList = Testplan.testplanExport.exportSTIGList();
                Testplan.testplanExport.addWorksheet(workbook, dtSTIGList, "STIG List");
            }

            // Export Exceptions to worksheet if applicable
            if (chkboxExceptions.Checked)
            {
                // The Remove and View CKL columns are dropped from this table before it becomes a
                // sheet, so they do not appear in the exported Exceptions data.
                DataTable dtExceptions = Testplan.testplanExport.dtExceptionData();
                dtExceptions.Columns.Remove("Remove");
                dtExceptions.Columns.Remove("View CKL");
                Testplan.testplanExport.addWorksheet(workbook, dtExceptions, "Exceptions");
            }

            // Save the Excel file
            workbook.Save(excelFilename);

            // The workbook is saved before the cursor is reset and Excel is opened, so openExcel
            // receives a file that already exists.
            Cursor.Current = Cursors.Default;

            // Open the exported Excel file
            excelFunctions.openExcel(excelFilename);
        }

        /// <summary>
        /// Saving right away keeps the export choice for later sessions without a separate save
        /// step; the four handlers below follow the same pattern for their own sheets.
        /// </summary>
        private void chkboxTestPlan_CheckedChanged(object sender, EventArgs e)
        {
            // Update user control settings based on the state of chkboxTestPlan
            Properties.Settings.Default.ucTestPlanExportTP = chkboxTestPlan.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxMatrix_CheckedChanged(object sender, EventArgs e)
        {
            // Update user control settings based on the state of chkboxMatrix
            Properties.Settings.Default.ucTestPlanExportTPMatrix = chkboxMatrix.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxHosts_CheckedChanged(object sender, EventArgs e)
        {
            // Update user control settings based on the state of chkboxHosts
            Properties.Settings.Default.ucTestPlanExportHosts = chkboxHosts.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxSTIGlist_CheckedChanged(object sender, EventArgs e)
        {
            // Update user control settings based on the state of chkboxSTIGlist
            Properties.Settings.Default.ucTestPlanExportSTIG = chkboxSTIGlist.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxExceptions_CheckedChanged(object sender, EventArgs e)
        {
            // Update user control settings based on the state of chkboxExceptions
            Properties.Settings.Default.ucTestplanExportExceptions = chkboxExceptions.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxLoadTP_CheckedChanged(object sender, EventArgs e)
        {
            // While a tour is running, toggling the box changes no settings at all, so the user's
            // saved load-on-start choice is kept.
            if (TourService.SuppressPersistence)
                return;
            // Checked is also true for the indeterminate state, so the current plan path is stored
            // in that case too; only a fully unchecked box clears it.
            if (chkboxLoadTP.Checked)
            {
                Properties.Settings.Default.ucTestPlanCurrPlan = currtestplan;
            }

            if (chkboxLoadTP.CheckState == CheckState.Unchecked)
            {
                Properties.Settings.Default.ucTestPlanCurrPlan = "";
            }

            // The load flag and the stored path are saved together, so a checked flag always comes
            // with the path that was current when it was set.
            Properties.Settings.Default.ucTestPlanLoadCurrPlan = chkboxLoadTP.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Reads host details from a chosen worksheet, writes them into the test plan XML by
        /// hostname, then reloads the plan. The first worksheet row supplies the column names and
        /// every later row becomes a data row. A cancelled file choice, a failed load or a No
        /// answer at the column check ends the import before the XML is touched.
        /// </summary>
        private async void importExcel()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Get the file name for Excel import
            string fname = excelFunctions.getExcelFilename("Import Host Information");
            if (fname == null)
            {
                return;
            }

            // A null workbook from the loader ends the import without showing the sheet picker.
            Workbook workbook = await excelFunctions.loadExcelWorkbook(fname);
            if (workbook == null) { return; }
            // Row 0 is consumed as the header row, so data reading starts at the index set just
            // below.
            int startRow = 0; // Start Row Index

            PopupExcelImport popupExcelImport = new PopupExcelImport(workbook, fname);
            popupExcelImport.ShowDialog();
            // The sheet name chosen in the import dialog picks the worksheet to read.
            string selSheet = popupExcelImport.SelSheet;


            // increment Start Row if the first row is the header row
            startRow += 1;

            // Define the worksheet to be processed
            Worksheet worksheet = workbook.Worksheets[selSheet];

            // Initialize a DataTable to store the Excel data
            var dt = new DataTable();

            // Header text becomes each column name and every column is typed as string; because
            // DataTable column names must be unique, each header in the sheet needs distinct text.
            foreach (WorksheetCell cell in worksheet.Rows[0].Cells)
            {
                Type coltype = typeof(string);
                dt.Columns.Add(cell.GetText(), coltype);
            }

            // Spreadsheet headers the import expects; any absent ones are listed to the user
            // before continuing.
            var requiredColumns = new[] { "Hostname", "HostIP", "HostMAC", "HostFQDN", "Target Comment", "OS", "Manufacturer", "Model Number", "Firmware Version", "IA or IA enabled?", "NSA Approved Process Status", "Virtual" };

            var missingColumns = verifyDT(dt, requiredColumns);
            var s = String.Join("\r\n", missingColumns);
            string msg = "The following columns were not found in the spreadsheet. They are either missing or the column headers do not match the correct values. \r\n\r\nThese columns will not be updated in the test plans host information.  \r\n\r\n" + s + "\r\n\r\nDo you want to continue?";
            string caption = "Spreadsheet Missing Columns";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            // The Yes/No prompt lists the missing headers; answering No ends the import before
            // anything is written to the plan.
            DialogResult result = MessageBox.Show(
            msg,
            caption,
            buttons,
            MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                // Populate the DataTable with data from the selected range of rows
                for (int rowIndex = startRow; rowIndex < worksheet.Rows.Count(); rowIndex++)
                {
                    var row = new List<object>();
                    // Cells past the header width are dropped so each value array fits the column
                    // count; a row with fewer cells fills only the leading columns.
                    foreach (var cell in worksheet.Rows[rowIndex].Cells.Take(dt.Columns.Count))
                    {
                        row.Add(cell.Value);
                    }
                    dt.Rows.Add(row.ToArray());
                }
            }
            if (result == DialogResult.No)
            {
                return;
            }

            // The XML is edited and saved first, and only then reloaded, so the grid shows the
            // imported values.
            updateTestPlanHostInfo(dt);

            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns the required names that are absent from the table, in the order given, or an
        /// empty list when all are present. Each array element is cast to string, so the array must
        /// hold only strings.
        /// </summary>
        private static List<string> verifyDT(DataTable dt, Array cols)
        {
            var returnValue = new List<string>();
            foreach (var col in cols)
            {
                if (!dt.Columns.Contains((string)col))
                {
                    returnValue.Add((string)col);
                }
            }
            return returnValue;
        }

        static void updateTestPlanHostInfo(DataTable dt)
        {
            var testPlanCols = new List<Tuple<string, string>>
            {
                { new Tuple<string, string>("HostIP", "ip") },
                { new Tuple<string, string>("HostMAC", "mac") },
                { new Tuple<string, string>("HostFQDN", "fqdn") },
                { new Tuple<string, string>("Target Comment", "targetcomment") },
                { new Tuple<string, string>("assettype", "assettype") },
                { new Tuple<string, string>("os", "os") },
                { new Tuple<string, string>("manufacturer", "manufacturer") },
                { new Tuple<string, string>("Model Number", "model") },
                { new Tuple<string, string>("Firmware Version", "firmware") },
                { new Tuple<string, string>("IA or IA enabled?", "iaenabled") },
                { new Tuple<string, string>("NSA Approved Process Status", "nsa") },
                { new Tuple<string, string>("virtual", "virtual") }
            };

            DataColumnCollection dtCols = dt.Columns;

            // Reads the plan from the path in currtestplan; that same path is where the edited
            // document is written back.
            var testplan = TestplanLoadService.LoadTestplanXDocument(currtestplan);

            if (testplan == null)
            {
                // A load failure is reported and no host values are changed.
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Without a Hostname column no row can be matched to a host, so nothing is written.
            if (!dtCols.Contains("Hostname"))
            {
                return;
            }

            foreach (DataRow row in dt.Rows)
            {
                string hostname = row.Field<string>("Hostname");
                foreach (var col in testPlanCols)
                {
                    if (dtCols.Contains(col.Item1))
                    {
                        string value = row.Field<string>(col.Item1);
                        string attribute = col.Item2;
                        updateHostValue(testplan, hostname, attribute, value);
                    }
                }
            }

            try
            {
                // Save the modified document
                testplan.Save(currtestplan); // Save back to the testplanFilePath
            }
            catch (Exception ex)
            {
                // A failed save is shown to the user and not rethrown; the host edits made in
                // memory are then lost.
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ubtnImportHostInfoExcel_Click(object sender, EventArgs e)
        {
        }

        private async void ubtnAddACAS_Click(object sender, EventArgs e)
        {
            // Adds the single ACAS entry to the host typed in the hostname box, after checking
            // that a plan is loaded and a hostname is entered.
            Cursor.Current = Cursors.WaitCursor;

            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }
            if (ufteHostname.Text == "")
            {
                MessageBox.Show("No hostname specified. Please enter a hostname and try again.", "No Hostname");
                return;
            }
            string stigid = AcasId;
            var testplan = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (testplan == null)
            {
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string host = ufteHostname.Text;
            // testplanADD returns false when the host already has this entry; the plan is still
            // reloaded and the row selected either way.
            if (!testplanADD(testplan, host, stigid, stigid, "0", "0", "false", "", "")) { MessageBox.Show("ACAS is already a part of the test plan for this host.", "ACAS already in Test Plan"); }
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            // Runs after the reload so the selected row comes from the rebuilt grid.
            setActiveRow(host, stigid);
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnAddACASAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }
            // The dialog gets the plan path and works on the file itself; the reload afterwards
            // runs however the dialog is closed.
            PopupTestPlanAddACAS popupTestPlanAddACAS = new PopupTestPlanAddACAS(currtestplan);
            _ = popupTestPlanAddACAS.ShowDialog();
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnTPHostInfoToCKL_Click(object sender, EventArgs e)
        {
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }
            // Syncing host details into CKLs needs at least one CKL loaded in the CKL files table.
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs loaded. Go to Open CKLs and load some CKLs", "No CKLs");
                return;
            }

            PopupTestplanSynctoCKL popupTestplanSynctoCKL = new PopupTestplanSynctoCKL();
            popupTestplanSynctoCKL.ShowDialog();
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
        }

        /// <summary>
        /// Opens a separate, non-modal window with a second grid bound to the same test plan
        /// DataTable, so edits in either grid show in both. The saved layout for this control is
        /// loaded first and the theme is applied next; the fixed column styles set afterwards take
        /// precedence over both.
        /// </summary>
        private void ubtnNewWindow_Click(object sender, EventArgs e)
        {
            Form newForm = new Form();

            // Add a grid
            UltraGrid grid = new UltraGrid();
            grid.DataSource = DataTables.tablesTestPlan._dtTestPlan;

            // load grid settings from saved XML file for this user control 
            string filename = filePathFunctions.gridlayoutXMLpath(grid, this.Name);
            if (File.Exists(filename))
            {
                grid.DisplayLayout.LoadFromXml(filename);
            }

            // Load current Theme
            Style themeStyle = new Style();
            themeStyle.applyPreset(grid);

            grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            grid.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;
            grid.Dock = DockStyle.Fill;

            newForm.Controls.Add(grid);

            // The Select, Remove and Edit Host columns must exist in the bound table, because the
            // band's column indexer is used directly by name.
            grid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            // Style the "Remove" column
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].DefaultCellValue = "REMOVE";

            // Style the "Edit Host" column
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].Width = 100;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].CellAppearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].DefaultCellValue = "EDIT HOST";

            // The pop-out grid reuses the main grid's handlers for cell buttons, pasting and cell
            // edits, so both grids act the same way.
            grid.ClickCellButton += (x, arg) => ugTestPlan_ClickCellButton(x, arg);
            grid.KeyDown += (source, ev) => ultraGridKeyDown(source, ev); // Paste Functionality
            grid.AfterCellUpdate += new CellEventHandler(editUltraGridCell);

            UltraFormManager formManager = new UltraFormManager();
            formManager.FormStyleSettings.CaptionAreaAppearance.BackColor = ZentaTia.Properties.Settings.Default.ColorBackground;
            formManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = ZentaTia.Properties.Settings.Default.FontAllOther.Name;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = ZentaTia.Properties.Settings.Default.FontAllOther.SizeInPoints;
            formManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
            formManager.FormStyleSettings.Caption = "Test Plan";
            formManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = HAlign.Left;
            newForm.ShowIcon = false;
            formManager.Form = newForm;
            newForm.BackColor = ZentaTia.Properties.Settings.Default.ColorSubTab;

            newForm.StartPosition = FormStartPosition.CenterScreen;
            newForm.Size = new Size(800, 600);
            // Show rather than ShowDialog leaves the main window usable while the pop-out is open.
            newForm.Show();
        }

        /// <summary>
        /// Lists loaded CKLs with no matching test plan row, joining on lower-cased hostname plus
        /// STIGID together. Example: a CKL for host "DC1" with STIG X is listed when the plan has
        /// DC1 only under STIG Y, because both key fields must match. STIGID values are compared as
        /// objects, so a string in one table and another type in the other would not match.
        /// </summary>
        private void cklNotinTestPlan()
        {
            var results = from cklhost in DataTables.tablesCKL._dtFiles.AsEnumerable()
                          join tphost in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                          on new
                          {
                              Hostname = cklhost["Hostname"].ToString().ToLower(), // Field 1: Text, case-insensitive
                              STIGID = cklhost["STIGID"] // Field 2
                          }
                          equals new
                          {
                              Hostname = tphost["Hostname"].ToString().ToLower(), // Matching Field 1
                              STIGID = tphost["STIGID"] // Matching Field 2
                          }
                          into joinResult
                          from tphost in joinResult.DefaultIfEmpty()
                          select new { CKLHOST = cklhost, TPHOST = tphost };

            // Filter the results where the join resulted in a null (no match)
            var cklHostNotInTestPlan = results.Where(r => r.TPHOST == null);

            // Only the hostname and the two filename columns of the unmatched CKLs are shown.
            DataTable dtCklsNotInTestplan = new DataTable();

            dtCklsNotInTestplan.Columns.Add("Hostname", typeof(string));
            dtCklsNotInTestplan.Columns.Add("Filename", typeof(string));
            dtCklsNotInTestplan.Columns.Add("Filename/Path", typeof(string));
            // Output the results
            foreach (var r in cklHostNotInTestPlan)
            {
                dtCklsNotInTestplan.Rows.Add(r?.CKLHOST?.Field<string>("Hostname"), r?.CKLHOST?.Field<string>("Filename"), r?.CKLHOST?.Field<string>("Filename/Path"));
            }

            PopupGrid popupGrid = new PopupGrid(dtCklsNotInTestplan, "Loaded CKLs not in Test Plan", "The following CKLs are loaded into STIGrevolution but are not a part of the current test plan.");
            popupGrid.ShowDialog();
        }

        private void ubtnNotInTestPlan_Click(object sender, EventArgs e)
        {
            cklNotinTestPlan();
        }

        /// <summary>
        /// The hostname box value is passed to the dialog as the host to start from; the plan is
        /// reloaded after the dialog closes, whatever the result.
        /// </summary>
        private async void ubtnClone_Click(object sender, EventArgs e)
        {
            string hostname = ufteHostname.Text;
            PopupGetHostname popupGetHostname = new PopupGetHostname(currtestplan, hostname);
            popupGetHostname.ShowDialog();
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
        }

        private async void ubtnAddSCAPall_Click(object sender, EventArgs e)
        {
            // With an empty plan no dialog appears.
            if (DataTables.tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                return;
            }
            PopupTestPlanAddSCAP popupTestPlanAddSCAP = new PopupTestPlanAddSCAP(currtestplan);
            popupTestPlanAddSCAP.ShowDialog();
            // The wait cursor is set only after the modal dialog closes, so it covers the reload
            // and not the time spent in the dialog.
            Cursor.Current = Cursors.WaitCursor;
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The main grid sends cell edits to the same editUltraGridCell handler that the pop-out
        /// grid uses.
        /// </summary>
        private void ugTestPlan_AfterCellUpdate(object sender, CellEventArgs e)
        {
            editUltraGridCell(sender, e);
        }
    }
}
