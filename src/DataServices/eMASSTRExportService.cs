/*
 * Shows a single-file open dialog for an Excel TR export and returns the chosen path, or null when
 * the user cancels or closes it.
 */
using System.Windows.Forms;

namespace ZentaTia.DataServices
{
    internal class eMASSTRExportService
    {
        public static string getExcelPOAMFile()
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                Title = "Import eMASS TR Export",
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

            // ShowDialog blocks until the dialog closes. Because CheckFileExists is set, an OK
            // result names an existing file.
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                return dlg.FileName;
            }
            else
            {
                return null;
            }
        }
    }

}
