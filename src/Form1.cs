using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ZentaTia.Properties;
using ZentaTia.Tours;

namespace ZentaTia
{
    /// <summary>
    /// The main window: a navigation view with one page per screen, and the status bar.
    /// </summary>
    public partial class Form1 : Form, ITourHost
    {
        public Form1()
        {
            InitializeComponent();
            ucMainWindow.mainwindow = this;

            AddPage("Options", "Options", new ucOptions());
            AddPage("License", "License", new ucLicense());

            ucOptions.stylechange += (s, e) => SetColors();
            SetColors();
            TourService.Instance.AttachHost(this);
            Splashscreen.frmloaded += (s, e) => ReloadLastSession();
        }

        public Form HostForm => this;

        private RadPageViewPage AddPage(string name, string text, Control screen, RadPageViewPage parent = null)
        {
            RadPageViewPage page = new RadPageViewPage(text) { Name = name };
            screen.Dock = DockStyle.Fill;
            page.Controls.Add(screen);
            if (parent == null)
                radPageView1.Pages.Add(page);
            else
                parent.SubPages.Add(page);
            return page;
        }

        /// <summary>
        /// Selects the page whose name, or whose screen's name, is the route.
        /// </summary>
        public bool ShowPage(string route)
        {
            RadPageViewPage page = TourTargetResolver.FindPage(radPageView1, route)
                ?? radPageView1.Pages.SelectMany(p => new[] { p }.Concat(p.SubPages))
                    .FirstOrDefault(p => p.Controls.Cast<Control>().Any(c => string.Equals(c.Name, route, StringComparison.OrdinalIgnoreCase)));
            if (page == null) return false;
            radPageView1.SelectedPage = page;
            return true;
        }

        public void CloseNavPopups()
        {
            // The navigation pane is docked beside the pages and opens no flyouts, so there is nothing to close.
        }

        private void SetColors()
        {
            radPageView1.BackColor = Settings.Default.ColorSidePanel;
            radPageView1.ForeColor = Settings.Default.ColorTextTab;
            radPageView1.Font = Settings.Default.FontAllOther;
            foreach (RadPageViewPage page in radPageView1.Pages.SelectMany(p => new[] { p }.Concat(p.SubPages)))
                page.BackColor = Settings.Default.ColorSubTabPanel;
            ultraStatusBar2.BackColor = Settings.Default.ColorBackground;
            ultraStatusBar2.ForeColor = Settings.Default.ColorTextTab;
        }

        /// <summary>
        /// Once start-up is done, offers to reload the last session's files when a reload setting is on.
        /// </summary>
        private void ReloadLastSession()
        {
            if (Settings.Default.ucFilesOpenMRUenabled || Settings.Default.ucOpenNessusMRUenabled || Settings.Default.ucSCAPResultMRUenabled
                || Settings.Default.ucRemediationPlanMRUenabled || Settings.Default.eMASSPOAMload || Settings.Default.ucTestPlanLoadCurrPlan
                || Settings.Default.APImportLoad || Settings.Default.APImportLoadOffline || (Settings.Default.ProjectFileUse && Settings.Default.ProjectFileLoadLastFile))
            {
                new PopupMRU().ShowDialog(this);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            TourService.Instance.StopForShutdown();
        }
    }

    /// <summary>
    /// The running main window, for the pages that write to its status bar.
    /// </summary>
    public static class ucMainWindow
    {
        public static Form1 mainwindow;
    }
}
