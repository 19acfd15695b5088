/*
 * Excel import and export helpers for the WinForms UI. Exports write an UltraGrid or a DataTable
 * to an .xlsx file chosen in a save dialog and then may open it; the grid export passes every cell
 * through a handler that shortens text too long for one Excel cell. Imports pick a file, offer to
 * unblock it if it is outside the local machine zone, load it, and offer to remove protection when
 * loading fails that way. A worksheet is then found by name, or the user chooses one. Errors are
 * shown through ShowMessageBox, which uses the first open form as owner and switches to its thread
 * when needed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Threading.Tasks;
using Infragistics.Documents.Excel;
using System.Linq;
using System.Data;

namespace ZentaTia.FileActions
{
    internal class excelFunctions
    {
        public static void saveGridToExcel(UltraGrid grid)
        {
            //write ultragrid to Excel

            SaveFileDialog saveFileDialog1 = new SaveFileDialog
            {
                Filter = "Excel|*.xlsx",
                Title = "Save output to Excel"
            };
            // The dialog result is not checked. Cancelling leaves FileName empty, and the test
            // below treats that as no export.
            saveFileDialog1.ShowDialog();

            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.FileName != "")
            {
                Cursor.Current = Cursors.WaitCursor;

                UltraGridExcelExporter ultraGridExcelExporter1 = new UltraGridExcelExporter();
                // The handler is attached to each new exporter, so every string cell of the grid
                // passes through the truncation check below.
                ultraGridExcelExporter1.CellExporting += ultraGridExcelExporter1_CellExporting;

                // Exports the grid into the selected worksheet
                ultraGridExcelExporter1.Export(grid, saveFileDialog1.FileName);

                Cursor.Current = Cursors.Default;

                openExcel(saveFileDialog1.FileName);
            }
        }

        private static void ultraGridExcelExporter1_CellExporting(object sender, CellExportingEventArgs e)
        {
            // Only string values are truncated; a null grid value is left to the default export.
            if (e.GridValue?.GetType().FullName != "System.String") { return; }
            string hold = e.GridValue.ToString();
            // Excel holds at most 32,767 characters per cell. A 40,000-character string is cut to
            // its first 32,675 characters, trimmed, and given the 76-character marker, at most
            // 32,751 characters in all. A 32,764-character string is exported as is.
            if (hold.Length <= 32764) return;

            hold = hold.Substring(0, Math.Min(32675, hold.Length));
            hold = hold.Trim();
            hold += "***OUTPUT EXCEEDED 32,767 CHARACTER LIMIT OF EXCEL AND HAD BEEN TRUNCATED***";

            // The shortened text is written straight into the target cell, and the default export
            // of the original value is cancelled.
            e.Workbook.WindowOptions.SelectedWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = hold;
            e.Cancel = true;
        }

        public static void openExcel(string fname)
        {
            // Nothing is opened unless the ExcelOpenOnExport setting is on and the file exists.
            if (!Properties.Settings.Default.ExcelOpenOnExport) { return; }
            FileInfo fi = new FileInfo(fname);
            if (fi.Exists)
            {
                Process.Start(fname);
            }
        }

        public static string getExcelFilename(string title)
        {
            // Opens a dialog where the user can select an Excel file,
            // when user selects file, the filename is returned

            OpenFileDialog dialog = new OpenFileDialog
            {
                Title = title,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "Excel",
                Filter = "Excel Files|*.xls;*.xlsx;*.xlsm",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = false
            };
            // Returns null when the user cancels, so callers must check before loading.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return null; }
            return dialog.FileName;
        }

        public static async Task<Workbook> loadExcelWorkbook(string excelfile)
        {
            // Loads the selected Excel file into a Workbook for later review

            if (fileSecurity.isFileBlocked(excelfile)) { await fileSecurity.unblockFile(excelfile); }
            
            Workbook wb = new Workbook(WorkbookFormat.Excel2007MacroEnabled);

            try
            {
                wb = Workbook.Load(excelfile);
                return wb;
            }
            catch (ArgumentNullException)
            {
                // An ArgumentNullException from Workbook.Load is treated as a sign of a protected
                // or final-marked file. The user is asked to remove protection; if that succeeds,
                // the file is loaded again and returned only if it is no longer protected.
                if (!await unprotectExcel(excelfile))
                {
                    return null;
                }
                else
                {
                    try
                    {
                        wb = Workbook.Load(excelfile);
                        if (!wb.IsProtected)
                        {
                            return wb;
                        }
                    }
                    catch (ArgumentNullException)
                    {
                        // Handle loading failure even after unprotecting
                    }

                    ShowMessageBox($"Error loading Excel Workbook. It appears the workbook may still be protected.\r\nOpen the workbook, click Enable Content, and then Save to remove protection.\r\nEnsure the workbook is not open in Excel before trying to import.", "Error Importing Excel - File Protected");
                    return null;
                }
            }
            catch (System.IO.IOException)
            {
                ShowMessageBox($"Error loading Excel workbook. It appears the workbook is open in another application.\r\nEnsure the spreadsheet is not open in another application and try again.", "Error Importing Excel - File Open");
                return null;
            }
            catch
            {
                ShowMessageBox($"Error loading Excel workbook. Ensure the workbook is an Excel spreadsheet and not corrupt.", "Error Importing Excel");
                return null;
            }
        }

        public static async Task<Worksheet> loadExcelWorksheet(Workbook workbook, string sheetname, string filename)
        {
            // Grabs the specified worksheet
            if (workbook.Worksheets.Count == 0)
            {
                ShowMessageBox("The selected Excel workbook does not contain any worksheets.\r\nFile " + filename, "Error Importing Excel"); ;
                return null;
            }

            // Determine if the named worksheet exists
            foreach (Worksheet worksheet in workbook.Worksheets.Where(w => w.Name == sheetname))
            {
                // Worksheet names are compared exactly, including case. The first match is
                // returned without showing the picker.
                return worksheet;
            }

            // If no matching worksheet found, prompt the user to pick one
            PopupExcelImport popup = new PopupExcelImport(workbook, filename);
            
            // The picker appears only when no sheet has the expected name. Cancelling it, or
            // choosing a name that matches no sheet, gives null.
            if (popup.ShowDialog() == DialogResult.OK)
            {
                // Loop over all loaded sheets and find the one that matches the selected sheet name
                string returnSheet = popup.SelSheet;
                foreach (Worksheet worksheet in workbook.Worksheets.Where(w => w.Name == returnSheet))
                {
                    return worksheet;
                }
            }
            return null; // No worksheet was selected or no matching worksheet was found
        }
        private static void ShowMessageBox(string message, string title)
        {
            // Assuming Application.OpenForms[0] is the main window and is not null
            var mainWindow = Application.OpenForms[0];
            // Needs at least one open form. A call from a background thread is marshalled onto
            // that form's thread, so the box is owned by the form.
            if (mainWindow.InvokeRequired)
            {
                mainWindow.Invoke(new Action(() => MessageBox.Show(mainWindow, message, title)));
            }
            else
            {
                MessageBox.Show(mainWindow, message, title);
            }
        }

        public static async Task<bool> unprotectExcel(string excelFile)
        {
            DialogResult res = DialogResult.No;
            // Invoke blocks until the question is answered, so res holds the user's choice before
            // it is tested; only Yes continues.
            Application.OpenForms[0].Invoke(new MethodInvoker(() =>
            {
                res = MessageBox.Show(Application.OpenForms[0],
                    $"This file has been marked as final or protected\r\n\r\nWould you like to remove this protection and continue loading?",
                    "Remove Protection", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }));

            if (res == DialogResult.No)
            {
                return false;
            }

            // Run the Excel protection removal off the main thread
            return await Task.Run(() =>
            {
                // The protection removal runs on a thread-pool thread so the UI stays responsive.
                // Any failure is shown to the user and returned as false instead of thrown.
                try
                {
                    ExcelProtection.RemoveExcelProtection(excelFile);
                    return true;
                }
                catch (Exception ex)
                {
                    Application.OpenForms[0].Invoke(new MethodInvoker(() =>
                    {
                        ShowMessageBox($"Unable to remove protection from the workbook.\r\n\r\nPlease manually open the file in Excel, click 'Enable Editing', and save the file.\r\n\r\nError: {ex.Message}", "Unprotect Error");
                    }));
                    return false;
                }
            });
        }


        public static void saveDataTableToExcel(DataTable dataTable)
        {
            // A table with no columns is rejected, but one with columns and no rows still exports
            // a sheet with only the header row.
            if (dataTable == null || dataTable.Columns.Count == 0)
            {
                ShowMessageBox("The DataTable is empty or null.", "Export Error");
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = "Excel|*.xlsx",
                Title = "Save DataTable to Excel"
            };

            if (saveFileDialog.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                return;

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Create a new workbook and worksheet
                Workbook workbook = new Workbook(WorkbookFormat.Excel2007);
                Worksheet worksheet = workbook.Worksheets.Add("Sheet1");

                // Write the column headers
                for (int col = 0; col < dataTable.Columns.Count; col++)
                {
                    // Row 0 holds the column names, so data row n goes to sheet row n + 1; a table
                    // with 2 rows fills sheet rows 0 to 2.
                    worksheet.Rows[0].Cells[col].Value = dataTable.Columns[col].ColumnName;
                }

                // Write the data rows
                for (int row = 0; row < dataTable.Rows.Count; row++)
                {
                    for (int col = 0; col < dataTable.Columns.Count; col++)
                    {
                        worksheet.Rows[row + 1].Cells[col].Value = dataTable.Rows[row][col];
                    }
                }

                // Save the workbook
                workbook.Save(saveFileDialog.FileName);

                Cursor.Current = Cursors.Default;

                // Open if setting enabled
                openExcel(saveFileDialog.FileName);
            }
            catch (Exception ex)
            {
                // The cursor is also restored on failure, before the message is shown.
                Cursor.Current = Cursors.Default;
                ShowMessageBox("Error exporting DataTable to Excel:\r\n" + ex.Message, "Export Error");
            }
        }

    }
}
