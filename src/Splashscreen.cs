/*
 * Runs startup from the form's constructor: an optional high-contrast prompt, then the EULA, then
 * a license dialog on a separate thread with its own message loop. The current thread blocks on
 * licensingCompleted, then exits the application if the EULA is still unaccepted or
 * LicenseDialog.IsLicenseValid is false. After ApplicationStartupTasks, the license dialog is
 * closed on its own thread and frmloaded is raised.
 */
using ZentaTia.DataLoading;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class Splashscreen : Form
    {
        /// <summary>
        /// Created and run on licensingThread, so other threads must reach it through Invoke.
        /// </summary>
        private LicenseDialog loadfrm;
        public Splashscreen()
        {
            InitializeComponent();
            // Because this is async void, the constructor returns at the first incomplete await.
            InitialLoadTasks(null,null);
        }

        

        public static event EventHandler frmloaded;
        /// <summary>
        /// Auto-reset: each Set releases one WaitOne, then resets.
        /// </summary>
        public static AutoResetEvent licensingCompleted = new AutoResetEvent(false);

        private async void InitialLoadTasks(object sender, EventArgs e)
        {
           
            await checkHighContrast();
            await displayEULA();
            if (Properties.Settings.Default.EULANotAccepted)
            {
                Application.Exit();
                return;
            }
            Thread licensingThread = new Thread(new ThreadStart(licenseDialog));
            licensingThread.Start();
            // Waits with no timeout; licensingCompleted must be set elsewhere first.
            licensingCompleted.WaitOne();

            if (!LicenseDialog.IsLicenseValid)
            {
                Application.Exit();
                return;
            }

            await ApplicationStartup.ApplicationStartupTasks();
           
            // Invoke runs Close on licensingThread, which ends its Application.Run.
            loadfrm.Invoke(new MethodInvoker(delegate ()
           {
                loadfrm.Close();



            }));
            frmloaded?.Invoke(this, EventArgs.Empty);
        }

        private async Task checkHighContrast()
        {
            // Answering No saves false, so the prompt returns on the next start while the OS stays
            // in high contrast.
            if (SystemInformation.HighContrast && !Properties.Settings.Default.UseHighContrast)
            {
                DialogResult answer = MessageBox.Show("Your operating system is configured for High Contrast mode. Would you like to inherit these settings?", "High Contrast Mode?", MessageBoxButtons.YesNo);
                switch (answer) {
                    case DialogResult.Yes:
                        themes.highContrastMode(DefaultBackColor,DefaultForeColor);
                        ucOptions options = new ucOptions();
                        await options.themeChange();
                        Properties.Settings.Default.UseHighContrast = true;
                        Properties.Settings.Default.Save();
                        break;
                    case DialogResult.No: 
                        Properties.Settings.Default.UseHighContrast = false;
                        Properties.Settings.Default.Save();
                        break;                
                }
            }
        }

        private async Task displayEULA()
        {
            // Only OK clears the flag; otherwise InitialLoadTasks exits the application.
            if (Properties.Settings.Default.EULANotAccepted)
            {
                EULA eula = new EULA();
                DialogResult result = eula.ShowDialog();

                switch (result) {
                    case DialogResult.OK:
                        Properties.Settings.Default.EULANotAccepted = false;
                        Properties.Settings.Default.Save();
                        break;
                }
            }
        }

        private void licenseDialog()
        {
            loadfrm = new LicenseDialog();
            Application.Run(loadfrm);
        }
    }
}
