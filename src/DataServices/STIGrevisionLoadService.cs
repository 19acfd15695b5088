/*
 * Loads a STIG revisions JSON file into the revisions table, either from a path picked in a
 * dialog, from a given path, or at startup from the path saved in user settings. A successful
 * interactive load saves the path to settings and records it among previous files. Only after that
 * does it replace the table's rows.
 */
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZentaTia.DataLoading;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using ZentaTia.DataTables;

namespace ZentaTia.DataServices
{
    class STIGrevisionLoadService
    {
        public async Task LoadSTIGrevisionDialog()
        {
            JSONFileLoader _jsonfileloader = new JSONFileLoader();
            string filepath = _jsonfileloader.LoadJsonFileDialog(JsonFileType.STIGRevision);
            if (string.IsNullOrEmpty(filepath))
                return;
            LoadSTIGrevisionFile(filepath);
        }

        public async Task LoadSTIGrevisionFile(string filepath)
        {
            JSONFileLoader _jsonfileloader = new JSONFileLoader();
            var stigRevisionJsonObj = _jsonfileloader.LoadJsonFile(JsonFileType.STIGRevision, filepath);
            PreviousItemsHandler _previousFilesHandler = new PreviousItemsHandler("ucSTIGrevisionsPreviousFiles");
            // A null result counts as a failed load. The saved path is cleared so the startup load
            // will not try it again, and the file is dropped from the previous-files list.
            if (stigRevisionJsonObj == null)
            {
                MessageBox.Show($"STIGrevolution was unable to load the provided JSON file.Ensure the file is a valid STIGrevolution STIG Revisions JSON file and try again.", "Error Loading STIG Revision JSON", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Settings.Default.ucSTIGrevisionsPath = "";
                Settings.Default.Save();
                _previousFilesHandler.RemovePreviousItem(filepath);
                return;
            }
            Settings.Default.ucSTIGrevisionsPath = filepath;
            Settings.Default.Save();
            _previousFilesHandler.SavePreviousFile(filepath);
            // Clearing first keeps rows from an earlier file from staying alongside the new file's
            // rows.
            tablesSTIGrevisions._dtSTIGrevisions.Clear();
            loadSTIGrevisions.LoadStigRevisionsFromJson(stigRevisionJsonObj.ToString());
        }

        public static async Task LoadSTIGrevisionFileStartup()
        {
            string filepath = Settings.Default.ucSTIGrevisionsPath; //get STIG Revisions JSON path from user settings
            // At startup, a missing setting or a deleted file is skipped silently. This path also
            // shows no error, leaves settings untouched and does not clear the table first.
            if (string.IsNullOrEmpty(filepath) || !File.Exists(filepath))
                return;
            JSONFileLoader _jsonfileloader = new JSONFileLoader();
            var jsonObj = _jsonfileloader.LoadJsonFile(JsonFileType.STIGRevision, filepath);
            PreviousItemsHandler _previousFilesHandler = new PreviousItemsHandler("ucSTIGrevisionsPreviousFiles");
            if (jsonObj == null) //if the json file is not loaded, stop here
                return;
            loadSTIGrevisions.LoadStigRevisionsFromJson(jsonObj.ToString());
        }
    }
}
