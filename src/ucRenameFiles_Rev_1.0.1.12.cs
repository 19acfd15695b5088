/*
 * Previews and applies a naming convention for loaded checklist files. A separator, begin text,
 * end text and a hostname/title order checkbox are saved to user settings on every change. Each
 * change rebuilds a preview table of proposed names from the rows of _dtHostInfo, grouped by file
 * path, and flags names that would collide. The rename button runs the same name-building step,
 * moves each file whose path would change, then removes the old paths from the loaded set and
 * loads the moved files again. The preview and the rename both call
 * renameCKLService.getNewHostname with the same settings, so the preview matches what the rename
 * will produce.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Properties;
using ZentaTia.DataLoading;
using static ZentaTia.DataLoading.loadCKLs;
using static ZentaTia.DataServices.renameCKLService;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using static ZentaTia.DataTables.tablesCKL;
using Infragistics.Win.Peek;

namespace ZentaTia
{
    public partial class ucRenameFiles : BaseUserControl
    {
        /// <summary>
        /// Holds one "Filename" row per proposed name. Because it is static, every instance of this
        /// control shares and refills the same table.
        /// </summary>
        private static readonly DataTable dtNewFiles = new DataTable();

        public ucRenameFiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts event wiring and styling together and waits for both before Load finishes.
        /// </summary>
        private async void ucRenameFiles_Load(object sender, EventArgs e)
        {
            var eventsTask = loadEvents();
            var colorsTask = SetColors();
            await Task.WhenAll(eventsTask, colorsTask);
        }

        /// <summary>
        /// Contains no await, so it completes synchronously before SetColors gets going.
        /// </summary>
        private async Task loadEvents()
        {
            // Every later style change from the options screen reruns SetColors, so the grids,
            // labels and inputs pick up the new preset.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            ultraProgressBar1.Visible = false;
            // The column is added only the first time, because the static table outlives each
            // control instance.
            if (dtNewFiles.Columns.Count == 0)
            {
                dtNewFiles.Columns.Add("Filename", typeof(string));
            }
            ugOrig.DataSource = _dtFiles;
            ugNew.DataSource = dtNewFiles;

            // Setting these values raises the TextChanged and CheckedChanged handlers whenever a
            // value differs from the current one. Those handlers save the settings again and
            // refresh both the sample and the preview.
            txtboxSep.Text = Settings.Default.NamingConvSep;
            txtboxBegin.Text = Settings.Default.NamingConvBegin;
            txtboxEnd.Text = Settings.Default.NamingConvEnd;
            chkboxHostTitle.Checked = Settings.Default.NamingConvStigCheck;

            this.ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        /// <summary>
        /// Runs only when the control becomes visible. It rebinds the original grid so it shows the
        /// current _dtFiles, then rebuilds the sample and the preview.
        /// </summary>
        private async void ucRenameFiles_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;

            ugOrig.DataSource = _dtFiles;
            sampleHostName();
            setHostnames();
            await Style.setGridPromptTotal(ugOrig);
        }


        /// <summary>
        /// Font sizes are based on the FontAllOther setting. Grid headings and the title are drawn
        /// 2 points larger and bold, for example 9pt becomes 11pt.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugOrig);
            await style.applyPreset(ugNew);
            float fntsize = Settings.Default.FontAllOther.Size;
            UltraLabel[] ulblNames = { ulblNewFiles, ulblOrigFiles };
            foreach (UltraLabel ulbl in ulblNames)
            {
                await style.styleLabel(ulbl);
                ulbl.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            TextBox[] tboxnames = { txtboxSep, txtboxBegin, txtboxEnd };
            foreach (TextBox tboxname in tboxnames)
            {
                await style.styleTextBox(tboxname);


            }
            foreach (Label lblname in new Label[] { lblSeparator, lblBegin, lblEnd, lblCurrFile, lblSample })
            {
                lblname.ForeColor = Settings.Default.ColorTextSubTab;
                lblname.Font = new Font(Settings.Default.FontAllOther, FontStyle.Bold);
            }
            ulblTitle.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblTitle.ForeColor = Settings.Default.ColorTextSubTab;
            await style.styleCheckbox(chkboxHostTitle);
            await style.styleButton(ubtnRename);

        }

        #region NamingText

        /// <summary>
        /// Each keystroke saves settings and rebuilds the full preview, so the cost grows with the
        /// number of loaded files.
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

        
        /// <summary>
        /// Feeds fixed placeholder values (version 1, release 1, empty site and instance, single
        /// entry, .ckl) through the same name builder. The label therefore shows the pattern alone,
        /// not any real file.
        /// </summary>
        private void sampleHostName()
        {
            RenameCKLConfig c = new RenameCKLConfig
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
            renameCKLService ss = new renameCKLService();

            lblSample.Text = ss.getNewHostname(c);
        }

        /// <summary>
        /// One entry per file path, built from the first host-info row of that path.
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
        };

        /// <summary>
        /// Groups the rows of _dtHostInfo by "Filename/Path", so each file yields exactly one
        /// entry. multiple is true when two or more rows share a path; a path with 3 rows gives
        /// true and a path with 1 row gives false. Every other field comes from the first row of
        /// the group.
        /// </summary>
        List<FileNameData> GetNewFileNames()
        {
            return (from g in _dtHostInfo.AsEnumerable().GroupBy(g => g.Field<string>("Filename/Path"))
                    select new FileNameData
                    {
                        hostname = g.Select(v => v.Field<string>("Hostname")).FirstOrDefault(),
                        site = g.Select(v => v.Field<string>("Site")).FirstOrDefault() == "" ? "" : g.Select(v => v.Field<string>("Site")).FirstOrDefault(),
                        instance = g.Select(v => v.Field<string>("Instance")).FirstOrDefault() == "" ? "" : g.Select(v => v.Field<string>("Instance")).FirstOrDefault(),
                        stig = g.Select(v => v.Field<string>("STIGID")).FirstOrDefault(),
                        version = g.Select(v => v.Field<float>("Version")).FirstOrDefault(),
                        release = g.Select(v => v.Field<float>("Release")).FirstOrDefault(),
                        filenamepath = g.Select(v => v.Field<string>("Filename/Path")).FirstOrDefault(),
                        multiple = g.Select(v => v.Field<string>("Filename/Path")).Count() == 1 ? false : true

                    }).ToList();

        }


        /// <summary>
        /// Rebuilds the preview grid from scratch. The UI values are copied into locals first, so
        /// the parallel loop body reads only those locals and the file entries.
        /// </summary>
        private async void setHostnames()
        {
            List<FileNameData> r = GetNewFileNames();

            // The grid is detached while the shared table is cleared and refilled, then rebound
            // once at the end.
            ugNew.DataSource = null;
            dtNewFiles.Clear();
            bool hostTitle = chkboxHostTitle.Checked;
            string beginText = txtboxBegin.Text;
            string endText = txtboxEnd.Text;
            string sepText = txtboxSep.Text;
            var newfiles = new ConcurrentBag<string>();
            Parallel.ForEach(r, (file) =>
            {
                // Version and release are truncated to int here, so a stored 2.9 is passed as 2.
                // The extension of the current path is kept as the file type.
                RenameCKLConfig c = new RenameCKLConfig
                {
                    hostname = file.hostname,
                    stig = file.stig,
                    version = (int)file.version,
                    release = (int)file.release,
                    site = file.site,
                    instance = file.instance,
                    multiple = file.multiple,
                    hosttitle = hostTitle,
                    begin = beginText,
                    end = endText,
                    separator = sepText,
                    filetype = System.IO.Path.GetExtension(file.filenamepath)
                };
                renameCKLService ss = new renameCKLService();

                var newhostname = ss.getNewHostname(c);
                newfiles.Add(newhostname);
            });

            // ConcurrentBag does not keep insertion order, so display order comes from the
            // Filename sort on the default view.
            foreach (string f in newfiles)
            {
                dtNewFiles.Rows.Add(f);
            }
            dtNewFiles.DefaultView.Sort = "Filename";
            ugNew.DataSource = dtNewFiles;
            // Runs after the grid is rebound, because showdups colours cells of rows in ugNew.
            showdups();
            await Style.setGridPromptTotal(ugNew);
        }
                

        /// <summary>
        /// Renames files in two phases, each with its own progress range: a parallel move, then a
        /// reload of the moved files.
        /// </summary>
        private async void ubtnRename_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The first progress maximum is the row count of _dtFiles. The bar is set only once,
            // to the final counter, after the parallel loop.
            int count = _dtFiles.Rows.Count;
            ultraProgressBar1.Visible = true;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = count;
            ultraProgressBar1.Text = "Renaming files";

            List<FileNameData> r = GetNewFileNames();

            var removefiles = new ConcurrentBag<string>();
            var newfiles = new ConcurrentBag<string>();
            
            int COUNTER = 0;
            bool hostTitle = chkboxHostTitle.Checked;
            string beginText = txtboxBegin.Text;
            string endText = txtboxEnd.Text;
            string sepText = txtboxSep.Text;
            object moveLock = new object();
            Parallel.ForEach(r, (file) =>
            {
                RenameCKLConfig c = new RenameCKLConfig
                {
                    hostname = file.hostname,
                    stig = file.stig,
                    version = (int)file.version,
                    release = (int)file.release,
                    site = file.site,
                    instance = file.instance,
                    multiple = file.multiple,
                    hosttitle = hostTitle,
                    begin = beginText,
                    end = endText,
                    separator = sepText,
                    filetype = System.IO.Path.GetExtension(file.filenamepath)
                };
                renameCKLService ss = new renameCKLService();

                var newhostname = ss.getNewHostname(c);

                // The new path keeps the original directory. Files whose computed path equals
                // their current path are not moved and are left out of both lists.
                string newfile = System.IO.Path.GetDirectoryName(file.filenamepath) + "\\" + newhostname;
                if (file.filenamepath != newfile)
                {
                    // The existence check and the move run under one lock. Without it, two
                    // parallel items aiming at the same name could both find it free, and the
                    // second move would fail.
                    lock (moveLock)
                    {
                        if (System.IO.File.Exists(newfile))
                        {
                            // When the target already exists, a different name from
                            // newFilenameFromDuplicate is used, and that name is the one recorded
                            // in newfiles.
                            newfile = filePathFunctions.newFilenameFromDuplicate(newfile);
                        }

                        System.IO.File.Move(file.filenamepath, newfile);
                    }
                    System.IO.File.SetLastWriteTime(newfile, DateTime.Now);
                    removefiles.Add(file.filenamepath);
                    newfiles.Add(newfile);
                }
                // Counts every entry, moved or not, so COUNTER ends equal to the number of
                // distinct paths.
                Interlocked.Increment(ref COUNTER);
            });
            ultraProgressBar1.Value = COUNTER;
            ultraProgressBar1.Visible = false;
            ultraProgressBar1.Value = 0;

            // The reload progress range covers only the files that were actually moved.
            int count1 = newfiles.Count;

            ultraProgressBar1.Visible = true;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = count1;
            ultraProgressBar1.Text = "Reloading renamed files";
            // The original grid is unbound while old paths are removed and new ones loaded, and
            // rebound once the reload completes.
            ugOrig.DataSource = null;

            await loadCKLs.RemoveMultipleCKLs(removefiles);

            loadCKLs c1 = new loadCKLs();

            // cklLoaded can be raised off the UI thread, so each step is marshalled onto the
            // progress bar's thread with Invoke.
            c1.cklLoaded += new ProgressChangedEventHandler((s, f) =>
            {
                ultraProgressBar1.Invoke(new Action(() =>
                {
                    ultraProgressBar1.PerformStep();
                }));
            });

            await c1.loadCKLsAsync(newfiles.ToList());
            // Rebuilds the preview from the reloaded data, so names that now match the convention
            // are shown as already in place.
            setHostnames();
            ugOrig.DataSource = _dtFiles;
            ultraProgressBar1.Visible = false;
            ultraProgressBar1.Value = 0;
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Hides the warning first, so it stays visible only if the current preview still contains
        /// a collision.
        /// </summary>
        private void showdups()
        {
            ulblDuplicateFiles.Hide();
            // Pairs each distinct proposed name with the number of rows holding it; two files both
            // producing the same name give a count of 2.
            List<jj<string, int>> dup = (from g in dtNewFiles.AsEnumerable().GroupBy(g => g.Field<string>("Filename"))
                                         select new jj<string, int>(
                                             g.Key,
                                             g.Select(i => i.Field<string>("Filename")).Count()
                                             )).ToList();
            foreach (var res in dup)
            {
                // Each row with a colliding name is coloured orange, and the warning label is
                // shown whenever at least one name repeats.
                if (res.total > 1)
                {
                    foreach (UltraGridRow row in ugNew.Rows)
                    {
                        if ((string)row.Cells["Filename"].Value == res.Key)
                        {
                            row.Cells["Filename"].Appearance.BackColor = Color.Orange;
                        }

                    }
                    ulblDuplicateFiles.Show();
                }
            }
        }

        private void ugOrig_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Skips layout while _dtFiles has no columns yet, since the column lookups below
            // expect its schema.
            if (_dtFiles.Columns.Count == 0)
            {

                return;
            }
            UltraGrid ug = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(ug, this.Name, null, null, true, null);
            if (ug != null)
            {
                // Hides every listed column and keeps it out of the column chooser, so the grid
                // offers only the remaining file columns.
                string[] hidecolumns ={ "Select", "Remove", "Updated STIG Version Available?",
                    "%Complete", "In Testplan?", "Hostname", "HostIP", "HostMAC", "HostFQDN", "Target Comment",
                    "Asset Type", "Title", "Version", "Release", "STIGID", "STIGFilename", "Filename/Path",
                    "ID", "Classification", "Web Site or DB Instance" };
                foreach (string hidecolumn in hidecolumns)
                {
                    ug.DisplayLayout.Bands[0].Columns[hidecolumn].Hidden = true;
                    ug.DisplayLayout.Bands[0].Columns[hidecolumn].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
                ug.DisplayLayout.Bands[0].Columns["Filename"].Width = 320;
            }
            ug.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void ugNew_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid ug = (UltraGrid)sender;

            // Sets the Filename width before auto-fit, which then resizes all columns to fill the
            // grid.
            ug.DisplayLayout.Bands[0].Columns["Filename"].Width = 320;
            ug.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;            
            ug.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

        }

        /// <summary>
        /// Opens the help popup for this screen, anchored to the button that was clicked.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("14-001").Show((sender as UltraButton), PeekLocation.Default);
        }
    }
}
