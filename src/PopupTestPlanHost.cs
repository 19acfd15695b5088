/*
 * Lets the user edit one host of a test plan XML file, one field at a time. The constructor stores
 * the plan path and the row's hostname, styles the form and fills each box from the grid row. Each
 * text box's Leave event and each combo box's TextChanged event passes an element name and the new
 * text to updateHostValue. That method reloads the file, finds the host whose name attribute
 * equals the stored hostname, changes one value and saves the whole file. A rename also updates
 * the stored hostname so later edits still find the host.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using ZentaTia.DataServices;
using System.Xml.Linq;

namespace ZentaTia
{
    public partial class PopupTestPlanHost : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares these values and each constructor call
        /// overwrites them; updateHostValue reads both on every save.
        /// </summary>
        private static string testplan = "";
        private static string currhost = "";

        public PopupTestPlanHost(UltraGridRow row, string currtestplan)
        {
            InitializeComponent();
            this.CenterToParent();

            testplan = currtestplan;
            // For a group-by row currhost is not reset and keeps whatever value an earlier
            // instance left.
            if (!row.IsGroupByRow)
            {
                currhost = row.Cells["Hostname"].Text;
            }

            // Set Colors of form
            BackColor = Properties.Settings.Default.ColorSubTab;
            Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            SetColors();

            // Populate fields
            txtboxHost.Text = row.Cells["Hostname"].Text;
            txtboxIP.Text = row.Cells["ip"].Text;
            txtboxMAC.Text = row.Cells["mac"].Text;
            txtboxFQDN.Text = row.Cells["fqdn"].Text;
            txtboxComment.Text = row.Cells["targetcomment"].Text;
            // The TextChanged handlers are already attached by InitializeComponent, so setting a
            // combo's text here also reloads and saves the file with the value just read.
            cmboAssetType.Text = row.Cells["assettype"].Text;
            txtboxOS.Text = row.Cells["os"].Text;
            txtboxMan.Text = row.Cells["manufacturer"].Text;
            txtboxModel.Text = row.Cells["model"].Text;
            txtboxFirmware.Text = row.Cells["firmware"].Text;
            cmboIA.Text = row.Cells["iaenabled"].Text;
            txtboxNSA.Text = row.Cells["nsa"].Text;
            cmboVirtual.Text = row.Cells["virtual"].Text;
        }

        /// <summary>
        /// The constructor does not wait for this method, so anything after the first await that
        /// has not finished, including the font settings, runs later on the UI thread.
        /// </summary>
        private async void SetColors()
        {
            Style style = new Style();

            // Label colors
            var labels = new UltraLabel[] { ulblHost, ulblIP, ulblMAC, ulblFQDN, ulblAssetType, ulblComment, ulblOS, ulblMan, ulblModel, ulblFirmware, ulblIA, ulblNSA, ulblVirtual };
            // Each label is awaited in turn, so only one styleLabel call runs at a time even
            // though the array is enumerated through AsParallel.
            foreach (var label in labels.AsParallel())
            {
                await style.styleLabel(label);
            }

            // Other field colors
            var boxes = new TextBox[] { txtboxHost, txtboxIP, txtboxMAC, txtboxFQDN, txtboxComment, txtboxOS, txtboxMan, txtboxModel, txtboxFirmware, txtboxNSA };
            foreach (var box in boxes)
            {
                box.Font = Properties.Settings.Default.FontAllOther;
            }
            cmboAssetType.Font = Properties.Settings.Default.FontAllOther;
            cmboIA.Font = Properties.Settings.Default.FontAllOther;
            cmboVirtual.Font = Properties.Settings.Default.FontAllOther;
        }

        /// <summary>
        /// Each Leave handler only maps its box to the XML element name under hostinfo; "hostname"
        /// is the one name that changes the host's name attribute instead.
        /// </summary>
        private void txtboxHost_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "hostname";
            string value = box.Text;
            updateHostValue(field, value);
        }

        /// <summary>
        /// The document is loaded from disk on every call, so each edit is saved against the
        /// current file and nothing is held in memory between calls. If no host element matches
        /// currhost, nothing changes but the file is still saved.
        /// </summary>
        private static void updateHostValue(string field, string value)
        {
            var hostname = currhost;

            var t = TestplanLoadService.LoadTestplanXDocument(testplan);
            var hst = t.Element("testplan")
                ?.Element("hosts")
                ?.Elements("host")
                .FirstOrDefault(u => u.Attribute("name")?.Value == hostname);
            if (hst != null)
            {
                // Example: renaming "web01" to "web02" sets the attribute and sets currhost to
                // "web02", so a later IP edit matches name="web02" and does not fail to find the
                // host.
                if (field == "hostname")
                {
                    // Update HOST NAME attribute for host
                    hst.Attribute("name").Value = value;
                    currhost = value;
                }
                else
                {
                    // Update hostinfo node text for target
                    hst.Element("hostinfo").Element(field).Value = value;
                }
            }

            // On failure the change exists only in this loaded copy, which is dropped; the next
            // call reloads the file without it.
            try
            {
                t.Save(testplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtboxIP_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "ip";
            string value = box.Text;
            updateHostValue(field, value);
        }

        private void txtboxMAC_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "mac";
            string value = box.Text;
            updateHostValue(field, value);
        }

        private void txtboxFQDN_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "fqdn";
            string value = box.Text;
            updateHostValue(field, value);
        }

        private void txtboxComment_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "targetcomment";
            string value = box.Text;
            updateHostValue(field, value);
        }

        private void txtboxOS_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "os";
            string value = box.Text;
            updateHostValue(field, value);
        }

        private void txtboxMan_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "manufacturer";
            string value = box.Text;
            updateHostValue(field, value);
        }

        private void txtboxModel_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "model";
            string value = box.Text;
            updateHostValue(field, value);
        }

        private void txtboxFirmware_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "firmware";
            string value = box.Text;
            updateHostValue(field, value);
        }

        private void txtboxNSA_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string field = "nsa";
            string value = box.Text;
            updateHostValue(field, value);
        }

        /// <summary>
        /// TextChanged fires on each change of the text, including every typed character, and each
        /// one causes a full load and save.
        /// </summary>
        private void cmboIA_TextChanged(object sender, EventArgs e)
        {
            updateHostValue("iaenabled", cmboIA.Text);
        }

        private void cmboVirtual_TextChanged(object sender, EventArgs e)
        {
            updateHostValue("virtual", cmboVirtual.Text);
        }

        private void PopupTestPlanHost_Deactivate(object sender, EventArgs e)
        {
            // Move focus so all fields are saved when X is clicked
            this.ulblHost.Focus();
        }

        /// <summary>
        /// Wired to the same kind of event as the other two combo boxes, so picking or typing an
        /// asset type is saved right away rather than on Leave.
        /// </summary>
        private void cmboAssetType_TextChanged(object sender, EventArgs e)
        {
            updateHostValue("assettype", cmboAssetType.Text);
        }
    }
}
