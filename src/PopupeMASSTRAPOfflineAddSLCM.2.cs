/*
 * Lets the user pick an Excel SLCM file and pass it to PopupeMASSTRAPSLCMExcelImport, which
 * returns a table that must have "Control Acronym" and "Frequency" columns. UpdateFrequencyData
 * joins that table with tablesAPResults._dtAP and binds the result to ultraGrid1. The user ticks
 * "Select" cells, or selects rows to toggle them, then presses Add Selected or Add All. Either
 * button stores a table in ResultDataTable and closes with DialogResult.OK, so the caller should
 * read ResultDataTable only after ShowDialog returns OK.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Properties;
using ZentaTia.DataTables;
using System.Linq;

namespace ZentaTia;

/// <summary>
/// Dialog for loading SLCM frequency data and selecting AP's to add.
/// </summary>
public class PopupeMASSTRAPOfflineAddSLCM : Form
{
    /// <summary>
    /// Null until the Load handler attaches it; SetColors awaits gridToolbar.ApplyStyle, so the
    /// attach must happen before SetColors runs.
    /// </summary>
    private GridToolbar gridToolbar;
    private System.Data.DataTable dtSLCMData = new System.Data.DataTable();
    /// <summary>
    /// Stays null unless an Add button succeeds, and is set just before DialogResult becomes OK.
    /// </summary>
    public System.Data.DataTable ResultDataTable { get; private set; }
    
    public PopupeMASSTRAPOfflineAddSLCM()
    {
        InitializeComponent();
        CenterToParent();
    }

    /// <summary>
    /// Order matters here: the toolbar is attached first, then styling is applied, then the grid's
    /// total prompt is refreshed.
    /// </summary>
    private async void PopupeMASSTRAPOfflineAddSLCM_Load(object sender, EventArgs e)
    {
        gridToolbar = GridToolbar.AttachTo(ultraGrid1, Name);
        await SetColors();
        await Style.setGridPromptTotal(ultraGrid1);
    }
    
    private async Task SetColors()
    {
        // Runs once from Load and replaces the designer's caption "Add SLCM Information" with "Add
        // SLCM Data".
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Padding = new Padding(10, 10, 10, 10);
        Text = "Add SLCM Data";
        ultraLabel1.Text =  "Add frequency from SLCM data";
        BackColor = Settings.Default.ColorSubTab;
        ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
        ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
        ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
        ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
        ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
        ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
        Style style = new Style();
        await style.applyPreset(ultraGrid1);
        await gridToolbar.ApplyStyle();
        ultraGrid1.Font = Settings.Default.FontGrid;
        var fntsize = Settings.Default.FontAllOther.Size;
        await style.styleLabel(ultraLabel1);
        // Bold, two points larger than FontAllOther; it is set after styleLabel, so any font that
        // call assigns is replaced.
        ultraLabel1.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
        await style.styleButton(ubtnAddAll);
        await style.styleButton(ubtnAddSelected);
        await style.styleUltraFormattedTextEditor(ufteLoadSLCM);
    }

    /// <summary>
    /// Clear empties the bound table but leaves it bound, so after Clear the type check passes and
    /// the user gets the "No assessment procedures are selected" message instead.
    /// </summary>
    private void ubtnAddSelected_Click(object sender, EventArgs e)
    {
        // Ensure DataSource is a DataTable
        if (!(ultraGrid1.DataSource is DataTable))
        {
            MessageBox.Show("Load an eMASS SLCM file first.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Retrieve selected items
        DataTable selectedItems = GetSelectedItems();

        // Check if there are any selected items
        if (selectedItems.Rows.Count == 0)
        {
            MessageBox.Show("No assessment procedures are selected. Check the Select box for each AP to add, or use Add All.",
                Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // This is a separate table built by GetSelectedItems, holding copies of the checked rows
        // only.
        ResultDataTable = selectedItems;
        // Set the DialogResult and close the form
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Unlike Add Selected, there is no row-count check, so after Clear an empty table is returned
    /// with DialogResult.OK.
    /// </summary>
    private void ubtnAddAll_Click(object sender, EventArgs e)
    {
        if (!(ultraGrid1.DataSource is System.Data.DataTable))
        {
            MessageBox.Show("Load an eMASS SLCM file first.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        ResultDataTable = GetAllItems();
        DialogResult = DialogResult.OK;
        Close();
    }

    private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
    {
        // Refreshes the total prompt so it matches the rows the new filter leaves visible.
        await Style.setGridPromptTotal(ultraGrid1);
    }
    
    /// <summary>
    /// Each key is tested with its own if, and only one button raises the event, so one branch runs
    /// per click.
    /// </summary>
    private async void ufteLoadSLCM_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        if (e.Button.Key == "Clear")
        {
            (ultraGrid1.DataSource as DataTable)?.Clear();
            // Resets to the same placeholder the designer sets as the editor's initial value.
            ufteLoadSLCM.Text = "Load an eMASS SLCM ....";
            await Style.setGridPromptTotal(ultraGrid1);
        }

        if (e.Button.Key == "Browse")
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = openFileDialog.FileName;
                    // The path is shown before the import dialog opens, so if that dialog is
                    // cancelled the text shows the new path while the grid keeps its old rows.
                    ufteLoadSLCM.Text = filePath;
                    OpenExcelImportForm(filePath);
                }
            }
        }
        if (e.Button.Key == "ViewPrevious")
        {
            // Reads the same settings entry that OpenExcelImportForm writes through
            // PreviousItemsHandler; a null or empty list shows no menu.
            StringCollection savedPreviousFiles = Settings.Default.APImportSLCMPreviousFiles;
            if (savedPreviousFiles != null && savedPreviousFiles.Count > 0)
            {
                // The callback chosen from the menu runs the same import path as Browse.
                var contextMenu = new ContextMenuPreviousItem(savedPreviousFiles, async @file =>
                {
                    ufteLoadSLCM.Text = @file;
                    OpenExcelImportForm(@file);
                });
                await contextMenu.ShowMenu(ufteLoadSLCM);
            }
        }
    }
    
    /// <summary>
    /// The import dialog is modal. The grid is rebound and the path saved to the previous-files
    /// list only when it returns OK with a non-null table; on cancel nothing changes.
    /// </summary>
    private void OpenExcelImportForm(string filePath)
    {
        using (var openDialog = new PopupeMASSTRAPSLCMExcelImport(filePath))
        {
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                DataTable returnedDataTable = openDialog.ResultDataTable;
                if (returnedDataTable != null)
                {
                    // Binding a new table replaces the previous one, so any earlier ticks are lost
                    // and InitializeLayout configures the new columns.
                    DataTable updatedDT = UpdateFrequencyData(returnedDataTable);
                    ultraGrid1.DataSource = updatedDT;
                    // The key string must match the settings entry read in the ViewPrevious
                    // branch.
                    var saveFile = new PreviousItemsHandler("APImportSLCMPreviousFiles");
                    saveFile.SavePreviousFile(filePath);
                }
                else
                {
                    // Reached when the import dialog reports OK but hands back no table.
                    MessageBox.Show("DataTable is null.");
                }
            }
        }
    }

    // Method to get only the selected items
    private DataTable GetSelectedItems()
    {
        // Ensure DataSource is a DataTable
        if (!(ultraGrid1.DataSource is DataTable sourceTable))
        {
            // The only caller checks the DataSource type first, so this guards other call paths.
            throw new InvalidOperationException("DataSource is not a DataTable or is null.");
        }

        // Create a new DataTable with the same structure as the source
        DataTable selectedTable = sourceTable.Clone();

        // Get the checked rows
        var checkedRows = ZentaTia.Grid_Functions.UltraGridCheckboxHelper.GetCheckedRows(ultraGrid1);

        // Iterate through checked rows and import the corresponding data rows into selectedTable
        foreach (var gridRow in checkedRows)
        {
            // Grid rows not backed by a DataRowView are skipped. ImportRow copies each value, so
            // the returned rows still have Select = true.
            if (gridRow.ListObject is DataRowView dataRowView)
            {
                // Import the DataRowView's underlying DataRow
                selectedTable.ImportRow(dataRowView.Row);
            }
        }

        // Rows come out in the order GetCheckedRows returns them; an empty table means nothing was
        // checked.
        return selectedTable;
    }

    private DataTable GetAllItems()
    {
        // Returns the bound table itself, not a copy: every row is included, whether checked,
        // unchecked or hidden by a grid filter.
        return (DataTable)ultraGrid1.DataSource;
    }

    /// <summary>
    /// Defines the grid's schema; the column names here must match those written in
    /// UpdateFrequencyData and used in ultraGrid1_InitializeLayout and
    /// ultraGrid1_AfterSelectChange.
    /// </summary>
    public static DataTable CreateDTFrequency()
    {
        DataTable dataTable = new DataTable();
        dataTable.Columns.Add("Select", typeof(bool)).DefaultValue = false;
        dataTable.Columns.Add("Control Acronym", typeof(string));
        dataTable.Columns.Add("Control Information", typeof(string));
        dataTable.Columns.Add("Control Implementation Status", typeof(string));
        dataTable.Columns.Add("Security Control Designation", typeof(string));
        dataTable.Columns.Add("Control Implementation Narrative", typeof(string));
        dataTable.Columns.Add("AP Acronym", typeof(string));
        dataTable.Columns.Add("CCI", typeof(string));
        dataTable.Columns.Add("CCI Definition", typeof(string));
        dataTable.Columns.Add("Implementation Guidance", typeof(string));
        dataTable.Columns.Add("Assessment Procedures", typeof(string));
        dataTable.Columns.Add("Inherited", typeof(string));
        dataTable.Columns.Add("Remote Inheritance Instance", typeof(string));
        dataTable.Columns.Add("*Frequency", typeof(string)).DefaultValue = "None";

        return dataTable;
    }
    
    /// <summary>
    /// Inner join on an exact, case-sensitive "Control Acronym" match, so rows with no partner on
    /// either side are dropped and matches multiply. Example: three AP rows for "AC-1" and two file
    /// rows for "AC-1" give six rows, each AP paired with each frequency. Both tables need the
    /// named columns, or Field throws.
    /// </summary>
    public static DataTable UpdateFrequencyData(DataTable returnedDataTable)
    {
        DataTable dt = CreateDTFrequency();

        // Perform the join
        var joinedData = from apRow in tablesAPResults._dtAP.AsEnumerable()
            join retRow in returnedDataTable.AsEnumerable()
                on apRow.Field<string>("Control Acronym") equals retRow.Field<string>("Control Acronym")
            select new
            {
                // Every joined row starts unticked, so Add Selected returns nothing until the user
                // ticks rows.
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

        // Populate the DataTable with the result of the join
        foreach (var item in joinedData)
        {
            // NewRow applies the schema defaults, but each column is then overwritten from the
            // join, so "*Frequency" holds the file's value rather than "None".
            DataRow dataRow = dt.NewRow();
            dataRow["Select"] = item.Select;
            dataRow["Control Acronym"] = item.ControlAcronym;
            dataRow["Control Information"] = item.ControlInformation;
            dataRow["Control Implementation Status"] = item.ControlImplementationStatus;
            dataRow["Security Control Designation"] = item.SecurityControlDesignation;
            dataRow["Control Implementation Narrative"] = item.ControlImplementationNarrative;
            dataRow["AP Acronym"] = item.APAcronym;
            dataRow["CCI"] = item.CCI;
            dataRow["CCI Definition"] = item.CCIDefinition;
            dataRow["Implementation Guidance"] = item.ImplementationGuidance;
            dataRow["Assessment Procedures"] = item.AssessmentProcedures;
            dataRow["Inherited"] = item.Inherited;
            dataRow["Remote Inheritance Instance"] = item.RemoteInheritanceInstance;
            dataRow["*Frequency"] = item.Frequency;

            dt.Rows.Add(dataRow);
        }
            
        return dt;
    }
    
    /// <summary>
    /// Runs whenever a table is bound. The header check box is added only if a "Select" column
    /// exists; the two acronym columns always come from CreateDTFrequency.
    /// </summary>
    private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        if (ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("Select"))
        {
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
        }
        ultraGrid1.DisplayLayout.Bands[0].Columns["Control Acronym"].SortComparer = new APSortComparer();
        ultraGrid1.DisplayLayout.Bands[0].Columns["AP Acronym"].SortComparer = new APSortComparer();
    }
    
    /// <summary>
    /// Toggles ticks for a multi-row selection. isChecked takes the Select value of the active row
    /// among those selected, and every selected non-group row is then set to the opposite. Example:
    /// select three rows with a ticked active row and all three become unticked. If the active row
    /// is not selected, or its value is null or does not parse as a bool, all selected rows become
    /// ticked.
    /// </summary>
    private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
        bool isChecked = false;
        foreach (UltraGridRow r in ultraGrid1.Selected.Rows)
        {
            if (!r.IsGroupByRow && r.IsActiveRow)
            {
                isChecked = bool.TryParse(r.Cells["Select"].Value?.ToString(), out bool result) && result;
            }
        }
        foreach (UltraGridRow r in ultraGrid1.Selected.Rows)
        {
            if (!r.IsGroupByRow)
            {
                r.Cells["Select"].Value = !isChecked;
            }
        }
    }

    /// <summary>
    /// Container that ultraFormManager1 is created with, released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
    private Infragistics.Win.Misc.UltraPanel PopupeMASSTRAPOfflineAddAP_Fill_Panel;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right;
    private Infragistics.Win.Misc.UltraPanel PopupeMASSTRAPOffline_Fill_Panel;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private Infragistics.Win.Misc.UltraButton ubtnAddSelected;
    private Infragistics.Win.Misc.UltraButton ubtnAddAll;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadSLCM;

    /// <summary>
    /// Disposes the designer container only when called from Dispose(), not from the finalizer
    /// path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires every event handler this form uses. The editor button keys
    /// "Browse", "ViewPrevious" and "Clear" must equal the strings tested in
    /// ufteLoadSLCM_EditorButtonClick.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
        Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
        Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
        Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
        Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
        ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
        ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(components);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
        PopupeMASSTRAPOfflineAddAP_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
        PopupeMASSTRAPOffline_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
        flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        ubtnAddSelected = new Infragistics.Win.Misc.UltraButton();
        ubtnAddAll = new Infragistics.Win.Misc.UltraButton();
        flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
        ufteLoadSLCM = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
        ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        ((System.ComponentModel.ISupportInitialize)ultraGrid1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ultraFormManager1).BeginInit();
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.SuspendLayout();
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.SuspendLayout();
        PopupeMASSTRAPOffline_Fill_Panel.ClientArea.SuspendLayout();
        PopupeMASSTRAPOffline_Fill_Panel.SuspendLayout();
        flowLayoutPanel1.SuspendLayout();
        flowLayoutPanel2.SuspendLayout();
        SuspendLayout();
        // 
        // ultraGrid1
        // 
        appearance1.BackColor = System.Drawing.SystemColors.Window;
        appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        ultraGrid1.DisplayLayout.Appearance = appearance1;
        ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance2.BorderColor = System.Drawing.SystemColors.Window;
        ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
        appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
        ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
        ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance4.BackColor2 = System.Drawing.SystemColors.Control;
        appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
        ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
        ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
        ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
        appearance5.BackColor = System.Drawing.SystemColors.Window;
        appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
        ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
        appearance6.BackColor = System.Drawing.SystemColors.Highlight;
        appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
        ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
        ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance7.BackColor = System.Drawing.SystemColors.Window;
        ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
        appearance8.BorderColor = System.Drawing.Color.Silver;
        appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
        ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        ultraGrid1.DisplayLayout.Override.CellPadding = 0;
        appearance9.BackColor = System.Drawing.SystemColors.Control;
        appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance9.BorderColor = System.Drawing.SystemColors.Window;
        ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
        appearance10.TextHAlignAsString = "Left";
        ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
        ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance11.BackColor = System.Drawing.SystemColors.Window;
        appearance11.BorderColor = System.Drawing.Color.Silver;
        ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
        ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
        ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
        ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
        ultraGrid1.Location = new System.Drawing.Point(0, 133);
        ultraGrid1.Name = "ultraGrid1";
        ultraGrid1.Size = new System.Drawing.Size(784, 277);
        ultraGrid1.TabIndex = 49;
        ultraGrid1.Text = "ultraGrid1";
        ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ultraGrid1_InitializeLayout);
        ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(ultraGrid1_AfterSelectChange);
        ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(ultraGrid1_AfterRowFilterChanged);
        // 
        // ultraFormManager1
        // 
        ultraFormManager1.Form = this;
        // 
        // _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top
        // 
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.FormManager = ultraFormManager1;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.Name = "_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top";
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
        // 
        // _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom
        // 
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.FormManager = ultraFormManager1;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.Name = "_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom";
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
        // 
        // _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left
        // 
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.FormManager = ultraFormManager1;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.Name = "_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left";
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 410);
        // 
        // _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right
        // 
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.FormManager = ultraFormManager1;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.Name = "_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right";
        _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 410);
        // 
        // PopupeMASSTRAPOfflineAddAP_Fill_Panel
        // 
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top);
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom);
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left);
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right);
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(PopupeMASSTRAPOffline_Fill_Panel);
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.Location = new System.Drawing.Point(8, 32);
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.Name = "PopupeMASSTRAPOfflineAddAP_Fill_Panel";
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.Size = new System.Drawing.Size(784, 410);
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.TabIndex = 5;
        // 
        // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top
        // 
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top";
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
        // 
        // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom
        // 
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 410);
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom";
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
        // 
        // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left
        // 
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left";
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(0, 410);
        // 
        // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right
        // 
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right";
        _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(0, 410);
        // 
        // PopupeMASSTRAPOffline_Fill_Panel
        // 
        PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(ultraGrid1);
        PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(flowLayoutPanel1);
        PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(flowLayoutPanel2);
        PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(ultraLabel1);
        PopupeMASSTRAPOffline_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
        PopupeMASSTRAPOffline_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
        PopupeMASSTRAPOffline_Fill_Panel.Location = new System.Drawing.Point(0, 0);
        PopupeMASSTRAPOffline_Fill_Panel.Name = "PopupeMASSTRAPOffline_Fill_Panel";
        PopupeMASSTRAPOffline_Fill_Panel.Size = new System.Drawing.Size(784, 410);
        PopupeMASSTRAPOffline_Fill_Panel.TabIndex = 5;
        // 
        // flowLayoutPanel1
        // 
        flowLayoutPanel1.AutoSize = true;
        flowLayoutPanel1.Controls.Add(ubtnAddSelected);
        flowLayoutPanel1.Controls.Add(ubtnAddAll);
        flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        flowLayoutPanel1.Location = new System.Drawing.Point(0, 84);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
        flowLayoutPanel1.Size = new System.Drawing.Size(784, 49);
        flowLayoutPanel1.TabIndex = 1;
        // 
        // ubtnAddSelected
        // 
        ubtnAddSelected.Location = new System.Drawing.Point(13, 13);
        ubtnAddSelected.Name = "ubtnAddSelected";
        ubtnAddSelected.Size = new System.Drawing.Size(75, 23);
        ubtnAddSelected.TabIndex = 0;
        ubtnAddSelected.Text = "Add Selected";
        ubtnAddSelected.Click += new System.EventHandler(ubtnAddSelected_Click);
        // 
        // ubtnAddAll
        // 
        ubtnAddAll.Location = new System.Drawing.Point(94, 13);
        ubtnAddAll.Name = "ubtnAddAll";
        ubtnAddAll.Size = new System.Drawing.Size(75, 23);
        ubtnAddAll.TabIndex = 1;
        ubtnAddAll.Text = "Add All";
        ubtnAddAll.Click += new System.EventHandler(ubtnAddAll_Click);
        // 
        // flowLayoutPanel2
        // 
        flowLayoutPanel2.AutoSize = true;
        flowLayoutPanel2.Controls.Add(ufteLoadSLCM);
        flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
        flowLayoutPanel2.Location = new System.Drawing.Point(0, 23);
        flowLayoutPanel2.Name = "flowLayoutPanel2";
        flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
        flowLayoutPanel2.Size = new System.Drawing.Size(784, 61);
        flowLayoutPanel2.TabIndex = 50;
        // 
        // ufteLoadSLCM
        // 
        appearance13.TextVAlignAsString = "Middle";
        ufteLoadSLCM.Appearance = appearance13;
        appearance14.TextHAlignAsString = "Center";
        appearance14.TextVAlignAsString = "Middle";
        editorButton1.Appearance = appearance14;
        editorButton1.Key = "Browse";
        editorButton1.Text = "Browse";
        editorButton1.Width = 100;
        ufteLoadSLCM.ButtonsLeft.Add(editorButton1);
        appearance15.BorderAlpha = Infragistics.Win.Alpha.Opaque;
        appearance15.BorderColor = System.Drawing.Color.Red;
        appearance15.TextHAlignAsString = "Center";
        appearance15.TextVAlignAsString = "Middle";
        dropDownEditorButton1.Appearance = appearance15;
        dropDownEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
        dropDownEditorButton1.Key = "ViewPrevious";
        dropDownEditorButton1.Width = 30;
        appearance16.FontData.BoldAsString = "True";
        appearance16.TextHAlignAsString = "Center";
        appearance16.TextVAlignAsString = "Middle";
        editorButton2.Appearance = appearance16;
        editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
        editorButton2.Key = "Clear";
        editorButton2.Text = "X";
        editorButton2.Width = 30;
        ufteLoadSLCM.ButtonsRight.Add(dropDownEditorButton1);
        ufteLoadSLCM.ButtonsRight.Add(editorButton2);
        ufteLoadSLCM.Location = new System.Drawing.Point(4, 15);
        ufteLoadSLCM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        ufteLoadSLCM.Name = "ufteLoadSLCM";
        ufteLoadSLCM.Padding = new System.Drawing.Size(1, 2);
        ufteLoadSLCM.Size = new System.Drawing.Size(763, 31);
        ufteLoadSLCM.TabIndex = 55;
        ufteLoadSLCM.Value = "Load an eMASS SLCM ....";
        ufteLoadSLCM.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(ufteLoadSLCM_EditorButtonClick);
        // 
        // ultraLabel1
        // 
        ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
        ultraLabel1.Location = new System.Drawing.Point(0, 0);
        ultraLabel1.Name = "ultraLabel1";
        ultraLabel1.Size = new System.Drawing.Size(784, 23);
        ultraLabel1.TabIndex = 0;
        ultraLabel1.Text = "ultraLabel1";
        // 
        // PopupeMASSTRAPOfflineAddSLCM
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 450);
        Controls.Add(PopupeMASSTRAPOfflineAddAP_Fill_Panel);
        Controls.Add(_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left);
        Controls.Add(_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right);
        Controls.Add(_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top);
        Controls.Add(_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom);
        Name = "PopupeMASSTRAPOfflineAddSLCM";
        ShowIcon = false;
        Text = "Add SLCM Information";
        Load += new System.EventHandler(PopupeMASSTRAPOfflineAddSLCM_Load);
        ((System.ComponentModel.ISupportInitialize)ultraGrid1).EndInit();
        ((System.ComponentModel.ISupportInitialize)ultraFormManager1).EndInit();
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.ResumeLayout(false);
        PopupeMASSTRAPOfflineAddAP_Fill_Panel.ResumeLayout(false);
        PopupeMASSTRAPOffline_Fill_Panel.ClientArea.ResumeLayout(false);
        PopupeMASSTRAPOffline_Fill_Panel.ClientArea.PerformLayout();
        PopupeMASSTRAPOffline_Fill_Panel.ResumeLayout(false);
        flowLayoutPanel1.ResumeLayout(false);
        flowLayoutPanel2.ResumeLayout(false);
        ResumeLayout(false);
    }
}
