/*
 * Asks whether to reload the files from the last session and, on Yes, reloads them with a progress
 * bar and status label before closing. The Yes path loads either the project file or, if project
 * files are off, each MRU category whose setting flag is on, one after another. The loaders share
 * the single progress bar, and each resets its range and value before use. After most categories a
 * static event is raised so other code can refresh. The No path clears the MRU lists, turns off
 * every reload flag and stored path, and saves settings; UserSelection records which path
 * finished.
 */
using Infragistics.Win.Misc;
using ZentaTia.DataLoading;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Properties;
using System.IO;
using System.Collections.Generic;

namespace ZentaTia
{
    public partial class PopupMRU : Form
    {
        /// <summary>
        /// Is true only after the Yes path has finished loading and false after No. Because it is a
        /// bool, closing the form any other way leaves it false.
        /// </summary>
        public bool UserSelection { get; private set; }
        /// <summary>
        /// These events are static, so subscribers attach to the class rather than to one form.
        /// Each is raised with a null sender and null args only after its loader has been awaited.
        /// The remediation plan load has no matching event.
        /// </summary>
        public static event EventHandler loadCKLsEvent;
        public static event EventHandler loadNessusEvent;
        public static event EventHandler loadSCAPEvent;
        public static event EventHandler loadTestplanEvent;
        public static event EventHandler loadPOAMevent;
        public static event EventHandler loadTRevent;

        /// <summary>
        /// Replaces the designer's placeholder texts. The progress bar stays hidden until Yes is
        /// clicked, and the status label starts empty.
        /// </summary>
        public PopupMRU()
        {
            InitializeComponent();
            ultraLabel1.Text = "You have enabled loading files from the last session, would you like to load them now?";
            ultraProgressBar1.Hide();

            ultraLabel2.Text = "";
        }

        /// <summary>
        /// As an event handler this is async void. Styling is awaited before CenterToParent so the
        /// form is positioned with its final fonts.
        /// </summary>
        private async void PopupMRU_Load(object sender, EventArgs e)
        {
            await SetColors();
            this.CenterToParent();
        }

        /// <summary>
        /// Applies the colours and fonts from user settings to the form, caption bar, labels and
        /// buttons. Both labels get the general font two points larger and bold. For example, a
        /// size 9 setting gives 11.
        /// </summary>
        private async Task SetColors()
        {
            this.BackColor = Settings.Default.ColorSubTab;
            this.Font = Settings.Default.FontChecklist;

            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            // Insets the progress bar 30 pixels left and right and 10 pixels top and bottom inside
            // its panel.
            this.ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(30, 10, 30, 10);

            ZentaTia.Style style = new Style();
            float fntsize = Settings.Default.FontAllOther.Size;

            // Each label's font is set after styleLabel runs, so this font wins over any font that
            // styleLabel applies.
            await style.styleLabel(ultraLabel1);
            this.ultraLabel1.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, fntsize+2, System.Drawing.FontStyle.Bold);

            await style.styleLabel(ultraLabel2);
            this.ultraLabel2.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, fntsize+2, System.Drawing.FontStyle.Bold);

            UltraButton[] buttons = { ubtnYes, ubtnNo};
            foreach (UltraButton ubtn in buttons)
            {
                await style.styleButton(ubtn);
                ubtn.Padding = new System.Drawing.Size(30, 10);
            }
        }

        /// <summary>
        /// Both buttons are disabled before the await so a second click cannot start another load.
        /// If loadFiles throws, the lines after it do not run, so UserSelection stays false and the
        /// form stays open.
        /// </summary>
        private async void ubtnYes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ubtnNo.Enabled = false;
            ubtnYes.Enabled = false;
            ultraProgressBar1.Show();
            await loadFiles();
            UserSelection = true;
            Cursor.Current = Cursors.Default;
            this.Close();
        }

        /// <summary>
        /// Clears the four MRU lists by their settings keys, turns off every reload flag including
        /// project-file use, and empties the stored paths. Save persists these values beyond this
        /// session.
        /// </summary>
        private async void ubtnNo_Click(object sender, EventArgs e)
        {
            ubtnNo.Enabled = false;
            ubtnYes.Enabled = false;
            ZentaTia.FileActions.MRUmanager MRUmanager = new FileActions.MRUmanager();
            MRUmanager.ClearList("ucFilesOpenMRUlist");
            MRUmanager.ClearList("ucOpenNessusMRUlist");
            MRUmanager.ClearList("ucSCAPresultMRUlist");
            MRUmanager.ClearList("ucRemediationPlanMRUlist");
            Settings.Default.ucFilesOpenMRUenabled = false;
            Settings.Default.ucOpenNessusMRUenabled = false;
            Settings.Default.ucSCAPResultMRUenabled = false;
            Settings.Default.ucRemediationPlanMRUenabled = false;
            Settings.Default.eMASSPOAMload = false;
            Settings.Default.ucTestPlanLoadCurrPlan = false;
            Settings.Default.APImportLoad = false;
            Settings.Default.APImportLoadOffline = false;
            Settings.Default.ProjectFileLoadLastFile = false;
            Settings.Default.ProjectFileUse = false;
            Settings.Default.ucTestPlanCurrPlan = string.Empty;
            Settings.Default.eMASSPOAMpath = string.Empty;
            Settings.Default.APImportPath = string.Empty;
            Settings.Default.APImportOfflinePath = string.Empty;
            Settings.Default.ProjectFileLastFilePath = string.Empty;
            Settings.Default.Save();
            UserSelection = false;
            this.Close();

        }

        /// <summary>
        /// Project-file mode takes precedence over the MRU lists: when ProjectFileUse is true, none
        /// of the MRU categories are loaded. The 500 ms delays give the status label time to show
        /// its text.
        /// </summary>
        private async Task loadFiles()
        {
            if (Settings.Default.ProjectFileUse == true)
            {
                ultraLabel2.Text = @"Loading Project File ....";
                await Task.Delay(500);
                if ((Func<Task<ZentaTia.Models.ProjectFile>>)ZentaTia.DataServices.ProjectFileManager.LoadProjectFileAsync != null)
                {                    
                    // The project file is loaded through a fresh ucFiles instance created only for
                    // this call.
                    ucFiles ucFiles = new ucFiles();
                    await ucFiles.LoadProjectFile();
                } else
                {
                    ultraLabel2.Text = @"Failed to load Project File: Last project file path was not defined.";
                    await Task.Delay(500);
                }
            } else
            {
                await loadMRUFiles();
            }
        }

        /// <summary>
        /// Each category is checked against its own setting flag and awaited in turn, in this
        /// order: remediation plan, POA&amp;M, test plan, CKLs, Nessus, SCAP, TR export. The loads
        /// never overlap on the shared progress bar. The CKL, Nessus and SCAP loaders set their own
        /// status text.
        /// </summary>
        private async Task loadMRUFiles()
        {
            if (Settings.Default.ucRemediationPlanMRUenabled == true)
            {
                this.ultraLabel2.Invoke(new Action(() =>
                    this.ultraLabel2.Text = "Loading Remediation Plan ..."));
                await Task.Delay(500);
                await loadRemediationPlanFile();
            }
            if (Settings.Default.eMASSPOAMload == true)
            {
                this.ultraLabel2.Invoke(new Action(() =>
                    this.ultraLabel2.Text = "Loading eMASS POA&M ..."));
                await Task.Delay(500);
                await loadeMASSpoam();
                loadPOAMevent?.Invoke(null, null);
            }
            if (Settings.Default.ucTestPlanLoadCurrPlan == true)
            {
                this.ultraLabel2.Invoke(new Action(() =>
                    this.ultraLabel2.Text = "Loading Testplan ..."));
                await Task.Delay(500);
                await loadTestplanFile();
                loadTestplanEvent?.Invoke(null, null);
            }
            if (Settings.Default.ucFilesOpenMRUenabled == true)
            {
                await loadCKLs();
                loadCKLsEvent?.Invoke(null, null);
            }
            if (Settings.Default.ucOpenNessusMRUenabled == true)
            {
                await loadNessus();
                loadNessusEvent?.Invoke(null, null);
            }
            if (Settings.Default.ucSCAPResultMRUenabled == true)
            {
                await loadSCAPresults();
                loadSCAPEvent?.Invoke(null, null);
            }
            if (Settings.Default.APImportLoad == true)
            {
                this.ultraLabel2.Invoke(new Action(() =>
                        this.ultraLabel2.Text = "Loading eMASS TR Export ..."));
                await Task.Delay(500);
                await loadTRexport();
                loadTRevent?.Invoke(null, null);
            }
        }

        /// <summary>
        /// The bar's maximum is the file count plus four times the extra steps, where the extra
        /// steps are 2.5% of the count, truncated. Ceiling does not change that value because it is
        /// already whole. For 120 files, addSteps is 3 and the maximum is 132. The 120 load events
        /// bring the bar to 120, and three steps of 3 then bring it to 129. With fewer than 40
        /// files addSteps is 0, so the closing steps add nothing.
        /// </summary>
        private async Task loadCKLs()
        {
            ultraLabel2.Text = @"Loading CKLs ....";
            List<string> ckls = Settings.Default.ucFilesOpenMRUlist.Cast<string>().ToList();
            int fileCount = ckls.Count;
            int addSteps = (int)(fileCount * 2.50/100);
            double numstep = Math.Ceiling((double)addSteps);

            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = fileCount + ((int)numstep * 4);

            loadCKLs loadCKLs = new ZentaTia.DataLoading.loadCKLs();
            // Invoke marshals PerformStep onto the progress bar's UI thread, so this works
            // whichever thread raises cklLoaded. Each loaded file advances the bar by one.
            loadCKLs.cklLoaded += (s, f) =>
            {
                ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
            };

            await loadCKLs.loadCKLsAsync(ckls);
            // The closing steps use the extra-step size computed above instead of 1.
            ultraProgressBar1.Step = (int)numstep;
            ultraProgressBar1.PerformStep();
            ultraProgressBar1.PerformStep();
            ultraProgressBar1.PerformStep();
            
        }

        /// <summary>
        /// The maximum is the Nessus file count, and each nessusLoaded event advances the bar by
        /// one. An empty list gives a maximum of 0.
        /// </summary>
        private async Task loadNessus()
        {
            ultraProgressBar1.Value = 0;
            ultraLabel2.Text = @"Loading Nessus Files ....";
            List<string> nessus = Settings.Default.ucOpenNessusMRUlist.Cast<string>().ToList();
            int fileCount = nessus.Count;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = fileCount;

            loadNessus loadNessus = new loadNessus();
            loadNessus.nessusLoaded += (s, f) =>
            {
                ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
            };

            await loadNessus.loadNessusAsync(nessus);
        }

        /// <summary>
        /// Mirrors the Nessus loader: one step per scaploaded event, with the maximum set to the
        /// number of stored SCAP result paths.
        /// </summary>
        private async Task loadSCAPresults()
        {
            ultraProgressBar1.Value = 0;
            ultraLabel2.Text = @"Loading SCAP Files ....";
            List<string> scapresults = Settings.Default.ucSCAPresultMRUlist.Cast<string>().ToList();
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = scapresults.Count();

            loadSCAPresult loadSCAPresult = new loadSCAPresult();
            loadSCAPresult.scaploaded += (s, f) =>
            {
                ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
            };

            await loadSCAPresult.loadSCAPfilesAsync(scapresults);
        }

        /// <summary>
        /// Uses a two-step bar. The first step runs before the file check and the second only after
        /// both loads finish. A missing file returns with the bar at one of two.
        /// </summary>
        private async Task loadTestplanFile()
        {
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Maximum = 2;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
            ultraLabel2.Text = @"Loading Testplan ....";
            if (!File.Exists(Settings.Default.ucTestPlanCurrPlan))
            {
                return;
            }
            // The test plan is loaded before its exceptions, and both read the same stored path.
            await ZentaTia.DataServices.TestplanLoadService.LoadTestplanFile(Settings.Default.ucTestPlanCurrPlan);
            await ZentaTia.DataLoading.loadTestplan.loadExceptions(Settings.Default.ucTestPlanCurrPlan);
            ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
        }

        /// <summary>
        /// The whole remediation MRU list goes to one call, so the bar shows only before and after
        /// regardless of how many files it holds.
        /// </summary>
        private async Task loadRemediationPlanFile()
        {
            ultraProgressBar1.Value = 0;
            ultraLabel2.Text = @"Loading Remediation Plan Files ....";
            List<string> files = Settings.Default.ucRemediationPlanMRUlist.Cast<string>().ToList();

            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Maximum = 2;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
            await ZentaTia.DataServices.RemediationPlanService.loadRemediationPlanXML(files);
            ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
        }

        /// <summary>
        /// Has the same two-step shape as the test plan loader. A missing POA&amp;M path returns
        /// after the first step, without creating the service.
        /// </summary>
        private async Task loadeMASSpoam()
        {
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Maximum = 2;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
            if (!File.Exists(Settings.Default.eMASSPOAMpath))
            {
                return;
            }
            ZentaTia.DataServices.eMASSLoadPOAMService poamLoad = new ZentaTia.DataServices.eMASSLoadPOAMService();
            await poamLoad.ImportPOAM(Settings.Default.eMASSPOAMpath);
            ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
        }
        /// <summary>
        /// Reads the path stored in APImportPath. As with the other single-file loaders, a missing
        /// file stops the load at the first of two steps.
        /// </summary>
        private async Task loadTRexport()
        {
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Maximum = 2;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
            if (!File.Exists(Settings.Default.APImportPath))
            {
                return;
            }
            ZentaTia.DataLoading.loadAPImport loadAPImport = new ZentaTia.DataLoading.loadAPImport();
            await ZentaTia.DataLoading.loadAPImport.ImportFromExcel(Settings.Default.APImportPath);
            ultraProgressBar1.Invoke(new Action(() => ultraProgressBar1.PerformStep()));
        }
    }
}
