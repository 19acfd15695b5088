/*
 * Reads, checks and writes a JSON project record at the path stored in application settings, and
 * offers load-change-save helpers built on that. Each public operation except initial creation
 * gets the path from GetDefaultFilePath. When the path is blank or the file is gone, that method
 * warns the user and turns project-file use off in the saved settings. Loads and saves first wait
 * until the file can be opened exclusively. Loads reject JSON that lacks any required top-level
 * key.
 */
using ZentaTia.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.DataServices
{
    internal class ProjectFileManager
    {
        /// <summary>
        /// Returns null instead of throwing, so callers simply stop. The settings change is saved
        /// at once, so ProjectFileUse then reads false and callers that check it skip project
        /// updates. A missing file also clears the stored path, but a blank path leaves it alone.
        /// </summary>
        private static string GetDefaultFilePath()

        {
            string filePath = Settings.Default.ProjectFileLastFilePath;

            if (string.IsNullOrEmpty(filePath))
            {
                MessageBox.Show("The file path is not set in the project file manager.", "Cannot Load Project File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Settings.Default.ProjectFileUse = false;
                Settings.Default.Save();
                return null;
            }

            if (!File.Exists(filePath))
            {
                MessageBox.Show($"The file '{filePath}' does not exist.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Settings.Default.ProjectFileUse = false;
                Settings.Default.ProjectFileLastFilePath = string.Empty;
                Settings.Default.Save();
                return null;
            }

            return filePath;
        }

        /// <summary>
        /// Tests for exclusive access by opening with FileShare.None and closing again at once.
        /// FileNotFoundException is an IOException, so a missing file is retried too. With 100
        /// tries and a 100 ms pause, it gives up after about ten seconds.
        /// </summary>
        private static async Task WaitForFileAsync(string filePath)
        {
            int retries = 0;
            while (retries < 100)
            {
                try
                {
                    using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                        return; // file open successfully, proceed
                    }
                }
                catch (IOException)
                {
                    await Task.Delay(100); // delay before retry
                    retries++;
                }
            }

            throw new IOException($"The file '{filePath}' is still in use after {retries} retries.");
        }

        /// <summary>
        /// Overwrites any existing file with a default serialized ProjectFile. It neither reads
        /// settings nor waits, so it works for a path that does not exist yet. A null or empty path
        /// does nothing.
        /// </summary>
        public static async Task CreateInitialProjectFileAsync(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            ProjectFile projectFile = new ProjectFile(); // create new projectFile

            string json = JsonConvert.SerializeObject(projectFile, Formatting.Indented); // serialize

            try
            {
                File.WriteAllText(filePath, json);
            }
            catch (IOException ex)
            {
                throw;
            }
        }

        public static async Task SaveProjectFileAsync(ProjectFile projectFile)
        {
            string filePath = GetDefaultFilePath(); // get from project file manager

            if (filePath == null)
            {
                return;
            }

            // if file is being read by multiple processes at once
            await WaitForFileAsync(filePath);

            string json = JsonConvert.SerializeObject(projectFile, Formatting.Indented); // serialize

            try
            {
                File.WriteAllText(filePath, json);
            }
            catch (IOException ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when the settings path can't be used or the schema check fails. Only JSON
        /// that passes the check is deserialized.
        /// </summary>
        public static async Task<ProjectFile> LoadProjectFileAsync()
        {
            string filePath = GetDefaultFilePath(); 

            if (filePath == null)
            {
                return null;
            }
                
            await WaitForFileAsync(filePath);

            string json = File.ReadAllText(filePath);

            // ensure json file is valid
            if (!ValidateProjectFileSchema(json))
            {
                MessageBox.Show("The project JSON file does not match the expected schema of a STIGrevolution Project File.\r\n" + "File - " + filePath, "Invalid Project File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return JsonConvert.DeserializeObject<ProjectFile>(json);
        }

        /// <summary>
        /// Loading and saving each look up the path again; this first check only catches a bad path
        /// early. If loading fails, the delegate never runs and nothing is written.
        /// </summary>
        public static async Task UpdatePropertyAsync(Action<ProjectFile> updateAction)
        {
            string filePath = GetDefaultFilePath();

            if (filePath == null)
            {
                return;
            }
                
            ProjectFile projectFile = await LoadProjectFileAsync();

            if (projectFile == null)
            {
                MessageBox.Show("Failed to load the project JSON file.\r\nFile - " + filePath, "Project File JSON Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            updateAction(projectFile);
            await SaveProjectFileAsync(projectFile);
        }

        /// <summary>
        /// Passes to addAction only the entries not already in getFilesList, compared by exact,
        /// case-sensitive string equality. Repeats within newFiles are not filtered. Example:
        /// existing [a.xml] and new [a.xml, b.xml] give [b.xml]. The record is saved even when that
        /// list is empty.
        /// </summary>
        public static async Task AddFilesAsync(List<string> newFiles, Func<ProjectFile, List<string>> getFilesList, Action<ProjectFile, List<string>> addAction)
        {
            ProjectFile projectFile = await LoadProjectFileAsync();

            if (projectFile == null)
            {
                return;
            }
          
            var existingFiles = getFilesList(projectFile);
            var filesToAdd = newFiles.Where(file => !existingFiles.Contains(file)).ToList();
            addAction(projectFile, filesToAdd);
            await SaveProjectFileAsync(projectFile);
        }

        public static async Task RemoveFilesAsync(List<string> filesToRemove, Action<ProjectFile, List<string>> removeAction, string filePath = null)
        {
            if (filePath == null)
            {
                filePath = GetDefaultFilePath();
            }
            
            if (filePath == null)
            {
                return;
            }

            ProjectFile projectFile = await LoadProjectFileAsync();

            if (projectFile == null)
            {
                return;
            }

            // The delegate decides how entries are matched. The record is saved whatever the
            // delegate removes.
            removeAction(projectFile, filesToRemove);
            await SaveProjectFileAsync(projectFile);
        }

        /// <summary>
        /// Passes when all 12 keys are present at the top level. Extra keys are allowed and values
        /// go unchecked, so a key set to JSON null still counts. Text that can't be parsed as an
        /// object, including an empty string, raises a JsonException and yields false.
        /// </summary>
        private static bool ValidateProjectFileSchema(string jsonString)
        {
            try
            {
                JObject jsonObj = JObject.Parse(jsonString);

                List<string> requiredNodes = new List<string>
                {
                    "eMASSID", "SystemName", "SystemAcronym", "CKLs", "NessusFiles",
                    "Testplan", "RemediationPlanFiles", "SCAPResults", "eMASSPOAM",
                    "TRExport", "AP_Offline", "AWSInspectorFiles"
                };

                foreach (var node in requiredNodes)
                {
                    if (jsonObj[node] == null)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (JsonException)
            {
                return false;
            }
        }

    }
}
