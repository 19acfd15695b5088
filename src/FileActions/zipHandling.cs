using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia.FileActions;

internal class zipHandling
{
    /// <summary>
    /// Returns the paths of extracted files whose extension is in the list, which must be lower
    /// case with a leading dot, such as ".ckl".
    /// </summary>
    public async Task<List<string>> ExtractAllZips(string[] zipfiles,
        List<string> extensions, bool deleteZips = false)
    {
        // precreate the query components to preserve thread safety
        var zips = new ConcurrentBag<string>();
        var files = new ConcurrentBag<string>();
        // Read once before the parallel work starts so every archive uses the same setting.
        var unziptoroot = Properties.Settings.Default.ZipToRoot;
        // extract all files in parallel
        await Task.WhenAll(zipfiles.Select(async zipfile =>
        {
            // One busy archive throws and faults the whole WhenAll, so no deletion or nested
            // extraction happens.
            if (IsFileAccessible(zipfile) == false)
                throw new IOException("Zip file " + zipfile + " is busy and cannot be accessed. It will not be loaded");

            // get the directory of the zip
            var dir = Path.GetDirectoryName(zipfile);

            // open the zipfile contents for examination
            using (var archive = ZipFile.OpenRead(zipfile))
            {
                // create a folder with the same name as the zip file without extension
                if (unziptoroot == false)
                {
                    // Each archive gets a subfolder named after it, e.g. C:\in\a.zip extracts into
                    // C:\in\a.
                    var dirnamee = Path.GetFileNameWithoutExtension(zipfile);
                    dir = Path.Combine(dir, dirnamee);
                    Directory.CreateDirectory(dir);
                }

                // extract all zip files in the folder and load any files in the list
                var usedpaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (var entry in archive.Entries)
                {
                    var ext = Path.GetExtension(entry.FullName).ToLower();
                    // Nested zips are always extracted so their contents can be searched on the
                    // next pass.
                    if (ext == ".zip" || extensions.Contains(ext))
                    {
                        // capture the file path for loading later
                        var filepath = Path.Combine(dir, entry.Name);
                        if (!usedpaths.Add(filepath))
                        {
                            filepath = Path.Combine(dir, entry.FullName.Replace('/', '_').Replace('\\', '_'));
                            usedpaths.Add(filepath);
                        }

                        // extract the zip file from the archive
                        entry.ExtractToFile(filepath, true);

                        // record the file in the appropriate collection
                        if (extensions.Contains(ext)) files.Add(filepath);
                        else zips.Add(filepath);
                    }
                }
            }
        })).ConfigureAwait(false);

        // Perform deletes if requested
        if (deleteZips)
            foreach (var zipfile in zipfiles)
                try
                {
                    File.Delete(zipfile);
                }
                catch
                {
                    // Stops at the first file that cannot be deleted; later zips in the list are
                    // left in place.
                    throw new IOException("Extracted zip file " + zipfile + " could not be deleted.");
                }

        // extract any zips that were inside the current zip
        if (zips.Count > 0)
        {
            // begin recursion
            var otherfiles = await ExtractAllZips(zips.ToArray(), extensions, true)
                .ConfigureAwait(false);
            files = new ConcurrentBag<string>(files.Concat(otherfiles));
        }

        // return the file path as a list
        return files.ToList();
    } // end of method


    // Check if the file is accessible (not locked or busy)
    private bool IsFileAccessible(string filePath)
    {
        try
        {
            using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                // If we can open and lock the file, it's not busy
            }

            return true;
        }
        catch (IOException)
        {
            // If an IOException occurs, the file is likely busy
            return false;
        }
    }
}
