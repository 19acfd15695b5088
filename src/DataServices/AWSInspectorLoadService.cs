/*
 * Loads AWS Inspector JSON files and removes them again, keeping the shared AWS results table,
 * checklist rows with the same file name, the "ucAWSInspectorMRUlist" MRU entries and, when
 * ProjectFileUse is on, the project file in step. Loading runs one task per file and raises
 * jsonLoaded after each file, while removal works on every loaded file or on a single path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using System.Linq;


namespace ZentaTia.DataServices
{
    internal class AWSInspectorLoadService
    {
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised once for each file passed to ProcessAWSJSONFilesAsync, after that file's load
        /// completes, so handlers can count calls against the list length.
        /// </summary>
        public event ProgressChangedEventHandler jsonLoaded;

        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            jsonLoaded?.Invoke(sender, e);
        }

        public async Task ProcessAWSJSONFilesAsync(List<string> JSONFilePaths)
        {
            // One handler is shared by all the per-file tasks, and each task gets a one-element
            // list so its completion can be reported on its own.
            loadAWSInspectorJSON handler = new loadAWSInspectorJSON();
            await Task.WhenAll(JSONFilePaths.Select(async path =>
            {
                await handler.ProcessAWSJSONFilesAsync(new List<string> { path });
                OnProgressChanged(this, new EventArgs());
            }));

            // The MRU list and project file are built from every row now in the results table, so
            // files loaded earlier are passed again along with the new ones.
            MRUmanager MRUmanager = new MRUmanager();
            MRUmanager.BuildMRUListFromDataTable("ucAWSInspectorMRUlist", tablesAWSResults._dtAWSInspectorResults, "Filename/Path");
            if (Settings.Default.ProjectFileUse == true) await ProjectFileManager.AddFilesAsync(
                tablesAWSResults._dtAWSInspectorResults.AsEnumerable().Select(row => row.Field<string>("Filename/Path")).ToList(),
                projectFile => projectFile.AWSInspectorFiles,
                (projectFile, newFiles) => projectFile.AWSInspectorFiles.AddRange(newFiles));
        }
        public async Task RemoveAllAWSJSON()
        {
            // File names are captured before the clear because they are still needed for the
            // checklist, MRU and project file removals.
            var filenames = tablesAWSResults._dtAWSInspectorResults.AsEnumerable()
                .Select(row => row.Field<string>("Filename/Path")).ToList();

            await Task.Run(() => tablesAWSResults._dtAWSInspectorResults.Rows.Clear());

            foreach (var fname in filenames)
            {
                var rows = tablesCKL._dtCKL.AsEnumerable()
                    .Where(r => r.Field<string>("Filename") == fname).ToList();
                lock (tablesCKL._dtCKL)
                {
                    rows.ForEach(row => row.Delete());
                }
            }

            MRUmanager MRUmanager = new MRUmanager();
            MRUmanager.ClearList("ucAWSInspectorMRUlist");

            if (Properties.Settings.Default.ProjectFileUse == true) await ProjectFileManager.RemoveFilesAsync(filenames, (projectFile, files) => projectFile.AWSInspectorFiles.RemoveAll(files.Contains), null);
        }
        public static async Task RemoveAWSJSONfile(string fname)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<DataRow> rowsToRemove = new List<DataRow>();

            // Rows are gathered first and deleted in a second loop, because Delete on a newly
            // added row removes it from Rows and would break the enumeration.
            foreach (DataRow row in tablesAWSResults._dtAWSInspectorResults.Rows)
            {
                if (row["Filename/Path"].ToString() == fname)
                {
                    rowsToRemove.Add(row);
                }
            }
            foreach (var row in rowsToRemove)
            {
                row.Delete();
            }

            var res = from r in tablesCKL._dtCKL.AsEnumerable()
              where r.Field<String>("Filename") == fname
              select r;

            // The deferred query is only run by ToList, so here the matching rows are found and
            // deleted while the lock is held.
            lock (tablesCKL._dtCKL)
            {
                foreach (var row in res.ToList<DataRow>()) row.Delete();
            }

            //remove from MRU list
            MRUmanager MRUmanager = new MRUmanager();
            MRUmanager.RemoveFile("ucAWSInspectorMRUlist", fname);

            if (Properties.Settings.Default.ProjectFileUse == true) await ProjectFileManager.RemoveFilesAsync(new List<string> { fname }, (projectFile, files) => projectFile.AWSInspectorFiles.RemoveAll(files.Contains), null);

            Cursor.Current = Cursors.Default;
        }
    }
}
