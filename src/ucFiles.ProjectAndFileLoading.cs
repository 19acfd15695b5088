using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Testplan;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{


    public partial class ucFiles : UserControl
    {

		#region project file

        /// <summary>
        /// Handles the Clear, Browse and ViewPrevious buttons of the project file box. Each key is
        /// tested separately, so a click runs only the branch for its own key.
        /// </summary>
        private async void ufteProjectFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
			// show wait cursor
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			this.UseWaitCursor = true; // Change cursor for user control to wait cursor
			// This lets the wait cursor paint before the first await starts the long work.
			Application.DoEvents(); // Process all other activities


			// The finally block resets both cursors even when a branch throws or returns early.
			try
			{


				// The 'ViewPrevious' key from the button on the textbox reuses the previous files context menu
				#region Button Context Menu

				if (e.Button.Key == "Clear")
				{
					// This clears every loaded table and blanks the saved last path before project
					// use is switched off. The saved path and the flag then agree on the next
					// start.
					await ResetProjectFile();
					Properties.Settings.Default.ProjectFileUse = false;
					Properties.Settings.Default.Save();
					// loadingform is raised only while the checkbox is changed here. Code that
					// reads the flag can then tell this programmatic change from a user click.
					loadingform = true;
					chkboxUseProjectFile.Checked = false;
					loadingform = false;			// this will reset the gui
					// Leaving project mode brings back the per-file MRU choices that
					// ApplyProjectFileSelection hides.
					ShowMRUCheckboxes();
					ufteProjectFile.Text = "Click browse to select a project file to load ....";
				}

				if (e.Button.Key == "Browse")
				{
					OpenFileDialog openProjectFileDialog = new OpenFileDialog()
					{
						Title = "Select Project File",
						CheckFileExists = true,
						CheckPathExists = true,
						DefaultExt = "json",
						Filter = "json files (*.json)|*.json",
						FilterIndex = 1,
						RestoreDirectory = true
					};

					if (openProjectFileDialog.ShowDialog() == DialogResult.OK)
					{
						// Browse and the history menu both go through ApplyProjectFileSelection,
						// so settings, the MRU state and the history list are updated the same
						// way.
						await ApplyProjectFileSelection(openProjectFileDialog.FileName);
					}
				}

				// context menu with previous files
				if (e.Button.Key == "ViewPrevious")
				{
					var items = Properties.Settings.Default.ProjectFilePreviousFiles;
					// The menu is only built when there is history. A null or empty list does
					// nothing.
					if (items != null && items.Count > 0)
					{
						var contextMenu = new ContextMenuPreviousItem(items, async (file) =>
						{
							await ApplyProjectFileSelection(file);
						});
						await contextMenu.ShowMenu(ufteProjectFile);
					}
				}
				#endregion
			}
			finally
			{
				// Reset cursor
				Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
				this.UseWaitCursor = false; // Change cursor for user control to default cursor
			}
		}

        /// <summary>
        /// The async void handler awaits the task, so exceptions from it surface on the UI thread.
        /// </summary>
        private async void ubtnNewProject_Click(object sender, EventArgs e)
        {
			await CreateNewProjectFileAsync();
		}
		private async Task<bool> CreateNewProjectFileAsync()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog()
			{
				Title = "Select Save Location for Project File",
				CheckPathExists = true,
				DefaultExt = "json",
				Filter = "json files (*.json)|*.json",
				FilterIndex = 2,
				RestoreDirectory = true,
			};

			// Cancelling returns false before anything is cleared, so the loaded data stays
			// untouched.
			if (saveFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return false;
			}

			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			// The old project tables and the saved path are cleared before the new file is
			// written. The new project then starts from empty data.
			await ResetProjectFile();

			// create the project file
			string filepath = saveFileDialog1.FileName;
			// The file must exist on disk before ApplyProjectFileSelection loads it.
			await ProjectFileManager.CreateInitialProjectFileAsync(filepath);

			// Use the common method to apply the selection
			await ApplyProjectFileSelection(filepath);
			

			Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
			return true;
		}

		/// <summary>
		/// Makes filepath the current project: it saves it as the last path, turns project mode on,
		/// and adds it to the history before loading. loadingform stays raised across the whole
		/// load.
		/// </summary>
		private async Task ApplyProjectFileSelection(string filepath)
		{
			// Set the project file settings
			loadingform = true;
			Properties.Settings.Default.ProjectFileLastFilePath = filepath;
			Properties.Settings.Default.ProjectFileUse = true;
			Properties.Settings.Default.Save();
			// The MRU values are reset and their checkboxes hidden, because a project file
			// replaces the individual recently-used choices.
			ResetMRUValues();
			chkboxUseProjectFile.Checked = true;
			HideMRUCheckboxes();
			ufteProjectFile.Text = filepath;
			// add the file to the previous items list
			PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("ProjectFilePreviousFiles");
			// The key names the settings list that the ViewPrevious menu reads back as
			// ProjectFilePreviousFiles.
			previousItemsHandler.SavePreviousFile(filepath);

			// Load the project file
			await LoadProjectFile();
			loadingform = false;
			
		}

		private void HideMRUCheckboxes()
		{
			chkboxMRURemediationPlan.Hide();
			chkboxMRUtestplan.Hide();
			chkboxMRUPOAM.Hide();
			chkboxMRUTRexport.Hide();
			chkboxMRUNessus.Hide();
			chkboxMRUChecklists.Hide();
			chkboxMRUSCAP.Hide();
			chkboxMRUAWSInspector.Hide();
		}
		private void ShowMRUCheckboxes()
		{
			chkboxMRURemediationPlan.Show();
			chkboxMRUtestplan.Show();
			chkboxMRUPOAM.Show();
			chkboxMRUTRexport.Show();
			chkboxMRUNessus.Show();
			chkboxMRUChecklists.Show();
			chkboxMRUSCAP.Show();
			chkboxMRUAWSInspector.Show();
		}
		/// <summary>
		/// Empties the data of every source type and puts the prompt text back. Both the Unload All
		/// button and the folder loader use it.
		/// </summary>
		private async Task ClearProjectDataTables()
		{
			//--------- Test plan
			tablesTestPlan._dtTestPlan.Clear();
			tablesTestPlan._dtExceptions.Clear();

			// clear out all other data from memory that came from the ucTestplanExport gui.
			testplanExport.exportHostList();
			testplanExport.exportTestPlan();
			// This runs after the exception table has been cleared, so it works from the empty
			// table.
			await loadTestplan.addExceptionDataToCKLdata();
			ufteLoadTestplan.Text = "Click browse to select a testplan to load ....";

			//------------ eMASS POA&M
			tablesPOAM._dtpoam.Clear();     // clear out the current table if needed
			tablesPOAM._dtpoamimport.Clear();     // clear out the poam export table needed to compare
			ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ....";

			//--------- AP Import
			tablesAPResults._dtAP.Clear();
			ufteLoadTRExport.Text = "Load a TRexport from eMASS ....";

			//--------- Remediation Plan
			tablesRemediationPlan._dtremediationplan.Clear();
			tablesRemediationPlan._dtRemediationPlanFiles.Clear();

			//--------- AWS Inspector
			tablesAWSResults._dtAWSInspectorResults.Clear();

			// --------- CKLs
			await loadCKLs.ClearAllCKLDatatables();

			//---------- Nessus
			await loadNessus.ClearAllNessusDataTables();

			//--------- SCAP Result
			await loadSCAPresult.ClearSCAPResultDatatables();
		}
		private async Task ResetProjectFile()
		{
			// The tables are cleared first. The last path is then set empty, so startup has no
			// project file to look for.
			await ClearProjectDataTables();
			// reset the settings so the app does not look for this file when starting.
			Properties.Settings.Default.ProjectFileLastFilePath = string.Empty;
			Properties.Settings.Default.Save();

		}

		#endregion project file

		#region loadfolder
		/// <summary>
		/// Loads every file under a chosen folder, including subfolders, after clearing all current
		/// data.
		/// </summary>
		private async void ufteLoadFolder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{

			try
			{
				// show wait cursor
				Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
				// The finally block restores the cursor on every path, including the early return
				// when the folder is cancelled.
				this.UseWaitCursor = true; // Change cursor for user control to wait cursor

				if (e.Button.Key == "Clear")
				{
					await ClearProjectDataTables();
					ufteLoadFolder.Text = "Click Browse to load all files in a folder ....";
				}

				if (e.Button.Key == "Browse")
				{
					using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
					{

						// check if the last folder has a path value and auto set the folder browser.
						string strLastFolder = Properties.Settings.Default.LastFolderPath;
						// The dialog opens at the last folder used, when one has been saved.
						if (!string.IsNullOrEmpty(strLastFolder))
						{
							folderBrowserDialog.SelectedPath = strLastFolder;
						}

						// Show the folder browser dialog
						DialogResult folderResult = folderBrowserDialog.ShowDialog();

						// Check if a folder was selected
						if (folderResult != DialogResult.OK || string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
						{
							// Show an error message if the file path is invalid
							MessageBox.Show(
								"Failed to load folder files. Please check the folder path and try again.",
								"Error Loading Folder Files",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							// A cancelled dialog and an empty selection are both reported as an
							// error. The loaded data is left as it was.
							ufteLoadFolder.Text = "Click Browse to load all files in a folder ....";
							return; // Exit the function if no file is selected
						}

						// Add the folder path to the folder page history
						Properties.Settings.Default.LastFolderPath = folderBrowserDialog.SelectedPath;
						// The folder is saved as last used before it is scanned, so it is kept
						// even if reading or loading fails. The folder is listed before the tables
						// are cleared, so an error while listing it leaves the current data in
						// place.
						Properties.Settings.Default.Save();

						// Get all files in the selected folder
						string[] allFiles = Directory.GetFiles(folderBrowserDialog.SelectedPath, "*", SearchOption.AllDirectories);

						// Clear all data tables
						await ClearProjectDataTables();

						// Load all files in the selected folder
						await LoadFolderFiles(allFiles);

						// Text box set to display the folder path
						ufteLoadFolder.Text = folderBrowserDialog.SelectedPath;

						// Save the folder path to the previous items list
						PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("ucFilesPreviousFolders");
						// The key names the settings list that ViewPrevious reads back as
						// ucFilesPreviousFolders.
						previousItemsHandler.SavePreviousFile(folderBrowserDialog.SelectedPath);

					}
				}

				// context menu with previous folders
				if (e.Button.Key == "ViewPrevious")
				{
					var items = Properties.Settings.Default.ucFilesPreviousFolders;
					if (items != null && items.Count > 0)
					{
						var contextMenu = new ContextMenuPreviousItem(items, async (folder) =>
						{
							// On this path the tables are cleared before the folder is listed, so
							// a folder that can no longer be read leaves them empty.
							await ClearProjectDataTables();
							string[] allFiles = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
							await LoadFolderFiles(allFiles);
							ufteLoadFolder.Text = folder;
							PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("ucFilesPreviousFolders");
							previousItemsHandler.SavePreviousFile(folder);
						});
						await contextMenu.ShowMenu(ufteLoadFolder);
					}
				}


			}
			finally
			{
				// Reset cursor
				this.UseWaitCursor = false; // Change cursor for user control to default cursor
				Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
			}
		}
		private async void ubtnUnloadAll_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			await ClearProjectDataTables();
			Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
		}
		#endregion --------------------------------------------regionloadfolder

		#region testplan 

		/// <summary>
		/// Testplan box: Clear, Browse and history. The load service owns the dialog and the table
		/// work.
		/// </summary>
		private async void ufteLoadTestplan_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			this.UseWaitCursor = true; // Change cursor for user control to wait cursor
			Application.DoEvents(); // Process all other activities


			try
			{

				if (e.Button.Key == "Clear")
				{
					await TestplanLoadService.TestplanFileDialogClear();
					ufteLoadTestplan.Text = "Click browse to select a testplan to load ....";
				}

				if (e.Button.Key == "Browse")
				{
					// An empty path covers both a cancel and a failed pick. Both get the same
					// error and a reset prompt.
					string filepath = await TestplanLoadService.TestplanFileDialogLoad();
					// Check if the file path is empty
					if (string.IsNullOrEmpty(filepath))
					{
						// Show an error message if the file path is invalid
						MessageBox.Show(
							"Failed to load the Testplan XML file. Please check the file path and try again.",
							"Error Loading Testplan XML",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						ufteLoadTestplan.Text = "Click browse to select a testplan to load ....";
						return; // Exit the function if no file is selected
					}

					// Load the Testplan file
					await TestplanLoadService.LoadTestplanFile(filepath);
					// The box shows the plan the service recorded as current, not the raw dialog
					// path.
					ufteLoadTestplan.Text = Properties.Settings.Default.ucTestPlanCurrPlan;

				}

				// context menu with previous files
				if (e.Button.Key == "ViewPrevious")
				{
					var items = Properties.Settings.Default.ucTestPlanpreviousFiles;
					if (items != null && items.Count > 0)
					{
						var contextMenu = new ContextMenuPreviousItem(items, async (file) =>
						{
							await TestplanLoadService.LoadTestplanFile(file);
							// A plan loaded from history shows the chosen path directly.
							ufteLoadTestplan.Text = file;
						});
						await contextMenu.ShowMenu(ufteLoadTestplan);
					}
				}
			}
			finally
			{
				// Reset cursor
				Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
				this.UseWaitCursor = false; // Change cursor for user control to default cursor
			}

		}

		#endregion

		#region poamimport 

		private async void ufteLoadPOAM_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			this.UseWaitCursor = true; // Change cursor for user control to wait cursor
			Application.DoEvents(); // Process all other activities


			try
			{

				if (e.Button.Key == "Clear")
				{
					// Returning inside try still runs finally, so the cursor is reset.
					await eMASSLoadPOAMService.unloadPOAM();
					ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ....";
					return;
				}

				// Launch file select page.  Get file full path from the user and load
				if (e.Button.Key == "Browse")
				{
					// Select a file to load
					string poamfilepath = eMASSLoadPOAMService.getExcelPOAMFile();
					// Check if the file path is empty
					if (string.IsNullOrEmpty(poamfilepath))
					{
						// Show an error message if the file path is invalid
						MessageBox.Show(
							"Failed to load the POA&M Excel file. Please check the file path and try again.",
							"Excel POA&M Load Error",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ....";
						return; // Exit the function if no file is selected
					}

					// Browse and history both go through LoadPOAM.
					await LoadPOAM(poamfilepath);
					return;
					
				}

				// context menu with previous files
				if (e.Button.Key == "ViewPrevious")
				{
					var items = Properties.Settings.Default.emassPOAMpreviousFiles;
					if (items != null && items.Count > 0)
					{
						var contextMenu = new ContextMenuPreviousItem(items, async (file) =>
						{
							await LoadPOAM(file);
						});
						await contextMenu.ShowMenu(ufteLoadPOAM);
					}
				}

				
			}
			finally
			{
				// Reset cursor
				Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
				this.UseWaitCursor = false; // Change cursor for user control to default cursor
			}

		}

		/// <summary>
		/// Shows the path and imports it with a fresh service instance. An empty path only updates
		/// the text and loads nothing.
		/// </summary>
		private async Task LoadPOAM(string poamfilepath)
		{
			// The text is set before the check, so an empty path also clears the displayed name.
			ufteLoadPOAM.Text = poamfilepath;
			if (string.IsNullOrEmpty(poamfilepath))
			{
				//nothing was selected.  nothing more to do
				return;
			}

			// Clear the old data and load the new file

			eMASSLoadPOAMService _loadPOAM = new eMASSLoadPOAMService();
			await _loadPOAM.ImportPOAM(poamfilepath);
		}
			#endregion

		#region TRExport
		private async void ufteLoadTRExport_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			this.UseWaitCursor = true; // Change cursor for user control to wait cursor
			Application.DoEvents(); // Process all other activities

			try
			{

				if (e.Button.Key == "Clear")
				{

					await loadAPImport.UnloadAPData();
					ufteLoadTRExport.Text = "Load a TRexport from eMASS ....";
				}

				// Launch file select page.  Get file full path from the user and load
				if (e.Button.Key == "Browse")
				{
					// Select a file to load
					string excelFile = eMASSTRExportService.getExcelPOAMFile();

					// Check if the file path is empty
					if (string.IsNullOrEmpty(excelFile))
					{
						// Show an error message if the file path is invalid
						MessageBox.Show(
							"Failed to load the Excel file. Please check the file path and try again.",
							"Error Loading eMASS TR Export",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						ufteLoadTRExport.Text = "Load a TRexport from eMASS ....";
						// A cancelled or empty pick also unloads any TR export that was already
						// loaded.
						await loadAPImport.UnloadAPData();
						return; // Exit the function if no file is selected
					}

					// The path is shown only when the import reports success. Otherwise the prompt
					// comes back.
					if (await loadAPImport.ImportFromExcel(excelFile))
					{
						ufteLoadTRExport.Text = excelFile;
					}
					else
					{
						ufteLoadTRExport.Text = "Load a TRexport from eMASS ....";
					}
				}

				// context menu with previous files
				if (e.Button.Key == "ViewPrevious")
				{
					var items = Properties.Settings.Default.APImportPreviousFiles;
					if (items != null && items.Count > 0)
					{
						var contextMenu = new ContextMenuPreviousItem(items, async (file) =>
						{
							if (await loadAPImport.ImportFromExcel(file))
							{
								ufteLoadTRExport.Text = file;
							}
							else
							{
								ufteLoadTRExport.Text = "Load a TRexport from eMASS ....";
							}
						});
						await contextMenu.ShowMenu(ufteLoadTRExport);
					}
				}
			}
			finally
			{
				// Reset cursor
				Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
				this.UseWaitCursor = false; // Change cursor for user control to default cursor
			}

		}
		#endregion

		#region Remediation Plan
		/// <summary>
		/// Multiselect: every chosen XML file is passed in one list.
		/// </summary>
		private async void ubtnRemediationPlanLoadFile_Click(object sender, EventArgs e)
		{
			// Configure the file dialog
			OpenFileDialog openFileDialog1 = new OpenFileDialog()
			{
				Title = "Browse .XML Remediation files",
				CheckFileExists = true,
				CheckPathExists = true,
				DefaultExt = "xml",
				Filter = "XML files (*.xml)|*.xml",
				FilterIndex = 2,
				RestoreDirectory = true,
				ReadOnlyChecked = true,
				ShowReadOnly = true,
				Multiselect = true
			};

			// Show the dialog and process the result
			DialogResult result = openFileDialog1.ShowDialog();
			// A cancel returns before the cursor changes.
			if (result != DialogResult.OK)
			{
				return; // The user canceled file selection
			}

			// Update UI to indicate loading
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				await loadRemediationPlanFiles(openFileDialog1.FileNames.ToList());
			}
			finally
			{
				// Reset cursor
				Cursor.Current = Cursors.Default;
				// The grid is rebound in finally, so it shows the table even when loading throws.
				this.ugRemediationPlanFiles.DataSource = tablesRemediationPlan._dtRemediationPlanFiles;
			}
		}

		private async void ubtnRemediationPlanRemoveAll_Click(object sender, EventArgs e)
		{
			// Removes all remediation files through the service. No cursor change is made here.
			await RemediationPlanService.removeAllRemediationPlanFiles();
		}

		private async void ubtnNewTestplan_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			this.UseWaitCursor = true; // Change cursor for user control to wait cursor
			Application.DoEvents(); // Process all other activities


			try
			{
				// The box is updated only when a plan was actually created.
				if (await TestplanLoadService.CreateNewTestplan() == true)
				{
					ufteLoadTestplan.Text = Properties.Settings.Default.ucTestPlanCurrPlan;
				}
			}
			finally
			{
				// Reset cursor
				Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
				this.UseWaitCursor = false; // Change cursor for user control to default cursor
			}
		}

		private async void ubtnNewRemediationPlan_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			this.UseWaitCursor = true; // Change cursor for user control to wait cursor
			Application.DoEvents(); // Process all other activities


			try
			{
				await RemediationPlanService.CreateNewRemediationPlan();

			}
			finally
			{
				// Reset cursor
				Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
				this.UseWaitCursor = false; // Change cursor for user control to default cursor
			}
		}

		#endregion

		#region nessus processing ----------------------------------

		// Nessus Load File .NESSUS Button
		// Allow the user to load nessus files using a dialog box
		private async void ubtnNessusLoadFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog()
			{
				Title = "Browse .NESSUS files",
				CheckFileExists = true,
				CheckPathExists = true,
				DefaultExt = "nessus",
				Filter = "NESSUS files (*.nessus)|*.nessus",
				FilterIndex = 2,
				RestoreDirectory = true,
				ReadOnlyChecked = true,
				ShowReadOnly = true,
				Multiselect = true
			};

			// process the results of selected file
			DialogResult result = openFileDialog1.ShowDialog();
			if (result != DialogResult.OK)
			{
				return;	// the user cancelled
			}

			// load the selected files
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			try
			{
				// All selected files are loaded as one batch, so one progress run covers the set.
				List<string> nessusFiles = openFileDialog1.FileNames.ToList();
				await loadNessusFiles(nessusFiles); // Call the common logic
			}
			finally
			{
				// Reset cursor
				Cursor.Current = Cursors.Default; // Change mouse cursor to default cursor
			}
		}

		// Nessus Load ZIP Button
		// Nessus load zipped nessus files button - Allows the user to select a zip file, extract all the applicable files
		// Then load the collection of nessus files
		private async void ubtnNessusLoadZip_Click(object sender, EventArgs e)
		{
			// configure the file dialog
			OpenFileDialog openFileDialog1 = new OpenFileDialog()
			{
				Title = "Browse for ZIP files",
				CheckFileExists = true,
				CheckPathExists = true,
				DefaultExt = "ZIP",
				Filter = "ZIP file (*.zip)|*.zip",
				FilterIndex = 2,
				RestoreDirectory = true,
				ReadOnlyChecked = true,
				ShowReadOnly = true,
				Multiselect = true
			};

			// process the results of selected file
			// multiselected option activated.  get multiple files and load them all
			DialogResult result = openFileDialog1.ShowDialog();
			if (result != DialogResult.OK)
			{
				// user canceled browser window.
				return;
			}

			// extract and load all the files in the zip file(s)
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			zipHandling zipper = new zipHandling();
			// Only .nessus entries are taken out of the chosen zips, and the result goes through
			// the same loader as plain files.
			var filesToLoad = await zipper.ExtractAllZips(
				openFileDialog1.FileNames, new List<string> { ".nessus" }, false);

			// Call the common logic
			await loadNessusFiles(filesToLoad);

			Cursor.Current = Cursors.Default; // Change mouse cursor to default cursor
		}

		// Nessus Load Folder Button
		// Load all Nessus files from a folder including zip files.
		private async void ubtnNessusLoadFolder_Click(object sender, EventArgs e)
		{
			LoadFolder folder = new LoadFolder();
			string[] extensionter = new string[] { ".nessus" };
			// An empty result skips loading and the cursor change entirely.
			List<string> nessusFiles = await folder.GetFilesFromFolder(extensionter);

			// if any files were passed then attempt to load them.
			if (nessusFiles.Any())
			{
				// Show the wait cursor now 
				Cursor.Current = Cursors.WaitCursor; 

				// load the found Nessus file(s)
				await loadNessusFiles(nessusFiles); // Call the common logic

				// Reset cursor
				Cursor.Current = Cursors.Default; // Change mouse cursor to default cursor
			}
		}

		/// <summary>
		/// Loads a batch of .nessus files, advancing the progress bar once per nessusLoaded event.
		/// The grid is detached from its table during the load and bound to NessusDataTable
		/// afterwards.
		/// </summary>
		public async Task loadNessusFiles(List<string> files)
		{
			// The file count sets the progress range. An empty list gives a zero range.
			int numberoffiles = files.Count; // Get the number of files to load
																			 // initialize the progress bar
			ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
			progressBarUpdater.Show();
			progressBarUpdater.SetProgress(1, 0, numberoffiles);

			// Clear the references to the data table since there will be new data coming 
			ugNessusFiles.DataSource = null;

			// Load the files
			loadNessus loadnessus = new loadNessus();
			// The grid's DataSource was set to null just before this, so the grid does not follow
			// table changes while rows arrive.
			loadnessus.nessusLoaded += (sender, e) =>
			{
				progressBarUpdater.PerformStep(); // Advance the progress bar
			};

			// load the nessus files
			await loadnessus.loadNessusAsync(files);

			// Reset the progress bar after loading is complete
			progressBarUpdater.Reset();

			loadnessus.nessusLoaded -= (sender, e) =>
			{
				progressBarUpdater.PerformStep(); // Advance the progress bar
			};

			// reset the data source
			ugNessusFiles.DataSource = NessusDataTable;
		}

		// Nessus Remove Selected Button - Bulk Remove
		// Nessus - Remove selected files from the Data Table
		private async void ubtnNessusRemoveSelected_Click(object sender, EventArgs e)
		{
			// exit method if there is no data to process
			if (ugNessusFiles.Rows.Count == 0)
			{
				// there is no data to to operate on!  Get out of function and do nothing else
				return;
			}

			// load the data into a datarow collection
			GridRowType gridRowType = GridRowType.DataRow | GridRowType.GroupByRow;
			// Group-by rows are included so nested data rows are reached. The loop below skips
			// group rows and filtered-out rows.
			IEnumerable rowCollection = ugNessusFiles.Rows.GetRowEnumerator(gridRowType, null, null);
			// load the data from the grid to a collection - do this to release the grid reference to the file to be removed. (prevent lockouts)
			ConcurrentBag<string> filesToRemove = new ConcurrentBag<string>();
			// File names are collected first and removed afterwards, because removing a file
			// changes the table the grid is enumerating.
			foreach (UltraGridRow row in rowCollection)
			{
				// check each row for the check box
				if (row.IsGroupByRow == false && row.IsFilteredOut == false)
				{
					// its a data row - process only the data rows due to dealing with a group by display
					try
					{
						// attempt to see if the row is selected
						if (bool.Parse(row.Cells["Select"].Text))
						{
							// the row is selected
							// Remove the row from the underlying data table
							// we cannot modify the data table the grid is based on while iterating a result set from it

							// get the file name
							string file = row.Cells["Filename/Path"].Text;
							// add the file to the removal list
							filesToRemove.Add(file);

						} // end if there is a row and the select column is checked.

					}
					catch
					{
						// bool.Parse throws on text other than True or False. The row is reported
						// and skipped, and the rest continue.
						MessageBox.Show("Error removing the nessus file.\r\nNessus File - " + row.Cells["Filename/Path"].Text, "Nessus File Remove Error");
					}
				} // end if not group by row and not a filtered row
			} // end foreach

			// process all the removal functions
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			// The files are removed one at a time, in order, from a snapshot list.
			foreach (string filename in filesToRemove.ToList())
			{
				await loadNessus.RemoveNessusFile(filename);
			} // end foreach
			Cursor.Current = Cursors.Default; // Change mouse cursor to default cursor
		}

		// Nessus Remove All Results Button.  Clear All
		// Nessus - Remove all results from the data table
		private async void ubtnNessusRemoveAll_Click(object sender, EventArgs e)
		{
			// Perform the removal action on the data in the datatable
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor

			// using a foreach loop will not allow the removal function to modify the datatable.  Instead do the linq selection first, build a new list,
			// then iterate through the new list.  This works every time without issues.
			EnumerableRowCollection<string> fileCollectionColumn = tablesNessus._dtNessusFiles.AsEnumerable().Select(r => r.Field<string>("Filename/Path"));
			// iterate over the new list
			foreach (string file in fileCollectionColumn.ToList())
			{
				// ToList above fixes the names before removal starts, so deleting rows does not
				// break the enumeration.
				await loadNessus.RemoveNessusFile(file);
			}

			Cursor.Current = Cursors.Default; // Change mouse cursor to default cursor
		}

		#endregion End Nessus processing ---------------------------



		#region Load CKl Section ------------------------------------------

		// Load CKL buttoons & methods

		// CKL Files - Load .ckl Button
		// Allow user to browse for ckl and populate the global collection
		// Load the browsed ckl into the data table --> call the shared ckl routine.
		private async void ubtnCKLLoadFile_Click(object sender, EventArgs e)
		{
			// configure the file dialog
			OpenFileDialog openFileDialog1 = new OpenFileDialog()
			{
				Title = "Browse CKL files",
				CheckFileExists = true,
				CheckPathExists = true,
				DefaultExt = "ckl, cklb",
				Filter = "Checklist files (*.ckl, *.cklb)|*.ckl;*.cklb",
				FilterIndex = 2,
				RestoreDirectory = true,
				ReadOnlyChecked = true,
				ShowReadOnly = true,
				Multiselect = true
			};

			// process the results of selected file
			DialogResult result = openFileDialog1.ShowDialog();
			if (result != DialogResult.OK)
			{
				return; // do nothing
			}
			// multiselected option activated.  get multiple files and load them all
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor

			try
			{
				// load the selected files
				var cklFiles = openFileDialog1.FileNames.ToList();
				// Every selected .ckl and .cklb file is passed as one list.
				await openCKLs(cklFiles); // go load the files!
			}
			finally
			{
				Cursor.Current = Cursors.Default; // Change mouse cursor to default cursor
			}

		} // END  ubtnCKLLoadFile_Click  

		// CKL From ZIP Folder Button
		// Open ckl's from a ZIP file. Show open dialog and allow user to select "ZIP" file(s)
		private async void ubtnCKLLoadZip_Click(object sender, EventArgs e)
		{
			// configure the file dialog
			OpenFileDialog openFileDialog1 = new OpenFileDialog()
			{
				Title = "Browse for ZIP files",
				CheckFileExists = true,
				CheckPathExists = true,
				DefaultExt = "ZIP",
				Filter = "ZIP file (*.zip)|*.zip",
				FilterIndex = 2,
				RestoreDirectory = true,
				ReadOnlyChecked = true,
				ShowReadOnly = true,
				Multiselect = true
			};

			// process the results of selected file
			// multiselected option activated.  get multiple files and load them all
			DialogResult result = openFileDialog1.ShowDialog();
			if (result != DialogResult.OK)
			{
				// user cancelled out
				return;
			}
			// load the zipped files
			Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
			zipHandling zipper = new zipHandling();
			// Only .ckl and .cklb entries are taken from the zips, then they go through the shared
			// loader.
			var filesToLoad = await zipper.ExtractAllZips(openFileDialog1.FileNames, new List<string> { ".ckl", ".cklb" }, false);
			// go to the shared code to open and process ckl files.
			await openCKLs(filesToLoad);
			Cursor.Current = Cursors.Default; // Change mouse cursor to default cursor
		}

		// Load CKL Folder Button
		// extract all ckl's from a folder and and populate the global collection
		private async void ubtnCKLLoadFolder_Click(object sender, EventArgs e)
		{
			LoadFolder folder = new LoadFolder();
			string[] extensionter = new string[] { ".ckl", ".cklb" };
			// An empty result skips loading and the cursor change.
			List<string> cklFiles = await folder.GetFilesFromFolder(extensionter);
			// if any files were passed then attempt to load them.
			if (cklFiles.Any())
			{
				// Show the wait cursor now 
				Cursor.Current = Cursors.WaitCursor; // Change mouse cursor to wait cursor
				await openCKLs(cklFiles);
				// Reset cursor
				Cursor.Current = Cursors.Default; // Reset mouse cursor to default cursor
			}
		}

		// Routine to do the actual work of opening and loading the ckl files in the listed string array
		// Assumes you passed a list of valid ckl files to process
		public async Task openCKLs(List<string> files)
		{
			// This sets the control's own cursor as well as the Cursor.Current set by the callers.
			this.Cursor = Cursors.WaitCursor;
			int numberoffiles = files.Count; // Get the number of files to load
																			 // initialize the progress bar
			ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar2);
			progressBarUpdater.Show();
			// The maximum is set three above the file count.
			progressBarUpdater.SetProgress(1, 0, numberoffiles + 3);

			// Load the files
			loadCKLs loadckls = new loadCKLs();
			loadckls.cklLoaded += (sender, e) =>
			{
				progressBarUpdater.PerformStep(); // Advance the progress bar
			};
			await loadckls.loadCKLsAsync(files);

			// verify that STIG fields are not blank
			await loadckls.CheckForBlankFields();

			// Grid layout, testplan status and totals are built only when at least one file row
			// was loaded.
			if (tablesCKL._dtFiles.Rows.Count > 0)
			{
				// Setup the grid values
				ugCKLs_InitializeLayout(this.ugCKLs, null);

				// build the testplan status test
				await loadCKLstatus.loadTestplanStatus();

				// Update the rows / shown
				await Style.setGridPromptTotal(ugCKLs);
			}

			// Reset the progress bar after loading is complete
			progressBarUpdater.Reset();

			loadckls.cklLoaded -= (sender, e) =>
			{
				progressBarUpdater.PerformStep(); // Advance the progress bar
			};
			this.Cursor = Cursors.Default;
		}
		#endregion End of Load CKl Section ------------------------------------------

	} // end class
} // end namespace
