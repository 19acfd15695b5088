/*
 * Loads POA&M data into the shared tablesPOAM tables, either from a mock API JSON response or from
 * an Excel export, and remembers the chosen file. On the Excel path, getExcelPOAMFile picks a file
 * and ImportPOAM passes it to loadPOAMDataTable. That method loads the workbook, finds the "POA&M"
 * sheet, clears both tables and copies the sheet into _dtpoamimport. It then picks a Navy, Army or
 * Air Force layout from the headers and fills _dtpoam. On success the path is saved to settings,
 * the recent-files list and, when enabled, the project file; on failure it is removed from them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Models;
using ZentaTia.Tours;

namespace ZentaTia.DataServices
{
    internal class eMASSLoadPOAMService
    {
        public static async Task<bool> loadAPIPOAM(string emassid)
        {
            // The JSON comes from thisisaresult; the tables are cleared and rebuilt in the Navy
            // layout before the JSON is parsed into them.
            string jsonPOAM = thisisaresult();
            await ClearPOAMdata();
            await tablesPOAM.createPOAMDataTableNavy();
            APIloadPOAM.PopulateDataTableFromJson(jsonPOAM);
            // This path adds controls for _dtpoam, while the Excel path adds them for
            // _dtpoamimport.
            await loadPOAM.addControls(tablesPOAM._dtpoam);
            await loadPOAMstatus.updatePOAMstatus();
            await loadAPImport.UpdatePOAMStatus();
            return true;
        }

        public static string getExcelPOAMFile()
        {
            OpenFileDialog openpoamdialog = new OpenFileDialog();
            openpoamdialog.Title = "Import POA&M eMASS export";
            openpoamdialog.CheckFileExists = true;
            openpoamdialog.CheckPathExists = true;
            openpoamdialog.DefaultExt = "Excel";
            openpoamdialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            openpoamdialog.FilterIndex = 2;
            openpoamdialog.RestoreDirectory = true;
            openpoamdialog.ReadOnlyChecked = true;
            openpoamdialog.ShowReadOnly = true;
            openpoamdialog.Multiselect = false;
            // Returns null when the dialog is cancelled, so callers must check the result before
            // importing.
            if (openpoamdialog.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return openpoamdialog.FileName;
        }

        public async Task<bool> ImportPOAM(string excelFile)
        {
            try
            {
                // A false result (no workbook, no POA&M sheet or no columns) clears the saved path
                // and drops the file from the recent list. An exception instead shows a message
                // and leaves the saved settings untouched.
                bool success = await loadPOAMDataTable(excelFile);
                if (success)
                {
                    return true;
                }

                await WritePreviousFileEmpty(excelFile);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred while importing the eMASS POA&M: " + ex.Message, "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        public static async Task unloadPOAM()
        {

            tablesPOAM._dtpoam.Clear();
            tablesPOAM._dtpoamimport.Clear();

            // The saved path is cleared here even in tour mode, unlike in WritePreviousFileEmpty.
            Properties.Settings.Default.eMASSPOAMpath = string.Empty;
            Properties.Settings.Default.Save();
            if (Properties.Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(projectFile => projectFile.eMASSPOAM = string.Empty);
            }
        }

        public static async Task<bool> loadPOAMDataTable(string excelFile)
        {
            // The workbook loads on a worker thread; a null workbook means the file could not be
            // opened.
            Workbook workbook = await Task.Run(() => excelFunctions.loadExcelWorkbook(excelFile));
            if (workbook == null)
            {
                return false;
            }

            // Load the specific worksheet
            //Find the worksheet that is titled POA&M and if it isn't there, then return false
            //this signifies it isn't a POA&M page
            string wksname = "POA&M";
            Worksheet worksheet = await excelFunctions.loadExcelWorksheet(workbook, wksname, excelFile);
            if (worksheet == null)
            {
                MessageBox.Show($"Worksheet '{wksname}' not found in the workbook. This indicates the Excel file is not" +
                    $" a POA&M exported from eMASS.", "Error Loading Excel eMASS POA&M", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Clear the existing data and create a new POAM DataTable
            await ClearPOAMdata();
            await tablesPOAM.addImportPOAMcolumns(worksheet);
            await tablesPOAM.addImportPOAMrows(worksheet);
            await tablesPOAM.addImportAdditionalPOAMcolumns();
            await loadPOAM.addControls(tablesPOAM._dtpoamimport);
            // This check runs after addControls, so the controls step still runs when the sheet
            // yielded no columns.
            if (tablesPOAM._dtpoamimport.Columns.Count == 0)
            {
                return false;
            }
            // CreateDTPOAM builds _dtpoam in the layout chosen from the import headers, and
            // populateDTPOAM receives the layout name it returns.
            await loadPOAM.populateDTPOAM(await CreateDTPOAM());
            await loadPOAMstatus.updatePOAMstatus();
            await loadAPImport.UpdatePOAMStatus();
            // Only a fully completed import records the file as the previous one.
            await WritePreviousFile(excelFile);
            return true;

        }

        public static async Task ClearPOAMdata()
        {
            tablesPOAM._dtpoamimport.Clear();
            tablesPOAM._dtpoamimport.Columns.Clear();
            tablesPOAM._dtpoam.Clear();
            tablesPOAM._dtpoam.Columns.Clear();
        }

        public static async Task WritePreviousFile(string excelFile)
        {
            // In tour mode nothing is persisted, so a demo import does not replace the user's
            // saved path or recent list.
            if (TourService.SuppressPersistence)
            {
                return; // Skip in tour mode
            }

            Properties.Settings.Default.eMASSPOAMpath = excelFile;
            Properties.Settings.Default.Save();
            PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("emassPOAMpreviousFiles");
            previousItemsHandler.SavePreviousFile(excelFile);
            if (Properties.Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(projectFile => projectFile.eMASSPOAM = excelFile);
            }
        }

        public static async Task WritePreviousFileEmpty(string excelFile)
        {
            if (TourService.SuppressPersistence)
            {
                return; // Skip in tour mode
            }

            Properties.Settings.Default.eMASSPOAMpath = string.Empty;
            Properties.Settings.Default.Save();
            PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("emassPOAMpreviousFiles");
            previousItemsHandler.RemovePreviousItem(excelFile);
            if (Properties.Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(projectFile => projectFile.eMASSPOAM = string.Empty);
            }
        }

        public static async Task<string> CreateDTPOAM()
        {
            //this is for when the user chooses to input a excel file of the POA&M.
            //Determine the type of table. There are 3 POA&M xcel files depending on the Service (Air Force, Navy, Army)
            // Create the corresponding POAM DataTable
            var tableType = DetermineTableType();
            // "Unknown" falls back to the Air Force layout after a warning; any other value shows
            // an error and builds no table.
            switch (tableType)
            {
                case "Navy":
                    await tablesPOAM.createPOAMDataTableNavy();
                    break;
                case "Army":
                    await tablesPOAM.createPOAMDataTableArmy();
                    break;
                case "Air Force":
                    await tablesPOAM.createPOAMDataTableAirForce();
                    break;
                case "Unknown":
                    System.Windows.Forms.MessageBox.Show("Unknown template imported. STIGrevolution will attempt to import the template and populate the POA&M data with a generic template.",
                        "Unknow POA&M Template", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    await tablesPOAM.createPOAMDataTableAirForce();
                    break;
                default:
                    System.Windows.Forms.MessageBox.Show("Unknown template. Please check the Excel file.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;
            }

            return tableType;
        }

        //This function determines if it is one of the three preset templates we have or if it is an unknown.
        public static string DetermineTableType()
        {
            // Header names are matched exactly, including case and punctuation.
            var headers = tablesPOAM._dtpoamimport.Columns.Cast<DataColumn>().Select(col => col.ColumnName).ToList();
            // The Navy header is checked first, so a sheet with both marker headers counts as
            // Navy, and a sheet with neither counts as Air Force.
            if (headers.Contains("Mitigations (in-house and in conjunction with the Navy CSSP)"))
            {
                return "Navy";
            }

            if (headers.Contains("Identified in CFO Audit or other review"))
            {
                return "Army";
            }

            if (!(headers.Contains("Mitigations (in-house and in conjunction with the Navy CSSP)"))
                && !(headers.Contains("Identified in CFO Audit or other review")))
            {
                return "Air Force";
            }

            return "Unknown";
        }

        //Loads the mock API response from an embedded resource, or from a file beside the application.
        public static string thisisaresult()
        {
            try
            {
                // An embedded resource whose name ends in poamresult.json, in any case, is used
                // before a file beside the application.
                Assembly assembly = Assembly.GetExecutingAssembly();
                string resourceName = assembly.GetManifestResourceNames()
                    .FirstOrDefault(n => n.EndsWith("poamresult.json", StringComparison.OrdinalIgnoreCase));
                if (!string.IsNullOrEmpty(resourceName))
                {
                    using (Stream resourceStream = assembly.GetManifestResourceStream(resourceName))
                    {
                        using (StreamReader reader = new StreamReader(resourceStream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }

                string resultPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "poamresult.json");
                if (File.Exists(resultPath))
                {
                    return File.ReadAllText(resultPath);
                }

                // If neither source exists, an empty data array with code 200 is returned. Any
                // exception returns the same shape with code 500, so callers always receive
                // parseable JSON.
                return "{ \"data\": [], \"meta\": { \"code\": 200 } }";
            }
            catch (Exception)
            {
                return "{ \"data\": [], \"meta\": { \"code\": 500 } }";
            }
        }
    }
}
