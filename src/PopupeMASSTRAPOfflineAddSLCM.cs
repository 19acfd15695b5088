/*
 * Lets the user pick an eMASS SLCM Excel file, pass it through a separate import dialog, and see
 * the imported rows matched by Control Acronym against the shared assessment-procedure table
 * _dtAP. The result is bound to the grid, where rows are ticked through the Select column. Add
 * Selected or Add All then hands a table back through ResultDataTable and closes with
 * DialogResult.OK. The Load handler must attach gridToolbar before SetColors runs, because
 * SetColors styles that toolbar.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Grid_Functions;
using static ZentaTia.Grid_Functions.GridSorting;
using System;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ZentaTia.DataTables.tablesAPResults;

namespace ZentaTia
{
    public partial class PopupeMASSTRAPOfflineAddSLCM : Form
    {
        /// <summary>
        /// Set only by the two add buttons just before they close with OK, so it stays null when
        /// the dialog is closed any other way. After Add All it is the grid's bound table itself,
        /// not a copy.
        /// </summary>
        public DataTable ResultDataTable { get; private set; }

        /// <summary>
        /// Created in the Load handler; SetColors calls ApplyStyle on it, so it is null before Load
        /// runs.
        /// </summary>
        GridToolbar gridToolbar;
        DataTable dtSLCMData = new DataTable();

        public PopupeMASSTRAPOfflineAddSLCM()
        {
            InitializeComponent();
            this.CenterToParent();
        }

        /// <summary>
        /// The steps are awaited in order: the toolbar is attached, then styling is applied (which
        /// needs the toolbar), and last the prompt row shows the row total.
        /// </summary>
        private async void PopupeMASSTRAPOfflineAddSLCM_Load(object sender, EventArgs e)
        {
            gridToolbar = GridToolbar.AttachTo(ultraGrid1, this.Name, null, null);

            await SetColors();

            //After Load, set the prompt row to show total number of available eMASS Assessment Procedures to add
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Replaces the designer's caption and label text and applies colours and fonts from the
        /// user settings. Each style helper is awaited one after another.
        /// </summary>
        private async System.Threading.Tasks.Task SetColors ()
        {
            //Set padding of the form without using the ultra
            PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Padding = new Padding(10);

            //Set form title and sub title
            this.Text = "Add SLCM Data";
            ultraLabel1.Text = "Add frequency from SLCM data";

            //Set form background color
            BackColor = Properties.Settings.Default.ColorSubTab;

            //Setting forms titles and colors
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;

            //Style the grid
            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await gridToolbar.ApplyStyle();
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;

            //Style all other controls
            var fntsize = Properties.Settings.Default.FontAllOther.Size;
            await style.styleLabel(ultraLabel1);
            // The subtitle is bold and two points larger than the general font. For example, a 9
            // pt setting gives an 11 pt label.
            ultraLabel1.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            await style.styleButton(ubtnAddAll);
            await style.styleButton(ubtnAddSelected);
            await style.styleUltraFormattedTextEditor(ufteLoadSLCM);

        }

        /// <summary>
        /// Before any file is loaded, the grid's DataSource is not a DataTable, so the user gets a
        /// message and the dialog stays open.
        /// </summary>
        private void ubtnAddSelected_Click(object sender, EventArgs e)
        {

            if(!(ultraGrid1.DataSource is System.Data.DataTable))
            {
                MessageBox.Show("Load an eMASS SLCM file first.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var result = GetSelectedItems();
           
            // If no rows are ticked, the dialog stays open so the user can tick rows or use Add
            // All instead.
            if (result.Rows.Count == 0)
            {
                MessageBox.Show("No assessment procedures are selected. Check the Select box for each AP to add, or use Add All.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ResultDataTable = result;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns every row of the bound table, including rows hidden by a filter and rows whose
        /// Select box is unticked. After Clear the table is still bound but empty, so an empty
        /// table is returned with OK.
        /// </summary>
        private void ubtnAddAll_Click(object sender, EventArgs e)
        {
            if (!(ultraGrid1.DataSource is System.Data.DataTable))
            {
                MessageBox.Show("Load an eMASS SLCM file first.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ResultDataTable = GetAllItems();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Recounts the prompt-row total so it matches the rows the filter leaves visible.
        /// </summary>
        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
        }



        /// <summary>
        /// Handles the text editor's buttons by the Key values set in the designer: "Clear",
        /// "Browse" and "ViewPrevious".
        /// </summary>
        private async void ufteLoadSLCM_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

            if (e.Button.Key == "Clear")
            {

                dtSLCMData.Clear();
                (ultraGrid1.DataSource as DataTable)?.Clear();

                // Restores the same placeholder text the designer sets as the editor's initial
                // value.
                ufteLoadSLCM.Text = "Load an eMASS SLCM ....";

                //After Data is removed, set the prompt row to show total number of available eMASS Assessment Procedures to add
                await Style.setGridPromptTotal(ultraGrid1);            
            }

            if (e.Button.Key == "Browse")
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm|All files (*.*)|*.*";
                    openFileDialog.FilterIndex = 1;
                    openFileDialog.RestoreDirectory = true;

                    // If the dialog is cancelled, the grid and the path text are left as they
                    // were.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {

                        // Get the selected file's full path
                        string selectedFilePath = openFileDialog.FileName;

                        // The path is shown before the import runs and stays there even if the
                        // import dialog is then cancelled.
                        ufteLoadSLCM.Text = selectedFilePath;

                        OpenExcelImportForm(selectedFilePath);

                    }
                }
            }

            if (e.Button.Key == "ViewPrevious")
            {

                // A null or empty list of earlier files means no menu is shown.
                var prevItems = Properties.Settings.Default.APImportSLCMPreviousFiles;

                if (prevItems != null && prevItems.Count > 0)
                {
                    // The callback receives the chosen file and loads it the same way Browse does.
                    var contextMenuHandler = new FileActions.ContextMenuPreviousItem(prevItems,
                        async file =>
                        {
                            this.ufteLoadSLCM.Text = file;                                               
                            OpenExcelImportForm(file);
                        });

                    await contextMenuHandler.ShowMenu(this.ufteLoadSLCM);
                }
            }

        }

        /// <summary>
        /// Shows the import dialog modally for the given path. The grid is rebound only when that
        /// dialog returns OK with a non-null table. The path is saved to the previous-files list
        /// only after such a successful load, so cancelled or empty imports are not remembered.
        /// </summary>
        private void OpenExcelImportForm(string filePath)
        {
            //Pass eMASS SLCM Excel file path to import form
            using (PopupeMASSTRAPSLCMExcelImport excelFormImport = new PopupeMASSTRAPSLCMExcelImport(filePath))
            {
                //If the import was confirmed
                if (excelFormImport.ShowDialog() == DialogResult.OK)
                {

                    var dtImport = excelFormImport.ResultDataTable;
                    if (dtImport != null)
                    {
                        //Create a new datatable for updated data
                                                
                        DataTable dtUpdate = UpdateFrequencyData(dtImport);

                        ultraGrid1.DataSource = dtUpdate;

                        //Remember the successfully loaded file
                        var previousFilesManager = new FileActions.PreviousItemsHandler("APImportSLCMPreviousFiles");
                        previousFilesManager.SavePreviousFile(filePath);
                    }

                    // Reached when the import dialog returns OK but hands back no table; the grid
                    // keeps its old contents.
                    if (dtImport == null)
                        {
                            System.Windows.Forms.MessageBox.Show("DataTable is null.");
                    }
                }

            };

        }

        /// <summary>
        /// Builds an empty table with the bound table's schema and copies in the rows the checkbox
        /// helper reports as ticked. Callers check the DataSource type first, so the throw only
        /// guards direct use.
        /// </summary>
        private DataTable GetSelectedItems()
        {
            DataTable updatedDataTable = ultraGrid1.DataSource as DataTable;
            
            if (updatedDataTable == null)
            {
                throw new InvalidOperationException("DataSource is not a DataTable or is null.");
            }


            // Create a clone of the source DataTable structure
            DataTable returnedDataTable = updatedDataTable.Clone();

            var checkedRows = UltraGridCheckboxHelper.GetCheckedRows(ultraGrid1);
            foreach (var row in checkedRows)
            {
                // The row's list object is a DataRowView when bound to a DataTable
                DataRowView dataRowView = row.ListObject as DataRowView;
                // Rows that are not bound to a DataRowView are skipped silently.
                if (dataRowView != null)
                {
                    // Import the row into the cloned DataTable
                    returnedDataTable.ImportRow(dataRowView.Row);
                }
            }

            return returnedDataTable;
        }

        private DataTable GetAllItems()
        {
            return (DataTable)ultraGrid1.DataSource;
        }

        /// <summary>
        /// Defines the grid's schema. Select defaults to false so rows start unticked, and
        /// *Frequency defaults to "None" for rows added without a value.
        /// </summary>
        public static DataTable CreateDTFrequency()
        {
            var dtAdd = new DataTable();
            dtAdd.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            dtAdd.Columns.Add("Control Acronym", typeof(string));
            dtAdd.Columns.Add("Control Information", typeof(string));
            dtAdd.Columns.Add("Control Implementation Status", typeof(string));
            dtAdd.Columns.Add("Security Control Designation", typeof(string));
            dtAdd.Columns.Add("Control Implementation Narrative", typeof(string));
            dtAdd.Columns.Add("AP Acronym", typeof(string));
            dtAdd.Columns.Add("CCI", typeof(string));
            dtAdd.Columns.Add("CCI Definition", typeof(string));
            dtAdd.Columns.Add("Implementation Guidance", typeof(string));
            dtAdd.Columns.Add("Assessment Procedures", typeof(string));
            dtAdd.Columns.Add("Inherited", typeof(string));
            dtAdd.Columns.Add("Remote Inheritance Instance", typeof(string));
            dtAdd.Columns.Add("*Frequency", typeof(string)).DefaultValue = "None";

            return dtAdd;

        }

        /// <summary>
        /// Inner-joins _dtAP with the imported rows on Control Acronym, taking every AP column from
        /// _dtAP and only Frequency from the import. AP rows whose control has no imported row are
        /// dropped. A control listed twice in the import doubles its AP rows. For example, control
        /// X with three AP rows, matched to one imported row with frequency "Annually", gives three
        /// rows that each carry "Annually". The imported table must have a "Frequency" column, or
        /// Field throws when the query is enumerated.
        /// </summary>
        public static DataTable UpdateFrequencyData(DataTable returnedDataTable)
        {

            var dtUpdated = CreateDTFrequency();

            var testJoin = from apRow in _dtAP.AsEnumerable()
                           join retRow in returnedDataTable.AsEnumerable()
                           on apRow.Field<string>("Control Acronym") equals retRow.Field<string>("Control Acronym")
                           select new
                           {

                               Select = false,
                               ControlAcronym = apRow.Field<string>("Control Acronym"),
                               ControlInformation = apRow.Field<string>("Control Information"),
                               ControlImplementationStatus = apRow.Field<string>("Control Implementation Status"),
                               SecurityControlDesignation = apRow.Field<string>("Security Control Designation"),
                               ControlImplementationNarrative = apRow.Field<string>("Control Implementation Narrative"),
                               APAcronym = apRow.Field<string>("AP Acronym"),
                               CCI = apRow.Field<string>("CCI"),
                               CCIDefinition = apRow.Field<string>("CCI Definition"),
                               ImplementationGuidance = apRow.Field<string>("Implementation Guidance"),
                               AssessmentProcedures = apRow.Field<string>("Assessment Procedures"),
                               Inherited = apRow.Field<string>("Inherited"),
                               RemoteInheritanceInstance = apRow.Field<string>("Remote Inheritance Instance"),
                               Frequency = retRow.Field<string>("Frequency")

                           };


            // The join is lazy and runs here, once per enumeration of testJoin.
            foreach (var row in testJoin)
            {

                DataRow newRow = dtUpdated.NewRow();

                newRow["Select"] = row.Select;
                newRow["Control Acronym"] = row.ControlAcronym;
                newRow["Control Information"] = row.ControlInformation;
                newRow["Control Implementation Status"] = row.ControlImplementationStatus;
                newRow["Security Control Designation"] = row.SecurityControlDesignation;
                newRow["Control Implementation Narrative"] = row.ControlImplementationNarrative;
                newRow["AP Acronym"] = row.APAcronym;
                newRow["CCI"] = row.CCI;
                newRow["CCI Definition"] = row.CCIDefinition;
                newRow["Implementation Guidance"] = row.ImplementationGuidance;
                newRow["Assessment Procedures"] = row.AssessmentProcedures;
                newRow["Inherited"] = row.Inherited;
                newRow["Remote Inheritance Instance"] = row.RemoteInheritanceInstance;
                // The imported Frequency value is stored under the grid's "*Frequency" column
                // name.
                newRow["*Frequency"] = row.Frequency;

                dtUpdated.Rows.Add(newRow);
            }

            return dtUpdated;

        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            // Enable the checkbox for the 'Select' column
            if (ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("Select"))
            {
                // Adds a header checkbox to the Select column so every row can be ticked or
                // cleared at once.
                ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            }

            // These two columns are looked up without an Exists check, so any table bound to the
            // grid must contain them; the table from UpdateFrequencyData does.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Control Acronym"].SortComparer = new APSortComparer();
            ultraGrid1.DisplayLayout.Bands[0].Columns["AP Acronym"].SortComparer = new APSortComparer();

        }

        /// <summary>
        /// Selecting rows toggles their Select box. The new state is the opposite of the active
        /// row's current state, and it is applied to every selected non-group row. For example, if
        /// the active row is ticked and two other selected rows are not, all three end up unticked.
        /// If no selected row is the active row, isChecked stays false and all selected rows become
        /// ticked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

            bool isChecked = false;

            // Determine current state of selected rows
            foreach (var selectedRow in ultraGrid1.Selected.Rows)
            {
                if (!selectedRow.IsGroupByRow && selectedRow.IsActiveRow)
                {
                    // A null, DBNull or non-boolean cell value fails TryParse and counts as
                    // unticked.
                    isChecked = bool.TryParse(selectedRow.Cells["Select"].Value?.ToString(), out var checkedState) && checkedState;
                }
            }

            // Apply the opposite state to all selected rows
            foreach (var selectedRow in ultraGrid1.Selected.Rows)
            {
                if (!selectedRow.IsGroupByRow)
                {
                    selectedRow.Cells["Select"].Value = !isChecked;
                }
            }
        }
    }
}
