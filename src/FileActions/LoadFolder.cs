/*
 * Collects the paths of files with given extensions from a folder and all its subfolders. The
 * folder is either picked by the user in a dialog or passed in. The picked folder is stored in the
 * settings and offered as the starting point next time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Properties;

namespace ZentaTia.FileActions
{
    internal class LoadFolder
    {
        public async Task<List<string>> GetFilesFromFolder(string[] extensions)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                // Set the initial directory if LastFolderPath is available
                if (!string.IsNullOrEmpty(Settings.Default.LastFolderPath))
                {
                    folderBrowserDialog.SelectedPath = Settings.Default.LastFolderPath;
                }

                // Cancelling the dialog, or a blank selection, returns an empty list and leaves
                // the stored folder unchanged.
                if (folderBrowserDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return new List<string>();

                if (string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                    return new List<string>();

                // Save the selected path to settings
                Settings.Default.LastFolderPath = folderBrowserDialog.SelectedPath;
                Settings.Default.Save();

                string folderPath = folderBrowserDialog.SelectedPath;
                List<string> files = new List<string>();

                foreach (var extension in extensions)
                {
                    // Extensions are expected with their leading dot, such as ".xls". The Where
                    // re-checks the exact extension because the Windows pattern "*.xls" also
                    // matches "book.xlsx", which this filter drops. A repeated extension adds its
                    // files twice.
                    var filesWithExtension = Directory.GetFiles(folderPath, "*" + extension, SearchOption.AllDirectories)
                                                      .Where(file => Path.GetExtension(file).Equals(extension, StringComparison.OrdinalIgnoreCase));
                    files.AddRange(filesWithExtension);
                }

                return files;
            }
        }


        /// <summary>
        /// Runs the same search without the dialog or settings. A folder that does not exist makes
        /// Directory.GetFiles throw to the caller.
        /// </summary>
        public async Task<List<string>> GetFiles(string[] extensions, string folderpath)
        {
            // List to store file paths

            List<string> files = new List<string>();
            // Get files for each extension
            foreach (var extension in extensions)
            {
                // Get files matching the current extension and add them to the list
                var filesWithExtension = Directory.GetFiles(folderpath, "*" + extension, SearchOption.AllDirectories)
                                                  .Where(file => Path.GetExtension(file).Equals(extension, StringComparison.OrdinalIgnoreCase));
                files.AddRange(filesWithExtension);
            }
            return files;

        }

    }
}
