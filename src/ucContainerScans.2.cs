/*
 * Provides a small styled panel with two buttons. One loads container vulnerability scan results
 * from a CSV file and the other loads CVE data from an XML file. Each button opens a file dialog
 * and passes the chosen path to loadContainerVulns.
 */
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucContainerScans : BaseUserControl
    {
        public ucContainerScans()
        {
            InitializeComponent();
        }

        private async void ucContainerScans_Load(object sender, EventArgs e)
        {
            await setColors();
        }

        private async Task setColors()
        {
            // Padding, background colour and label font are applied only once, when the control
            // loads.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            this.BackColor = Properties.Settings.Default.ColorSubTab;

            float fontsize = Properties.Settings.Default.FontAllOther.Size;
            foreach (var lbl in new[] { ulblMain })
            {
                lbl.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                // The heading uses the shared FontAllOther face, two points larger and bold, in
                // the sub-tab text colour.
                lbl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fontsize + 2, FontStyle.Bold);
            }

            // Each button gets its own Style instance, and they are styled one after another.
            foreach (var btn in new[] { ubtnLoadCSV, ubtnLoadCVE })
            {
                Style style = new Style();
                await style.styleButton(btn);
            }
        }

        private async void ubtnLoadCSV_Click(object sender, EventArgs e)
        {
            // Although multiple selection is enabled, only FileName, the first selected file, is
            // passed to the loader.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = "Import Container Vulnerabilities",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "CSV",
                Filter = "CSV files (*.csv)|*.csv",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The cursor is set to wait before the import starts and is not reset in this
                // method.
                Cursor.Current = Cursors.WaitCursor;
                //import CSV into datatable
                await loadContainerVulns.loadVulnsFromCSV(openFileDialog.FileName);    
            }
        }

        private async void ubtnLoadCVE_Click(object sender, EventArgs e)
        {
            // This dialog is set up like the CSV one, but filtered to XML files. Again, only the
            // first selected file is passed on.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = "Load CVE Database XML",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                //import CVE XML data
                await loadContainerVulns.loadCVEdata(openFileDialog.FileName);
            }
        }
    }
}
