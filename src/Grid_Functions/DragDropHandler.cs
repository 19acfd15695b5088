/*
 * Routes files dropped onto a grid to an async handler supplied by the caller, and shows a hint
 * label while a drag is over the control. One constructor takes a handler for a batch of paths,
 * which UltraGrid_DragDrop uses; the other takes a handler for one path, which
 * HandleSingleFileDragDrop uses. The caller wires up the drop handler that matches its
 * constructor, plus UltraGrid_DragEnter and UltraGrid_DragLeave. In the batch path, dropped
 * folders are scanned through LoadFolder and .zip archives are extracted through zipHandling, and
 * all matching paths go out in one call.
 */
using ZentaTia.FileActions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.Grid_Functions
{
    internal class DragDropHandler
    {
        /// <summary>
        /// Overlay that is shown on DragEnter and hidden on DragLeave, or as soon as a drop starts.
        /// </summary>
        private readonly Label _dragDropLabel;
        /// <summary>
        /// Lower-cased extensions compared against Path.GetExtension output, which includes the
        /// leading dot, so entries need the dot: ".csv" matches report.CSV, but "csv" matches
        /// nothing.
        /// </summary>
        private readonly string[] _extensions;
        //this is to allow multiple files
        private readonly Func<List<string>, Task> _processFilesMethod;

        //single file handler
        private readonly Func<string, Task> _processSingleFilesMethod;

        public DragDropHandler(
            Label dragDropLabel,
            string[] extensions,
            Func<List<string>, Task> processFilesMethod)
        {
            _dragDropLabel = dragDropLabel;
            // Lower-casing here lets HandleSingleFileDragDrop use a plain Contains after it
            // lower-cases the file's extension.
            _extensions = extensions.Select(ext => ext.ToLower()).ToArray();
            _processFilesMethod = processFilesMethod;
        }
        public DragDropHandler(
            Label dragDropLabel,
            string[] extensions,
            Func<string, Task> processSingleFilesMethod)
        {
            _dragDropLabel = dragDropLabel;
            _extensions = extensions.Select(ext => ext.ToLower()).ToArray();
            _processSingleFilesMethod = processSingleFilesMethod;
        }

        /// <summary>
        /// Async void so it fits the DragDrop event signature, and code after the first await runs
        /// after the event has returned. It builds one list, with matching dropped files and folder
        /// contents first and files taken out of zips after them, and calls the batch handler once,
        /// only if that list is not empty.
        /// </summary>
        public async void UltraGrid_DragDrop(object sender, DragEventArgs e)
        {
            _dragDropLabel.Visible = false;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] droppedItems = (string[])e.Data.GetData(DataFormats.FileDrop);
                List<string> zipFiles = new List<string>();
                List<string> otherFiles = new List<string>();

                // Separate zip files from other files/folders
                foreach (string item in droppedItems)
                {
                    // A dropped folder is expanded through LoadFolder with the extension list. Any
                    // returned path ending in .zip goes to extraction, and other paths are kept
                    // only when their extension is configured.
                    if (Directory.Exists(item))
                    {
                        // It's a folder - scan for zip files and other extensions
                        LoadFolder lf = new LoadFolder();
                        var folderFiles = await lf.GetFiles(_extensions, item);
                        foreach (var file in folderFiles)
                        {
                            if (Path.GetExtension(file).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                            {
                                zipFiles.Add(file);
                            }
                            else if (_extensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase))
                            {
                                otherFiles.Add(file);
                            }
                        }
                    }
                    else
                    {
                        // It's a file
                        if (Path.GetExtension(item).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                        {
                            // A directly dropped .zip is accepted even when it is not in the
                            // extension list, while other files with unlisted extensions are
                            // skipped without any message.
                            zipFiles.Add(item);
                        }
                        else if (_extensions.Contains(Path.GetExtension(item), StringComparer.OrdinalIgnoreCase))
                        {
                            otherFiles.Add(item);
                        }
                    }
                }

                // Extract zip files if any exist
                if (zipFiles.Any())
                {
                    zipHandling zipExtractor = new zipHandling();
                    // All archives are extracted in one call that also receives the extension
                    // list. Its results are appended after the directly dropped files, so the
                    // handler sees them last.
                    var zipExtractedFiles = await zipExtractor.ExtractAllZips(
                        zipFiles.ToArray(),
                        _extensions.ToList(),
                        false);

                    // Add extracted zip files to the other files list
                    otherFiles.AddRange(zipExtractedFiles);
                }

                // Process all files together (zip-extracted + dragged files)
                if (otherFiles.Any())
                {
                    await _processFilesMethod(otherFiles);
                }
            }
        }

        /// <summary>
        /// Only the first dropped path is used, and any others are ignored. A path whose extension
        /// is not listed shows a warning box and returns without calling the single-file handler.
        /// </summary>
        public async void HandleSingleFileDragDrop(object sender, DragEventArgs e)
        {
            _dragDropLabel.Visible = false;


            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                string file = files[0]; // Handle only the first file

                if (!_extensions.Contains(Path.GetExtension(file).ToLower()))
                {
                    MessageBox.Show("Invalid file extension. Please drag and drop a valid file.", "Invalid File Extension", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                await _processSingleFilesMethod(file); // Pass the single file to the provided method
            }
        }

        /// <summary>
        /// Setting the Copy effect is what allows the DragDrop event to fire later. With None, the
        /// cursor shows no-drop and no drop event is raised.
        /// </summary>
        public void UltraGrid_DragEnter(object sender, DragEventArgs e)
        {
            _dragDropLabel.Visible = true;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;  // Sets the cursor to indicate copy operation
            }
            else
            {
                e.Effect = DragDropEffects.None;  // If the dragged data isn't a file, disable the drop.
            }
        }

        public void UltraGrid_DragLeave(object sender, EventArgs e)
        {
            _dragDropLabel.Visible = false;
        }
    }



    /// <summary>
    /// Overlay label for DragDropHandler that fills its parent and starts hidden, so it only covers
    /// the grid while the handler shows it.
    /// </summary>
    internal class DragDropLabel : Label
    {
        public DragDropLabel()
        {
            // Default text
            Text = "Drag and Drop Files and Folders Here";

            // Center alignment
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Semi-transparent background (white with 50% alpha)
            BackColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);

            // Dark red text color
            ForeColor = System.Drawing.Color.DarkRed;

            // Larger font
            Font = new System.Drawing.Font("Arial", 18, System.Drawing.FontStyle.Bold);

            // Fill parent container
            Dock = DockStyle.Fill;

            // Initially invisible
            Visible = false;
        }
    }
}
