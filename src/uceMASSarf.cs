/*
 * Lists loaded checklist files in a grid, colors cells that show problems, and exports either all
 * files or only the checked ones through eMASSReportService, using a report name and a save folder
 * kept in application settings. Load wires the events and applies styles. Each time the control
 * becomes visible it refreshes testplan status, runs the coloring passes in gridLoadActions and
 * binds tablesCKL._dtFiles to the grid. Sorting, moving columns, clearing filters and closing the
 * column chooser each save the grid layout with Style.SaveGridAsXML, keyed by the control's Name.
 * Selecting rows flips their Select checkboxes, and exportFiles reads those checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.FileActions;
using ZentaTia.DataTables;
using static ZentaTia.Grid_Functions.GridSorting;

namespace ZentaTia
{
    public partial class uceMASSarf : BaseUserControl
    {
        /// <summary>
        /// Builds only the designer controls; settings, events and styling are applied later in the
        /// Load handler.
        /// </summary>
        public uceMASSarf()
        {
            InitializeComponent();
        }

        private async void uceMASSarf_Load(object sender, EventArgs e)
        {
			// loadEvents contains no await, so it runs to completion before SetColors starts, and
			// the saved settings are in place before any styling is done.
			await Task.WhenAll(
                loadEvents(),
				SetColors()
                );
        }

        private async Task loadEvents()
        {
            // Keeps the grid's total prompt in step with _dtFiles when rows are deleted or the
            // table is cleared, and restyles when the option styles change.
            ucOptions.stylechange             += async (s, f) => { await SetColors(); };
			tablesCKL._dtFiles.RowDeleted     += async (s, f) => { await Style.setGridPromptTotal(ugCKLs); };
			tablesCKL._dtFiles.TableCleared   += async (s, f) => { await Style.setGridPromptTotal(ugCKLs); };

			// Setting these Text values fires ValueChanged and TextChanged, which write the same
			// values back to settings.
			ultraFormattedTextEditor1.Text = Properties.Settings.Default.uceMASSarfSavePath;
            textBox1.Text = Properties.Settings.Default.uceMASSarfReportName;

			// The progress bar is hidden here, and nothing in this class shows it again.
			ultraProgressBar1.Hide();

            pbFilter.Visible = Style.filterState(ugCKLs);
        }

        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

			Style style = new Style();
			await style.applyPreset(ugCKLs);
			ugCKLs.Font = Properties.Settings.Default.FontGrid;
			float fntsize = Properties.Settings.Default.FontAllOther.Size;
			await style.styleLabel(ulblSub);
			// The heading is two points larger than the general font and bold; for example, a 9 pt
			// FontAllOther gives an 11 pt bold heading.
			ulblSub.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

			await style.styleLabel(ultraLabel1);
			await style.styleLabel(ultraLabel2);
            await style.styleUltraFormattedTextEditor(ultraFormattedTextEditor1);
			await style.styleTextBox(textBox1);

			// Grid toolbar, dashboard and export buttons each get their own preset. The help
			// button below takes only the sub-tab colors.
			Infragistics.Win.Misc.UltraButton[] buttons = new Infragistics.Win.Misc.UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
			foreach (Infragistics.Win.Misc.UltraButton btn in buttons)
				await style.styleButtonGrid(btn);

			Infragistics.Win.Misc.UltraButton[] buttons2 = new Infragistics.Win.Misc.UltraButton[] { ubtnDashHost, ubtnDashTestplan, ubtnDashWebOrDB };
			foreach (Infragistics.Win.Misc.UltraButton btnA in buttons2)
				await style.styleButtonDash(btnA);

			Infragistics.Win.Misc.UltraButton[] buttons3 = new Infragistics.Win.Misc.UltraButton[] { ubtnExportAll, ubtnExportSelected };
			foreach (Infragistics.Win.Misc.UltraButton btnB in buttons3)
				await style.styleButton(btnB);


			Infragistics.Win.Misc.UltraButton[] buttons4 = new Infragistics.Win.Misc.UltraButton[] { ubtnHelpExportSelected };
			foreach (Infragistics.Win.Misc.UltraButton btnC in buttons4)
			{
				btnC.ForeColor = Properties.Settings.Default.ColorTextSubTab;
				btnC.BackColor = Properties.Settings.Default.ColorSubTab;
			}
		}

		private async void uceMASSarf_VisibleChanged(object sender, EventArgs e)
		{
			// Runs before the visibility check, so the Select field is reset on hide as well as on
			// show.
			await loadCKLs.ResetSelectField();

			if (!Visible)
				return;

			// Status loading and coloring run only when checklist rows exist. gridLoadActions runs
			// before the DataSource assignment below, so it colors the rows already bound at that
			// moment.
			if (tablesCKL._dtCKL.Rows.Count > 0)
			{
				await loadCKLstatus.loadTestplanStatus();
				await gridLoadActions();
				await loadTestplan.updateNessusHostnames();
			}

			// An empty _dtFiles leaves the earlier DataSource in place.
			if (tablesCKL._dtFiles.Rows.Count > 0)
				ugCKLs.DataSource = tablesCKL._dtFiles;

			await Style.setGridPromptTotal(ugCKLs);
		}

		private void ubtnExportAll_Click(object sender, EventArgs e)
        {
            exportFiles(false);
        }

        private void ubtnExportSelected_Click(object sender, EventArgs e)
        {
			exportFiles(true);
        }

        private void exportFiles(bool exportselected)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Checks run in this order: file rows exist, report name is set, save path is set. The
            // first one that fails shows a message and stops the export.
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
				MessageBox.Show("No data to export", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
			if (textBox1.Text == "")
            {
				MessageBox.Show("Please enter a name for the report", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
            }
			if (ultraFormattedTextEditor1.Text == "")
            {
				MessageBox.Show("Please enter a save path", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
            }

            // The default list holds every path in _dtFiles, whatever the grid filters show. For a
            // selected export it is replaced by the checked rows that are still visible.
            var files = tablesCKL._dtFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList();
            if (exportselected)
            {
                files = getUploadCKLS(); //Checked CKLs
                if (files == null || files.Count == 0)
                {
					MessageBox.Show("No files selected", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
                }
            }

            eMASSReportService eMASSReport = new eMASSReportService();
            // The checkbox state goes in as the last argument, so the report takes the OS from the
            // testplan only when the box is ticked.
            eMASSReport.GenerateAndSaveCKLUploadReports(textBox1.Text, ultraFormattedTextEditor1.Text, files, chkboxUseTestplan.Checked);

			Cursor.Current = Cursors.Default;
        }

		/// <summary>
		/// Returns null when the grid has no rows; exportFiles treats null the same as an empty
		/// list.
		/// </summary>
		public List<string> getUploadCKLS()
		{
			if (ugCKLs.Rows.Count == 0)
				return null;

			// Enumerating group-by rows too reaches data rows nested under groups. Group headers
			// and filtered-out rows are skipped, so a checked row hidden by a filter is not
			// exported.
			var Rows = ugCKLs.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
			List<string> files = new List<string>();
			foreach (UltraGridRow Row in Rows)
			{
				if (Row.IsGroupByRow || Row.IsFilteredOut == true)
					continue;

				try
				{
					// If the Select text does not parse as a bool, a message is shown and that row
					// is left out.
					if (bool.Parse(Row.Cells["Select"].Text) == true)
					{
						string file = Row.Cells["Filename/Path"].Text;
						files.Add(file);
					}
				}
				catch
				{
					MessageBox.Show("Error removing this item");
				}
			}

			return files;
		}

		private async void ubtnReset_Click(object sender, EventArgs e)
		{
			Style style = new Style();
			// After the saved layout is reset the grid is rebound, and the coloring passes run
			// again on the new rows.
			await style.resetGrid(ugCKLs, Name);
			ugCKLs.DataSource = tablesCKL._dtFiles;
			await gridLoadActions();
			pbFilter.Hide();
			await Style.setGridPromptTotal(ugCKLs);
			style.columnsHidden(ugCKLs, ubtnColumnChoose);
		}

		/// <summary>
		/// Order matters. resetGridColors first returns every cell to its row color, and the later
		/// passes set only their own columns. gridHostToFileMatch resets Hostname before
		/// gridMultipleCKL runs, so a duplicate-CKL red on a hostname is not overwritten.
		/// </summary>
		private async Task gridLoadActions()
        {
			await resetGridColors();
			await gridMultipleSTIGver();
			await gridUpdatedSTIG();
			await gridHostToFileMatch();
			await gridDuplicateColumnValue("HostIP");
            await gridDuplicateColumnValue("HostMAC");
			await gridMultipleCKL();
        }

		/// <summary>
		/// Alternate rows use BackColor2 of the alternate appearance; other rows use BackColor of
		/// the row appearance.
		/// </summary>
		private async Task resetGridColors()
		{
			if (tablesCKL._dtFiles.Rows.Count == 0)
				return;

			var Rows = ugCKLs.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);

			foreach (UltraGridRow Row in Rows)
			{
				if (Row.IsGroupByRow)
					continue;

				foreach (UltraGridCell cell in Row.Cells)
				{
					if (Row.IsAlternate)
						cell.Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
					else
						cell.Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
				}
			}
		}

		/// <summary>
		/// Marks the STIGFilename cell of rows whose Title belongs to a STIG loaded in more than
		/// one version.
		/// </summary>
		private async Task gridMultipleSTIGver()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
                return;

            var countdupes = await StatusCKL.multipleSTIG();
            if (countdupes.Any(a => a.stigcount > 1) == false)
                return;

			var Rows = ugCKLs.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
			foreach (StatusCKL.statusMultipleSTIG sm in countdupes)
            {
                if (sm.stigcount > 1)
                {
                    foreach (UltraGridRow Row in Rows)
                    {
                        if (Row.IsGroupByRow)
                            continue;
                        // A row's color is reset only when its title is in no duplicate group, so
                        // a later pass of the loop cannot clear a warning set earlier. Example:
                        // counts {A:2, B:1}; A rows are warned, and B rows are reset.
                        if ((string)Row.Cells["Title"].Value == sm.stigtitle)
                            Row.Cells["STIGFilename"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                        else if (!countdupes.Any(a => a.stigcount > 1 && a.stigtitle == (string)Row.Cells["Title"].Value))
                            if (Row.IsAlternate)
                                Row.Cells["STIGFilename"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                            else
                                Row.Cells["STIGFilename"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }
        
		/// <summary>
		/// Marks Hostname red for hosts that have more than one CKL.
		/// </summary>
		private async Task gridMultipleCKL()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
                return;

            var countdupes = await StatusCKL.multipleCKL();
            if (countdupes.Any(a => a.cklcount > 1) == false)
                return;
            
			var Rows = ugCKLs.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
			foreach (StatusCKL.statusMultipleCKL sm in countdupes)
            {
                if (sm.cklcount > 1)
                {
                    foreach (UltraGridRow Row in Rows)
                    {
                        if (Row.IsGroupByRow)
                            continue;
                        // The grid value is lowercased, while sm.hostname is compared as it is.
                        if (Row.Cells["Hostname"].Value.ToString().ToLower() == sm.hostname)
                            Row.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                    }
                }
            }
        }
        
		/// <summary>
		/// For each data row, Hostname is first reset to its row color. If the row's Filename
		/// appears in any mismatch entry, the four host columns are warned.
		/// </summary>
		private async Task gridHostToFileMatch()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
                return;
            
			var mismatches = await StatusCKL.hostInfoNonMatching();
			var Rows = ugCKLs.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
			foreach (UltraGridRow Row in Rows)
			{
				if (Row.IsGroupByRow)
					continue;

				string filenameonly = Row.Cells["Filename"].Value.ToString();
				string filenamepath = Row.Cells["Filename"].Value.ToString();
				string gridhostname = Row.Cells["Hostname"].Value.ToString().ToLower();

				if (Row.IsAlternate)
					Row.Cells["Hostname"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
				else
					Row.Cells["Hostname"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;

				if (mismatches.AsEnumerable().Where(w => w.filenames.Contains(filenamepath)).ToList().Any())
				{
					Row.Cells["HostIP"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
					Row.Cells["HostMAC"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
					Row.Cells["HostFQDN"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
					Row.Cells["Target Comment"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
				}

				// Hostname is warned when the filename does not contain it (case-insensitive) and
				// marked bad when it is empty. Example: Filename "web01_os.ckl" with hostname
				// "WEB01" matches and stays uncolored; hostname "db02" gets the warning.
				if (gridhostname != "" && filenameonly.IndexOf(gridhostname, StringComparison.OrdinalIgnoreCase) < 0)
					Row.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
				if (gridhostname == "")
					Row.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
			}
		}

		private async Task gridUpdatedSTIG()
        {
			var Rows = ugCKLs.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
			foreach (UltraGridRow Row in Rows)
			{
				if (Row.IsGroupByRow)
					continue;

				// Only the exact text "Yes" counts as an update being available; any other value
				// gets the row color.
				if (Row.Cells["Updated STIG Version Available?"].Value.ToString() == "Yes")
					Row.Cells["Updated STIG Version Available?"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
				else if (Row.IsAlternate)
					Row.Cells["Updated STIG Version Available?"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
				else
					Row.Cells["Updated STIG Version Available?"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
			}
        }

		/// <summary>
		/// Counts how many distinct lowercase hostnames share each non-empty value of col in
		/// _dtHostInfo. Example: web01 and WEB01 with the same value become one pair, so the count
		/// is 1 and nothing is marked; web01 and db02 sharing a value give a count of 2, and every
		/// grid cell with that value is warned.
		/// </summary>
		private async Task gridDuplicateColumnValue(string col)
        {
			var dupHosts = tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>(col) != "")
				.GroupBy(r => new { host = r["Hostname"].ToString().ToLower(), colval = r[col].ToString().ToLower() })
				.Select(l => new { l.Key.host, l.Key.colval })
				.ToList()
				.AsEnumerable()
				.GroupBy(g => new { g.colval })
				.Select(m => new { m.Key.colval, countv = (m.Select(n => n.colval)).Count() })
				.ToList();

			int dupecnt = 0;
			var Rows = ugCKLs.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
			foreach (var cv in dupHosts)
			{
				if (cv.countv >= 2)
				{
					foreach (UltraGridRow Row in Rows)
					{
						if (Row.IsGroupByRow)
							continue;
						// Blank cells are skipped so they never match a shared value.
						if (Row.Cells[col].Value == null || Row.Cells[col].Value.ToString() == string.Empty)
							continue;

						if (Row.Cells[col].Value.ToString().ToLower() == cv.colval)
						{
							Row.Cells[col].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
							dupecnt++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Filters are cleared in every band before the total is recounted, then the layout is
		/// saved and the filter icon is hidden.
		/// </summary>
		private async void ubtnClrFilters_Click(object sender, EventArgs e) //ClearAllGridFilters
		{
			foreach (UltraGridBand band in ugCKLs.DisplayLayout.Bands)
				band.ColumnFilters.ClearAllFilters();

			await Style.setGridPromptTotal(ugCKLs);

			Style style = new Style();
			style.SaveGridAsXML(ugCKLs, Name);

			pbFilter.Hide();
		}

		private void ubtnColumnChoose_Click(object sender, EventArgs e)
		{
			// The dialog is modeless. The layout is saved, and the column-chooser button state
			// updated, when the dialog closes.
			var ccd = Style.colChooserDialog(ugCKLs);
			ccd.FormClosing += ColumnChoose_FormClosing;
			ccd.Show();
		}
		private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
		{
			UltraGrid grid = ugCKLs;
			Style style = new Style();
			style.SaveGridAsXML(grid, this.Name);
			style.columnsHidden(grid, ubtnColumnChoose);
		}

		private void ubtnExportExcel_Click(object sender, EventArgs e)
		{
			excelFunctions.saveGridToExcel(ugCKLs);
		}
		/// <summary>
		/// Runs when the grid binds data. It applies the saved layout and then sets column editors
		/// and visibility.
		/// </summary>
		private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGrid grid = (UltraGrid)sender;
			Style style = new Style();
			style.gridIntializeLayout(grid, this.Name);

			// Shows %Complete as a 0 to 100 progress bar in each cell.
			UltraProgressBar pbr = new UltraProgressBar();
			pbr.Maximum = 100;
			pbr.Minimum = 0;
			grid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = pbr;

			// Select becomes a checkbox column with a header checkbox. Remove and ID are hidden
			// and kept out of the column chooser.
			grid.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			grid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
			grid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
			grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
			grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
			grid.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
			grid.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            pbFilter.Visible = Style.filterState(ugCKLs);

			// HostIP is sorted with IPColumnSortComparer rather than as plain text.
			ugCKLs.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");

            grid.DisplayLayout.Bands[0].Columns["STIG Release Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
            grid.DisplayLayout.Bands[0].Columns["File Modified Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
		}

		/// <summary>
		/// Sort changes are saved to the layout XML at once.
		/// </summary>
		private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, this.Name);
		}

		private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, this.Name);
		}
		/// <summary>
		/// Recounts visible rows and shows the filter icon only while a filter is active.
		/// </summary>
		private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			await Style.setGridPromptTotal(ugCKLs);
			pbFilter.Visible = Style.filterState(ugCKLs);
		}

        private void ultraFormattedTextEditor1_ValueChanged(object sender, EventArgs e)
        {
            // Every edit is written to settings and saved immediately.
            Properties.Settings.Default.uceMASSarfSavePath = ultraFormattedTextEditor1.Text;
            Properties.Settings.Default.Save();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.uceMASSarfReportName = textBox1.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Takes the Select value of the active row among the selection and gives every selected
        /// data row the opposite value. Example: three rows selected and the active one checked, so
        /// all three become unchecked. If no selected row is active, all become checked.
        /// </summary>
        private void ugCKLs_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool isRowSelected = false;

			foreach (UltraGridRow row in ugCKLs.Selected.Rows)
			{
				if (row.IsGroupByRow == false)
				{
					if (row.IsActiveRow)
					{
                        isRowSelected = bool.Parse(row.Cells["Select"].Value.ToString());
					}
				}
			}

            foreach (UltraGridRow row in ugCKLs.Selected.Rows)
            {
                if (row.IsGroupByRow == false)
                {
                    row.Cells["Select"].Value = !isRowSelected;
                }
            }
        }

        private void ultraFormattedTextEditor1_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
			// A cancelled dialog leaves the path as it was. Choosing a folder replaces the text,
			// which ValueChanged then saves.
			using (var fbd = new FolderBrowserDialog())
			{
				if (fbd.ShowDialog() == DialogResult.OK)
				{
					ultraFormattedTextEditor1.Text = fbd.SelectedPath;
				}
			}
		}

        private void chkboxUseTestplan_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once; exportFiles reads the checkbox itself, not this setting.
            Properties.Settings.Default.uceMASSarfUseTestplan = chkboxUseTestplan.Checked;
            Properties.Settings.Default.Save();
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Opens help entry "66-001" in a peek popup anchored to the clicked button.
            var ph = classPopupHelp.popupHelp("66-001");
            ph.Show(sender as Infragistics.Win.Misc.UltraButton, PeekLocation.Default);
        }
    }
}
