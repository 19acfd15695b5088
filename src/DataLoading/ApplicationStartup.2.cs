/*
 * Runs startup work in a fixed order: it builds the in-memory tables, ensures the storage folders
 * exist, removes tour leftovers, loads applicability-profile data, and then runs six loaders
 * concurrently. Each stage is awaited before the next begins, so the concurrent loaders start only
 * after tables, folders and AP data are in place. A failure to create a folder is reported to the
 * user in a message box and does not stop startup.
 */
using ZentaTia.ChecklistActions;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Nessus;
using ZentaTia.STIGActions;
using ZentaTia.STIGViewer;
using ZentaTia.Tours;
using ZentaTia.UserControls.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.DataLoading
{
    class ApplicationStartup
    {
        public static async Task ApplicationStartupTasks()
        {
            // Create datatables
            await createDataTables();
            // Create directories
            await CreateDirectories();
            // Cleanup folders from the Preview STIG and SCAP tours
            TourSamples.RemoveLeftovers();
            // Load Control and ApplicabilityProfile data
            await loadControls.loadAPData();
            // Parallel Load Control, CCI, Nessus data
            loadSTIGlibrary _loadstiglibrary = new loadSTIGlibrary();
            // Each loader runs on the thread pool, and WhenAll waits for all six. If any of them
            // throws, the exception surfaces here only after the others have finished.
            await Task.WhenAll(new List<Task>
            {
                Task.Run(() => loadControls.loadCCIData()),
                Task.Run(() => loadNessus.loadNessusSTIGDataTraceability()),
                Task.Run(() => _loadstiglibrary.loadSTIGLibraryAsync()),
                Task.Run(() => loadSTIGlibrary.loadSTIGRevisionAsync()),
                Task.Run(() => loadSCAPlibrary.importSCAPlibraryAsync()),
                Task.Run(() => STIGrevisionLoadService.LoadSTIGrevisionFileStartup())
            });
        }

        private static async Task createDataTables()
        {
            // These table-creation tasks are started together, and all of them must complete
            // before CreateDirectories runs.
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
            // create directories that don't exist.
            string stiglibrarypath = loadSTIGlibrary.stigLibraryFilePath();
            string stigrevisionpath = loadSTIGlibrary.stigRevisionFilePath();
            string scaplibrarypath = loadSCAPlibrary.scapLibraryFilepath();
            string gridlayoutfilepath = filePathFunctions.gridLayoutFilePath();

            // Each folder has its own try block, so a failed path shows its message and the
            // remaining folders are still attempted. Directory.CreateDirectory does nothing when
            // the folder already exists.
            try
            {
                Directory.CreateDirectory(stiglibrarypath);
            }
            catch (Exception e) { MessageBox.Show("Unable to create a path to save STIG library files at " + stiglibrarypath + "\r\nException: " + e); }
            try
            {
                Directory.CreateDirectory(stigrevisionpath);
            }
            catch (Exception e) { MessageBox.Show("Unable to create a path to save STIG Revision History files at " + stigrevisionpath + "\r\nException: " + e); }
            try
            {
                Directory.CreateDirectory(scaplibrarypath);
            }
            catch (Exception e) { MessageBox.Show("Unable to create a path to save SCAP library files at " + scaplibrarypath + "\r\nException: " + e); }
            try
            {
                Directory.CreateDirectory(gridlayoutfilepath);
            }
            catch (Exception e) { MessageBox.Show("Unable to create a path to save grid layout files at " + gridlayoutfilepath + "\r\nException: " + e); }
        }
    }
}
