using System;
using System.Windows.Forms;

namespace ZentaTia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The splash is shown, painted once by Refresh so it appears without a message loop,
            // then closed before Form1 is built, so it stays visible only while the constructor
            // chain up to here runs.
            using (Splashscreen splash = new Splashscreen())
            {
                splash.Show();
                splash.Refresh();
                splash.Close();
            }
            

            // The splash ends the program when the EULA is declined or the licence is not valid.
            if (!LicenseDialog.IsLicenseValid)
            {
                return;
            }
            Application.Run(new Form1());
        }
    }
}
