using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.LicensingClient;
using ZentaTia.LicensingClient.Services;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Checks the cached licence at start-up and lets the user activate a key. Runs on its own thread; it signals
    /// Splashscreen.licensingCompleted once the answer is known, and stays open showing the start-up until the splash
    /// closes it.
    /// </summary>
    public partial class LicenseDialog : Form
    {
        // The licensing service ucLicense returns keys to.
        internal static string LicensingAddress = "https://licensing.vendor.example/";
        private const string ProductId = "STIGrevolution";

        public static bool IsLicenseValid { get; private set; }

        private bool completed;

        public LicenseDialog()
        {
            InitializeComponent();
            Font = Settings.Default.FontAllOther;
            BackColor = Settings.Default.ColorSubTab;
            ForeColor = Settings.Default.ColorTextSubTab;
            utxtKey.Text = Settings.Default.LicenseCode;
        }

        private async void LicenseDialog_Load(object sender, EventArgs e)
        {
            if (await CheckLicenseAsync().ConfigureAwait(false))
            {
                OnDialogThread(() => Complete(true));
            }
        }

        // The splash blocks the main thread while this dialog runs on its own, and under Mono an await resumed
        // through the dialog thread's synchronization context then never runs. So the licensing calls run and resume
        // on the thread pool and hand their results to the dialog thread.
        private void OnDialogThread(Action action)
        {
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }

        /// <summary>
        /// Checks the licence cached on this machine; when it is not valid the key entry is shown.
        /// </summary>
        internal async Task<bool> CheckLicenseAsync()
        {
            ulblStatus.Text = "Checking license...";
            LicenseOperationResult result = await Task.Run(() => LicensingServiceExtensions.EnsureValidAsync(LicensingAddress, ProductId)).ConfigureAwait(false);
            OnDialogThread(() => ShowResult(result));
            return result.Success;
        }

        /// <summary>
        /// Activates a key on this machine; on success the key is stored in the settings.
        /// </summary>
        internal async Task<bool> ActivateAsync(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                ulblStatus.Text = "Enter a license key.";
                return false;
            }
            ulblStatus.Text = "Activating license...";
            string machineId = MachineIdProvider.GetMachineId();
            string version = Application.ProductVersion;
            LicenseOperationResult result = await Task.Run(() => LicensingServiceExtensions.ActivateAsync(
                LicensingAddress, ProductId, key.Trim(), machineId, version)).ConfigureAwait(false);
            OnDialogThread(() => ShowResult(result));
            if (result.Success)
            {
                Settings.Default.LicenseCode = key.Trim();
                Settings.Default.Save();
            }
            return result.Success;
        }

        private void ShowResult(LicenseOperationResult result)
        {
            string status = result.Message + (result.Success && result.ExpirationDateUtc.HasValue
                ? " Expires " + result.ExpirationDateUtc.Value.LocalDateTime.ToShortDateString() + " (" + result.DaysRemaining + " days)." : "");
            ucLicense.LicenseStatusText = status;
            ulblStatus.Text = status;
            panelKey.Visible = !result.Success;
        }

        private void Complete(bool valid)
        {
            if (completed) return;
            completed = true;
            IsLicenseValid = valid;
            if (valid)
            {
                ulblStatus.Text = "Loading STIGRevolution...";
                progressStartup.Visible = true;
            }
            Splashscreen.licensingCompleted.Set();
        }

        private async void ubtnActivate_Click(object sender, EventArgs e)
        {
            ubtnActivate.Enabled = false;
            bool valid = await ActivateAsync(utxtKey.Text).ConfigureAwait(false);
            OnDialogThread(() =>
            {
                ubtnActivate.Enabled = true;
                if (valid)
                {
                    Complete(true);
                }
                else
                {
                    MessageBox.Show(this, ulblStatus.Text, "License Activation");
                }
            });
        }

        private void ubtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LicenseDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without a valid licence ends the program.
            Complete(IsLicenseValid);
        }
    }
}
