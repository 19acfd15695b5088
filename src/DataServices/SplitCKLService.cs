using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ZentaTia.ChecklistActions;
using ZentaTia.DataTables;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// Splits checklist files that hold more than one benchmark, using the files table that is
    /// already loaded.
    /// </summary>
    class SplitCKLService
    {
        public class ChecklistFile
        {
            public string FilePath { get; set; }
            public int STIGCount { get; set; }
        }
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);
        public event ProgressChangedEventHandler ProgressChanged;

        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            ProgressChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Splits the loaded checklists that contain more than one STIG.
        /// </summary>
        /// <returns>A task representing the asynchronous operation.</returns>
        public async Task SplitChecklists()
        {
            // A file qualifies when its rows show at least two distinct STIGIDs.
            IEnumerable<ChecklistFile> filesWithMultipleStigs = GetFilesWithMultipleSTIGs();
            int totalcount = filesWithMultipleStigs.Count();

            List<Task> loadTasks = new List<Task>();
            foreach (ChecklistFile file in filesWithMultipleStigs)
            {
                // Files whose extension is neither .ckl nor .cklb are skipped. The extension check
                // does not depend on letter case.
                string fileextension = Path.GetExtension(file.FilePath).ToLower();
                if (fileextension == ".ckl")
                {
                    SplitCKL _splitckl = new SplitCKL();
                    loadTasks.Add
                        (Task.Run(() => _splitckl.split(file.FilePath))
                        );
                }
                else if (fileextension == ".cklb")
                {
                    SplitCKLB _splitcklb = new SplitCKLB();
                    loadTasks.Add
                        (Task.Run(() => _splitcklb.split(file.FilePath))
                        );
                }
                // This waits only until any task has finished, which includes tasks that finished
                // earlier, so the progress events count the loop steps rather than completed
                // splits. The total is still awaited after the loop.
                await Task.WhenAny(loadTasks).ContinueWith(_ =>
                {
                    OnProgressChanged(this, new EventArgs());
                });
            }
            await Task.WhenAll(loadTasks);
        }

        /// <summary>
        /// Retrieves a list of distinct file paths along with the count of unique STIG IDs associated with each file.
        /// </summary>
        /// <returns>
        /// Each item representing a file path and the count of unique STIG IDs associated with that file, for files with more than one STIG ID.
        /// </returns>
        public IEnumerable<ChecklistFile> GetFilesWithMultipleSTIGs()
        {
            return tablesCKL._dtFiles.AsEnumerable()
            .GroupBy(g => g.Field<string>("Filename/Path"))
            .Select(g => new ChecklistFile { FilePath = g.Key, STIGCount = g.Select(s => s.Field<string>("STIGID")).Distinct().Count() })
            .Where(w => w.STIGCount > 1)
            .ToList();
        }
    }
}
