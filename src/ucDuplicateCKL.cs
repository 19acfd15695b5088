using Infragistics.Documents.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using Infragistics.Win.UltraWinProgressBar;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using System.Linq;
using static ZentaTia.Grid_Functions.GridSorting;

/**
* @file ucMgrDuplicateCKL.cs
* @brief This file contains all functions relating to the Duplicate CKL GUI window
*/
namespace ZentaTia {
	/// <summary>
	/// ucDuplicateCKL Class Definition
	/// </summary>
	public partial class ucDuplicateCKL : BaseUserControl {
		DataTable dtCKLs = new DataTable();
		private readonly DataTable dtHostInfo = new DataTable();

		/// <summary>
		/// Instantiate a new instance of this User Control
		/// </summary>
		public ucDuplicateCKL()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This function takes care of actions that must be performed when the
		/// user control is loaded
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void ucDuplicateCKL_Load(object sender, EventArgs e)
		{
			// loadEvents contains no await, so it runs to completion here and binds both grids
			// before SetColors starts styling them.
			Task taskLoadEvents = loadEvents();
			Task taskSetColors = SetColors();

			await Task.WhenAll(taskLoadEvents, taskSetColors);
		}

		/// <summary>
		/// Establishes all of the event handlers we will be responding to in this GUI
		/// </summary>
		/// <returns></returns>
		private async Task loadEvents()
		{
			//Reset the gui to the correct css style when color settings are changed
			ucOptions.stylechange += async (s, f) => {
				await SetColors();
			};

			//Update total nodes label
			this.ugCKLs.AfterRowFilterChanged += async (s, f) => {
				await Style.setGridPromptTotal(this.ugCKLs);
			};
			this.dtHostInfo.RowDeleted += async (s, f) => {
				await Style.setGridPromptTotal(this.ugHostInfo);
			};
			this.dtHostInfo.TableCleared += async (s, f) => {
				await Style.setGridPromptTotal(this.ugHostInfo);
			};
			// TableNewRow fires from NewRow(), before the row is added to the table.
			this.dtHostInfo.TableNewRow += async (s, f) => {
				await Style.setGridPromptTotal(this.ugHostInfo);
			};

			this.ultraProgressBar1.Visible = false;
			this.ufteFilter.ForeColor = SystemColors.GrayText;

			// Setting Checked raises CheckedChanged when the value differs, which saves and
			// restyles again.
			this.chkboxSaveOrig.Checked = Properties.Settings.Default.ucDuplicateCKLsSaveOrig;

			//Setup Table to hold Host Information
			if (dtHostInfo.Columns.Count == 0) {
				//Columns that must exist 
				dtHostInfo.Columns.Add("Hostname", typeof(string));
				// Keep this column order. Excel and CSV imports fill the columns by position
				// (first field to Hostname, then IP, MAC, FQDN). removeDuplicateHosts and the IP
				// sort comparer look them up by name.
				dtHostInfo.Columns.Add("IP", typeof(string));
				dtHostInfo.Columns.Add("MAC", typeof(string));
				dtHostInfo.Columns.Add("FQDN", typeof(string));
			}

			//Setup Grid to hold CKLs
			this.dtCKLs = ZentaTia.DataTables.tablesCKL._dtFiles.Copy();

			this.ugCKLs.DataSource = dtCKLs;
			this.ugHostInfo.DataSource = dtHostInfo;

			//Set Panel Padding, to prevent partially transparent panel issue
			this.ultraPanel2.ClientArea.Padding = new Padding(10, 10, 10, 10);

			this.ultraPanel3.ClientArea.Padding = new Padding(10, 0, 0, 0);

			this.ultraPanel4.ClientArea.Padding = new Padding(0, 0, 10, 0);
		}

		/// <summary>
		/// This occurs whenever the tool page becomes visible, we use it to refresh
		/// all changes that may have occured to the dataset
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ucDuplicateCKL_VisibleChanged(object sender, EventArgs e)
		{
			if(this.Visible == false) return;

			// Copy gives this page its own table, so filtering here leaves the shared _dtFiles
			// view alone. The copy is retaken each time the page becomes visible to pick up
			// changes.
			this.dtCKLs = ZentaTia.DataTables.tablesCKL._dtFiles.Copy();

			this.ugCKLs.DataSource = this.dtCKLs;

			//Refresh save path state
			Style style = new Style();
			style.styleUltraFormattedTextEditor(this.ufteDuplicateCKLpath);
			this.ufteDuplicateCKLpath.Enabled = true;

			// The editor is restyled first so its normal colors return. When saving beside the
			// original, it is then disabled and greyed.
			if (Properties.Settings.Default.ucDuplicateCKLsSaveOrig) {
				this.ufteDuplicateCKLpath.Enabled = false;
				this.ufteDuplicateCKLpath.Appearance.BackColor = SystemColors.Control;
				this.ufteDuplicateCKLpath.Appearance.ForeColor = SystemColors.GrayText;
			}
		}

		/// <summary>
		/// Sets all of the colors based on the settings that are selected in the GUI
		/// </summary>
		/// <returns></returns>
		private async Task SetColors()
		{
			Style style = new Style();

			//Grid
			await style.applyPreset(ugHostInfo);
			await style.applyPreset(ugCKLs);

			//Get Font settings
			float fntsize = Properties.Settings.Default.FontAllOther.Size;

			//UserControl Specific
			BackColor = Properties.Settings.Default.ColorSubTab;
			ufteDuplicateCKLpath.MaximumSize = new Size(1000, 30);

			//Styling
			await style.styleUltraFormattedTextEditor(ufteFilter);
			await style.styleUltraFormattedTextEditor(ufteDuplicateCKLpath);

			UltraLabel[] lbl = { ulblTitle, ulblCKLs, ulblHostInfo, ulblSavePath };
			foreach (UltraLabel label in lbl)
			{
				await style.styleLabel(label);
				//Header Labels
				label.Font = new Font(style: FontStyle.Bold,
						emSize: fntsize + 2,
						familyName: Properties.Settings.Default.FontAllOther.Name);
			}

			await style.styleLabel(ulblSelectCKL);
			await style.styleLabel(ulblHostInfoDesc);

			//Checkbox
			CheckBox[] chks = { chkboxSaveOrig };
			foreach (CheckBox chk in chks) {await style.styleCheckbox(chk);}

			//Button
			UltraButton[] btn = { ubtnRemoveAll, ubtnDuplicateCKL, 
				ubtnLoadCSV, ubtnLoadExcel, ubtnLoadTestplan};
			foreach (UltraButton b in btn) {await style.styleButton(b);}
		}

		#region "Host File Import Functions"
		/// <summary>
		/// Load Data to be Duplicated from an Excel Sheet.  The first four columns of each row are loaded
		/// </summary>
		private async void ImportExcel() { 

				//Prep the cursor
				Cursor.Current = Cursors.WaitCursor;

				//Get the Excel File
				string excelfile = excelFunctions.getExcelFilename("Import host list file");

				//Null means cancel
				if (excelfile == null) return;

				//Clear the data table just to start clean
				dtHostInfo.Clear();

				int startrow = 0;

				// The host list was already cleared above. A failed load therefore leaves it
				// empty; the earlier rows are not restored.
				Workbook wb = await excelFunctions.loadExcelWorkbook(excelfile);

				//If we failed, go ahead and leave
				if(wb == null) return;

				//Let the user select the Excel Sheet
				PopupExcelImport popup = new PopupExcelImport(wb, excelfile);
				popup.ShowDialog();

				string selsheet = popup.SelSheet;

				//Skip the header row
				startrow += 1;

				Worksheet ws = wb.Worksheets[selsheet];

				// startrow is 1 here, so sheet row 0 is treated as the header and never imported.
				for (int i = startrow; i < ws.Rows.Count(); i++)
				{
					List<object> _temprow = new List<object>();
					foreach (WorksheetCell col in ws.Rows[i].Cells.Take(4))
					{
						_temprow.Add(col.Value);
					}

				// A row with fewer than four cells leaves the remaining columns null.
				dtHostInfo.Rows.Add(_temprow.ToArray());
			}

			removeDuplicateHosts();
			ugHostInfo.DataSource = dtHostInfo;
			Style.setGridPromptTotal(this.ugHostInfo);

			//Reset the cursor
			Cursor.Current = Cursors.Default;
		}
		#endregion

		#region "Host File Import Events"
		/// <summary>
		/// This event loads all of our selected target systems from an Excel file
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ubtnLoadExcel_Click(object sender, EventArgs e)
		{
			ImportExcel();
		}

		/// <summary>
		/// This event loads all of our selected target systems from a CSV file
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ubtnLoadCSV_Click(object sender, EventArgs e) {
			OpenFileDialog openDlg = new OpenFileDialog {
				Title = "Import Host Information",
				CheckFileExists = true,
				CheckPathExists = true,
				DefaultExt = "CSV",
				Filter = "CSV files (*.csv)|*.csv",
				FilterIndex = 2,
				RestoreDirectory = true,
				ReadOnlyChecked = true,
				ShowReadOnly = true,
				Multiselect = true
			};

			if (openDlg.ShowDialog() == DialogResult.OK) {

				//Set cursor to waiting
				Cursor.Current = Cursors.WaitCursor;

				//Handle possible error importing the CSV (like if it is open and locked)
				StreamReader file;
				try {
					// An IOException here usually means another application has the file open and
					// locked.
					file = new StreamReader(openDlg.FileName);
				}
				catch (IOException) { 
					MessageBox.Show(text: $"Error loading CSV. It appears the CSV is open in another application.\r\n" +
						$"Ensure the CSV is not open in another application and try again.",
						caption: "Error Importing CSV - File Open");
					return;
				}
				catch
				{
					MessageBox.Show(text:"Error loading CSV. Ensure the CSV is not corrupt.",
						caption:"Error Importing CSV");
					return;
				}

				string[] cols;

				using (file)
				{
					//we assume the first row is the header
					cols = file.ReadLine()?.Split(',');

					//process each remaining row
					while (!file.EndOfStream) {
						var row = file.ReadLine()?.Split(',');
						
						var dr = dtHostInfo.NewRow();

						// Fields map to columns by position, not by header name. The header's
						// field count, capped by the row's field count and the table's column
						// count, decides how many fields are copied from each row.
						if (cols != null && row != null) for (int i = 0; i < Math.Min(Math.Min(cols.Length, row.Length), dtHostInfo.Columns.Count); i++) dr[i] = row[i];

						dtHostInfo.Rows.Add(dr);
					}
				}

				Cursor.Current = Cursors.Default;
			}

			// This also runs when the dialog is cancelled, rechecking the rows already loaded.
			removeDuplicateHosts();
			ugHostInfo.DataSource = dtHostInfo;
			Style.setGridPromptTotal(this.ugHostInfo);
		}

		private void removeDuplicateHosts()
		{
			// Rows are grouped by lowercased hostname, and a group counts as duplicated when it
			// holds more than one row. Every row is counted, including rows whose IP is empty. For
			// example, "web01", "WEB01" and "db01" give one duplicated group, "web01", and its
			// second row is deleted.
			var _dupes = dtHostInfo.AsEnumerable().GroupBy(g => g.Field<string>("Hostname")?.ToLower()) //Group Records by Host
				 .Where(w => w.Select(s => s.Field<string>("IP")).Count() > 1) //Hosts with Multiple IPs
				 .Select(s => s.Key).ToList(); //List Conditional Class

			//Is there anything to remove?
			if (!_dupes.Any()) return;

			//List Hosts for User
			string _hostlist = String.Join(",", _dupes);
			MessageBox.Show($"Duplicate hostnames were loaded and will be removed.\r\n" +
				$"Hostnames with duplicates: {Environment.NewLine}{_hostlist}", "Duplicate Hosts Found");

			//Remove extra hosts from data table
			foreach (var dupe in _dupes.ToList())
			{
				//Conditional Class
				var cc = new { dupe, matchesHost = new Func<DataRow, bool>(w => string.Equals(w.Field<string>("Hostname"), dupe,
					StringComparison.CurrentCultureIgnoreCase)) };

				//Remove Records after the first one
				foreach (var extraRecord in dtHostInfo.AsEnumerable().Where(cc.matchesHost).ToList().Skip(1))
				{
					// The matching rows are copied with ToList before any row is deleted, so
					// deleting does not disturb the enumeration. Skip(1) keeps the first row in
					// table order. Rows that were only added are removed from the table at once by
					// Delete.
					extraRecord.Delete();
				}
			}
		}

		/// <summary>
		/// This event removes any system that is currently in the select all systems list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ubtnRemoveAll_Click(object sender, EventArgs e) { dtHostInfo.Clear();  }

		/// <summary>
		/// This event signals the start of creating CKL/CKLBs out of the source CKL/CKLB file
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void ubtnDuplicateCKL_Click(object sender, EventArgs e)
		{
			if (ugCKLs.ActiveRow == null)
			{
				MessageBox.Show("Select a CKL/CKLB to duplicate.", "No CKL/CKLB Selected");
				return;
			}

			//Prep the cursor
			Cursor.Current = Cursors.WaitCursor;

			//Create Sum Progress
			int _rowcount = dtHostInfo.Rows.Count;
			// The bar is shown before validation, so every early return below must call Reset.
			ProgressBarUpdater pbu = new ProgressBarUpdater(this.ultraProgressBar1); //This will control how the progress bar updates
			pbu.Show();
			pbu.SetProgress(1, 0, _rowcount);

			//Setup Parameters for Duplicate CKL Function
			string tmpklpath = ugCKLs.ActiveRow.Cells["Filename/Path"].Value.ToString();
			string tmpsavepath = ufteDuplicateCKLpath.Text;
			// When the box is checked, the typed path is ignored and copies go beside the source
			// file. The placeholder comparison below must match the editor's initial Value in the
			// designer; changing only one of the two strings defeats the check.
			if (this.chkboxSaveOrig.Checked) tmpsavepath = Path.GetDirectoryName(tmpklpath);

			//Validate inputs
			if (tmpsavepath == "Save path for duplicate CKLs/CKLBs ...")
			{
				MessageBox.Show("No Save path for CKLs/CKLBs is defined. " +
					"Either configure a save path or check the box above to save files " +
					"in the same folder as the original CKL/CKLB.", "No Save Path Defined");
				pbu.Reset();
				Cursor.Current = Cursors.Default;
				return;
			}

			//start the create CKL(s)
			var duplicateCKLSrv = new duplicateCKLService();
			duplicateCKLSrv.ProgressChanged += pbu.PerformStep; //Update the progress bar
			await duplicateCKLSrv.DuplicateCKLs(dtHostInfo, tmpklpath, tmpsavepath);
			pbu.Reset();
			// A new service is created on each click, so the handler is removed here to release
			// the progress bar.
			duplicateCKLSrv.ProgressChanged -= pbu.PerformStep; //Relase the progress bar updating

			Cursor.Current = Cursors.Default;

			MessageBox.Show("CKL creation complete");
		}
		#endregion

		#region "Filter Events"
		/// <summary>
		/// Setup the row filter for the CKL/CKLB grid
		/// </summary>
		private void filterCKLs()
		{
			//Reset Filter first
			dtCKLs.DefaultView.RowFilter = null;

			//Validate go
			if (ufteFilter.Text == "Type here to filter ..." || ufteFilter.Text == "") return;

			// The same escaped text is tested against all eight columns. Each column name must
			// exist in dtCKLs, or setting RowFilter throws.
			string filterText = EscapeLikeValue(this.ufteFilter.Text);

			//Filter the CKLs to duplicate
			dtCKLs.DefaultView.RowFilter = "Hostname Like '%" + filterText + "%' " +
						   "or HostIP Like '%" + filterText + "%' " +
						   "or HostMAC Like '%" + filterText + "%' " +
						   "or HostFQDN Like '%" + filterText + "%' " +
						   "or Title Like '%" + filterText + "%' " +
						   "or STIGID Like '%" + filterText + "%' " +
						   "or STIGFilename Like '%" + filterText + "%' " +
						   "or Filename Like '%" + filterText + "%'";
        }

		/// <summary>
		/// Escapes a value so it can be used as literal text inside a LIKE row filter
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeLikeValue(string value)
		{
			// Null or empty input is returned unchanged. filterCKLs already returns before calling
			// here with empty text.
			if (string.IsNullOrEmpty(value)) return value;

			StringBuilder sb = new StringBuilder(value.Length);
			foreach (char c in value)
			{
				// Brackets make wildcard characters match literally, so "50%" becomes "50[%]". A
				// single quote is doubled, so "it's" becomes "it''s", which keeps the quoted
				// filter string closed.
				if (c == '[' || c == ']' || c == '%' || c == '*') sb.Append('[').Append(c).Append(']');
				else if (c == '\'') sb.Append("''");
				else sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Clear the text in the filter editor, and allow the user to type
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ufteFilter_Click(object sender, EventArgs e)
		{
			// Every click clears the text, including a filter already typed. Through TextChanged
			// this also clears the row filter.
			this.ufteFilter.Text = null;
		}
		/// <summary>
		/// Actions when the filter editor control gets focus
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ufteFilter_Enter(object sender, EventArgs e)
		{
			// Only the placeholder is cleared on entry, so text the user typed is kept.
			if (this.ufteFilter.Text != "Type here to filter ...") return;
			this.ufteFilter.Appearance.ForeColor = SystemColors.WindowText;
			this.ufteFilter.Text = "";
		}
		/// <summary>
		/// 'X' button clicked on filter editor
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			//Reset Filter
			this.ugCKLs.Focus();
			this.ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
			this.ufteFilter.Text = "Type here to filter ...";
			// The grid took focus first, so this Focus raises Enter again. Enter finds the
			// placeholder and clears it, leaving an empty editor ready for typing.
			this.ufteFilter.Focus();
		}
		/// <summary>
		/// The CKL filter editor's text has changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ufteFilter_TextChanged(object sender, EventArgs e)
		{
			// Ensure there are rows in the filter before attempting to filter
			if (dtCKLs.Rows.Count == 0) return;

			// With no CKL rows, the filter is not applied at all.
			filterCKLs();
		}
		#endregion

		#region "Duplicate File Events"
		private async void ufteDuplicateCKLpath_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			//Browse for Save path
			if (e.Button.Key == "Browse")
			{
				using (var fbd = new FolderBrowserDialog())
				{
					// A cancelled dialog or a blank selection leaves the current path unchanged.
					if (fbd.ShowDialog() != DialogResult.OK ||
					    string.IsNullOrWhiteSpace(fbd.SelectedPath)) return;

					//Update the textbox
					ufteDuplicateCKLpath.Text = fbd.SelectedPath;

					//Save the selected file to previous files list
					PreviousItemsHandler previousitems =
						new PreviousItemsHandler("ucDuplicateCKLPreviousFiles");
					previousitems.SavePreviousFile(fbd.SelectedPath);
				}
            }
			//View Previous Files
			if (e.Button.Key == "ViewPrevious")
			{
				var previousFiles = Properties.Settings.Default.ucDuplicateCKLPreviousFiles;
				// The menu appears only when at least one earlier path was saved. Picking an entry
				// fills the path editor.
				if (previousFiles != null && previousFiles.Count > 0)
				{
					var contextMenu = new ContextMenuPreviousItem(previousFiles,
						async file => { ufteDuplicateCKLpath.Text = file; });

					await contextMenu.ShowMenu(ufteDuplicateCKLpath);
				}
			}
		}

		#endregion

		#region "Save To Original Path"
		private void chkboxSaveOrig_CheckedChanged(object sender, EventArgs e)
		{
			//Save the setting
			Properties.Settings.Default.ucDuplicateCKLsSaveOrig = this.chkboxSaveOrig.Checked;
			Properties.Settings.Default.Save();

			//Refresh save path state
			Style style = new Style();
			style.styleUltraFormattedTextEditor(this.ufteDuplicateCKLpath);
			this.ufteDuplicateCKLpath.Enabled = true;

			if (Properties.Settings.Default.ucDuplicateCKLsSaveOrig) {
				this.ufteDuplicateCKLpath.Enabled = false;
				this.ufteDuplicateCKLpath.Appearance.BackColor = SystemColors.Control;
				this.ufteDuplicateCKLpath.Appearance.ForeColor = SystemColors.GrayText;
			}
		}

		#endregion

		#region "Control Events"
		private void ugHostInfo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGrid grd = (UltraGrid)sender;

			//Set grid Layout (Column Order, Height, Visibility, etc)
			Style style = new Style();
			style.gridIntializeLayout(grd, this.Name);
			// Enable Multi-Cell Operations
			grd.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
			// The template row at the bottom is how hosts are entered by hand.
			grd.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;

			//Column Additional Setup
			//Custom Sort Order
			grd.DisplayLayout.Bands[0].Columns["IP"].SortComparer = new IPColumnSortComparer("IP");
		}
		private void ugHostInfo_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, this.Name);
		}
		private void ugHostInfo_AfterSortChange(object sender, BandEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, this.Name);
		}
		private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// dtCKL will contain data for all CKLs. Only needed in InitializeLayout event.
			if (tablesCKL._dtCKL.Rows.Count == 0) return;

			// Layout runs only when _dtCKL holds rows. With none, the Remove, Classification and
			// Select columns stay visible.
			UltraGrid grd = (UltraGrid)sender;

			//Set grid Layout (Column Order, Height, Visibility, etc)
			Style style = new Style();
			style.gridIntializeLayout(grd, this.Name);

			//Hide these columns
			grd.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
			grd.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser =
				ExcludeFromColumnChooser.True;

			//Column Additional Setup
			grd.DisplayLayout.Bands[0].Columns["Classification"].Hidden = true;
			grd.DisplayLayout.Bands[0].Columns["Classification"].ExcludeFromColumnChooser =
				ExcludeFromColumnChooser.True;

			grd.DisplayLayout.Bands[0].Columns["Select"].Hidden = true;
			grd.DisplayLayout.Bands[0].Columns["Select"].ExcludeFromColumnChooser =
				ExcludeFromColumnChooser.True;

			//Progress Bar
			UltraProgressBar upb = new UltraProgressBar();
			upb.Maximum = 100;
			upb.Minimum = 0;
			// The %Complete values are drawn as a bar over the range 0 to 100.
			grd.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = upb;

			//Custom Sort Order
			grd.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
		}
		private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, this.Name);
		}
		private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, this.Name);
		}

		#endregion

		#region "Grid Control Events"
		//Update Total
		private async void ugHostInfo_AfterRowInsert(object sender, RowEventArgs e) {
			await Style.setGridPromptTotal(this.ugHostInfo);
		}
		#endregion

		//Show Instructions
		private void ubtnHelp_Click(object sender, EventArgs e)
		{
			//Popup Window
			var peekHelp =
				classPopupHelp.popupHelp("16-001");
			peekHelp.Show(sender as UltraButton, PeekLocation.Default);
		}

		private void flowLayoutPanel3_Resize(object sender, EventArgs e)
		{
			// For example, a client width of 880 with the default margin of 3 on each side gives
			// 880 - 6 - 40 = 834. MaximumSize caps the width at 1000.
			ufteDuplicateCKLpath.Width = (flowLayoutPanel3.ClientSize.Width -
				ufteDuplicateCKLpath.Margin.Horizontal) - 40;
		}

		//Load from Testplan
		private void ubtnLoadTestplan_Click(object sender, EventArgs e)
		{
			PopupDuplicateTestplanInfo info = new PopupDuplicateTestplanInfo();
			info.ShowDialog();
			// Rows from the testplan are appended to the current list, which is neither cleared
			// nor deduplicated first. A null result adds nothing.
			var dtselectedRecords = info.GetSelectedRecords();
			if (dtselectedRecords == null) return;
			foreach (DataRow record in dtselectedRecords.Rows)
			{
				var dr = dtHostInfo.NewRow();
				dr["Hostname"] = record["Hostname"];
				dr["IP"] = record["IP"];
				dr["MAC"] = record["MAC"];
				dr["FQDN"] = record["FQDN"];
				dtHostInfo.Rows.Add(dr);
			}
		}
	}
}
