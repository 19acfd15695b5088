/*
 * Lists loaded CKLs whose host data differs from the test plan and writes the plan values into
 * them. On open, plan rows are grouped by hostname and CKL host rows are matched to them, one per
 * file, keeping only files where one of five fields differs. The UPDATE cell button, Update
 * Selected and Update All write through editService, then remove and reload the written CKLs and
 * rebuild the list, so fixed files drop out. Reads the static tables tablesTestPlan._dtTestPlan
 * and tablesCKL._dtHostInfo; the grid stays bound to the one table dt, which is cleared and
 * refilled, never replaced.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataEdits;
using ZentaTia.DataTables;
using static ZentaTia.Grid_Functions.GridSorting;

namespace ZentaTia
{
    /// <summary>
    /// Writes the test plan host information (IP, MAC, FQDN, target comment, asset type) into the
    /// loaded CKLs of the same host. Only CKLs whose values differ from the plan are listed.
    /// </summary>
    public partial class PopupTestplanSynctoCKL : Form
    {
        /// <summary>
        /// Bound once in the constructor; loadHostInformation clears and refills it so the binding
        /// and grid layout persist.
        /// </summary>
        private readonly DataTable dt = new DataTable();

        public PopupTestplanSynctoCKL()
        {
            InitializeComponent();
            this.CenterToParent();
            this.ShowIcon = false;

            setColors();
            // Columns must exist before rows are added by position and before binding, since
            // InitializeLayout looks its columns up by key.
            addDTColumns();
            // This call is not awaited, but everything before its final await runs synchronously,
            // so dt is already filled when it is bound on the next line.
            loadHostInformation();

            ultraGrid1.DataSource = dt;
            Style.setGridPromptTotal(ultraGrid1);
            // Keeps the row-total prompt in step with the rows left visible by a filter.
            ultraGrid1.AfterRowFilterChanged += async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };
        }

        private async void setColors()
        {
            this.BackColor = Properties.Settings.Default.ColorSubTab;
            Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnUpdateAll);
            await style.styleButton(ubtnSelected);
            await style.styleLabel(ulblMain);
            ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);
            await style.styleLabel(ulblSub);

            Text = "Update CKLs with Host Information from the Testplan";
            ulblMain.Text = "Use the options below to update host information in the loaded CKLs with information from the testplan";
            ulblSub.Text = "Only CKLs that do not match the testplan will be listed";
        }

        private void addDTColumns()
        {
            // Select and UPDATE are created without a type, so they are string columns; Select
            // holds "False" or "True", which is why it is read back with bool.Parse.
            dt.Columns.Add("Select").DefaultValue = false;
            // Holds the caption "UPDATE" shown on each row's button.
            dt.Columns.Add("UPDATE");
            // The column order from here on must match the positional Rows.Add in
            // loadHostInformation.
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("IP (Testplan)", typeof(string));
            dt.Columns.Add("IP (CKL)", typeof(string));
            dt.Columns.Add("MAC (Testplan)", typeof(string));
            dt.Columns.Add("MAC (CKL)", typeof(string));
            dt.Columns.Add("FQDN (Testplan)", typeof(string));
            dt.Columns.Add("FQDN (CKL)", typeof(string));
            dt.Columns.Add("Target Comment (Testplan)", typeof(string));
            dt.Columns.Add("Target Comment (CKL)", typeof(string));
            dt.Columns.Add("Asset Type (Testplan)", typeof(string));
            dt.Columns.Add("Asset Type (CKL)", typeof(string));
            dt.Columns.Add("Filename/Path", typeof(string));
        }

        /// <summary>
        /// One row per loaded CKL whose hostname is in the plan (ignoring case) and whose host
        /// values differ from the plan's first row for that host.
        /// </summary>
        private async Task loadHostInformation()
        {
            dt.Clear();

            // Hostnames compare ignoring case, and a null hostname becomes "". When the plan has
            // "WEB01" and "web01", they form one key and the first of those rows supplies the
            // values.
            var tphosts = tablesTestPlan._dtTestPlan.AsEnumerable()
                .GroupBy(g => g.Field<string>("Hostname") ?? "", StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

            // A CKL with a null hostname matches only a plan row whose hostname is null or empty.
            // Grouping by file path keeps one row per CKL file, its first, whose hostname picks
            // the plan row. A file is listed when any of the five pairs differs.
            var query = tablesCKL._dtHostInfo.AsEnumerable()
                .Where(ckl => tphosts.ContainsKey(ckl.Field<string>("Hostname") ?? ""))
                .GroupBy(ckl => ckl.Field<string>("Filename/Path"))
                .Select(g => new { CKL = g.First(), TP = tphosts[g.First().Field<string>("Hostname") ?? ""] })
                .Where(s => !same(s.TP, "ip", s.CKL, "HostIP") || !same(s.TP, "mac", s.CKL, "HostMAC") || !same(s.TP, "fqdn", s.CKL, "HostFQDN")
                    || !same(s.TP, "targetcomment", s.CKL, "Target Comment") || !same(s.TP, "assettype", s.CKL, "Asset Type"));

            foreach (var row in query)
            {
                // Values are added in the column order of addDTColumns; each Testplan value sits
                // next to its CKL value.
                dt.Rows.Add(false, "UPDATE", row.CKL["Hostname"],
                    row.TP["ip"], row.CKL["HostIP"],
                    row.TP["mac"], row.CKL["HostMAC"],
                    row.TP["fqdn"], row.CKL["HostFQDN"],
                    row.TP["targetcomment"], row.CKL["Target Comment"],
                    row.TP["assettype"], row.CKL["Asset Type"],
                    row.CKL["Filename/Path"]);
            }
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private static bool same(DataRow tp, string tpcol, DataRow ckl, string cklcol)
        {
            return string.Equals(tp.Field<string>(tpcol) ?? "", ckl.Field<string>(cklcol) ?? "", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes the "(Testplan)" values of the row into its CKL file.
        /// </summary>
        private async Task updateCKL(UltraGridRow row)
        {
            // One file per call. The keys are what editService receives, and the values are the
            // grid's displayed cell text, not the underlying DataRow values.
            await new editService().EditCKLHostInformation(new List<string> { row.Cells["Filename/Path"].Text }, new Dictionary<string, string>
            {
                { "ip", row.Cells["IP (Testplan)"].Text },
                { "mac", row.Cells["MAC (Testplan)"].Text },
                { "fqdn", row.Cells["FQDN (Testplan)"].Text },
                { "comments", row.Cells["Target Comment (Testplan)"].Text },
                { "type", row.Cells["Asset Type (Testplan)"].Text }
            });
        }

        /// <summary>
        /// Updates the rows (all or only the selected), then removes and reloads their CKLs so the
        /// loaded tables show the written values.
        /// </summary>
        private async Task updateRows(bool selectedOnly)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only paths whose write completed are collected, so a row that throws is neither
            // removed nor reloaded.
            ConcurrentBag<string> ckls = new ConcurrentBag<string>();
            // Enumerating data and group-by rows together reaches rows nested under group-by
            // headers when the grid is grouped; the headers themselves are skipped below.
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow))
            {
                if (row.IsGroupByRow)
                    continue;
                try
                {
                    // Update All never reads Select; otherwise a Select text that fails to parse
                    // lands in the catch, shows the message, and the loop moves to the next row.
                    if (!selectedOnly || bool.Parse(row.Cells["Select"].Text))
                    {
                        await updateCKL(row);
                        ckls.Add(row.Cells["Filename/Path"].Text);
                    }
                }
                catch
                {
                    MessageBox.Show("Error opening this item");
                }
            }

            // Removal and reload run once, after every write, and only for the collected paths.
            await DataLoading.loadCKLs.RemoveMultipleCKLs(ckls);
            await new DataLoading.loadCKLs().loadCKLsAsync(ckls.ToList());

            // Rebuilding drops the written CKLs that now match the plan.
            await loadHostInformation();
            Cursor.Current = Cursors.Default;
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            // The Select header check box below lets one click tick or clear the column.
            ultraGrid1.DisplayLayout.Bands[0].Columns["UPDATE"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;

            UltraGridBand band = ultraGrid1.DisplayLayout.Bands[0];
            // Each IP column gets its own IPColumnSortComparer, built with the key of the column
            // it sorts.
            band.Columns["IP (CKL)"].SortComparer = new IPColumnSortComparer("IP (CKL)");
            band.Columns["IP (Testplan)"].SortComparer = new IPColumnSortComparer("IP (Testplan)");
        }

        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Clicks on any other button column are ignored.
            if (e.Cell.Column.Key == "UPDATE")
            {
                UltraGridRow row = e.Cell.Row;
                // The path is read once and used for both the removal and the reload of this
                // single file.
                string fname = row.Cells["Filename/Path"].Text;
                await updateCKL(row);
                await DataLoading.loadCKLs.RemoveCKL(fname);
                await new DataLoading.loadCKLs().loadCKLsAsync(new List<string> { fname });
                await loadHostInformation();
            }
        }

        private async void ubtnSelected_Click(object sender, EventArgs e)
        {
            await updateRows(true);
        }

        private async void ubtnUpdateAll_Click(object sender, EventArgs e)
        {
            await updateRows(false);
        }

        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The Select value of the active selected row decides the new state, and every
            // selected data row is set to its opposite. With three rows selected and the active
            // one unticked, all three become ticked. If the active row is not selected, status
            // stays false and all are ticked.
            bool status = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    status = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !status;
                }
            }
        }
    }
}
