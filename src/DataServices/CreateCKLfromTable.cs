/*
 * Reads the first worksheet of a chosen Excel file into a DataTable, then writes one CKLB per
 * distinct Hostname and Source pair into a chosen folder. For each pair it finds the newest STIG
 * file for the Source, builds a blank CKLB from it, sets the host name, and copies each matching
 * row's status, details and comments onto the rule whose rule_version equals the row's STIGID. A
 * pair is skipped when no STIG file or short name is found, or when its file name would fall
 * outside the folder.
 */
using Infragistics.Documents.Excel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using ZentaTia.ChecklistActions;
using ZentaTia.FileActions;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Xsl;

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

            // Cancelling either dialog ends the run with nothing written; the folder is only asked
            // for after the workbook has been read.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = openFileDialog.FileName;
                DataTable dataTable = ReadExcelToDataTable(filePath);
                string savefilepath = ShowFileDialog();
                if (!string.IsNullOrEmpty(savefilepath))
                {
                    ProcessDataTable(dataTable, savefilepath);
                }
            }
        }

        private string ShowFileDialog()
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = "Select a folder to save files";
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    return folderBrowserDialog.SelectedPath;
                }
            }
            // An empty string means the folder dialog was cancelled, which CreateCKLBfromExcel
            // treats as nothing to save.
            return string.Empty;
        }

        public DataTable ReadExcelToDataTable(string filePath)
        {
            DataTable dataTable = new DataTable();
            Workbook workbook;

            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                workbook = Workbook.Load(fileStream);
            }

            // Only the first worksheet is used, and its first row gives the column names, one
            // column per header cell.
            Worksheet worksheet = workbook.Worksheets[0];
            foreach (WorksheetCell cell in worksheet.Rows[0].Cells)
            {
                dataTable.Columns.Add(cell.Value.ToString());
            }

            foreach (WorksheetRow row in worksheet.Rows.Skip(1))
            {
                DataRow dataRow = dataTable.NewRow();
                foreach (WorksheetCell cell in row.Cells)
                {
                    // Cells land by column index, so values line up with the header columns by
                    // position rather than by name.
                    dataRow[cell.ColumnIndex] = cell.Value;
                }
                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }

        public void ProcessDataTable(DataTable dataTable, string savefilepath)
        {
            // Distinct compares the anonymous pairs by value: rows (hostA, X), (hostA, X), (hostB,
            // X) give two checklists.
            var distinctPairs = dataTable.AsEnumerable()
                .Select(row => new { Hostname = row.Field<string>("Hostname"), Source = row.Field<string>("Source") })
                .Distinct();

            foreach (var pair in distinctPairs)
            {
                //look for newest STIG file based on Source
                STIGfunctions stigfunctions = new STIGfunctions();
                // Null means no STIG file is known for this Source; the pair is skipped without
                // any message.
                string stigfilename = stigfunctions.getNewestSTIGFilename(pair.Source);
                if(stigfilename == null)
                {
                    continue;
                }
                string cklshortname = stigfunctions.getCKLSTIGFilename(stigfilename);
                if (cklshortname == null)
                {
                    continue;
                }
                //get the hostname and create a new cklb

                    CreateCKLB cklbctrl = new CreateCKLB();
                JObject newckl = cklbctrl.CreateCKLBJObject(stigfilename);
                // Only the host name is set in target_data.
                newckl["target_data"]["host_name"] = pair.Hostname;
                //CREATE THE NEW CKLB FILE WITH PARSER DATA
                    var rows = dataTable.AsEnumerable().Where(w => w.Field<string>("Hostname") == pair.Hostname && w.Field<string>("Source") == pair.Source);
                    foreach (DataRow row in rows)
                    {
                        // STIGID is matched against each rule's rule_version, with an exact,
                        // case-sensitive comparison.
                        string STIGID = row.Field<string>("STIGID");

                        string findingstatus = row.Field<string>("Status");
                        findingstatus = CKLBfunctions.CKLstatusToCKLB(findingstatus);

                        string findingdetails = row.Field<string>("Finding Details");
                        string findingcomment = row.Field<string>("Finding Comments");

                        // Every STIG in the checklist is searched, so a STIGID found in two STIGs
                        // edits one rule in each.
                        foreach (var stig in newckl["stigs"])
                        {
                            if (stig is JToken stigToken)
                            {
                                if (stigToken["rules"] is JArray rulesArray)
                                {
                                    // Only the first rule with that rule_version is changed; a row
                                    // matching no rule changes nothing.
                                    JToken ruleTokenmatch = rulesArray.FirstOrDefault(v => v["rule_version"].ToString() == STIGID);
                                    if (ruleTokenmatch != null)
                                    {
                                        // Status was already converted to CKLB wording above;
                                        // details and comments replace whatever the blank rule
                                        // held.
                                        ruleTokenmatch["status"] = findingstatus;
                                        ruleTokenmatch["finding_details"] = findingdetails;
                                        ruleTokenmatch["comments"] = findingcomment;
                                    }
                                }
                            }
                        }
                    }
                
                //write the new cklb
                string filename = pair.Hostname + "_" + cklshortname + ".cklb";
                string filenamepath = Path.Combine(savefilepath, filename);
                // The host name comes from the sheet, so a name holding path parts could resolve
                // elsewhere; such a file is skipped.
                if (!IsInsideFolder(savefilepath, filenamepath))
                {
                    continue;
                }
                File.WriteAllText(Path.Combine(filenamepath), newckl.ToString());
            }
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // The trailing separator stops a sibling folder from passing: with root C:\out\, the
            // path C:\output\a.cklb does not start with it.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
