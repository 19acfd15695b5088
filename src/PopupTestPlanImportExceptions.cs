/*
 * Lets the user load exceptions from an Excel worksheet into a grid, match each row's ID to a
 * VulnID, and write chosen rows into the test plan's XML document. The constructor loads that
 * document and binds the grid to a DataTable. The Excel button appends worksheet rows to the
 * table, then populateVulnID fills VulnID and existingException flags rows already present in the
 * exception table. The three import paths (selected rows, all rows, one row's button) each pass
 * rows through importException, which edits the XML document, then reload the plan's exceptions
 * and refresh the flags.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using ZentaTia.FileActions;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using Infragistics.Win.UltraWinForm;
using System.Drawing;
using ZentaTia.DataServices;

namespace ZentaTia
{
    public partial class PopupTestPlanImportExceptions : Form
    {
        /// <summary>
        /// Replaced in the constructor by the document loaded for the current test plan;
        /// importException edits this instance.
        /// </summary>
        private System.Xml.Linq.XDocument xdoc = new System.Xml.Linq.XDocument();
        /// <summary>
        /// Single table shared by the grid, the Excel import, the ID lookups and every import
        /// handler.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Name of the test plan, passed to loadExceptions after each import so the exception table
        /// can be reloaded.
        /// </summary>
        private string testplan = "";

        public PopupTestPlanImportExceptions(string currtestplan)
        {
            InitializeComponent();

            CenterToParent();
            ShowIcon = false;
            testplan = currtestplan;
            // Must run before any import, since importException writes into this document.
            xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            // Not awaited because it is async void: the constructor continues once its first await
            // yields, so the caption and label texts at its end may be set after the constructor
            // returns.
            setColors();
            addDataTableColumns();
            ultraGrid1.DataSource = dt;
            // The returned task is not awaited here; the count is refreshed again after each
            // filter change and import.
            Style.setGridPromptTotal(ultraGrid1);
            ultraGrid1.AfterRowFilterChanged += async (s, f) => await Style.setGridPromptTotal(ultraGrid1);
        }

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
            Style parent = new Style();
            await parent.applyPreset(ultraGrid1);
            await parent.styleButton(ubtnImportSelected);
            await parent.styleButton(ubtnImportAll);
            await parent.styleButton(ubtnImportExcel);
            await parent.styleLabel(ulblMain);
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            await parent.styleLabel(ulblSub);
            Text = "Add Exceptions";
            ulblMain.Text = "Import exceptions from a spreadsheet";
            ulblSub.Text = "Exceptions are stored using VulnID, if another ID is used in the spreadsheet, load corresponding CKLs to be used to translate IDs";
        }

        /// <summary>
        /// The column order here is the order ubtnImportExcel_Click passes values to Rows.Add, so
        /// the two must change together.
        /// </summary>
        private void addDataTableColumns()
        {
            // Guard against adding the columns twice, which DataTable would reject as duplicate
            // names.
            if (dt.Columns.Count > 0)
                return;
            dt.Columns.Add("Select").DefaultValue = false;
            dt.Columns.Add("Import", typeof(string)).DefaultValue = "IMPORT";
            dt.Columns.Add("Currently in Exceptions?", typeof(string)).DefaultValue = "No";
            // This default text also serves as the "no match" marker: importException compares
            // against it and skips the row, and populateVulnID only overwrites it when a lookup
            // succeeds.
            dt.Columns.Add("VulnID", typeof(string)).DefaultValue = "None found, load corresponding CKLs to allow lookup";
            dt.Columns.Add("Spreadsheet ID", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Exception", typeof(string));
        }

        /// <summary>
        /// Returns without writing when the VulnID is still the default marker or the type is not
        /// one of the three accepted values, which includes the placeholder text the Excel import
        /// writes for unrecognised types.
        /// </summary>
        private void importException(UltraGridRow row)
        {
            string vulnid = row.Cells["VulnID"].Text;
            string type = row.Cells["Type"].Text;
            string comment = row.Cells["Exception"].Text;
            if (vulnid == "None found, load corresponding CKLs to allow lookup")
                return;
            if (type != "Documented" && type != "False Positive" && type != "Misleading")
                return;
            // The plan file stores the lowercase tokens the other exception writers use.
            type = type == "False Positive" ? "falsepositive" : type.ToLower();
            // The type and comment are written as two separate updates keyed by the same VulnID.
            ucTestPlanCreate.updateException(xdoc, vulnid, "type", type);
            ucTestPlanCreate.updateException(xdoc, vulnid, "comment", comment);
        }

        private async void ubtnImportSelected_Click(object sender, EventArgs e)
        {
            // The grid uses the Outlook group-by view, so group-by rows are enumerated too and
            // must be skipped below.
            foreach (UltraGridRow Row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow))
            {
                if (!Row.IsGroupByRow)
                {
                    // Each row has its own try, so a failing row shows a message and the loop
                    // moves on to the rest.
                    try
                    {
                        if (bool.Parse(Row.Cells["Select"].Text))
                        {
                            importException(Row);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            // Reload then re-flag so "Currently in Exceptions?" reflects what was just written.
            await loadTestplan.loadExceptions(testplan);
            existingException();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ubtnImportAll_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow Row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow))
            {
                if (!Row.IsGroupByRow)
                {
                    try
                    {
                        // Every data row is attempted; importException silently skips unmatched or
                        // badly typed rows.
                        importException(Row);
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            await loadTestplan.loadExceptions(testplan);
            existingException();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Turns the Import column's "IMPORT" default text into a clickable button that raises
            // ClickCellButton.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Import"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Import"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Import"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Unlike the bulk imports, this single-row path has no try/catch around
            // importException.
            if (e.Cell.Column.Key != "Import")
                return;
            UltraGridRow Row = e.Cell.Row;
            importException(Row);
            await loadTestplan.loadExceptions(testplan);
            existingException();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Toggles the Select checkbox for all selected rows together, based on the active row.
        /// Example: three rows selected and the active one unchecked gives selected = false, so all
        /// three become checked; if no selected row is active, all become checked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool selected = false;
            foreach (UltraGridRow Row in ultraGrid1.Selected.Rows)
            {
                if (!Row.IsGroupByRow)
                    if (Row.IsActiveRow)
                        selected = bool.Parse(Row.Cells["Select"].Value.ToString());
            }
            foreach (UltraGridRow Row in ultraGrid1.Selected.Rows)
            {
                if (!Row.IsGroupByRow)
                    Row.Cells["Select"].Value = !selected;
            }
        }

        private async void ubtnImportExcel_Click(object sender, EventArgs e)
        {
            // Returns after this point (no file, no workbook, missing columns) leave the wait
            // cursor set.
            Cursor.Current = Cursors.WaitCursor;
            string fname = excelFunctions.getExcelFilename("Import Host Information");
            if (fname == null)
                return;
            Infragistics.Documents.Excel.Workbook wkbook = await excelFunctions.loadExcelWorkbook(fname);
            if (wkbook == null)
                return;
            // Starts at 1 because row 0 holds the headers.
            int rowIndex = 1;
            PopupExcelImport popupExcelImport = new PopupExcelImport(wkbook, fname);
            popupExcelImport.ShowDialog();
            var selectedSheetName = popupExcelImport.SelSheet;
            // The sheet is looked up by the name chosen in the dialog.
            var worksheet = wkbook.Worksheets[selectedSheetName];
            var firstRow = worksheet.Rows[0];
            List<string> requiredCols = new List<string>();
            requiredCols.Add("VulnID");
            requiredCols.Add("Type");
            requiredCols.Add("Exception");
            // Only the first three header cells are checked, and they may come in any order. Row
            // data is read from the columns where the ID, Type and Exception headers were found.
            int idCol = 0, typeCol = 1, excCol = 2;
            foreach (var cell in firstRow.Cells.Take(3))
            {
                string cellValue = cell.GetText();
                if (cellValue == "VulnID") { requiredCols.Remove("VulnID"); idCol = cell.ColumnIndex; }
                if (cellValue == "Type") { requiredCols.Remove("Type"); typeCol = cell.ColumnIndex; }
                if (cellValue == "Exception") { requiredCols.Remove("Exception"); excCol = cell.ColumnIndex; }
            }
            if (requiredCols.Count > 0)
            {
                string cols = string.Join("\r\n", requiredCols);
                string message = "The following columns were not found in the spreadsheet. They are either missing or the column headers do not match the correct values. \r\n\r\n The import cannot continue without the correct columns. \r\n\r\n" + cols;
                string title = "Spreadsheet Missing Columns";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                if (MessageBox.Show(message, title, buttons, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    return;
                }
            }
            for (int i = rowIndex; i < worksheet.Rows.Count(); i++)
            {
                // The ID falls back to an empty string so the StartsWith calls in populateVulnID
                // never see null. Types other than the three accepted values are replaced by
                // placeholder text that importException later rejects. Rows are appended, so
                // running the Excel import twice keeps the earlier rows.
                dt.Rows.Add(dt.Columns["Select"].DefaultValue, dt.Columns["Import"].DefaultValue, dt.Columns["Currently in Exceptions?"].DefaultValue, dt.Columns["VulnID"].DefaultValue, worksheet.Rows[i].Cells[idCol].Value ?? "", Convert.ToString(worksheet.Rows[i].Cells[typeCol].Value) == "Documented" ? worksheet.Rows[i].Cells[typeCol].Value : Convert.ToString(worksheet.Rows[i].Cells[typeCol].Value) == "False Positive" ? worksheet.Rows[i].Cells[typeCol].Value : Convert.ToString(worksheet.Rows[i].Cells[typeCol].Value) == "Misleading" ? worksheet.Rows[i].Cells[typeCol].Value : "Type was not Documented, False Positive, or Misleading", worksheet.Rows[i].Cells[excCol].Value);
            }
            populateVulnID();
            existingException();
        }

        /// <summary>
        /// Five lookup passes run in order, and a later match overwrites an earlier one. Each CKL
        /// key is grouped first, so a spreadsheet row gets at most one match per pass and takes the
        /// VulnID of the first CKL row with that key. Rows matching nothing keep the default marker
        /// text.
        /// </summary>
        private void populateVulnID()
        {
            // IDs that already start with "V-" (any case) are taken as the VulnID unchanged.
            dt.AsEnumerable().Where(w => w.Field<string>("Spreadsheet ID").StartsWith("V-",StringComparison.OrdinalIgnoreCase)).ToList()
                .ForEach(vuln => vuln["VulnID"] = vuln["Spreadsheet ID"]);
            // Every other ID, including ones starting with "SV-", is tried against the CKL STIGID
            // column.
            dt.AsEnumerable().Where(w => !w.Field<string>("Spreadsheet ID").StartsWith("V-",StringComparison.OrdinalIgnoreCase)).Join(DataTables.tablesCKL._dtCKL.AsEnumerable().GroupBy(g => g.Field<string>("STIGID")), spreadsheetid => spreadsheetid.Field<string>("Spreadsheet ID"), stigid => stigid.Key, (spreadsheetid, stigid) => new { SPREADSHEETID = spreadsheetid, STIGID = stigid }).ToList()
                .ForEach(vuln => vuln.SPREADSHEETID["VulnID"] = vuln.STIGID.FirstOrDefault()["VulnID"]);
            // An exact match on RuleID, which overrides any STIGID match above.
            dt.AsEnumerable().Where(w => w.Field<string>("Spreadsheet ID").StartsWith("SV-",StringComparison.OrdinalIgnoreCase)).Join(DataTables.tablesCKL._dtCKL.AsEnumerable().GroupBy(g => g.Field<string>("RuleID")), spreadsheetid => spreadsheetid.Field<string>("Spreadsheet ID"), ruleid => ruleid.Key, (spreadsheetid, ruleid) => new { SPREADSHEETID = spreadsheetid, RULEID = ruleid }).ToList()
                .ForEach(vuln => vuln.SPREADSHEETID["VulnID"] = vuln.RULEID.FirstOrDefault()["VulnID"]);
            // Both sides are cut before the first "r" to compare without the revision. Example:
            // "SV-12345r2_rule" has "r" at index 8, giving "SV-12345", which then matches a CKL
            // RuleID of "SV-12345r1_rule". The Contains test is case-sensitive but the IndexOf is
            // not.
            dt.AsEnumerable().Where(w => w.Field<string>("Spreadsheet ID").StartsWith("SV-",StringComparison.OrdinalIgnoreCase)).Join(DataTables.tablesCKL._dtCKL.AsEnumerable().GroupBy(g => g.Field<string>("RuleID")), spreadsheetid => spreadsheetid.Field<string>("Spreadsheet ID").Contains("r") ? spreadsheetid.Field<string>("Spreadsheet ID").Substring(0,spreadsheetid.Field<string>("Spreadsheet ID").IndexOf("r",StringComparison.OrdinalIgnoreCase)) : spreadsheetid.Field<string>("Spreadsheet ID"), ruleid => ruleid.Key.ToString().Contains("r") ? ruleid.Key.Substring(0,ruleid.Key.IndexOf("r",StringComparison.OrdinalIgnoreCase)) : ruleid.Key.ToString(), (spreadsheetid, ruleid) => new { SPREADSHEETID = spreadsheetid, RULEID = ruleid }).ToList()
                .ForEach(vuln => vuln.SPREADSHEETID["VulnID"] = vuln.RULEID.FirstOrDefault()["VulnID"]);
            // Only the spreadsheet side is cut here; the Legacy RuleID key is compared whole.
            dt.AsEnumerable().Where(w => w.Field<string>("Spreadsheet ID").StartsWith("SV-",StringComparison.OrdinalIgnoreCase)).Join(DataTables.tablesCKL._dtCKL.AsEnumerable().GroupBy(g => g.Field<string>("Legacy RuleID")), spreadsheetid => spreadsheetid.Field<string>("Spreadsheet ID").Contains("r") ? spreadsheetid.Field<string>("Spreadsheet ID").Substring(0,spreadsheetid.Field<string>("Spreadsheet ID").IndexOf("r",StringComparison.OrdinalIgnoreCase)) : spreadsheetid.Field<string>("Spreadsheet ID"), ruleid => ruleid.Key, (spreadsheetid, ruleid) => new { SPREADSHEETID = spreadsheetid, RULEID = ruleid }).ToList()
                .ForEach(vuln => vuln.SPREADSHEETID["VulnID"] = vuln.RULEID.FirstOrDefault()["VulnID"]);
        }


        /// <summary>
        /// Only ever sets "Yes"; a row already marked stays marked, and unmatched rows keep their
        /// current value.
        /// </summary>
        private void existingException()
        {
            // The keys are compared as objects, which for strings uses string equality, so a
            // VulnID matches an exception id only when the text is identical.
            dt.AsEnumerable().Join(DataTables.tablesTestPlan._dtExceptions.AsEnumerable(), import => import["VulnID"], original => original["id"], (import, original) => new { IMPORT = import, ORIGINAL = original }).ToList()
                .ForEach(exception => exception.IMPORT["Currently in Exceptions?"] = "Yes");
        }
    }
}
