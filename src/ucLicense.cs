/*
 * Shows the current license status and stored license key, styles its controls from the saved
 * settings, and lets the user return (deactivate) the license. The constructor builds the
 * controls, applies colors and re-applies them whenever the options style-change event fires. Each
 * time the control becomes visible it refreshes the status box from the shared static text and the
 * key box from settings. The Return License button checks for a stored key, asks for confirmation,
 * calls the deactivation service, and on success clears and saves the key and exits the
 * application.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Threading.Tasks;
using ZentaTia.Properties;
using Newtonsoft.Json;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Math;


using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

namespace ZentaTia
{
    public partial class ucLicense : BaseUserControl
    {

        /// <summary>
        /// Static, so one value is shared by every instance; it is read on each show, and empty or
        /// whitespace text is replaced by a placeholder message.
        /// </summary>
        public static string LicenseStatusText { get; set; } = "";

        public ucLicense()
        {
            InitializeComponent();
            // Re-runs the styling whenever the options style-change event fires, so the control
            // follows later changes to the settings.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };
            SetColors();
        }

        private void ucLicense_VisibleChanged(object sender, System.EventArgs e)
        {
            // VisibleChanged fires on hide as well as show, and the fields are refreshed only when
            // the control is being shown.
            if (!this.Visible)
            {
                return;
            }

            utxteStatus.Text = string.IsNullOrWhiteSpace(LicenseStatusText) ? "No license status available." : LicenseStatusText;
            // Reading the key at show time means a key saved elsewhere in the meantime appears
            // here.
            utxteLicense.Text = Settings.Default.LicenseCode;
        }

        /// <summary>
        /// The two text editors take font and colors straight from settings, while the labels and
        /// button are styled through Style, awaited one at a time.
        /// </summary>
        private async Task SetColors()
        {
            this.BackColor = System.Drawing.Color.Transparent;

            utxteLicense.Font = Settings.Default.FontChecklist;
            utxteLicense.BackColor = Settings.Default.ColorChecklistBackground;
            utxteLicense.ForeColor = Settings.Default.ColorChecklistText;

            utxteStatus.Font = Settings.Default.FontChecklist;
            utxteStatus.BackColor = Settings.Default.ColorChecklistBackground;
            utxteStatus.ForeColor = Settings.Default.ColorChecklistText;

            var Style = new Style();
            foreach (var u in new[] { ulblLicense, ulblReturn }.AsParallel())
            {
                await Style.styleLabel(u);
            }

            foreach (var b in new[] { ubtnReturnLicense })
            {
                await Style.styleButton(b);
            }
        }

        private async void ubtnReturnLicense_Click(object sender, System.EventArgs e)
        {
            // Check if license exists
            if (string.IsNullOrWhiteSpace(Settings.Default.LicenseCode))
            {
                System.Windows.Forms.MessageBox.Show(
                    "Application is not currently licensed. A valid license code is required to return the license.",
                    "No License Found");
                return;
            }

            // Show warning and confirmation
            var result = System.Windows.Forms.MessageBox.Show(
                "Are you sure you want to return this license? STIGRevolution will close and no longer run on this computer until reactivated with a license key.",
                "License Deactivation",
                System.Windows.Forms.MessageBoxButtons.OKCancel);

            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // Exceptions from the service call or the settings save are caught here and shown to
            // the user instead of leaving the async void handler.
            try
            {
                // Call deactivation service
                var deactivationResult = await LicensingClient.LicensingServiceExtensions.DeactivateAsync(
                    LicenseDialog.LicensingAddress,
                    "STIGrevolution");

                // A failed result returns before the key is cleared, so the stored key stays and
                // the user can try again.
                if (!deactivationResult.Success)
                {
                    System.Windows.Forms.MessageBox.Show(
                        deactivationResult.Message,
                        "Deactivation Error - " + deactivationResult.Code);
                    return;
                }

                // Clear local license code
                Settings.Default.LicenseCode = "";
                // Persists the emptied key to user settings before the application exits.
                Settings.Default.Save();

                // Show success and close application
                System.Windows.Forms.MessageBox.Show(
                    "License returned. Exiting application.",
                    "License Returned");

                // Reached only after a successful deactivation and save.
                System.Windows.Forms.Application.Exit();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    "An error occurred while returning the license:\r\n" + ex.Message,
                    "Deactivation Error");
            }
        }
    }
}
