/*
 * Collects a host's name, IP, MAC and FQDN as typed text and returns them through the HostInfo
 * property. On load, fonts and colors from the saved application settings are applied to the
 * labels, the text boxes, the form background and the Infragistics caption bar. Clicking the add
 * button builds a HostInfo from the four text boxes, sets DialogResult to OK and closes the form.
 * A caller should read HostInfo only after an OK result, because closing the form any other way
 * leaves it unset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static ZentaTia.ucSTIGLib;

namespace ZentaTia
{
    /// <summary>
    /// <para>Title: PopupCreateChecklistHostInfo</para>
    /// <para>Description: Popup Create Checklist Host Information page</para>
    /// </summary>
    public partial class PopupCreateChecklistHostInfo : Form
    {
        /// <summary>
        /// Filled only by the add button. The text is copied without validation, so a blank box
        /// comes through as an empty string.
        /// </summary>
        public HostInfo HostInfo { get; private set; }

        #region Constructor(s)/Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PopupCreateChecklistHostInfo()
        {
            // Wires up the Load and button Click handlers that the rest of this class depends on.
            InitializeComponent();
        }
        #endregion

        /// <summary>Run this handler when the form loads</summary>
        private async void PopupCreateChecklistHostInfo_Load(object sender, EventArgs e)
        {
            // setup colors
            await SetColors();
        }

        /// <summary>Set all of the form's colors</summary>
        private async System.Threading.Tasks.Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            Style style = new Style();
            await style.styleLabel(this.ultraLabel1);
            // Runs after styleLabel, so this bold font, two points above FontAllOther (a 9pt
            // setting gives 11pt), is the one that stays.
            this.ultraLabel1.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            await style.styleLabel(this.ulblHostname);
            await style.styleLabel(this.ulblIP);
            await style.styleLabel(this.ulblMAC);
            await style.styleLabel(this.ulblFQDN);

            txtboxHostname.Font = Properties.Settings.Default.FontAllOther;
            txtboxHostname.BackColor = Properties.Settings.Default.ColorSubTab;

            txtboxIP.Font = Properties.Settings.Default.FontAllOther;
            txtboxIP.BackColor = Properties.Settings.Default.ColorSubTab;

            txtboxMAC.Font = Properties.Settings.Default.FontAllOther;
            txtboxMAC.BackColor = Properties.Settings.Default.ColorSubTab;

            txtboxFQDN.Font = Properties.Settings.Default.FontAllOther;
            txtboxFQDN.BackColor = Properties.Settings.Default.ColorSubTab;

            // Set Popup's background
            this.BackColor = Properties.Settings.Default.ColorSubTab;

            // Each text box already has its own font set, so this checklist font reaches only
            // controls without one.
            this.Font = Properties.Settings.Default.FontChecklist;

            // Sets the colors for the form on how it looks with the title, minimize button, exit out button
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            // Turning off the gradient makes the caption show the flat ColorBackground set above.
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }

        /// <summary>Run this handler when "Add Host Information" is clicked</summary>
        private void ubtnAddHostInformation_Click(object sender, EventArgs e)
        {
            HostInfo = new HostInfo
            {
                Hostname = txtboxHostname.Text,
                IP = txtboxIP.Text,
                MAC = txtboxMAC.Text,
                FQDN = txtboxFQDN.Text
            };

            // Setting OK before Close is what tells the caller that HostInfo was filled.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
