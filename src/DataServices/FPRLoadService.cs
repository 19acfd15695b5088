/*
 * Extracts the audit.fvdl entry from each FPR zip archive into a temp file and hands it, with the
 * archive path, to DataLoading.loadFPR. It raises fprLoaded after each load. Removal deletes rows
 * from tablesFortifyResults._dtFortifyResults and tablesCKL._dtCKL, matching the Fortify
 * "Filename/Path" column against the CKL "Filename" column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.DataTables;

namespace ZentaTia.DataServices
{
    internal class FPRLoadService
    {
        /// <summary>
        /// Raised once per archive that held an audit.fvdl entry, after its load finishes. Archives
        /// without one raise nothing, so there can be fewer events than input paths.
        /// </summary>
        public event ProgressChangedEventHandler fprLoaded;
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);
        protected virtual void OnProgressChanged(Object sender, EventArgs e)
        {
            fprLoaded?.Invoke(sender, e);
        }

        public async Task ProcessFPRFilesAsync(List<string> fprFilePaths)
        {
            // All archives are processed concurrently. The returned task completes when every one
            // has finished, and faults if any extraction or load throws.
            await Task.WhenAll(fprFilePaths.Select(async fprFilePath =>
            {
                string decompressedFilePath = await DecompressFPRAsync(fprFilePath);

                if (decompressedFilePath != null)
                {
                    DataLoading.loadFPR load = new DataLoading.loadFPR();
                    await load.ProcessAuditFilesAsync(new List<string> { decompressedFilePath }, fprFilePath);

                    OnProgressChanged(this, new EventArgs());
                }
            }));
        }

        private async Task<string> DecompressFPRAsync(string fprFilePath)
        {
            string extractedFilePath = null;

            using (ZipArchive archive = ZipFile.OpenRead(fprFilePath))
            {
                // The name is compared case-insensitively with the entry's full path inside the
                // archive. An audit.fvdl inside a subfolder is not found, and the method then
                // returns null.
                var auditFileEntry = archive.Entries.FirstOrDefault(e => e.FullName.Equals("audit.fvdl", StringComparison.OrdinalIgnoreCase));

                if (auditFileEntry != null)
                {
                    // Each archive extracts to a temp file of its own.
                    extractedFilePath = Path.GetTempFileName();
                    auditFileEntry.ExtractToFile(extractedFilePath, overwrite: true);
                }
            }

            return extractedFilePath;
        }

        public async Task RemoveAllFPR()
        {
            // The file names are captured before the table is cleared, because they are needed
            // afterwards to find the matching CKL rows.
            var filenames = tablesFortifyResults._dtFortifyResults.AsEnumerable().Select(row => row.Field<string>("Filename/Path")).ToList();

            // Clear data table
            await Task.Run(() => tablesFortifyResults._dtFortifyResults.Rows.Clear());

            foreach (string fname in filenames)
            {
                var rows = tablesCKL._dtCKL.AsEnumerable().Where(r => r.Field<string>("Filename") == fname).ToList();
                lock (ZentaTia.DataTables.tablesCKL._dtCKL)
                {
                    rows.ForEach(row => row.Delete());
                }
            }
        }

        public static async Task RemoveFPRfile(string fname)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Select rows for removal
            List<DataRow> rowsToRemove = new List<DataRow>();
            // Matching rows are collected first and deleted in a second loop, so the Rows
            // collection is not changed while it is being enumerated.
            foreach (DataRow row in tablesFortifyResults._dtFortifyResults.Rows)
            {
                if (row["Filename/Path"].ToString() == fname)
                {
                    rowsToRemove.Add(row);
                }
            }

            // Remove selected rows
            foreach (DataRow row in rowsToRemove)
            {
                row.Delete();
            }

            // Remove rows from CKL datatable
            var rows = tablesCKL._dtCKL.AsEnumerable().Where(r => r.Field<string>("Filename") == fname);
            lock (ZentaTia.DataTables.tablesCKL._dtCKL)
            {
                foreach (var row in rows.ToList())
                {
                    row.Delete();
                }
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
