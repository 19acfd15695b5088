/*
 * Loads container scan data from files the user picks. One button takes CSV vulnerability files
 * and the other takes XML CVE data. Each button opens a multi-select dialog and passes every
 * chosen file, one at a time, to the matching loader. On load, the control takes its padding,
 * background colour, title font and button style from settings.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Label = Infragistics.Win.Misc.UltraLabel;
using System.Drawing;
using ZentaTia.Properties;
using ZentaTia.DataLoading;
using Button = Infragistics.Win.Misc.UltraButton;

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
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            BackColor = Settings.Default.ColorSubTab;

            var fsize = Settings.Default.FontAllOther.Size;//Font Size
            // Only ulblMain is styled here: it gets the sub-tab text colour and a bold font two
            // points above the shared size.
            foreach (var l in new Label[] { ulblMain })
            {
                l.ForeColor = Settings.Default.ColorTextSubTab;
                l.Font = new Font(Settings.Default.FontAllOther.Name, fsize + 2, FontStyle.Bold);
            }

            foreach (var b in new Button[] { ubtnLoadCSV, ubtnLoadCVE })
            {
                // A new Style is created for each button, and each styling call is awaited before
                // the next button.
                var style = new Style();
                await style.styleButton(b);
            }
        }

        private async void ubtnLoadCSV_Click(object sender, EventArgs e)
        {
            // Several CSV files may be chosen at once, and the dialog returns their full paths in
            // FileNames.
            var openfiledia = new OpenFileDialog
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
            if (openfiledia.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor; 
                // Files are loaded in the order the dialog returns them, each awaited before the
                // next starts.
                foreach (var file in openfiledia.FileNames)
                    await loadContainerVulns.loadVulnsFromCSV(file);
            }
        }

        private async void ubtnLoadCVE_Click(object sender, EventArgs e)
        {
            // Same dialog setup as the CSV loader, but limited to XML files of CVE data.
            var open = new OpenFileDialog()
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
            if (open.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Each XML file is awaited before the next, so the loads from one selection run in
                // sequence.
                foreach (var file in open.FileNames)
                    await loadContainerVulns.loadCVEdata(file);
            }
        }
    }
}
