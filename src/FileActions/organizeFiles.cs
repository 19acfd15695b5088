using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ZentaTia.DataTables;
using ZentaTia.DataLoading;
using System.Threading.Tasks;

namespace ZentaTia.FileActions;

class organizeFiles
{
    /// <summary>
    /// orgtype names a column of the loaded-files table whose value becomes a subfolder name;
    /// fileaction is matched exactly against "Move" or "Copy", and any other value only reloads the
    /// files in place.
    /// </summary>
    public static async Task organizeCKLs(string orgtype, string fileaction, IProgress<int> progress)
    {
            // show the directory picker and get the directory to organize
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // A cancelled dialog or blank path ends the action before any file is touched.
                if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    return;
                }

                // get the current full file paths
                string dirpath = fbd.SelectedPath;

                // create datatable to hold any files that cannot be moved or renamed
                DataTable dtfileerrors = new DataTable();
                dtfileerrors.Columns.Add("Filename", typeof(string));

                // Load the CKL file paths so they can be reloaded later
                List<string> loadckls = new List<string>();

                // used to store the files being moved. This is done so they can be unloaded in a batch
                ConcurrentBag<string> cklstounload = new ConcurrentBag<string>();

                //foreach tag (the group) build a folder and move the files with the same tag to that located
                var groupedEnums = from r in tablesCKL._dtFiles.AsEnumerable()
                                   group r by r.Field<string>(orgtype) into g
                                   select new
                                   {
                                       g.Key
                                   };

                // Used as the divisor for progress; if no files are loaded the loop never runs, so
                // no division by zero occurs.
                int totalGroups = groupedEnums.Count();
                int completedGroups = 0;

                foreach (var item in groupedEnums)
                {
                    // converts the group name to a useable folder name
                    string folderName = item.Key;
                    // For STIG filenames the benchmark suffix is stripped in both casings so the
                    // folder carries only the benchmark name.
                    if (orgtype == "STIGFilename")
                    {
                        folderName = folderName.Replace("_Manual-xccdf.xml", "");
                        folderName = folderName.Replace("_Manual-XCCDF.xml", "");
                    }

                    // define the folder name
                    string newdirpath = dirpath + "\\" + folderName;

                    //try to create the folder
                    try
                    {
                        Directory.CreateDirectory(newdirpath);
                    }
                    catch
                    {
                        MessageBox.Show("Cannot create directory " + newdirpath + "\r\nFiles will be moved or copied to the root folder");
                        // On failure the group falls back to the chosen root so its files are
                        // still handled.
                        newdirpath = dirpath;
                    }

                    // move the files to their new locations
                    // A file of several STIGs has a row per STIG: it is handled once, and a moved file is not looked for again.
                    foreach (var v in tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>(orgtype) == item.Key && !cklstounload.Contains(w.Field<string>("Filename/Path"))).Select(s => new { cklfile = s.Field<string>("Filename/Path") }).Distinct().ToList())
                    {
                        // determine new file path locations
                        string filename = Path.GetFileName(v.cklfile);
                        // Only the file name is kept, so two groups never share a target, but two
                        // files with the same name in one group make the second fail and land in
                        // the error list.
                        string newfilepath = newdirpath + "\\" + filename;

                        // attempt to move file to new file path location
                        try
                        {
                            // move the files on the disk if fileaction is move
                            if (fileaction == "Move")
                            {
                                // File.Move and File.Copy throw if the target exists, which routes
                                // the file to the error table instead of overwriting it.
                                File.Move(v.cklfile, newfilepath);
                                // Only moved files are unloaded by their old path; copied
                                // originals stay loaded until the full unload below.
                                cklstounload.Add(v.cklfile);
                            }

                            // copy the files on the disk if fileaction is copy
                            if (fileaction == "Copy")
                            {
                                File.Copy(v.cklfile, newfilepath);
                            }

                            // flag the CKL file to be reloaded
                            loadckls.Add(newfilepath);
                        }
                        catch
                        {
                            // file copy or move failed, so backup its filepath with a row and add all row to a list to notify the user a the end of the operation
                            dtfileerrors.Rows.Add(new object[] { v.cklfile });
                        } // end catch

                    } // end of moving files for group

                    completedGroups++;
                    // Integer percentage, e.g. 3 of 7 groups reports 42.
                    progress.Report((completedGroups * 100) / totalGroups);

                } // end of for each stigtype

                // unload the files that were moved on success
                await loadCKLs.RemoveMultipleCKLs(cklstounload);

                // remove ALL loaded checklists to ensure that the files on the disk will load in the next step
                await loadCKLs.removeAllCKLs();

                //load the copied or moved files path to show they are loaded
                loadCKLs loader = new loadCKLs();
                // Reloads only the new paths, so files that failed are absent after this step.
                await loader.loadCKLsAsync(loadckls);

                // if we file error rows to display, then show them now
                if (dtfileerrors.Rows.Count > 0)
                {
                    // create the window to show the errors
                    PopupGrid errwin = new PopupGrid(dtfileerrors, "Files that could not be moved or copied", "The following files could not be moved or copied and have been left in their original location. \r\n\r\nThese files have been unloaded from STIGrevolution.");
                    // Shown modally so the operation completes only after the user dismisses the
                    // list.
                    errwin.ShowDialog();

                    // unload the items that could not be copied or moved.
                    await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>((from row in dtfileerrors.AsEnumerable() select row.Field<string>("Filename")).ToList()));
                } // end of errors to display

                MessageBox.Show("File action complete.", "File action Complete.");
                
            }// end of choosing file to load (cancel out goes here)

    }

    //
    // copy to or move CKLs to a specific directory
    //
    public static async Task copyCKLsToFolder(string fileaction, IProgress<int> progress)
    {
        // show the directory picker and get the directory to organize

        using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
            // A cancelled dialog or blank path ends the action without changes.
            if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    return;
                }

                // store the directory 
                string dirpath = fbd.SelectedPath;

            //try to create the directory
            try
            {
                // The picker normally returns an existing folder; a failure here stops everything
                // before any file moves.
                Directory.CreateDirectory(dirpath);
            }
            catch
            {
                MessageBox.Show("Cannot create directory " + dirpath + "\r\nFiles will not be copied or moved.", "Copy/Move CKLs to Directory");
                return;
            }

            // create datatable to hold any files that cannot be moved or renamed
            DataTable dtfiles = new DataTable();
                dtfiles.Columns.Add("Filename", typeof(string));

            // Load the CKL file paths so they can be reloaded later
            List<string> loadckls = new List<string>();

            // used to store the files being moved. This is done so they can be unloaded in a batch
            ConcurrentBag<string> cklstounload = new ConcurrentBag<string>();

            // used iteration tracking so progress bar works
            int totalGroups = tablesCKL._dtFiles.Rows.Count;
            // Counts rows rather than groups; the loop only runs when rows exist, so the divisor
            // is never zero there.
            int completedGroups = 0;

            // for each loaded CKL directory move or copy the file based upon parametters
            foreach (var row in tablesCKL._dtFiles.AsEnumerable().GroupBy(r => r.Field<string>("Filename/Path")).Select(g => g.First()))
            {
                // extract the file path from the datatable
                string oldfilepath = ((DataRow)row).Field<string>("Filename/Path");
                string filename = Path.GetFileName(oldfilepath);

                // determine new file path locations
                string newfilepath = dirpath + "\\" + filename;

                // attempt to move file to new file path location
                try
                {
                    //attempt to copy the file if fileaction is copy
                    if (fileaction == "Copy")
                    {
                        File.Copy(oldfilepath, newfilepath);
                    }

                    // attempt to copy and move the file if fileaction is move
                    if (fileaction == "Move")
                    {
                        // Move fails if a file of the same name already sits in the target,
                        // leaving the original in place and recording it as an error.
                        File.Move(oldfilepath, newfilepath);
                        // flag the file to be unloaded
                        cklstounload.Add(oldfilepath);
                    }

                    // flag the file to be reloaded
                    loadckls.Add(newfilepath);
                }
                catch
                {
                    // file copy or move failed, so backup its filepath with a row and add all row to a list to notify the user a the end of the operation
                    dtfiles.Rows.Add(new object[] { oldfilepath });
                } // end catch

                // update progress report
                completedGroups++;
                progress.Report((completedGroups * 100) / totalGroups);

            } // end of for each stigtype

            // unload the files that were moved on success 
            await loadCKLs.RemoveMultipleCKLs(cklstounload);

            // load the copied or moved files path to show they are loaded
            loadCKLs loader = new loadCKLs();
            // Unlike the organize action, other loaded checklists are not unloaded first, so
            // copied files load beside their originals.
            await loader.loadCKLsAsync(loadckls);

            // if we file error rows to display, then show them now
            if (dtfiles.Rows.Count > 0)
                {
                    // create the window to show the errors
                    PopupGrid errwin = new PopupGrid(dtfiles, "Files that could not be copied or moved", "The following files could not be copied or moved.");
                    errwin.ShowDialog();

                    // unload the items from CKL Data View that could not be copied or moved.
                    await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>((from row in dtfiles.AsEnumerable() select row.Field<string>("Filename")).ToList()));
                } // end of errors to display

                MessageBox.Show("File action complete.", "File action Complete.");
        }// end of choosing file to load (cancel out goes here)

    }

}
