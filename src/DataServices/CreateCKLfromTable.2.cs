/*
 * Builds one .cklb checklist per distinct host and source from a spreadsheet of findings.
 * CreateCKLBfromExcel asks for an Excel file and reads its first worksheet into a DataTable with
 * ReadExcelToDataTable. It then asks for an output folder and passes both to ProcessDataTable. For
 * each source, ProcessDataTable finds the newest STIG file and builds a template JObject from it.
 * It copies each row's status, finding details and comments onto the rule whose rule_version
 * matches that row's STIGID, then writes the result as Hostname_name.cklb. If the folder dialog is
 * cancelled, the workbook has already been read but nothing is written.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Newtonsoft.Json.Linq;
using ZentaTia.ChecklistActions;
using ZentaTia.FileActions;

namespace ZentaTia.DataServices
{
    internal class CreateCKLfromTable
    {
        public void CreateCKLBfromExcel()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Excel Files|*.xls;*.xlsx;*.xlsm",
                Title = "Select an Excel File"
            };
            // Cancelling the file dialog ends the method without reading anything or showing the
            // folder dialog.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string selectedExcelFilePath = openFileDialog.FileName;

                // Read the Excel file into a DataTable
                DataTable dataTable = ReadExcelToDataTable(selectedExcelFilePath);

                // The folder is chosen after the workbook is read, so an exception while reading
                // surfaces before this second dialog appears.
                string saveFilePath = ShowFileDialog();
                // Process the DataTable
                if (!string.IsNullOrEmpty(saveFilePath))
                {
                    ProcessDataTable(dataTable, saveFilePath);
                }
            }
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog closes with anything other
        /// than OK; the dialog is disposed in both cases.
        /// </summary>
        private string ShowFileDialog()
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                folderDialog.Description = "Select a folder to save files";

                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    return folderDialog.SelectedPath; // Returns the selected folder path
                }
            }

            return string.Empty; // Return an empty string if no folder is selected
        }

        public DataTable ReadExcelToDataTable(string filePath)
        {
            DataTable dataTable = new DataTable();

            // Load the workbook using FileStream
            Workbook workbook;
            // The workbook is used after this block, so Load must read everything it needs before
            // the stream is disposed.
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                 workbook = Workbook.Load(fileStream);
            }

            // Only the first worksheet is read, and its first row supplies the column names, so
            // duplicate header text makes Columns.Add throw.
            Worksheet worksheet = workbook.Worksheets[0];
            foreach (var cell in worksheet.Rows[0].Cells)
            {
                dataTable.Columns.Add(cell.Value.ToString());
            }

            // Add rows to the DataTable
            foreach (var row in worksheet.Rows.Skip(1))
            {
                DataRow dataRow = dataTable.NewRow();
                foreach (var cell in row.Cells)
                {
                    // Each cell is placed by its worksheet column index, so a value in column
                    // index 3 lands in the fourth DataTable column; the header row must be at
                    // least as wide as any data row.
                    dataRow[cell.ColumnIndex] = cell.Value;
                }
                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }

        public void ProcessDataTable(DataTable dataTable, string savefilepath)
        {
            // Distinct works here because anonymous types compare by property values, so every row
            // with Hostname "web01" and the same Source collapses into one pair. The header row
            // must contain Hostname, Source, STIGID, Status, Finding Details and Finding Comments.
            var uniquePairs = dataTable.AsEnumerable()
                .Select(row => new
                {
                    Hostname = row.Field<string>("Hostname"),
                    Source = row.Field<string>("Source")
                })
                .Distinct();

            foreach(var pair in uniquePairs)
            {
                STIGfunctions stigfunctions = new STIGfunctions();
                string STIGfilename = stigfunctions.getNewestSTIGFilename(pair.Source);
                // A source with no STIG file, or a STIG file with no checklist file name, is
                // skipped, and no file is written for that pair.
                if(STIGfilename == null)
                {
                    continue;
                }
                string cklfilename = stigfunctions.getCKLSTIGFilename(STIGfilename);
                if (cklfilename == null)
                {
                    continue;
                }
                CreateCKLB createCKLB = new CreateCKLB();
                JObject templateCKLB = createCKLB.CreateCKLBJObject(STIGfilename);
                // The host name is set once per pair; every row of that pair then fills rules in
                // this same template.
                templateCKLB["target_data"]["host_name"] = pair.Hostname;
                foreach (var row in dataTable.AsEnumerable().Where(w => w.Field<string>("Hostname") == pair.Hostname 
                && w.Field<string>("Source") == pair.Source))
                {
                    string STIGID = row.Field<string>("STIGID");
                    string status = row.Field<string>("Status");
                    // The status text is converted to its CKLB form before it is written into the
                    // rule.
                    status = CKLBfunctions.CKLstatusToCKLB(status);
                    string findingDetails = row.Field<string>("Finding Details");
                    string findingComments = row.Field<string>("Finding Comments");
                    // Every stig in the template is searched, and in each one only the first rule
                    // whose rule_version equals the STIGID is updated; a STIGID that matches no
                    // rule changes nothing.
                    foreach (var stig in templateCKLB["stigs"])
                    {
                        var rules = stig["rules"] as JArray;
                        if (rules != null)
                        {
                            var matchingRule = rules.FirstOrDefault(v => v["rule_version"].ToString() == STIGID);
                            if (matchingRule != null)
                            {
                                matchingRule["status"] = status;
                                matchingRule["finding_details"] = findingDetails;
                                matchingRule["comments"] = findingComments;
                            }
                        }
                    }

                }
                // The output name is the host name, an underscore, the checklist file name and
                // .cklb, for example web01_X.cklb; WriteAllText overwrites an existing file with
                // that name.
                string savepath = Path.Combine(savefilepath, pair.Hostname + "_" + cklfilename + ".cklb");
                File.WriteAllText(Path.Combine(savepath), templateCKLB.ToString());
            }

        }

    }
}
