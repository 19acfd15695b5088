/*
 * A dialog that clones one host of a plan file under a new name. The constructor stores the plan
 * path and the source host name. OK trims the typed name, loads the plan XML, finds the source
 * host among testplan/hosts/host by a case-insensitive name match, and rejects a name already in
 * use. It then deep-copies the host element under the new name, appends it beside the source and
 * saves the file. Every failure shows a message and returns with the dialog still open; only a
 * successful save sets DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ZentaTia.DataServices;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Asks for the name of a new host and writes a copy of the cloned host (host information and
    /// entries) under that name into the plan file.
    /// </summary>
    public partial class PopupGetHostname : Form
    {
        /// <summary>
        /// Path of the plan file, loaded and then overwritten when OK succeeds.
        /// </summary>
        private readonly string testplan;
        private readonly string clonedhost;

        public PopupGetHostname(string currTestplan, string clonedHost)
        {
            InitializeComponent();
            CenterToParent();
            ShowIcon = false;
            testplan = currTestplan;
            clonedhost = clonedHost;
            // setColors is async void and not awaited, so the constructor can return before its
            // awaited styling calls and the caption and label text that follow them have run.
            setColors();
        }

        private async void setColors()
        {
            BackColor = Settings.Default.ColorSubTab;
            Font = Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            Style style = new Style();
            await style.styleButton(ubtnOK);
            await style.styleButton(ubtnCancel);
            await style.styleLabel(ulblMain);
            txtboxHostname.Font = Settings.Default.FontAllOther;

            // These replace the designer's title and the label's empty text.
            Text = "Clone Host";
            ulblMain.Text = "Enter the hostname for the copy of " + clonedhost;
        }

        private void ubtnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of only spaces count as empty.
            string newhost = txtboxHostname.Text.Trim();
            if (newhost == "")
            {
                MessageBox.Show("No hostname specified. Please enter a hostname and try again.", "No Hostname");
                return;
            }

            XDocument xdoc = TestplanLoadService.LoadTestplanXDocument(testplan);
            // A null document is treated as a load failure, and nothing is written.
            if (xdoc == null)
            {
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // If the testplan or hosts element is missing, hosts is null, source is null, and the
            // "not a part of the test plan" message is shown.
            var hosts = xdoc.Element("testplan")?.Element("hosts")?.Elements("host").ToList();
            // The match ignores case, so a source name of "web01" finds a host stored as "WEB01".
            var source = hosts?.FirstOrDefault(w => string.Equals(w.Attribute("name")?.Value, clonedhost, StringComparison.OrdinalIgnoreCase));
            if (source == null)
            {
                MessageBox.Show("The host " + clonedhost + " is not a part of the test plan.", "Host Not in Test Plan");
                return;
            }
            // The name must be new, so the copy does not merge into another host.
            if (hosts.Any(w => string.Equals(w.Attribute("name")?.Value, newhost, StringComparison.OrdinalIgnoreCase)))
            {
                MessageBox.Show("The hostname " + newhost + " is already a part of the test plan. Please enter another hostname.", "Host already in Test Plan");
                return;
            }

            // The XElement copy constructor copies all attributes and child elements, so the host
            // information and entries come with it while the source stays as it was.
            XElement clone = new XElement(source);
            clone.Attribute("name").Value = newhost;
            // The copy goes at the end of the source's parent, the hosts element, after every
            // existing host.
            source.Parent.Add(clone);

            try
            {
                // The whole document is written back over the plan file; on an exception the
                // message is shown, DialogResult stays unset and the dialog remains open.
                xdoc.Save(testplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
