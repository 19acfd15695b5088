/*
 * Saves the Infragistics Workbook given at construction to a file path, refusing if another
 * process holds the file. Every outcome is shown in a message box and also returned as a bool.
 */
using Infragistics.Documents.Excel;
using System;
using System.IO;
using System.Windows.Forms;

namespace ZentaTia.FileActions
{
    internal class InfragisticsExcelSave
    {
        private Workbook _workbook;
        public InfragisticsExcelSave(Workbook workbook)
        {
            _workbook = workbook;
        }

        public bool TrySaveWorkbook(string filename)
        {
            try
            {
                // Check if the file is open
                if (IsFileOpen(filename))
                {
                    MessageBox.Show("Excel file is already open. Please close it before saving.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Save the workbook
                using (var stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
                {
                    // FileMode.Create replaces any existing file with this workbook's contents.
                    _workbook.Save(stream);
                }

                MessageBox.Show($"Excel Workbook saved as {filename}", "Save Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to save the workbook: {ex.Message}", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Detects a lock by opening the file with no sharing. OpenOrCreate creates an empty file
        /// at a path that does not exist, and the save then overwrites it. Any IOException, not
        /// only a sharing conflict, counts as open.
        /// </summary>
        private bool IsFileOpen(string filename)
        {
            try
            {
                // Attempt to open the file with FileShare.None
                using (File.Open(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                // File is in use by another process
                return true;
            }
        }
    }
}
