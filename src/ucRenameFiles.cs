/*
 * Lets the user define a filename convention and applies it to the loaded checklist files. The
 * convention is a separator, a beginning text, an end text and a title/hostname order flag, and
 * each change is saved to the settings at once. Each change also redraws a sample name and a
 * preview list of new names, both built by renameCKLService.getNewHostname from the rows of
 * tablesCKL._dtHostInfo. The rename button moves every file whose name changes and drops the old
 * paths through loadCKLs.RemoveMultipleCKLs. It then reloads the moved files and rebuilds the
 * preview. The grids share tablesCKL._dtFiles and the static dtNewFiles, and preview names that
 * occur more than once are shaded orange.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms; using ZentaTia.Properties;using Infragistics.Win.SupportDialogs.FilterUIProvider;
using ZentaTia.DataTables;

namespace ZentaTia
{
    /// <summary>
    /// Hosts two grids side by side: the files as loaded on the left and the names they would get
    /// on the right.
    /// </summary>
    public class ucRenameFiles : BaseUserControl
    {
        #region Form

        public ucRenameFiles() => InitializeComponent();

        /// <summary>
        /// Both tasks start on the UI thread. loadEvents contains no await, so it runs to its end
        /// before SetColors begins.
        /// </summary>
        private async void ucRenameFiles_Load(object sender, EventArgs e)
        {
            Task a = loadEvents();
            Task b = SetColors();

            await Task.WhenAll(a, b);
        }

        /// <summary>
        /// Setting the text boxes and the check box from the settings raises their TextChanged and
        /// CheckedChanged handlers whenever the value differs. Those handlers save the setting
        /// again and rebuild the sample and the preview.
        /// </summary>
        private async Task loadEvents()
        {
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            ultraProgressBar1.Visible = false;

            // dtNewFiles is static and survives across loads and instances, so the single Filename
            // column is added only once; adding it again would throw a duplicate-column error.
            if (dtNewFiles.Columns.Count == 0)
                dtNewFiles.Columns.Add("Filename");
            ugOrig.DataSource = tablesCKL._dtFiles;
            ugNew.DataSource = dtNewFiles;

            txtboxSep.Text = Settings.Default.NamingConvSep;
            txtboxBegin.Text = Settings.Default.NamingConvBegin;
            txtboxEnd.Text = Settings.Default.NamingConvEnd;
            chkboxHostTitle.Checked = Settings.Default.NamingConvStigCheck;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        /// <summary>
        /// Runs on hide as well as on show, so the early return limits the work to the moment the
        /// control becomes visible. The rebind makes ugOrig show the current contents of _dtFiles.
        /// </summary>
        private async void ucRenameFiles_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;

            ugOrig.DataSource = tablesCKL._dtFiles;
            sampleHostName();
            setHostnames();

            await Style.setGridPromptTotal(ugOrig);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Styles the grids, labels, text boxes, check box and button from the saved settings.
        /// Loading calls it, and so does every stylechange raised by ucOptions.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();

            await style.applyPreset(ugOrig);
            await style.applyPreset(ugNew);

            float fntsize = Settings.Default.FontAllOther.Size;

            foreach (UltraLabel ulbl in new UltraLabel[] { ulblNewFiles, ulblOrigFiles })
            {
                await style.styleLabel(ulbl);
                // The two grid captions and the title use the base font two points larger and
                // bold, so a 9 pt setting gives 11 pt.
                ulbl.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            foreach (TextBox tb in new TextBox[] { txtboxSep, txtboxBegin, txtboxEnd })
                await style.styleTextBox(tb);

            foreach (Label lbl in new Label[] { lblSeparator, lblBegin, lblEnd, lblCurrFile, lblSample })
            {
                lbl.ForeColor = Settings.Default.ColorTextSubTab;
                lbl.Font = new Font(Settings.Default.FontAllOther, FontStyle.Bold);
            }

            ulblTitle.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblTitle.ForeColor = Settings.Default.ColorTextSubTab;

            await style.styleCheckbox(chkboxHostTitle);
            await style.styleButton(ubtnRename);
        }

        #region Events
        /// <summary>
        /// Every keystroke saves the settings and recomputes the preview for every file, so typing
        /// cost grows with the number of loaded files.
        /// </summary>
        private void txtboxSep_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.NamingConvSep = txtboxSep.Text;
            Settings.Default.Save();

            sampleHostName();
            setHostnames();
        }

        private void txtboxBegin_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.NamingConvBegin = txtboxBegin.Text;
            Settings.Default.Save();

            sampleHostName();
            setHostnames();
        }

        private void txtboxEnd_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.NamingConvEnd = txtboxEnd.Text;
            Settings.Default.Save();

            sampleHostName();
            setHostnames();
        }

        private void chkboxHostTitle_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.NamingConvStigCheck = chkboxHostTitle.Checked;
            Settings.Default.Save();

            sampleHostName();
            setHostnames();
        }
        #endregion
        #region Sample Hostname

        /// <summary>
        /// Only the user's options vary here. Hostname, STIG name, version 1, release 1, empty site
        /// and instance, single-host and a .ckl extension are fixed placeholders, so the label
        /// shows the pattern rather than a real file.
        /// </summary>
        private void sampleHostName()
        {
            renameCKLService.RenameCKLConfig vm = new renameCKLService.RenameCKLConfig
            {
                hostname = "HOSTNAME",
                stig = "STIG NAME",
                version = 1,
                release = 1,
                site = "",
                instance = "",
                multiple = false,
                hosttitle = chkboxHostTitle.Checked,
                begin = txtboxBegin.Text,
                end = txtboxEnd.Text,
                separator = txtboxSep.Text,
                filetype = ".ckl"
            };

            renameCKLService name = new renameCKLService();

            lblSample.Text = name.getNewHostname(vm);
        }
        #endregion
        #region New Filenames

        /// <summary>
        /// One record per distinct file path, with the host fields taken from the first host row of
        /// that file.
        /// </summary>
        public class FileNameData
        {
            public string hostname { get; set; }
            public string site { get; set; }
            public string instance { get; set; }
            public string stig { get; set; }
            public float version { get; set; }
            public float release { get; set; }
            public string filenamepath { get; set; }
            public bool multiple { get; set; }
        }

        /// <summary>
        /// Groups host rows by file path and takes the first value of each field. A file with three
        /// host rows gives a single record with multiple set to true, and a file with one row gives
        /// multiple set to false. Field&lt;float&gt; needs Version and Release to hold values,
        /// since a DBNull there cannot be cast to float.
        /// </summary>
        private List<FileNameData> GetNewFileNames()
        {
            var filedata = tablesCKL._dtHostInfo.AsEnumerable()
                .GroupBy(g => g.Field<string>("Filename/Path"))
                .Select(f => new FileNameData
                {
                    hostname = f.Select(v => v.Field<string>("Hostname")).FirstOrDefault(),
                    site = f.Select(v => v.Field<string>("Site")).FirstOrDefault() == "" ? "" : f.Select(v => v.Field<string>("Site")).FirstOrDefault(),
                    instance = f.Select(v => v.Field<string>("Instance")).FirstOrDefault() == "" ? "" : f.Select(v => v.Field<string>("Instance")).FirstOrDefault(),
                    stig = f.Select(v => v.Field<string>("STIGID")).FirstOrDefault(),
                    version = f.Select(v => v.Field<float>("Version")).FirstOrDefault(),
                    release = f.Select(v => v.Field<float>("Release")).FirstOrDefault(),
                    filenamepath = f.Select(v => v.Field<string>("Filename/Path")).FirstOrDefault(),
                    multiple = f.Select(v => v.Field<string>("Filename/Path")).Count() == 1 ? false : true
                })
                .ToList();

            return filedata;
        }

        /// <summary>
        /// Static, so every instance of this control writes to and binds the same table.
        /// </summary>
        private static readonly DataTable dtNewFiles = new DataTable();

        /// <summary>
        /// Detaches ugNew before clearing so the grid is not bound while its rows are rebuilt.
        /// ConcurrentBag collects names from the parallel loop in no fixed order. Sorting the
        /// default view on Filename gives a stable display order.
        /// </summary>
        private async void setHostnames()
        {
            var filedata = GetNewFileNames();

            ugNew.DataSource = null;
            dtNewFiles.Clear();

            ConcurrentBag<string> newfiles = new ConcurrentBag<string>();

            Parallel.ForEach(filedata, file =>
            {
                renameCKLService.RenameCKLConfig vm = new renameCKLService.RenameCKLConfig
                {
                    hostname = file.hostname,
                    stig = file.stig,
                    version = (int)file.version,
                    release = (int)file.release,
                    site = file.site,
                    instance = file.instance,
                    multiple = file.multiple,
                    hosttitle = chkboxHostTitle.Checked,
                    begin = txtboxBegin.Text,
                    end = txtboxEnd.Text,
                    separator = txtboxSep.Text,
                    filetype = Path.GetExtension(file.filenamepath)
                };

                renameCKLService name = new renameCKLService();

                // Version and release were truncated to int above, so 2.0 and 2.9 both produce the
                // same name.
                string newfilename = name.getNewHostname(vm);

                newfiles.Add(newfilename);
            });

            foreach (string file in newfiles)
                dtNewFiles.Rows.Add(file);

            dtNewFiles.DefaultView.Sort = "Filename";

            ugNew.DataSource = dtNewFiles;

            // Called only after rebinding, because it colours UltraGridRow cells, and these exist
            // only once ugNew is bound.
            showdups();

            await Style.setGridPromptTotal(ugNew);
        }

        /// <summary>
        /// Renames in two phases. The first moves files in parallel, and the second removes the old
        /// entries and loads the moved files so the tables match the disk.
        /// </summary>
        private async void ubtnRename_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            int tablerows = tablesCKL._dtFiles.Rows.Count;

            ultraProgressBar1.Visible = true;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            // The bar range counts rows in _dtFiles, while the loop below iterates distinct paths
            // from _dtHostInfo.
            ultraProgressBar1.Maximum = tablerows;
            ultraProgressBar1.Text = "Renaming files";

            var filedata = GetNewFileNames();
            ConcurrentBag<string> removefiles = new ConcurrentBag<string>();
            ConcurrentBag<string> newfiles = new ConcurrentBag<string>();

            #region Rename Files
            int COUNTER = 0;

            Parallel.ForEach(filedata, file =>
            {
                renameCKLService.RenameCKLConfig vm = new renameCKLService.RenameCKLConfig
                {
                    hostname = file.hostname,
                    stig = file.stig,
                    version = (int)file.version,
                    release = (int)file.release,
                    site = file.site,
                    instance = file.instance,
                    multiple = file.multiple,
                    hosttitle = chkboxHostTitle.Checked,
                    begin = txtboxBegin.Text,
                    end = txtboxEnd.Text,
                    separator = txtboxSep.Text,
                    filetype = Path.GetExtension(file.filenamepath)
                };

                renameCKLService name = new renameCKLService();

                string newfilename = name.getNewHostname(vm);

                // The file keeps its folder and only its name changes, so C:\a\old.ckl becomes
                // C:\a\ followed by the generated name.
                string newpath = Path.Combine(Path.GetDirectoryName(file.filenamepath), newfilename);

                // Files whose generated path equals their current one are neither moved nor
                // reloaded, and they stay in _dtFiles untouched.
                if (file.filenamepath != newpath)
                {
                    // File.Move throws when the target exists, so a clashing name is replaced by
                    // the one newFilenameFromDuplicate returns. The check and the move are made
                    // under one lock, so two source files that map to the same new name cannot
                    // both find it free; both survive on disk.
                    lock (newfiles)
                    {
                        if (File.Exists(newpath))
                            newpath = filePathFunctions.newFilenameFromDuplicate(newpath);

                        File.Move(file.filenamepath, newpath);
                    }
                    // Marks each moved file with the time of the rename.
                    File.SetLastWriteTime(newpath, DateTime.Now);

                    removefiles.Add(file.filenamepath);
                    newfiles.Add(newpath);
                }

                // Counts every path processed, whether moved or skipped; Interlocked keeps the
                // count correct across parallel workers.
                Interlocked.Increment(ref COUNTER);
            });

            ultraProgressBar1.Value = COUNTER;

            ultraProgressBar1.Visible = false;
            ultraProgressBar1.Value = 0;
            #endregion

            #region Reload Files
            // The second phase sizes the bar to the number of files actually moved.
            int newfilecount = newfiles.Count;

            ultraProgressBar1.Visible = true;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = newfilecount;
            ultraProgressBar1.Text = "Reloading renamed files";

            // Detached while RemoveMultipleCKLs and loadCKLsAsync change _dtFiles, then rebound
            // once both finish.
            ugOrig.DataSource = null;

            // The old paths are removed before the new ones load, so the tables never list a file
            // under both names.
            await loadCKLs.RemoveMultipleCKLs(removefiles);

            loadCKLs lckl = new loadCKLs();

            // Invoke runs PerformStep on the bar's own thread, so the step works whichever thread
            // raises cklLoaded.
            lckl.cklLoaded += (s, f) => { ultraProgressBar1.Invoke(new Action(() => { ultraProgressBar1.PerformStep(); })); };

            await lckl.loadCKLsAsync(newfiles.ToList());

            // Rebuilds the preview from the reloaded host rows, so the right grid reflects the
            // renamed files.
            setHostnames();

            ugOrig.DataSource = tablesCKL._dtFiles;

            ultraProgressBar1.Visible = false;
            ultraProgressBar1.Value = 0;

            Cursor.Current = Cursors.Default;
            #endregion
        }

        /// <summary>
        /// Counts each preview name. Any name seen more than once, such as two files that both map
        /// to HOST_STIG.ckl, shades every matching row orange. Hiding the banner first means it
        /// stays visible only while a duplicate remains.
        /// </summary>
        private void showdups()
        {
            ulblDuplicateFiles.Hide();

            var newoccurance = dtNewFiles.AsEnumerable()
                .GroupBy(g => g.Field<string>("Filename"))
                .Select(s => new { Key = s.Key, total = s.Select(i => i.Field<string>("Filename")).Count() }).ToList();

            foreach (var n in newoccurance)
            {
                if (n.total > 1)
                {
                    foreach (UltraGridRow r in ugNew.Rows)
                    {
                        if ((string)r.Cells["Filename"].Value == n.Key)
                            r.Cells["Filename"].Appearance.BackColor = Color.Orange;
                    }

                    ulblDuplicateFiles.Show();
                }
            }
        }

        #endregion
        #region Grids

        /// <summary>
        /// Returns before any column work while _dtFiles has no columns. Each name in hidecols is
        /// hidden and removed from the column chooser, which leaves the filename as the main
        /// visible column. Every listed column must exist, since Columns[hdr] is indexed directly.
        /// </summary>
        private void ugOrig_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (tablesCKL._dtFiles.Columns.Count == 0)
                return;

            UltraGrid grid = (UltraGrid)sender;

            Style style = new Style();

            style.gridIntializeLayout(grid, Name);

            if (grid != null)
            {
                string[] hidecols ={ "Select", "Remove", "Updated STIG Version Available?", "%Complete", "In Testplan?", "Hostname",
                    "HostIP","HostMAC","HostFQDN", "Target Comment","Asset Type","Title", "Version", "Release", "STIGID", "STIGFilename",
                    "Filename/Path","ID", "Classification", "Web Site or DB Instance"};

                foreach (string hdr in hidecols)
                {
                    grid.DisplayLayout.Bands[0].Columns[hdr].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns[hdr].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }

                grid.DisplayLayout.Bands[0].Columns["Filename"].Width = 320;
            }

            grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Gives the single Filename column its width and attaches the shared filter UI provider to
        /// the preview grid.
        /// </summary>
        private void ugNew_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            grid.DisplayLayout.Bands[0].Columns["Filename"].Width = 320;
            grid.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;
            grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        #endregion

        /// <summary>
        /// Opens the popup help with key 14-001, anchored to the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e) =>
            classPopupHelp.popupHelp("14-001").Show((sender as UltraButton), PeekLocation.Default);

        #endregion

        #region Designer

        /// <summary>
        /// Owns ultraGridFilterUIProvider1, which is created with it in InitializeComponent and
        /// released through Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugOrig;
        private Infragistics.Win.Misc.UltraLabel ulblOrigFiles;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraLabel ulblNewFiles;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugNew;
        private System.Windows.Forms.Label lblSample;
        private System.Windows.Forms.CheckBox chkboxHostTitle;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblBegin;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.TextBox txtboxEnd;
        private System.Windows.Forms.TextBox txtboxBegin;
        private System.Windows.Forms.TextBox txtboxSep;
        private System.Windows.Forms.Label ulblTitle;
        private Infragistics.Win.Misc.UltraButton ubtnRename;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private System.Windows.Forms.Label lblCurrFile;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblDuplicateFiles;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base class
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel holds the title, the three convention boxes, the order
        /// check box and the rename row. Below it, a splitter separates the original-names grid on
        /// the left from the preview grid on the right. It also wires the Load, VisibleChanged,
        /// text, check box, button and grid layout handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ubtnRename = new Infragistics.Win.Misc.UltraButton();
            lblCurrFile = new System.Windows.Forms.Label();
            lblSample = new System.Windows.Forms.Label();
            ulblDuplicateFiles = new Infragistics.Win.Misc.UltraLabel();
            chkboxHostTitle = new System.Windows.Forms.CheckBox();
            ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            txtboxEnd = new System.Windows.Forms.TextBox();
            txtboxBegin = new System.Windows.Forms.TextBox();
            txtboxSep = new System.Windows.Forms.TextBox();
            lblSeparator = new System.Windows.Forms.Label();
            lblBegin = new System.Windows.Forms.Label();
            lblEnd = new System.Windows.Forms.Label();
            ulblTitle = new System.Windows.Forms.Label();
            ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            ugOrig = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ulblOrigFiles = new Infragistics.Win.Misc.UltraLabel();
            ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            ulblNewFiles = new Infragistics.Win.Misc.UltraLabel();
            ugNew = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(components);
            ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGridBagLayoutPanel1).BeginInit();
            ultraGridBagLayoutPanel1.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ugOrig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ugNew).BeginInit();
            SuspendLayout();
            // 
            // ultraPanel1
            // 
            ultraPanel1.AutoScroll = true;
            ultraPanel1.ClientArea.Controls.Add(ubtnHelp);
            ultraPanel1.ClientArea.Controls.Add(flowLayoutPanel1);
            ultraPanel1.ClientArea.Controls.Add(chkboxHostTitle);
            ultraPanel1.ClientArea.Controls.Add(ultraGridBagLayoutPanel1);
            ultraPanel1.ClientArea.Controls.Add(ulblTitle);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(836, 210);
            ultraPanel1.TabIndex = 0;
            // 
            // ubtnHelp
            // 
            ubtnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.FontData.Name = "Webdings";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            ubtnHelp.Appearance = appearance1;
            ubtnHelp.AutoSize = true;
            ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ubtnHelp.Location = new System.Drawing.Point(801, 0);
            ubtnHelp.Name = "ubtnHelp";
            ubtnHelp.ShowFocusRect = false;
            ubtnHelp.ShowOutline = false;
            ubtnHelp.Size = new System.Drawing.Size(35, 29);
            ubtnHelp.TabIndex = 26;
            ubtnHelp.Text = "i";
            ubtnHelp.UseAppStyling = false;
            ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ubtnHelp.Click += new System.EventHandler(ubtnHelp_Click);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(ubtnRename);
            flowLayoutPanel1.Controls.Add(lblCurrFile);
            flowLayoutPanel1.Controls.Add(lblSample);
            flowLayoutPanel1.Controls.Add(ulblDuplicateFiles);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 134);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            flowLayoutPanel1.Size = new System.Drawing.Size(836, 64);
            flowLayoutPanel1.TabIndex = 13;
            flowLayoutPanel1.WrapContents = false;
            // 
            // ubtnRename
            // 
            ubtnRename.AutoSize = true;
            ubtnRename.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ubtnRename.Location = new System.Drawing.Point(3, 13);
            ubtnRename.Name = "ubtnRename";
            ubtnRename.Padding = new System.Drawing.Size(10, 5);
            ubtnRename.Size = new System.Drawing.Size(129, 38);
            ubtnRename.TabIndex = 8;
            ubtnRename.Text = "Rename All Files";
            ubtnRename.Click += new System.EventHandler(ubtnRename_Click);
            // 
            // lblCurrFile
            // 
            lblCurrFile.AutoSize = true;
            lblCurrFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCurrFile.Location = new System.Drawing.Point(138, 10);
            lblCurrFile.Name = "lblCurrFile";
            lblCurrFile.Padding = new System.Windows.Forms.Padding(30, 10, 0, 10);
            lblCurrFile.Size = new System.Drawing.Size(198, 37);
            lblCurrFile.TabIndex = 11;
            lblCurrFile.Text = "Current Filename Format:";
            // 
            // lblSample
            // 
            lblSample.AutoSize = true;
            lblSample.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSample.Location = new System.Drawing.Point(342, 10);
            lblSample.Name = "lblSample";
            lblSample.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            lblSample.Size = new System.Drawing.Size(47, 37);
            lblSample.TabIndex = 7;
            lblSample.Text = "NAME";
            // 
            // ulblDuplicateFiles
            // 
            appearance2.BackColor = System.Drawing.Color.DarkOrange;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            ulblDuplicateFiles.Appearance = appearance2;
            ulblDuplicateFiles.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ulblDuplicateFiles.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            ulblDuplicateFiles.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ulblDuplicateFiles.Location = new System.Drawing.Point(412, 13);
            ulblDuplicateFiles.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            ulblDuplicateFiles.Name = "ulblDuplicateFiles";
            ulblDuplicateFiles.Size = new System.Drawing.Size(253, 27);
            ulblDuplicateFiles.TabIndex = 12;
            ulblDuplicateFiles.Text = "Renaming will create duplicate files";
            // 
            // chkboxHostTitle
            // 
            chkboxHostTitle.AutoSize = true;
            chkboxHostTitle.Dock = System.Windows.Forms.DockStyle.Top;
            chkboxHostTitle.Location = new System.Drawing.Point(0, 97);
            chkboxHostTitle.Name = "chkboxHostTitle";
            chkboxHostTitle.Padding = new System.Windows.Forms.Padding(20, 10, 0, 10);
            chkboxHostTitle.Size = new System.Drawing.Size(836, 37);
            chkboxHostTitle.TabIndex = 6;
            chkboxHostTitle.Text = "Use Title/Hostname (Default is Hostname/Title)";
            chkboxHostTitle.UseVisualStyleBackColor = true;
            chkboxHostTitle.CheckedChanged += new System.EventHandler(chkboxHostTitle_CheckedChanged);
            // 
            // ultraGridBagLayoutPanel1
            // 
            ultraGridBagLayoutPanel1.Controls.Add(txtboxEnd);
            ultraGridBagLayoutPanel1.Controls.Add(txtboxBegin);
            ultraGridBagLayoutPanel1.Controls.Add(txtboxSep);
            ultraGridBagLayoutPanel1.Controls.Add(lblSeparator);
            ultraGridBagLayoutPanel1.Controls.Add(lblBegin);
            ultraGridBagLayoutPanel1.Controls.Add(lblEnd);
            ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 13);
            ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(836, 84);
            ultraGridBagLayoutPanel1.TabIndex = 12;
            // 
            // txtboxEnd
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Bottom = 5;
            gridBagConstraint1.Insets.Left = 24;
            gridBagConstraint1.OriginX = 2;
            gridBagConstraint1.OriginY = 1;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(txtboxEnd, gridBagConstraint1);
            txtboxEnd.Location = new System.Drawing.Point(484, 45);
            txtboxEnd.Name = "txtboxEnd";
            ultraGridBagLayoutPanel1.SetPreferredSize(txtboxEnd, new System.Drawing.Size(192, 20));
            txtboxEnd.Size = new System.Drawing.Size(352, 20);
            txtboxEnd.TabIndex = 2;
            txtboxEnd.TextChanged += new System.EventHandler(txtboxEnd_TextChanged);
            // 
            // txtboxBegin
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Bottom = 5;
            gridBagConstraint2.Insets.Left = 24;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 1;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(txtboxBegin, gridBagConstraint2);
            txtboxBegin.Location = new System.Drawing.Point(150, 45);
            txtboxBegin.Name = "txtboxBegin";
            ultraGridBagLayoutPanel1.SetPreferredSize(txtboxBegin, new System.Drawing.Size(168, 20));
            txtboxBegin.Size = new System.Drawing.Size(310, 20);
            txtboxBegin.TabIndex = 1;
            txtboxBegin.TextChanged += new System.EventHandler(txtboxBegin_TextChanged);
            // 
            // txtboxSep
            // 
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Bottom = 5;
            gridBagConstraint3.Insets.Left = 24;
            gridBagConstraint3.OriginX = 0;
            gridBagConstraint3.OriginY = 1;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(txtboxSep, gridBagConstraint3);
            txtboxSep.Location = new System.Drawing.Point(24, 45);
            txtboxSep.Name = "txtboxSep";
            ultraGridBagLayoutPanel1.SetPreferredSize(txtboxSep, new System.Drawing.Size(48, 20));
            txtboxSep.Size = new System.Drawing.Size(102, 20);
            txtboxSep.TabIndex = 0;
            txtboxSep.TextChanged += new System.EventHandler(txtboxSep_TextChanged);
            // 
            // lblSeparator
            // 
            lblSeparator.AutoSize = true;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Bottom = 10;
            gridBagConstraint4.Insets.Left = 20;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(lblSeparator, gridBagConstraint4);
            lblSeparator.Location = new System.Drawing.Point(20, 10);
            lblSeparator.Name = "lblSeparator";
            ultraGridBagLayoutPanel1.SetPreferredSize(lblSeparator, new System.Drawing.Size(53, 13));
            lblSeparator.Size = new System.Drawing.Size(53, 13);
            lblSeparator.TabIndex = 3;
            lblSeparator.Text = "Separator";
            // 
            // lblBegin
            // 
            lblBegin.AutoSize = true;
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Bottom = 10;
            gridBagConstraint5.Insets.Left = 20;
            gridBagConstraint5.OriginX = 1;
            gridBagConstraint5.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(lblBegin, gridBagConstraint5);
            lblBegin.Location = new System.Drawing.Point(146, 10);
            lblBegin.Name = "lblBegin";
            ultraGridBagLayoutPanel1.SetPreferredSize(lblBegin, new System.Drawing.Size(111, 13));
            lblBegin.Size = new System.Drawing.Size(111, 13);
            lblBegin.TabIndex = 4;
            lblBegin.Text = "Beginning of Filename";
            // 
            // lblEnd
            // 
            lblEnd.AutoSize = true;
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Bottom = 10;
            gridBagConstraint6.Insets.Left = 20;
            gridBagConstraint6.OriginX = 2;
            gridBagConstraint6.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(lblEnd, gridBagConstraint6);
            lblEnd.Location = new System.Drawing.Point(480, 10);
            lblEnd.Name = "lblEnd";
            ultraGridBagLayoutPanel1.SetPreferredSize(lblEnd, new System.Drawing.Size(83, 13));
            lblEnd.Size = new System.Drawing.Size(83, 13);
            lblEnd.TabIndex = 5;
            lblEnd.Text = "End of Filename";
            // 
            // ulblTitle
            // 
            ulblTitle.AutoSize = true;
            ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            ulblTitle.Location = new System.Drawing.Point(0, 0);
            ulblTitle.Name = "ulblTitle";
            ulblTitle.Size = new System.Drawing.Size(497, 13);
            ulblTitle.TabIndex = 9;
            ulblTitle.Text = "Define a naming convention below to rename all files using hostname and STIG info from the CKL/CKLB";
            // 
            // ultraSplitter1
            // 
            ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraSplitter1.Location = new System.Drawing.Point(0, 210);
            ultraSplitter1.Name = "ultraSplitter1";
            ultraSplitter1.RestoreExtent = 100;
            ultraSplitter1.Size = new System.Drawing.Size(836, 6);
            ultraSplitter1.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            ultraPanel2.ClientArea.Controls.Add(ugOrig);
            ultraPanel2.ClientArea.Controls.Add(ulblOrigFiles);
            ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            ultraPanel2.Location = new System.Drawing.Point(0, 216);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(408, 512);
            ultraPanel2.TabIndex = 2;
            // 
            // ugOrig
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ugOrig.DisplayLayout.Appearance = appearance3;
            ugOrig.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ugOrig.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            ugOrig.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            ugOrig.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            ugOrig.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            ugOrig.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            ugOrig.DisplayLayout.MaxColScrollRegions = 1;
            ugOrig.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            ugOrig.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            ugOrig.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            ugOrig.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ugOrig.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            ugOrig.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ugOrig.DisplayLayout.Override.CellAppearance = appearance10;
            ugOrig.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ugOrig.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            ugOrig.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            ugOrig.DisplayLayout.Override.HeaderAppearance = appearance12;
            ugOrig.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ugOrig.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            ugOrig.DisplayLayout.Override.RowAppearance = appearance13;
            ugOrig.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            ugOrig.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            ugOrig.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ugOrig.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ugOrig.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ugOrig.Dock = System.Windows.Forms.DockStyle.Fill;
            ugOrig.Location = new System.Drawing.Point(0, 36);
            ugOrig.Name = "ugOrig";
            ugOrig.Size = new System.Drawing.Size(408, 476);
            ugOrig.TabIndex = 1;
            ugOrig.Text = "ultraGrid1";
            ugOrig.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ugOrig_InitializeLayout);
            // 
            // ulblOrigFiles
            // 
            ulblOrigFiles.AutoSize = true;
            ulblOrigFiles.Dock = System.Windows.Forms.DockStyle.Top;
            ulblOrigFiles.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ulblOrigFiles.Location = new System.Drawing.Point(0, 0);
            ulblOrigFiles.Name = "ulblOrigFiles";
            ulblOrigFiles.Padding = new System.Drawing.Size(5, 5);
            ulblOrigFiles.Size = new System.Drawing.Size(408, 36);
            ulblOrigFiles.TabIndex = 2;
            ulblOrigFiles.Text = "Original File Names";
            // 
            // ultraSplitter2
            // 
            ultraSplitter2.Location = new System.Drawing.Point(408, 216);
            ultraSplitter2.Name = "ultraSplitter2";
            ultraSplitter2.RestoreExtent = 0;
            ultraSplitter2.Size = new System.Drawing.Size(6, 512);
            ultraSplitter2.TabIndex = 3;
            // 
            // ulblNewFiles
            // 
            ulblNewFiles.AutoSize = true;
            ulblNewFiles.Dock = System.Windows.Forms.DockStyle.Top;
            ulblNewFiles.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ulblNewFiles.Location = new System.Drawing.Point(414, 216);
            ulblNewFiles.Name = "ulblNewFiles";
            ulblNewFiles.Padding = new System.Drawing.Size(5, 5);
            ulblNewFiles.Size = new System.Drawing.Size(422, 36);
            ulblNewFiles.TabIndex = 4;
            ulblNewFiles.Text = "New Filenames";
            // 
            // ugNew
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ugNew.DisplayLayout.Appearance = appearance15;
            ugNew.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ugNew.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            ugNew.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            ugNew.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            ugNew.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            ugNew.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            ugNew.DisplayLayout.MaxColScrollRegions = 1;
            ugNew.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            ugNew.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            ugNew.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            ugNew.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ugNew.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            ugNew.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ugNew.DisplayLayout.Override.CellAppearance = appearance22;
            ugNew.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ugNew.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            ugNew.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            ugNew.DisplayLayout.Override.HeaderAppearance = appearance24;
            ugNew.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ugNew.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            ugNew.DisplayLayout.Override.RowAppearance = appearance25;
            ugNew.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            ugNew.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            ugNew.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ugNew.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ugNew.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ugNew.Dock = System.Windows.Forms.DockStyle.Fill;
            ugNew.Location = new System.Drawing.Point(414, 252);
            ugNew.Name = "ugNew";
            ugNew.Size = new System.Drawing.Size(422, 476);
            ugNew.TabIndex = 5;
            ugNew.Text = "ultraGrid2";
            ugNew.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ugNew_InitializeLayout);
            // 
            // ultraProgressBar1
            // 
            ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            ultraProgressBar1.Location = new System.Drawing.Point(256, 400);
            ultraProgressBar1.Name = "ultraProgressBar1";
            ultraProgressBar1.Size = new System.Drawing.Size(312, 32);
            ultraProgressBar1.TabIndex = 25;
            ultraProgressBar1.Text = "[Formatted]";
            // 
            // ucRenameFiles
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScroll = true;
            AutoScrollMinSize = new System.Drawing.Size(816, 698);
            Controls.Add(ultraProgressBar1);
            Controls.Add(ugNew);
            Controls.Add(ulblNewFiles);
            Controls.Add(ultraSplitter2);
            Controls.Add(ultraPanel2);
            Controls.Add(ultraSplitter1);
            Controls.Add(ultraPanel1);
            Name = "ucRenameFiles";
            Size = new System.Drawing.Size(836, 728);
            Load += new System.EventHandler(ucRenameFiles_Load);
            VisibleChanged += new System.EventHandler(ucRenameFiles_VisibleChanged);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ClientArea.PerformLayout();
            ultraPanel1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGridBagLayoutPanel1).EndInit();
            ultraGridBagLayoutPanel1.ResumeLayout(false);
            ultraGridBagLayoutPanel1.PerformLayout();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ClientArea.PerformLayout();
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ugOrig).EndInit();
            ((System.ComponentModel.ISupportInitialize)ugNew).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
