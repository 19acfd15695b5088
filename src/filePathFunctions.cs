using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Where the program keeps its files, and how new file names are made.
    /// </summary>
    public class filePathFunctions
    {
        /// <summary>
        /// The STIG library folder, with its trailing separator.
        /// </summary>
        public static string stiglibPath()
        {
            return loadSTIGlibrary.stigLibraryFilePath();
        }

        /// <summary>
        /// The folder of the saved grid layouts.
        /// </summary>
        public static string gridLayoutFilePath()
        {
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "STIGrevolution"), "GridLayouts");
        }

        /// <summary>
        /// The layout file of one grid on one page; characters a file name cannot hold are dropped.
        /// </summary>
        public static string gridlayoutXMLpath(UltraGrid grid, string cname)
        {
            return Path.Combine(gridLayoutFilePath(), removeInvalidFileChars(cname + "_" + grid.Name) + ".xml");
        }

        /// <summary>
        /// A name beside the given path that no file holds yet: name_1.ext, name_2.ext and so on.
        /// </summary>
        public static string newFilenameFromDuplicate(string path)
        {
            string folder = Path.GetDirectoryName(path) ?? "";
            string name = Path.GetFileNameWithoutExtension(path);
            string extension = Path.GetExtension(path);
            string candidate = path;
            for (int i = 1; File.Exists(candidate); i++)
            {
                candidate = Path.Combine(folder, name + "_" + i + extension);
            }
            return candidate;
        }

        /// <summary>
        /// A checklist's file name, without extension, from its host and STIG by the naming convention of the rename page.
        /// </summary>
        public string newCKLName(Dictionary<string, string> hostValues, string stigName)
        {
            hostValues.TryGetValue("hostname", out string host);
            string separator = Settings.Default.NamingConvSep ?? "";
            string begin = string.IsNullOrEmpty(Settings.Default.NamingConvBegin) ? "" : Settings.Default.NamingConvBegin + separator;
            string end = string.IsNullOrEmpty(Settings.Default.NamingConvEnd) ? "" : separator + Settings.Default.NamingConvEnd;
            string name = Settings.Default.NamingConvStigCheck ? stigName + separator + host : host + separator + stigName;
            return removeInvalidFileChars(begin + name + end);
        }

        private static string removeInvalidFileChars(string fname)
        {
            string invalidsymbols = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            return invalidsymbols.Aggregate(fname ?? "", (cur, x) => cur.Replace("" + x, ""));
        }
    }
}
