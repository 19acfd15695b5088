/*
 * Imports, creates and clears remediation plan XML files. Dialogs pick the paths, calls into
 * loadRemediationPlan and editRemediationPlan handle each file, and the tables in
 * tablesRemediationPlan hold what is loaded. After a load or a create, the MRU list is rebuilt
 * from the files table. When project-file use is on, the paths are also merged into the project
 * record's RemediationPlanFiles. Clearing empties both tables and the MRU list, then takes the
 * same paths out of the project record.
 */
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.DataServices
{
    internal class RemediationPlanService
    {
        /// <summary>
        /// Returns every selected path, or null when the dialog is cancelled.
        /// loadRemediationPlanXML treats null as nothing to import.
        /// </summary>
        public async Task<List<string>> getRemediationPlanFiles()
        {
            var ofd = new OpenFileDialog
            {
                Title = "Import STIGrevolution/NESSviewer Remediation Plan",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "XML Files|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true,
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return ofd.FileNames.ToList();
            }

            return null;
        }

        public async Task loadRemediationPlanFiles()
        {
            await RemediationPlanService.loadRemediationPlanXML(await getRemediationPlanFiles());
        }

        /// <summary>
        /// Table schemas are created on first use, detected by a column count of zero. This happens
        /// before the null check, so even a cancelled dialog leaves both tables ready.
        /// </summary>
        public static async Task loadRemediationPlanXML(List<string> files)
        {
            // create tables if they don't exist yet
            if (tablesRemediationPlan._dtremediationplan.Columns.Count == 0)
            {
                await tablesRemediationPlan.createDTremediationplan();
            }

            if (tablesRemediationPlan._dtRemediationPlanFiles.Columns.Count == 0)
            {
                await tablesRemediationPlan.createDTRemediationPlanFiles();
            }

            if (files == null)
            {
                return;
            }

            foreach (string file in files)
            {
                // An empty entry stops the whole load. Files already imported in this call stay in
                // the tables, but the MRU rebuild, the project update and addRemediationPlanData
                // are skipped.
                if (string.IsNullOrEmpty(file))
                {
                    MessageBox.Show("Failed to load the XML Remediation Plan file. Please check the file path and try again.", "Error Loading Remediation Plan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                await loadRemediationPlan.ImportRemediationPlanFile(file);
            }

            // mru
            MRUmanager oMRUmanager = new MRUmanager();
            // Rebuilt after all imports, so the list shows every file now in the files table, not
            // just this batch.
            oMRUmanager.BuildMRUListFromDataTable("ucRemediationPlanMRUlist", tablesRemediationPlan._dtRemediationPlanFiles, "Filename");

            // update project file if a project file is in use
            if (Settings.Default.ProjectFileUse == true)
            {
                // AddFilesAsync drops paths the record already lists, so reloading a file does not
                // duplicate it.
                await ProjectFileManager.AddFilesAsync(
                    newFiles: files,
                    getFilesList: projectFile => projectFile.RemediationPlanFiles,
                    addAction: (projectFile, newFiles) => projectFile.RemediationPlanFiles.AddRange(newFiles)
                );
            }

            // Runs once per batch, after every file in the batch has been imported.
            await loadRemediationPlan.addRemediationPlanData();
        }

        public static async Task removeAllRemediationPlanFiles()
        {
            // The filenames are captured before the tables are cleared, because they are needed
            // afterwards to remove the same paths from the project record.
            List<string> files = tablesRemediationPlan._dtRemediationPlanFiles.AsEnumerable().Select(row => row.Field<string>("Filename")).ToList();

            tablesRemediationPlan._dtremediationplan.Clear();
            tablesRemediationPlan._dtRemediationPlanFiles.Clear();
            MRUmanager oMRUmanager = new MRUmanager();
            oMRUmanager.ClearList("ucRemediationPlanMRUlist");

            if (Settings.Default.ProjectFileUse == true)
            {
                // RemoveAll with Contains as the predicate drops each entry equal to a captured
                // filename. All other entries in the record stay.
                await ProjectFileManager.RemoveFilesAsync(
                    filesToRemove: files, 
                    removeAction: (projectFile, removedFiles) => projectFile.RemediationPlanFiles.RemoveAll(removedFiles.Contains)
                );
            }
        }

        /// <summary>
        /// A cancelled save dialog creates nothing. The new plan is loaded, so it is in the MRU
        /// list and takes the new remediation items.
        /// </summary>
        public static async Task CreateNewRemediationPlan()
        {
            // prompt user for filepath for new remediation plan
            string filepath = await RemediationPlanFileDialogNew();
            if (filepath == null) return;

            // The file is created first, so the import that follows has a file to read.
            await editRemediationPlan.createNewRemediationPlan(filepath);
            await loadRemediationPlan.ImportRemediationPlanFile(filepath);

            // mru
            MRUmanager oMRUmanager = new MRUmanager();
            oMRUmanager.BuildMRUListFromDataTable("ucRemediationPlanMRUlist", tablesRemediationPlan._dtRemediationPlanFiles, "Filename");

            // update project file if a project file is in use
            if (Settings.Default.ProjectFileUse == true)
            {
                await ProjectFileManager.AddFilesAsync(
                    newFiles: new List<string> { filepath },
                    getFilesList: projectFile => projectFile.RemediationPlanFiles,
                    addAction: (projectFile, newFiles) => projectFile.RemediationPlanFiles.AddRange(newFiles)
                );
            }
        }

        /// <summary>
        /// Returns the chosen path, or null on cancel. The using block disposes the dialog in both
        /// cases.
        /// </summary>
        public static async Task<string> RemediationPlanFileDialogNew()
        {
            using (var sfd = new SaveFileDialog
            {
                Title = "Select Save Location for Remediation Plan",
                CheckPathExists = true,
                DefaultExt = "xml",
                Filter = "xml files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true
            })
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    return sfd.FileName;
                }
            }

            return null;
        }
    }
}
