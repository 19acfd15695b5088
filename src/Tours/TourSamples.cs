using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;

namespace ZentaTia.Tours
{
    /// <summary>
    /// The sample files tours load. Tours work on copies in a work folder of their own, so the user's files are
    /// never changed; the folder and the sample STIGs copied into the library go when the tour ends, or at the next
    /// start after a crash.
    /// </summary>
    public static class TourSamples
    {
        private const string LibraryStigPattern = "Tour_Sample_*_Manual-xccdf.xml";

        private static string WorkFolder => Path.Combine(Path.GetTempPath(), "STIGrevolution_Tour");

        public static void RemoveLeftovers()
        {
            try
            {
                RemoveLibraryStigFiles();
                DeleteWorkFolder();
            }
            catch (Exception)
            {
                // A leftover that cannot be removed now is tried again at the next start.
            }
        }

        public static string EnsureWorkFolder()
        {
            Directory.CreateDirectory(WorkFolder);
            return WorkFolder;
        }

        public static void DeleteWorkFolder()
        {
            if (Directory.Exists(WorkFolder))
                Directory.Delete(WorkFolder, true);
        }

        /// <summary>
        /// Copies the samples that match the pattern into the work folder and returns the copies.
        /// </summary>
        public static List<string> CopyToWorkFolder(string pattern)
        {
            return TourCatalog.Samples(pattern).Select(CopyOne).ToList();
        }

        /// <summary>
        /// Copies the named samples (one name, or several separated by commas) into the work folder.
        /// </summary>
        public static List<string> AddToWorkFolder(string fileName)
        {
            return fileName.Split(',').Select(n => n.Trim()).Where(n => n.Length > 0)
                .SelectMany(n => TourCatalog.Samples(n)).Select(CopyOne).ToList();
        }

        public static bool IsWorkingCopy(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;
            string folder = WorkFolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(folder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True when checklists are loaded and every one of them is a tour copy.
        /// </summary>
        public static bool OnlyWorkingCopiesLoaded()
        {
            List<string> files = tablesCKL._dtFiles.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => r.Field<string>("Filename/Path")).ToList();
            return files.Count > 0 && files.All(IsWorkingCopy);
        }

        public static bool IsLibraryStig(string fileName)
        {
            return !string.IsNullOrEmpty(fileName)
                && TourCatalog.Samples(LibraryStigPattern).Any(s => string.Equals(Path.GetFileName(s), Path.GetFileName(fileName), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Deletes the sample STIGs a tour copied into the STIG library folder.
        /// </summary>
        public static void RemoveLibraryStigFiles()
        {
            string library = loadSTIGlibrary.stigLibraryFilePath();
            if (!Directory.Exists(library)) return;
            foreach (string file in Directory.GetFiles(library, LibraryStigPattern).Where(IsLibraryStig))
                File.Delete(file);
        }

        private static string CopyOne(string sample)
        {
            string copy = Path.Combine(EnsureWorkFolder(), Path.GetFileName(sample));
            File.Copy(sample, copy, true);
            File.SetAttributes(copy, FileAttributes.Normal);
            return copy;
        }
    }
}
