/*
 * Finds hosts whose non-web, non-database checklists come from more than one file and merges each
 * such host's files on a background task. GetHosts builds one entry per host, and the extension of
 * that entry's first file picks the CKL or CKLB worker. ProgressChanged fires once per multi-file
 * host, and the method returns only after every started merge ends.
 */
using ZentaTia.ChecklistActions;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;


namespace ZentaTia.DataServices
{
    internal class ConsolidateCKLService
    {
        public class Host
        {
            public string Hostname { get; set; }
            public string Fname { get; set; }

            public string Fnamepath { get; set; }
            public string Multiple { get; set; }
        }

        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);
        public event ProgressChangedEventHandler ProgressChanged;

        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            ProgressChanged?.Invoke(sender, e);
        }


        public async Task ConsolidateCKLs()
        {
            var hostnames = GetHosts();
            var loadTasks = new List<Task>();

            // A host whose first file has neither extension starts no task but still reports
            // progress below.
            foreach (var host in hostnames.Where(w => w.Multiple == "Yes"))
            {
                string extension = Path.GetExtension(host.Fname).ToLower();
                if (extension == ".ckl")
                {
                    ConsolidateCKL CKLworker = new ConsolidateCKL();
                    loadTasks.Add(Task.Run(() => CKLworker.consolidate(host.Hostname)));
                }
                else if (extension == ".cklb")
                {
                    ConsolidateCKLB CKLworker = new ConsolidateCKLB();
                    loadTasks.Add(Task.Run(() => CKLworker.consolidate(host.Hostname)));
                }

                // WhenAny covers every task started so far, so once any of them has finished,
                // later iterations report progress without waiting.
                if (loadTasks.Count > 0)
                    await Task.WhenAny(loadTasks).ContinueWith(_ => { OnProgressChanged(this, new EventArgs()); });
                else
                    OnProgressChanged(this, new EventArgs());
            }

            await Task.WhenAll(loadTasks);
        }

        public IEnumerable<Host> GetHosts()
        {
            // Example: rows "SRV1" a.ckl and "srv1" b.cklb group into one host with Multiple
            // "Yes", and Fname is whichever row sorts first by Title, which decides the worker
            // type.
            return tablesCKL._dtHostInfo.AsEnumerable()
                .Where(w => string.Equals(w.Field<string>("Web or DB CKL"), "false", StringComparison.OrdinalIgnoreCase))
                .OrderBy(o => o.Field<string>("Title"))
                .Select(s => new Host
                {
                    Hostname = s.Field<string>("Hostname"),
                    Fname = s.Field<string>("Filename"),
                    Fnamepath = s.Field<string>("Filename/Path")
                })
                .AsEnumerable()
                .GroupBy(g => g.Hostname, StringComparer.OrdinalIgnoreCase)
                .Select(s => new Host
                {
                    Hostname = s.Key,
                    Multiple = s.Select(v => v.Fname).Count() > 1 ? "Yes" : "No",
                    Fname = s.Select(v => v.Fname).FirstOrDefault(),
                    Fnamepath = s.Select(v => v.Fnamepath).FirstOrDefault()
                })
                .ToList();
        }



    }
}
