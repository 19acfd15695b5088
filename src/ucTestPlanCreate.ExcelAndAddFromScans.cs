/*
 * Builds the test plan tab's Excel export and host import, plus the buttons that add ACAS or SCAP
 * entries, sync host info to CKLs and clone hosts. It also shows popup reports of scan hosts and
 * loaded CKLs that have no match in the plan. Most actions that change the plan share one pattern:
 * a modal dialog or an XML edit writes to the test plan file named by currtestplan, then
 * LoadTestplanFile and postLoadTestPlan reload it into the grid. _dtTestPlan, _dtFiles and
 * _dtNessusScanStatus are the shared tables these methods read. Export checkbox choices are saved
 * to user settings as soon as they change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Drawing;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Documents.Excel;

using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;
using Control = System.Windows.Forms.Control;

using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using ZentaTia.Testplan;
using static ZentaTia.DataTables.tablesCKL;
using static ZentaTia.DataTables.tablesNessus;
using static ZentaTia.DataTables.tablesTestPlan;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        private void nessusHostNotInTP()
        {
            // Left join of scan hosts to plan hosts on lowercased hostname; keeping only rows
            // where the plan side is null leaves scan hosts with no plan match. For example, scan
            // "WEB01" matches plan "web01" and is dropped. A hostname that appears twice in the
            // scan is listed twice.
            var unmatchedHosts =
                from nessushost in _dtNessusScanStatus.AsEnumerable()
                join tphost in _dtTestPlan.AsEnumerable()
                on nessushost["Hostname"].ToString().ToLower() equals tphost["Hostname"].ToString().ToLower() into TPHOSTs
                from x in TPHOSTs.DefaultIfEmpty()    // produces left join rows
                where x == null
                select new { NESSUSHOST = nessushost, TPHOST = x };

            // The popup table takes its columns from the scan table, which must have each of these
            // six columns or Field<string> throws.
            DataTable dt = new DataTable();
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("HostIP", typeof(string));
            dt.Columns.Add("HostMAC", typeof(string));
            dt.Columns.Add("HostFQDN", typeof(string));
            dt.Columns.Add("HostOS", typeof(string));
            dt.Columns.Add("Credentialed", typeof(string));

            foreach (var hostdata in unmatchedHosts)
            {
                // Field<string> returns null for DBNull cells, so empty scan values show as blank
                // cells.
                dt.Rows.Add(
                    hostdata?.NESSUSHOST.Field<string>("Hostname")
                    , hostdata?.NESSUSHOST.Field<string>("HostIP")
                    , hostdata?.NESSUSHOST.Field<string>("HostMAC")
                    , hostdata?.NESSUSHOST.Field<string>("HostFQDN")
                    , hostdata?.NESSUSHOST.Field<string>("HostOS")
                    , hostdata?.NESSUSHOST.Field<string>("Credentialed"));
            }
            // The report is modal and only displays the list; it does not change the plan.
            PopupGrid create = new PopupGrid(dt,
                "Nessus Hosts in Scan not in Test Plan",
                "The following hostnames were identified in the Nessus files loaded on in the Open Nessus tab but are not a part of the test plan.");
            create.ShowDialog();
        }

        private void ubtnExportToExcel_Click(object sender, EventArgs e)
        {
            // With no plan rows there is nothing to export, so no save dialog is shown.
            if (_dtTestPlan.Rows.Count == 0)
            {
                return;
            }

            {
                string saveFile = testplanExport.excelExportName();

                // no file was selected from the dialogue,
                if (saveFile == null)
                {
                    return;
                }

                // create the workbook and save it
                Workbook workbook = testplanExport.createWorkbook();

                // The wait cursor is set only after the save dialog closes, so the dialog keeps
                // the normal cursor.
                Cursor.Current = Cursors.WaitCursor;
                // The "Raw Data" sheet is always written. The checked sections below are added
                // after it in a fixed order, whatever order the boxes were ticked in.
                DataTable dtRawdata = testplanExport.exportRawData(workbook);
                testplanExport.addWorksheet(workbook, dtRawdata, "Raw Data");

                // add in the testplan parts they want
                if (chkboxTestPlan.Checked)
                {
                    DataTable dtTP = testplanExport.exportTestPlan();
                    testplanExport.addWorksheet(workbook, dtTP, "Test Plan");
                }

                // export the checklist matrix page as well
                if (chkboxMatrix.Checked)
                {
                    DataTable dtMatrix = testplanExport.exportTestPlanMatrix();
                    testplanExport.addWorksheet(workbook, dtMatrix, "STIG Matrix");
                }

                if (chkboxHosts.Checked)
                {
                    DataTable dtHosts = testplanExport.exportHostList();
                    testplanExport.addWorksheet(workbook, dtHosts, "Host List");
                }

                if (chkboxSTIGlist.Checked)
                {
                    DataTable dtSTIGlist = testplanExport.exportSTIGList();
                    testplanExport.addWorksheet(workbook, dtSTIGlist, "STIG List");
                }

                if (chkboxExceptions.Checked)
                {
                    // The grid's button columns are removed so they are not exported as data;
                    // Columns.Remove throws if either column is absent from the table.
                    DataTable dtExceptions = testplanExport.dtExceptionData();
                    dtExceptions.Columns.Remove("Remove");
                    dtExceptions.Columns.Remove("View CKL");
                    testplanExport.addWorksheet(workbook, dtExceptions, "Exceptions");
                }

                // The workbook is written to disk before Excel is asked to open that path.
                workbook.Save(saveFile);
                Cursor.Current = Cursors.Default;

                excelFunctions.openExcel(saveFile);
            }
				}

        /// <summary>
        /// Each export checkbox saves its state right away, so the choice survives a restart
        /// without a separate save step.
        /// </summary>
        private void chkboxTestPlan_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucTestPlanExportTP = chkboxTestPlan.Checked;
            Settings.Default.Save();
        }

        private void chkboxMatrix_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucTestPlanExportTPMatrix = chkboxMatrix.Checked;
            Settings.Default.Save();
        }

        private void chkboxHosts_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucTestPlanExportHosts = chkboxHosts.Checked;
            Settings.Default.Save();
        }

        private void chkboxSTIGlist_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucTestPlanExportSTIG = chkboxSTIGlist.Checked;
            Settings.Default.Save();
        }

        private void chkboxExceptions_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucTestplanExportExceptions = chkboxExceptions.Checked;
            Settings.Default.Save();
        }

        private void chkboxLoadTP_CheckedChanged(object sender, EventArgs e)
        {
            // While the tour runs, toggling this box must not overwrite the saved plan settings.
            if (ZentaTia.Tours.TourService.SuppressPersistence)
                return;

            // Checked is also true in the Indeterminate state, so the plan path is stored then
            // too; only a real Unchecked state clears it.
            if (chkboxLoadTP.Checked)
            {
                Settings.Default.ucTestPlanCurrPlan = currtestplan;
            }
            if (chkboxLoadTP.CheckState == CheckState.Unchecked)
            {
                Settings.Default.ucTestPlanCurrPlan = "";
            }
            // The load flag and the stored path are saved together so the next start sees a
            // consistent pair.
            Settings.Default.ucTestPlanLoadCurrPlan = chkboxLoadTP.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Imports host details from a user-chosen sheet into the current plan file and then
        /// reloads the plan. Row 0 of the sheet supplies the column names, and every later row
        /// becomes one data row.
        /// </summary>
        private async void importExcel()
        {
            Cursor.Current = Cursors.WaitCursor;

            // let the user select the excel file
            string fname = excelFunctions.getExcelFilename("Import Host Information");
            if (fname == null)
            {
                return;
            }

            // load the excel workbook
            Workbook workbook = await excelFunctions.loadExcelWorkbook(fname);
            if (workbook == null)
            {
                return;
            }

            // Counts header rows; after the increment below it is 1, so data reading starts at
            // sheet row 1.
            int headerRowCount = 0;

            // let the user pick which sheet has the information
            PopupExcelImport excelSheets = new PopupExcelImport(workbook, fname);
            excelSheets.ShowDialog();
            string selectedSheet = excelSheets.SelSheet;
            headerRowCount++;

            // The dialog's selected sheet name picks the worksheet to read.
            Worksheet activeSheet = workbook.Worksheets[selectedSheet];

            // initialize a datatable with the columns we need
            DataTable dt = new DataTable();

            // Every column is typed string, so later Field<string> reads cannot fail on a cast. An
            // empty header text gets a default column name from DataTable, and a repeated header
            // text makes Columns.Add throw.
            foreach (WorksheetCell cell in activeSheet.Rows[0].Cells)
            {
                Type coltype = typeof(string);
                dt.Columns.Add(cell.GetText(), coltype);
            }

            // Confirm that all the columns we want (cols) are in the dtImport datatable. May be some options that don't match.
            string[] cols =
            {
                    "Hostname", "HostIP", "HostMAC", "HostFQDN", 
                    "Target Comment", 
                    "OS", "Manufacturer", "Model Number", "Firmware Version", 
                    "IA or IA enabled?", "NSA Approved Process Status", "Virtual"
                };

            // Missing names are only reported; mapped columns absent from the sheet are skipped
            // later by updateTestPlanHostInfo.
            var missingColumns = verifyDT(dt, cols);
            var missingColumnStr = string.Join("\r\n", missingColumns);

            // add details here about what data will be retrieved, and prompt user to continue or not
            string messageText = "The following columns were not found in the spreadsheet. They are either missing or the column headers do not match the correct values. \r\n\r\n" +
                "These columns will not be updated in the test plans host information.  \r\n\r\n" +
                missingColumnStr + "\r\n\r\n" +
                "Do you want to continue?";
            string messageCaption = "Spreadsheet Missing Columns";
            MessageBoxButtons messageButtons = MessageBoxButtons.YesNo;
            DialogResult msg = MessageBox.Show(messageText, messageCaption, messageButtons, MessageBoxIcon.Warning);

            // if user says they want to continue, read the rows of the sheet into the datatable
            if (msg == DialogResult.Yes)
            {
                //read each selected cell from excel and add it as a new DataRow
                for (int irow = headerRowCount; irow < activeSheet.Rows.Count(); irow++)
                {
                    // Values are collected per row and added as one array so each sheet cell lines
                    // up with the column at the same position.
                    List<object> list = new List<object>();
                    //Only pick cell count which equals to column count
                    foreach (WorksheetCell cell in activeSheet.Rows[irow].Cells.Take(dt.Columns.Count))
                    {
                        list.Add(cell.Value);
                    }
                    dt.Rows.Add(list.ToArray());
                }
            }
            else if (msg == DialogResult.No)
            {
                return;
            }
            // The plan file is written first, then reloaded so the grid shows the imported values.
            updateTestPlanHostInfo(dt);
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Check to make sure all columns are in the source DataTable. Returns the missing column names.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="cols"></param>
        private static List<string> verifyDT(DataTable dt, Array cols)
        {

            // Returns the wanted names that dt lacks, in the order they appear in cols; an empty
            // list means every name was found.
            List<string> dtWarningCols = new List<string>();

            // Each element of cols is cast to string as it is read, so cols must hold strings
            // only.
            foreach (string c in cols)
            {
                if (!dt.Columns.Contains(c))
                {
                    dtWarningCols.Add(c);
                }
            }
            return dtWarningCols;
        }

        /// <summary>
        /// Writes each mapped column of every sheet row onto the plan host with the same hostname.
        /// Without a "Hostname" column no row can be matched to a host, so nothing is written.
        /// </summary>
        private static void updateTestPlanHostInfo(DataTable dt)
        {
            // Name to XML element mapping
            var fieldMappings = new List<Tuple<string, string>>
            {
                new Tuple<string, string>("HostIP", "ip"),
                new Tuple<string, string>("HostMAC", "mac"),
                new Tuple<string, string>("HostFQDN", "fqdn"),
                new Tuple<string, string>("Target Comment", "targetcomment"),
                new Tuple<string, string>("Asset Type", "assettype"),
                new Tuple<string, string>("OS", "os"),
                new Tuple<string, string>("Manufacturer", "manufacturer"),
                new Tuple<string, string>("Model Number", "model"),
                new Tuple<string, string>("Firmware Version", "firmware"),
                new Tuple<string, string>("IA or IA enabled?", "iaenabled"),
                new Tuple<string, string>("NSA Approved Process Status", "nsa"),
                new Tuple<string, string>("Virtual", "virtual")
            };

            // get the columns
            DataColumnCollection dataColumns = dt.Columns;
            // The plan is edited as XML in memory and saved once after all rows are applied.
            var testplan = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (testplan == null)
            {
                MessageBox.Show(
                    "Failed to load the Testplan XML file. Please check the file path and file integrity.",
                    "Error Loading Testplan File",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // Hostname is the only key that ties a sheet row to a plan host, so without it no row
            // can be applied.
            if (!dataColumns.Contains("Hostname"))
            {
                return;
            }
            // loop through the rows in the data table
            foreach (DataRow dr in dt.Rows)
            {
                // the spreadsheet doesn't have a UniqueID so need to use the hostname to target proper rows
                var hostname = dr.Field<string>("Hostname");

                // Only mapping keys that exist as column names are written, and the rest are
                // skipped without a message. The keys are the sheet headers the import checks for
                // (the Host List export's headers).
                foreach (var (dtCol, checklistAttr) in fieldMappings)
                {
                    // check if the datatable has the column
                    if (!dataColumns.Contains(dtCol)) continue;
                    // A blank cell reads as null and is passed on as null to updateHostValue.
                    var elementValue = dr.Field<string>(dtCol);
                    // "Asset Type" is in the mapping but not in the import's checked column list,
                    // so it is written when present without being warned about when absent.
                    var fieldName = checklistAttr;

                    // Each mapped column found in the sheet gives one call, so a row with all
                    // twelve columns makes twelve calls for its hostname.
                    updateHostValue(testplan, hostname, fieldName, elementValue);
                }
            }

            // save the test plan
            try
            {
                // A save failure is shown to the user and not rethrown, so the caller goes on to
                // reload the plan either way.
                testplan.Save(currtestplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    $"Failed to save the Testplan file.\n{ex.Message}",
                    "Error Saving Testplan File",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        private void ubtnImportHostInfoExcel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds the ACAS entry for the host typed in the hostname box, then reloads the plan and
        /// selects that host's ACAS row.
        /// </summary>
        private async void ubtnAddACAS_Click(object sender, EventArgs e)
        {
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
            // AcasId is passed as both the second and third identifier argument to testplanADD.
            string stigid = AcasId;

            // load the testplan file as xml
            XDocument doc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (doc == null)
            {
                MessageBox.Show(
                    "Failed to load the Testplan XML file. Please check the file path and file integrity.",
                    "Error Loading Testplan File",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            string host = ufteHostname.Text;
            // The remaining arguments are fixed defaults for the new entry: "0", "0", "false" and
            // two empty strings.
            bool added = testplanADD(doc, host, stigid, stigid, "0", "0", "false", "", "");

            // if it didn't add the data it is because the chekclist is already associated with that host
            if (!added)
            { MessageBox.Show("ACAS is already a part of the test plan for this host.", "ACAS already in Test Plan"); }

            // reload the testplan, and select the row that was added
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            // The reload runs whether or not the entry was added, so setActiveRow can still select
            // the existing row.
            await postLoadTestPlan();
            setActiveRow(host, stigid);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The popup edits the plan file itself; this handler only reloads the plan after the modal
        /// dialog closes, whatever the user chose.
        /// </summary>
        private async void ubtnAddACASAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }

            PopupTestPlanAddACAS create = new PopupTestPlanAddACAS(currtestplan);
            create.ShowDialog();

            // reload the testplan
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Both a loaded plan and at least one loaded CKL are required before the sync dialog
        /// opens.
        /// </summary>
        private async void ubtnTPHostInfoToCKL_Click(object sender, EventArgs e)
        {
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }

            if (_dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs loaded. Go to Open CKLs and load some CKLs", "No CKLs");
                return;
            }

            // The modal dialog copies the plan's host info to CKLs; the plan is reloaded after it
            // closes.
            PopupTestplanSynctoCKL testplanToCKL = new PopupTestplanSynctoCKL();
            testplanToCKL.ShowDialog();

            // reload the testplan
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
        }

        /// <summary>
        /// Opens a non-modal window whose grid is bound to the same _dtTestPlan as the tab grid, so
        /// edits there go to the same table.
        /// </summary>
        private void ubtnNewWindow_Click(object sender, EventArgs e)
        {
            // initialize the new form
            Form f = new Form();

            UltraGrid grid = new UltraGrid();
            grid.DataSource = _dtTestPlan;

            // load the saved grid layout
            string layoutXML_path = filePathFunctions.gridlayoutXMLpath(grid, this.Name);
            // The saved layout is keyed by this control's name, so both windows share one layout
            // file when it exists.
            if (File.Exists(layoutXML_path))
            {
                grid.DisplayLayout.LoadFromXml(layoutXML_path);
            }

            // set the grid style
            Style bstyle = new Style();
            bstyle.applyPreset(grid);
            // OutlookGroupBy adds the group-by box above the grid so rows can be grouped by
            // dragging column headers.
            grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            grid.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;

            // add the grid to the form and set it up
            grid.Dock = DockStyle.Fill;
            f.Controls.Add(grid);

            // set up some information about the columns

            grid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].DefaultCellValue = "REMOVE";

            grid.DisplayLayout.Bands[0].Columns["Edit Host"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].Width = 100;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Edit Host"].DefaultCellValue = "EDIT HOST";

            // The main grid's handlers are attached here, so button clicks, key presses and cell
            // edits behave the same in both windows.
            grid.ClickCellButton += ugTestPlan_ClickCellButton;
            grid.KeyDown += ultraGridKeyDown;
            grid.AfterCellUpdate += editUltraGridCell;

            // setup the form style
            UltraFormManager formManager = new UltraFormManager();
            formManager.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            formManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            formManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            formManager.FormStyleSettings.Caption = "Test Plan";
            formManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            f.ShowIcon = false;
            // The form manager applies the caption styling set above to the new form.
            formManager.Form = f;

            f.BackColor = Settings.Default.ColorSubTab;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Size = new Size(800, 600);
            // Show rather than ShowDialog, so the tab stays usable while this window is open.
            f.Show();
        }

        /// <summary>
        /// Lists loaded CKLs with no plan row of the same host and STIG. Hostnames are compared
        /// lowercased, while STIGID values are compared as they are, so case matters there. For
        /// example, host "db1" with STIGID "X" matches plan host "DB1" with "X" but not with "x".
        /// </summary>
        private void cklNotinTestPlan()
        {
            var unmatchedHosts =
                from cklhost in _dtFiles.AsEnumerable()
                join tphost in _dtTestPlan.AsEnumerable()
                on new { hostname = cklhost["Hostname"].ToString().ToLower(), stigid = cklhost["STIGID"] }
                    equals
                    new { hostname = tphost["Hostname"].ToString().ToLower(), stigid = tphost["STIGID"] }
                into TPHOSTs
                from x in TPHOSTs.DefaultIfEmpty()    // produces left join rows
                where x == null
                select new { CKLHOST = cklhost, TPHOST = x };

            // Only identifying columns are shown; the source table must have these three columns.
            DataTable dt = new DataTable();
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("Filename", typeof(string));
            dt.Columns.Add("Filename/Path", typeof(string));

            foreach (var hostdata in unmatchedHosts)
            {
                dt.Rows.Add(hostdata?.CKLHOST.Field<string>("Hostname"),
                    hostdata?.CKLHOST.Field<string>("Filename"),
                    hostdata?.CKLHOST.Field<string>("Filename/Path"));
            }
            PopupGrid create = new PopupGrid(dt,
                "Loaded CKLs not in Test Plan",
                "The following CKLs are loaded into STIGrevolution but are not a part of the current test plan.");
            create.ShowDialog();
        }

        private void ubtnNotInTestPlan_Click(object sender, EventArgs e)
        {
            cklNotinTestPlan();
        }

        /// <summary>
        /// The cloned host is taken from the hostname box, and the popup gets the plan path so it
        /// can check the new name against existing hosts.
        /// </summary>
        private async void ubtnClone_Click(object sender, EventArgs e)
        {
            // get the hostname of the selected cloned row
            string clonedhost = ufteHostname.Text;

            // get the user to input a new name, passing in the currtestplan, to avoid clobbering the one with the same name
            PopupGetHostname create = new PopupGetHostname(currtestplan, clonedhost);
            create.ShowDialog();

            // reload the testplan
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
        }

        /// <summary>
        /// Without plan rows there is nothing to add to, so the SCAP dialog is not opened.
        /// </summary>
        private async void ubtnAddSCAPall_Click(object sender, EventArgs e)
        {
            if (_dtTestPlan.Rows.Count == 0)
            { return; }

            PopupTestPlanAddSCAP create = new PopupTestPlanAddSCAP(currtestplan);
            create.ShowDialog();
            // The wait cursor covers only the reload that runs after the modal dialog closes.
            Cursor.Current = Cursors.WaitCursor;
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Routes main grid cell edits to the same editUltraGridCell handler that the separate
        /// window's grid uses.
        /// </summary>
        private void ugTestPlan_AfterCellUpdate(object sender, CellEventArgs e)
        {
            editUltraGridCell(sender, e);
        }
    }
}
