/*
 * Runs the program's startup sequence: it creates the in-memory tables, makes sure the library and
 * layout folders exist, clears tour leftovers, loads the AP data, and then runs six further
 * loaders concurrently. The steps before the final batch run one after another, so every loader
 * starts with its tables created and its folders in place. A failure to create a folder is
 * reported in a message box, and startup continues.
 */
using System;
using System.Data;
using Newtonsoft.Json.Linq;
using ZentaTia.DataTables;
using ZentaTia.Tours;
using DataTable = System.Data.DataTable;
using System.IO;
using ZentaTia.DataServices;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZentaTia.DataLoading
{
    class ApplicationStartup
    {
        public static async Task ApplicationStartupTasks()
        {
            await createDataTables();
            await CreateDirectories();
            TourSamples.RemoveLeftovers();
            await loadControls.loadAPData(); // has to be run serially
            var loadstig = new loadSTIGlibrary();
            // Each loader is started on the thread pool and WhenAll waits for all six. If any of
            // them throws, the awaited task rethrows once the rest have finished.
            await Task.WhenAll(new List<Task>
                {
                    Task.Run(() => loadControls.loadCCIData()),
                    Task.Run(() => loadNessus.loadNessusSTIGDataTraceability()),
                    Task.Run(() => loadstig.loadSTIGLibraryAsync()),
                    Task.Run(() => loadSTIGlibrary.loadSTIGRevisionAsync()),
                    Task.Run(() => loadSCAPlibrary.importSCAPlibraryAsync()),
                    Task.Run(() => STIGrevisionLoadService.LoadSTIGrevisionFileStartup()),
                }
            );
        }

        private static async Task createDataTables()
        {
            // Each create method is called while the list is built, so they start in order on the
            // calling thread and run concurrently only from their first await. WhenAll completes
            // once every table task has.
            await Task.WhenAll(new List<Task>
            {
                tablesControls.createDTCCIRuleIDs(),
                tablesCKL.createDTckl(),
                tablesCKL.createDThostinfo(),
                tablesSTIGLibrary.createDTstigs(),
                tablesSTIGLibrary.createDTstigrevisionfiles(),
                tablesSTIGLibrary.createDTstigrevisions(),
                tablesSCAP.createDTscap(),
                tablesSCAP.createDTtitles(),
                tablesSCAP.createDTscaplibrary(),
                tablesSTIGrevisions.createDTstigrevisions()

            });
        }
        private static async Task CreateDirectories()
        {
            var stigLibraryFilePath = loadSTIGlibrary.stigLibraryFilePath();
            var stigRevisionFilePath = loadSTIGlibrary.stigRevisionFilePath();
            var scapLibraryFilePath = loadSCAPlibrary.scapLibraryFilepath();
            var customViewLibraryFilePath = filePathFunctions.gridLayoutFilePath();
            // Each folder gets its own try block, so one failure does not stop the others.
            // Directory.CreateDirectory does nothing when the folder already exists.
            try
            {
                Directory.CreateDirectory(stigLibraryFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to create a path to save STIG library files at " + stigLibraryFilePath + "\r\nException: " + ex);
            }
            try
            {
                Directory.CreateDirectory(stigRevisionFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to create a path to save STIG Revision History files at " + stigRevisionFilePath + "\r\nException: " + ex);
            }
            try
            {
                Directory.CreateDirectory(scapLibraryFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to create a path to save SCAP library files at " + scapLibraryFilePath + "\r\nException: " + ex);
            }
            try
            {
                Directory.CreateDirectory(customViewLibraryFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to create a path to save grid layout files at " + customViewLibraryFilePath + "\r\nException: " + ex);
            }
        }
    }
}
