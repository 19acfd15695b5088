/*
 * Shows a dialog that reads exception rows from a chosen Excel worksheet into a DataTable bound to
 * the grid, and writes the chosen rows as exceptions into the loaded test plan XML. Importing a
 * spreadsheet fills the table, then populateVulnID turns each spreadsheet ID into a VulnID through
 * the loaded CKL rows. existingException marks the rows whose VulnID is already among the test
 * plan's exceptions. The three import paths (selected, all, row button) all go through
 * importException, then reload the exceptions and mark rows again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Properties;

namespace ZentaTia
{
    public partial class PopupTestPlanImportExceptions : Form
    {
        /// <summary>
        /// Test plan document that importException edits; the constructor replaces this empty
        /// instance with the loaded plan.
        /// </summary>
        readonly XDocument xdoc = new XDocument();
        /// <summary>
        /// Backing table for the grid; its column order is the order of the values passed to
        /// dt.Rows.Add in ubtnImportExcel_Click.
        /// </summary>
        readonly DataTable dt = new DataTable();
        /// <summary>
        /// Test plan name, used later to reload its exceptions after each import.
        /// </summary>
        string testplan = "";

        public PopupTestPlanImportExceptions(string currtestplan)
        {
            InitializeComponent();
            CenterToParent();
            ShowIcon = false;
            testplan = currtestplan;
            // Loaded once here, so every import in this dialog edits the same document instance.
            xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            // async void and not awaited, so the awaited styling steps may finish after the
            // constructor returns.
            setColors();

            addDataTableColumns();
            ultraGrid1.DataSource = dt;
            Style.setGridPromptTotal(ultraGrid1);
            // Keeps the total shown in the grid prompt matching the rows left after a filter
            // change.
            ultraGrid1.AfterRowFilterChanged += async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };
        }

        private async void setColors()
        {
            BackColor = Settings.Default.ColorSubTab;
            Font = Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;

            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnImportSelected);
            await style.styleButton(ubtnImportAll);
            await style.styleButton(ubtnImportExcel);
            await style.styleLabel(ulblMain);
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2f, FontStyle.Bold);
            await style.styleLabel(ulblSub);
            Text = "Add Exceptions";
            ulblMain.Text = "Import exceptions from a spreadsheet";
            ulblSub.Text = "Exceptions are stored using VulnID, if another ID is used in the spreadsheet, load corresponding CKLs to be used to translate IDs";
        }

        private void addDataTableColumns()
        {
            // Returns early if columns already exist, so the columns are never added twice.
            if (dt.Columns.Count > 0) { return; }
            dt.Columns.Add("Select").DefaultValue = false;
            dt.Columns.Add("Import", typeof(string)).DefaultValue = "IMPORT";
            dt.Columns.Add("Currently in Exceptions?", typeof(string)).DefaultValue = "No";
            // This default text doubles as the "no VulnID resolved" marker that importException
            // tests for, so the two strings must stay identical.
            dt.Columns.Add("VulnID", typeof(string)).DefaultValue = "None found, load corresponding CKLs to allow lookup";
            dt.Columns.Add("Spreadsheet ID");
            dt.Columns.Add("Type");
            dt.Columns.Add("Exception");
        }

        private void importException(UltraGridRow row)
        {
            // Reads the grid's cell text, so these are the values the user sees after any edits.
            string vulnid = row.Cells["VulnID"].Text;
            string exceptionType = row.Cells["Type"].Text;
            string exceptionComment = row.Cells["Exception"].Text;
            // Skips rows that populateVulnID could not resolve.
            if (vulnid == "None found, load corresponding CKLs to allow lookup") { return; }
            // Only the three accepted types are written; rows carrying the replacement text from
            // the spreadsheet load are skipped here.
            if (exceptionType != "Documented" && exceptionType != "False Positive" && exceptionType != "Misleading") { return; }
            // The type is written before the comment, as two separate updates for the same VulnID.
            ucTestPlanCreate.updateException(xdoc, vulnid, "type", exceptionType);
            ucTestPlanCreate.updateException(xdoc, vulnid, "comment", exceptionComment);
        }

        private async void ubtnImportSelected_Click(object sender, EventArgs e)
        {
            // The enumerator also yields group-by rows when the grid is grouped, which the check
            // below filters out.
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow))
            {
                if (row.IsGroupByRow == false)
                {
                    try
                    {
                        // A Select value that does not parse as a boolean lands in the catch,
                        // shows a message and moves on to the next row.
                        if (bool.Parse(row.Cells["Select"].Text)) { importException(row); }
                    }
                    catch { MessageBox.Show("Error opening this item"); }
                }
            }
            // Reloads the plan's exceptions before existingException compares VulnIDs, so the new
            // imports count as existing.
            await loadTestplan.loadExceptions(testplan);
            existingException();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ubtnImportAll_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow))
            {
                if (row.IsGroupByRow == false)
                {
                    try
                    {
                        // No Select check: importException's own checks decide which rows are
                        // written.
                        importException(row);
                    }
                    catch { MessageBox.Show("Error opening this item"); }
                }
            }
            await loadTestplan.loadExceptions(testplan);
            existingException();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Column keys here must match the DataTable column names from addDataTableColumns.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Import"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Import"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Import"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Other button cells are ignored, so only the Import column triggers a single-row
            // import.
            if (e.Cell.Column.Key != "Import") { return; }
            UltraGridRow row = e.Cell.Row;
            importException(row);
            await loadTestplan.loadExceptions(testplan);
            existingException();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Takes the Select value of the active row among the selection, then sets every
            // selected data row to its opposite. For example, an active row with Select false sets
            // all selected rows to true. If the active row is not selected, value stays false and
            // all selected rows become true.
            bool value = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow == false && row.IsActiveRow) { value = bool.Parse(row.Cells["Select"].Value.ToString()); }
            }
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow == false) { row.Cells["Select"].Value = !value; }
            }
        }

        private async void ubtnImportExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string fname = excelFunctions.getExcelFilename("Import Host Information");
            if (fname == null) { return; }
            Workbook wb = await excelFunctions.loadExcelWorkbook(fname);
            if (wb == null) { return; }
            // Row 0 holds the headers, so data rows start at index 1.
            int row = 1;
            PopupExcelImport worksheetsheets = new PopupExcelImport(wb, fname);
            worksheetsheets.ShowDialog();
            // The sheet name the user picked in the dialog is used to look up the worksheet.
            string workSheet = worksheetsheets.SelSheet;
            Worksheet ws = wb.Worksheets[workSheet];
            WorksheetRow wsRow = ws.Rows[0];
            List<string> missing = new List<string>();
            missing.Add("VulnID");
            missing.Add("Type");
            missing.Add("Exception");
            // Only the first three header cells are checked, and in any order. The data rows are
            // read from the columns where the ID, type and comment headers were found. The
            // "VulnID" header therefore labels whatever ID the sheet uses.
            int idCol = 0, typeCol = 1, excCol = 2;
            foreach (WorksheetCell cell in wsRow.Cells.Take(3))
            {
                string cellText = cell.GetText();
                if (cellText == "VulnID") { missing.Remove("VulnID"); idCol = cell.ColumnIndex; }
                if (cellText == "Type") { missing.Remove("Type"); typeCol = cell.ColumnIndex; }
                if (cellText == "Exception") { missing.Remove("Exception"); excCol = cell.ColumnIndex; }
            }
            if (missing.Count > 0)
            {
                string missingText = string.Join("\r\n", missing);
                string message = "The following columns were not found in the spreadsheet. They are either missing or the column headers do not match the correct values. \r\n\r\n" +
                    " The import cannot continue without the correct columns. \r\n\r\n" + missingText;
                string title = "Spreadsheet Missing Columns";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                // OK is the only button, so the import stops here whenever any required header is
                // missing.
                if (MessageBox.Show(message, title, buttons, MessageBoxIcon.Warning) == DialogResult.OK) { return; }
            }

            // Rows are appended to dt, so a second spreadsheet import adds to the rows already in
            // the grid.
            for (int i = row; i < ws.Rows.Count(); i++)
            {
                dt.Rows.Add(dt.Columns["Select"].DefaultValue, // select checkbox
                    dt.Columns["Import"].DefaultValue, // import button
                    dt.Columns["Currently in Exceptions?"].DefaultValue, // already there?
                    dt.Columns["VulnID"].DefaultValue, // vulnid
                    ws.Rows[i].Cells[idCol].Value ?? "", // spreadsheet id
                    ws.Rows[i].Cells[typeCol].Value?.ToString() == "Documented" ? ws.Rows[i].Cells[typeCol].Value :
                        ws.Rows[i].Cells[typeCol].Value?.ToString() == "False Positive" ? ws.Rows[i].Cells[typeCol].Value :
                        ws.Rows[i].Cells[typeCol].Value?.ToString() == "Misleading" ? ws.Rows[i].Cells[typeCol].Value : "Type was not Documented, False Positive, or Misleading", // type validation
                    ws.Rows[i].Cells[excCol].Value); // exception comment
            }
            populateVulnID();
            existingException();
        }

        /// <summary>
        /// Runs five passes in order; a later match overwrites the VulnID set by an earlier one.
        /// Rows that no pass matches keep the default "None found" text.
        /// </summary>
        private void populateVulnID()
        {
            // IDs beginning "V-" (any case) are already VulnIDs and are copied as they are.
            dt.AsEnumerable().Where(w => w.Field<string>("Spreadsheet ID").StartsWith("V-", StringComparison.OrdinalIgnoreCase)).ToList()
                .ForEach(vuln => { vuln["VulnID"] = vuln["Spreadsheet ID"]; });

            // Every other ID, including SV- IDs, is matched against the CKL STIGID. Grouping by
            // key gives each spreadsheet row at most one match, and the VulnID is taken from the
            // group's first CKL row.
            dt.AsEnumerable().Where(w => !w.Field<string>("Spreadsheet ID").StartsWith("V-", StringComparison.OrdinalIgnoreCase))
                .Join(tablesCKL._dtCKL.AsEnumerable().GroupBy(g => g.Field<string>("STIGID")),
                spreadsheetid => spreadsheetid.Field<string>("Spreadsheet ID"),
                stigid => stigid.Key,
                (spreadsheetid, stigid) => new { spreadsheetid, stigid }).ToList()
                .ForEach(vuln => { vuln.spreadsheetid["VulnID"] = vuln.stigid.FirstOrDefault()["VulnID"]; });

            // Exact match of SV- IDs against the CKL RuleID.
            dt.AsEnumerable().Where(w => w.Field<string>("Spreadsheet ID").StartsWith("SV-", StringComparison.OrdinalIgnoreCase))
                .Join(tablesCKL._dtCKL.AsEnumerable().GroupBy(g => g.Field<string>("RuleID")),
                spreadsheetid => spreadsheetid.Field<string>("Spreadsheet ID"),
                ruleid => ruleid.Key,
                (spreadsheetid, ruleid) => new { spreadsheetid, ruleid }).ToList()
                .ForEach(vuln => { vuln.spreadsheetid["VulnID"] = vuln.ruleid.FirstOrDefault()["VulnID"]; });

            // Compares both sides cut before the first "r". For example, "SV-12345r2_rule" and a
            // CKL "SV-12345r1_rule" both become "SV-12345" and match. Several RuleID groups can
            // share a cut key; then each match is applied and the last in join order wins.
            dt.AsEnumerable().Where(w => w.Field<string>("Spreadsheet ID").StartsWith("SV-", StringComparison.OrdinalIgnoreCase))
                .Join(tablesCKL._dtCKL.AsEnumerable().GroupBy(g => g.Field<string>("RuleID")),
                spreadsheetid => spreadsheetid.Field<string>("Spreadsheet ID").Contains("r") ? spreadsheetid.Field<string>("Spreadsheet ID").Substring(0, spreadsheetid.Field<string>("Spreadsheet ID").IndexOf("r", StringComparison.OrdinalIgnoreCase)) : spreadsheetid.Field<string>("Spreadsheet ID"),
                ruleid => ruleid.Key.ToString().Contains("r") ? ruleid.Key.Substring(0, ruleid.Key.IndexOf("r", StringComparison.OrdinalIgnoreCase)) : ruleid.Key.ToString(),
                (spreadsheetid, ruleid) => new { spreadsheetid, ruleid }).ToList()
                .ForEach(vuln => { vuln.spreadsheetid["VulnID"] = vuln.ruleid.FirstOrDefault()["VulnID"]; });

            // The cut SV- ID is compared with the CKL Legacy RuleID as stored. This pass runs
            // last, so a match here overrides the earlier passes.
            dt.AsEnumerable().Where(w => w.Field<string>("Spreadsheet ID").StartsWith("SV-", StringComparison.OrdinalIgnoreCase))
                .Join(tablesCKL._dtCKL.AsEnumerable().GroupBy(g => g.Field<string>("Legacy RuleID")),
                spreadsheetid => spreadsheetid.Field<string>("Spreadsheet ID").Contains("r") ? spreadsheetid.Field<string>("Spreadsheet ID").Substring(0, spreadsheetid.Field<string>("Spreadsheet ID").IndexOf("r", StringComparison.OrdinalIgnoreCase)) : spreadsheetid.Field<string>("Spreadsheet ID"),
                ruleid => ruleid.Key,
                (spreadsheetid, ruleid) => new { spreadsheetid, ruleid }).ToList()
                .ForEach(vuln => { vuln.spreadsheetid["VulnID"] = vuln.ruleid.FirstOrDefault()["VulnID"]; });
        }

        /// <summary>
        /// Only sets "Yes" for rows whose VulnID equals an exception "id"; it never sets a row back
        /// to "No".
        /// </summary>
        private void existingException()
        {
            dt.AsEnumerable().Join(tablesTestPlan._dtExceptions.AsEnumerable(),
                import => import["VulnID"],
                original => original["id"],
                (import, original) => new { import, original }).ToList()
                .ForEach(exception => { exception.import["Currently in Exceptions?"] = "Yes"; });
        }
    }
}
