using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Services;
using ZentaTia.Properties;
using ZentaTia.Testplan;
using ZentaTia.Tours;

namespace ZentaTia.DataServices
{
    internal class TestplanLoadService
    {
        /// <summary>
        /// Returns the chosen path, or null if the dialog is cancelled. Only the first file is
        /// returned even when several are selected.
        /// </summary>
        public static async Task<string> TestplanFileDialogLoad()
        {
            // Configure open file dialog box
            var dialog = new OpenFileDialog
            {
                Title = "Browse for Test Plan files", // Dialog title
                CheckFileExists = true,               // Check whether file exists
                CheckPathExists = true,               // Check whether path exists
                DefaultExt = "tpln",                  // Default file(s) extension
                Filter = "tpln file (*.tpln)|*.tpln", // Available file(s) extensions
                FilterIndex = 2,                      // Default filter in the combobox
                RestoreDirectory = true,              // Restores the current directory
                ReadOnlyChecked = true,               // Check read only files
                ShowReadOnly = true,                  // Allow both read only and not read only files.
                Multiselect = true                    // Multiple files may be selected, but only one will be used
            };

            // Open file dialog box
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // User chose a file, return or use the file
                return dialog.FileName;
            } else {
                return null;
            }
        }

        public static async Task TestplanFileDialogClear()
        {
            // clear the in-session test plan data
            tablesTestPlan._dtTestPlan.Clear();
            tablesTestPlan._dtExceptions.Clear();

            // export blank file versions - "reset"
            testplanExport.exportHostList();
            // These exports write the now-empty tables out, so the reset reaches the export
            // targets as well as memory.
            testplanExport.exportTestPlan();

            // load blank to CKL data
            await loadTestplan.addExceptionDataToCKLdata();

            // clear folder variable
            ucTestPlanCreate.currtestplan = string.Empty;

            // During a tour only the in-memory data is reset; the saved settings and project file
            // keep pointing at the user's real plan.
            if (TourService.SuppressPersistence)
            {
                return;
            }

            // update settings
            Settings.Default.ucTestPlanCurrPlan = "";
            Settings.Default.Save();

            // Update project file
            if (Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(
                    projectFile => projectFile.Testplan = string.Empty
                );
            }
        }

        public static async Task<bool> LoadTestplanFile(string filepath)
        {
            if (string.IsNullOrWhiteSpace(filepath) || !System.IO.File.Exists(filepath))
            {
                // A missing or blank path is also dropped from the recent list and cleared from
                // settings, so a stale recent entry does not keep reappearing.
                await TestplanClearPreviousFile(filepath);
                return false;
            }

            // Load test plan
            var loadSuccess = await loadTestplan.LoadTestplanXMLFile(filepath);
            if (!loadSuccess)
            {
                // A file that exists but fails to load is treated the same as a missing one: it is
                // removed from recent items and the current plan is cleared.
                await TestplanClearPreviousFile(filepath);
                return false;
            }

            // Save to previous items
            await TestplanFileSavePrevious(filepath);
            return true;
        }

        /// <summary>
        /// Returns null for a blank, missing or unparsable file instead of throwing, so callers
        /// need only a null check.
        /// </summary>
        public static XDocument LoadTestplanXDocument(string filepath)
        {
            if (string.IsNullOrWhiteSpace(filepath) || !System.IO.File.Exists(filepath))
            {
                return null;
            }
            try
            {
                return XDocument.Load(filepath);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Clears the current plan everywhere it is remembered. When persistence is suppressed,
        /// only the in-memory path is cleared.
        /// </summary>
        public static async Task TestplanClearPreviousFile(string testplanfilepath)
        {
            // On session-lifetime tours the active plan must not touch the
            // on-disk Previous Items JSON or the Settings.Default path, so the
            // original file survives untouched. Only the in-memory copy
            // toggles off.
            if (TourService.SuppressPersistence)
            {
                ucTestPlanCreate.currtestplan = string.Empty;
                return;
            }

            PreviousItemsHandler handler = new PreviousItemsHandler("ucTestPlanpreviousFiles");
            handler.RemovePreviousItem(testplanfilepath);

            //update settings
            Settings.Default.ucTestPlanCurrPlan = string.Empty;
            Settings.Default.Save();

            // variable update
            ucTestPlanCreate.currtestplan = string.Empty;

            // Update project file
            if (Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(
                    projectFile => projectFile.Testplan = string.Empty
                );
            }
        }

        /// <summary>
        /// Makes the given path the current plan in recent items, settings, the in-memory variable
        /// and, if enabled, the project file. While a tour suppresses persistence, only the
        /// in-memory variable changes.
        /// </summary>
        public static async Task TestplanFileSavePrevious(string testplanfilepath)
        {
            if (TourService.SuppressPersistence)
            {
                ucTestPlanCreate.currtestplan = testplanfilepath;
                return;
            }

            PreviousItemsHandler handler = new PreviousItemsHandler("ucTestPlanpreviousFiles");
            handler.SavePreviousFile(testplanfilepath);

            //update settings
            Settings.Default.ucTestPlanCurrPlan = testplanfilepath;
            Settings.Default.Save();

            // variable update
            ucTestPlanCreate.currtestplan = testplanfilepath;

            // Update project file
            if (Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(
                    projectFile => projectFile.Testplan = testplanfilepath
                );
            }
        }

        /// <summary>
        /// Returns false if the dialog is cancelled or the file cannot be created. In either case
        /// the current session is left as it was.
        /// </summary>
        public static async Task<bool> CreateNewTestplan()
        {
            var filepath = await TestplanFileDialogNew();
            if (String.IsNullOrEmpty(filepath))
            {
                return false;
            }

            try
            {
                TestplanFile.CreateTestplanFile(filepath);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Unable to create the new Test Plan file.\r\n" + ex.Message, "Error Creating Test Plan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The blank file is written before the session is cleared, so a failed create leaves
            // the loaded plan untouched. Clearing first prevents the previous plan's rows from
            // being exported into the new file.
            await TestplanFileDialogClear();
            // This has to follow the clear, because the clear empties the current-plan path that
            // this call then sets.
            await TestplanFileSavePrevious(filepath);
            return true;
        }

        /// <summary>
        /// Returns the chosen save path, or null if cancelled. The file itself is not created here.
        /// </summary>
        public static async Task<string> TestplanFileDialogNew()
        {
            var dialog = new SaveFileDialog
            {
                Title = "Select Save Location for Test Plan", // Dialog title
                CheckPathExists = true,               // Check whether path exists
                DefaultExt = "tpln",                  // Default file(s) extension
                Filter = "tpln files (*.tpln)|*.tpln", // Available file(s) extensions
                FilterIndex = 2,                      // Default filter in the combobox
                RestoreDirectory = true,              // Restores the current directory
            };

            // Open file dialog box
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // User chose a file, return or use the file
                return dialog.FileName;
            }
            else
            {
                return null;
            }
        }
    }
}
