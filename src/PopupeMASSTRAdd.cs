/*
 * Builds a table of assessment procedure rows from one of six sources, chosen by the add-type
 * string passed to the constructor, shows it in a grid with checkboxes, and hands the user's
 * choice back through NewRecords. The constructor calls loadByAddType, which sends the add type to
 * a PopulateDataTable method, runs statusAP.ApplyPOAMStatusColumn on the result and binds it to
 * the grid; the Load handler then attaches the grid toolbar and applies styling. Each populate
 * method fills a table made by tablesAPResults.CreateDTAPAdd and draws control data from
 * tablesAPResults._dtAP. Each one can keep only rows whose Inherited value is "Local", and each
 * fills "*Due for Test?" through loadAPOffline.CalculateDueForTest. Toggling the exclude-inherited
 * checkbox reruns the whole load for the same add type, and Add All or Add Selected sets
 * NewRecords and closes the form.
 */
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.Grid_Functions;
using static ZentaTia.Grid_Functions.GridSorting;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Properties;

namespace ZentaTia
{
    public partial class PopupeMASSTRAdd : Form
    {
        /// <summary>
        /// Created in the Load handler, not in the constructor, so it is still null while the
        /// constructor's first load runs.
        /// </summary>
        private GridToolbar gridToolbar;
        // Read by the caller after closing
        public DataTable NewRecords { get; private set; }
        /// <summary>
        /// Kept so the checkbox handler can rebuild the grid from the same source.
        /// </summary>
        private string _addtype;
        public PopupeMASSTRAdd(string addtype)
        {
            InitializeComponent();
            _addtype = addtype;
            // Runs the first load before the form is shown. The designer sets the checkbox to
            // checked before its CheckedChanged handler is wired, so this first table already
            // excludes inherited rows and no extra reload fires during InitializeComponent.
            loadByAddType(addtype);
        }
        private async void PopupeMASSTRAdd_Load(object sender, EventArgs e)
        {
            // Must come before SetColors, which calls gridToolbar.ApplyStyle and needs this field
            // to be set.
            gridToolbar = GridToolbar.AttachTo(ultraGrid1, Name);
            await SetColors();
            await gridToolbar.UpdateLabels();
        }
        private async Task SetColors()
        {
            PopupeMASSTRAdd_Fill_Panel.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await gridToolbar.ApplyStyle();
            await style.styleButton(ubtnAddAll);
            await style.styleButton(ubtnAddSelected);
            await style.styleCheckbox(chkboxExcludeInherited);
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            await style.styleLabel(ultraLabel1);
            // The heading uses the general font two points larger and bold; for a 9pt FontAllOther
            // setting the label becomes 11pt.
            ultraLabel1.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);
            this.BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontChecklist;
            // The title bar is styled through the form manager because UltraFormManager draws the
            // caption area of this form.
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            await Style.setGridPromptTotal(ultraGrid1);
        }
        /// <summary>
        /// Declared async void so the constructor and the checkbox handler can call it without
        /// awaiting. Everything before the final await runs synchronously, and the populate tasks
        /// are blocked on with .Result, so the grid is already bound when the caller regains
        /// control.
        /// </summary>
        private async void loadByAddType(string addtype)
        {
            // Add display heading
            ultraLabel1.Text = GetHeading(addtype);
            this.Text = "Add " + addtype;
            // Read on every load, so a rerun from the checkbox handler picks up the new state.
            bool excludeInherited = chkboxExcludeInherited.Checked;
            // If the add type matches no case, or the offline-file error below is caught, this
            // empty table with no columns is what gets bound.
            DataTable table = new DataTable();
            switch (addtype)
            {
                case "AP Offline File":
                    // PopulateDataTableAPOfflineFile is async, so its ArgumentException for a
                    // missing path is stored in the task. .Result then rethrows it wrapped in an
                    // AggregateException; the filter below catches only that case, and any other
                    // failure propagates.
                    try
                    {
                        table = PopulateDataTableAPOfflineFile(excludeInherited).Result; // Fill dt
                    }
                    catch (AggregateException ex) when (ex.InnerException is ArgumentException)
                    {
                        MessageBox.Show(ex.InnerException.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;

                case "Compliant - Technical":
                    // The bare status word, such as "Compliant" for "Compliant - Technical", is
                    // passed on. It becomes both the status filter and the Compliance Status value
                    // of every row.
                    table = PopulateDataTableCompliantNonCompliant("Compliant", excludeInherited).Result; // Fill dt
                    break;

                case "Non-Compliant - Technical":
                    table = PopulateDataTableCompliantNonCompliant("Non-Compliant", excludeInherited).Result; // Fill dt
                    break;

                case "Not Applicable - Technical":
                    table = PopulateDataTableCompliantNonCompliant("Not Applicable", excludeInherited).Result; // Fill dt
                    break;

                case "Previous - From TRExport":
                    table = PopulateDataTablePrevious(excludeInherited).Result; // Fill dt
                    break;

                case "CSV - Latest Results":
                    // Opens the CSV import dialog modally. Because the checkbox handler reruns
                    // this method, toggling the box for this add type opens the dialog again. When
                    // that dialog is cancelled or yields no columns, table becomes null.
                    table = PopulateDataTableCSV(excludeInherited).Result; // Fill dt
                    break;
            }
            statusAP.ApplyPOAMStatusColumn(table);
            // Binding raises InitializeLayout, which sets the AP sort comparers on the two acronym
            // columns.
            ultraGrid1.DataSource = table;
            // The Select column becomes an editable checkbox with a check-all box in its header,
            // but only when the bound table has that column. AfterSelectChange writes to this same
            // column.
            if (ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("Select"))
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            }
            await Style.setGridPromptTotal(ultraGrid1);
        }

        // Get full string heading to display
        private string GetHeading(string addtype)
        {
            // An add type that matches no case falls through every branch and gets an empty
            // heading.
            string addHeading = "";
            switch (addtype)
            {
                case "Compliant - Technical":
                    addHeading = "A list of compliant assessment procedures based on loaded test results";
                    break;

                case "Non-Compliant - Technical":
                    addHeading = "A list of non-compliant assessment procedures based on loaded test results";
                    break;

                case "Not Applicable - Technical":
                    addHeading = "A list of not applicable assessment procedures based on loaded test results";
                    break;

                case "AP Offline File":
                    addHeading = "Results from the AP Offline file";
                    break;

                case "Previous - From TRExport":
                    addHeading = "Results from previous assessments";
                    break;

                case "CSV - Latest Results":
                    addHeading = "CSV assessment procedure results";
                    break;
            }
            return addHeading;
        }

        // Populate the Datatable based on the AP Offline file
        public static async Task<DataTable> PopulateDataTableAPOfflineFile(bool excludeInherited)
        {
            // Each populate method starts from a table made by CreateDTAPAdd, so every source
            // fills the same column names.
            DataTable dtFinal = tablesAPResults.CreateDTAPAdd();

            //  Get prepared sources
            var apRows = tablesAPResults._dtAP.AsEnumerable();

            string apPath = Properties.Settings.Default.APImportOfflinePath; ;

            // Thrown before any file is read. loadByAddType catches it and shows the message as a
            // warning.
            if (string.IsNullOrWhiteSpace(apPath)) { throw new ArgumentException("There is not AP Offline file loaded."); }

            APOfflineService apService = new APOfflineService();
            // GroupJoin followed by DefaultIfEmpty acts as a left outer join. Every offline status
            // row is kept, and one with no _dtAP row of the same "AP Acronym" gets apRow null,
            // which yields the placeholder text and DBNull fields. A status that matches two AP
            // rows yields two output rows.
            var statusRows = apService.LoadDataTableFromJson(apPath).AsEnumerable();
            // This list will join the loaded offline statuses with the loaded AP data.
            var query = statusRows
                .GroupJoin(
                    apRows,
                    status => status.Field<string>("AP"), // Matches on "AP" Acronym
                    apRow => apRow.Field<string>("AP Acronym"),
                    (status, apGroup) => new { status, apGroup = apGroup.DefaultIfEmpty() }
                )
                .SelectMany(x => x.apGroup, (x, apRow) => new
                {
                    ControlFamily = apRow?["Control Family"] ?? "No matching AP in TR Export",
                    ControlAcronym = apRow?["Control Acronym"] ?? "No matching AP in TR Export",
                    ControlInformation = apRow?["Control Information"] ?? DBNull.Value,
                    ControlImplementationStatus = apRow?["Control Implementation Status"] ?? DBNull.Value,
                    SecurityControlDesignation = apRow?["Security Control Designation"] ?? DBNull.Value,
                    ControlImplementationNarrative = apRow?["Control Implementation Narrative"] ?? DBNull.Value,
                    APAcronym = x.status["AP"],
                    CCI = apRow?["CCI"] ?? DBNull.Value,
                    CCIDefinition = apRow?["CCI Definition"] ?? DBNull.Value,
                    ImplementationGuidance = apRow?["Implementation Guidance"] ?? DBNull.Value,
                    AssessmentProcedures = apRow?["Assessment Procedures"] ?? DBNull.Value,
                    Inherited = apRow?["Inherited"] ?? DBNull.Value,
                    RemoteInheritanceInstance = apRow?["Remote Inheritance Instance"] ?? DBNull.Value,
                    Frequency = apRow?["*Frequency"] ?? DBNull.Value,
                    ComplianceStatus = x.status["Offline Status"],
                    DateTested = DBNull.Value,
                    TestedBy = DBNull.Value,
                    TestResults = x.status["Offline Default Test Result"],
                    LastDateTested = apRow?["(Previous) Date Tested"] ?? DBNull.Value
                });

            // An unmatched status row carries DBNull in Inherited, which never equals "Local", so
            // this filter also drops every row that had no AP match.
            if (excludeInherited)
            {
                query = query.Where(item => item.Inherited?.ToString() == "Local");
            }
            // Populate dataTable
            foreach (var item in query)
            {
                DataRow newRow = dtFinal.NewRow();
                newRow["Control Family"] = item.ControlFamily;
                newRow["Control Acronym"] = item.ControlAcronym;
                newRow["Control Information"] = item.ControlInformation;
                newRow["Control Implementation Status"] = item.ControlImplementationStatus;
                newRow["Security Control Designation"] = item.SecurityControlDesignation;
                newRow["Control Implementation Narrative"] = item.ControlImplementationNarrative;
                newRow["AP Acronym"] = item.APAcronym;
                newRow["CCI"] = item.CCI;
                newRow["CCI Definition"] = item.CCIDefinition;
                newRow["Implementation Guidance"] = item.ImplementationGuidance;
                newRow["Assessment Procedures"] = item.AssessmentProcedures;
                newRow["Inherited"] = item.Inherited;
                newRow["Remote Inheritance Instance"] = item.RemoteInheritanceInstance;
                newRow["*Frequency"] = item.Frequency;
                newRow["Compliance Status"] = item.ComplianceStatus;
                // For this source, Date Tested and Tested By start empty; only the previous test
                // date is carried over, into Last Date Tested.
                newRow["Date Tested"] = item.DateTested;
                newRow["Tested By"] = item.TestedBy;
                newRow["Test Results"] = item.TestResults;
                newRow["Last Date Tested"] = item.LastDateTested;
                // The previous date is parsed from its text. A missing or unparsable value passes
                // null to CalculateDueForTest, together with the frequency text.
                DateTime? lastTestedDate = null;
                if (item.LastDateTested != null && item.LastDateTested != DBNull.Value && DateTime.TryParse(item.LastDateTested.ToString(), out DateTime parsedDate))
                {
                    lastTestedDate = parsedDate;
                }
                newRow["*Due for Test?"] = loadAPOffline.CalculateDueForTest(lastTestedDate, item.Frequency.ToString());
                dtFinal.Rows.Add(newRow);
            }
            return dtFinal;
        }

        /// <summary>
        /// Uses the same left outer join as the offline-file method, but the statuses come from
        /// loadAPImport.LoadAPStatus. Compliance Status is the requested status word itself rather
        /// than a value taken from each row.
        /// </summary>
        public static async Task<DataTable> PopulateDataTableCompliantNonCompliant(string addtype, bool excludeInherited)
        {
            // Create a copy of the AP table to fill!
            DataTable dtFinal = tablesAPResults.CreateDTAPAdd();
            //  Get prepared sources
            var apStatus = loadAPImport.LoadAPStatus(addtype);
            // String equality is exact and case-sensitive, so only statuses spelled exactly like
            // addtype are kept.
            var results = apStatus.Where(w => w.Status == addtype);// Compliant, non-Compliant, Not Applicable...
            var apRows = tablesAPResults._dtAP.AsEnumerable();

            // This list will join the loaded AP statuses with the loaded AP data.
            var query = results
                .GroupJoin(
                    apRows,
                    status => status.AP, // Matches on "AP" Acronym
                    apRow => apRow.Field<string>("AP Acronym"),
                    (status, apGroup) => new { status, apGroup = apGroup.DefaultIfEmpty() }
                )
                .SelectMany(x => x.apGroup, (x, apRow) => new
                {
                    ControlAcronym = apRow == null ? "No matching AP in TR Export" : apRow["Control Acronym"],
                    ControlInformation = apRow?["Control Information"] ?? DBNull.Value,
                    ControlImplementationStatus = apRow?["Control Implementation Status"] ?? DBNull.Value,
                    SecurityControlDesignation = apRow?["Security Control Designation"] ?? DBNull.Value,
                    ControlImplementationNarrative = apRow?["Control Implementation Narrative"] ?? DBNull.Value,
                    APAcronym = x.status.AP,
                    CCI = apRow?["CCI"] ?? DBNull.Value,
                    CCIDefinition = apRow?["CCI Definition"] ?? DBNull.Value,
                    ImplementationGuidance = apRow?["Implementation Guidance"] ?? DBNull.Value,
                    AssessmentProcedures = apRow?["Assessment Procedures"] ?? DBNull.Value,
                    Inherited = apRow?["Inherited"] ?? DBNull.Value,
                    RemoteInheritanceInstance = apRow?["Remote Inheritance Instance"] ?? DBNull.Value,
                    ComplianceStatus = addtype,
                    Frequency = apRow?["*Frequency"] ?? DBNull.Value,
                    DateTested = DBNull.Value,
                    TestedBy = DBNull.Value,
                    TestResults = x.status.Comment,
                    LastDateTested = apRow?["(Previous) Date Tested"] ?? DBNull.Value
                });
            // As in the offline-file method, unmatched statuses have DBNull in Inherited and are
            // dropped when the box is checked.
            if (excludeInherited)
            {
                query = query.Where(item => item.Inherited?.ToString() == "Local");
            }
            // Populate dataTable
            foreach (var item in query)
            {
                DataRow newRow = dtFinal.NewRow();

                newRow["Control Acronym"] = item.ControlAcronym;
                newRow["Control Information"] = item.ControlInformation;
                newRow["Control Implementation Status"] = item.ControlImplementationStatus;
                newRow["Security Control Designation"] = item.SecurityControlDesignation;
                newRow["Control Implementation Narrative"] = item.ControlImplementationNarrative;
                newRow["AP Acronym"] = item.APAcronym;
                newRow["CCI"] = item.CCI;
                newRow["CCI Definition"] = item.CCIDefinition;
                newRow["Implementation Guidance"] = item.ImplementationGuidance;
                newRow["Assessment Procedures"] = item.AssessmentProcedures;
                newRow["Inherited"] = item.Inherited;
                newRow["Remote Inheritance Instance"] = item.RemoteInheritanceInstance;
                newRow["Compliance Status"] = item.ComplianceStatus;
                newRow["*Frequency"] = item.Frequency;
                newRow["Date Tested"] = item.DateTested;
                newRow["Tested By"] = item.TestedBy;
                // The status Comment becomes the test result text.
                newRow["Test Results"] = item.TestResults;
                newRow["Last Date Tested"] = item.LastDateTested;
                DateTime? lastTestedDate = null;
                if (item.LastDateTested != null && item.LastDateTested != DBNull.Value && DateTime.TryParse(item.LastDateTested.ToString(), out DateTime parsedDate))
                {
                    lastTestedDate = parsedDate;
                }
                newRow["*Due for Test?"] = loadAPOffline.CalculateDueForTest(lastTestedDate, item.Frequency.ToString());
                dtFinal.Rows.Add(newRow);
            }
            return dtFinal;
        }

        // Populate the Datatable based on previous results
        public static async Task<DataTable> PopulateDataTablePrevious(bool excludeInherited)
        {
            // No join happens here. Every _dtAP row becomes one output row, and its "(Previous)"
            // columns are moved into the current result columns.
            DataTable dtFinal = tablesAPResults.CreateDTAPAdd();

            //  Get prepared sources
            var apRows = tablesAPResults._dtAP.AsEnumerable();

            if (excludeInherited)            {
                // The indexer reads the column as an object; DBNull, or any text other than
                // "Local", is dropped.
                apRows = apRows.Where(row => row["Inherited"]?.ToString() == "Local");
            }
            // Populate dataTable
            foreach (var item in apRows)
            {
                DataRow newRow = dtFinal.NewRow();
                newRow["Control Acronym"] = item["Control Acronym"];
                newRow["Control Information"] = item["Control Information"];
                newRow["Control Implementation Status"] = item["Control Implementation Status"];
                newRow["Security Control Designation"] = item["Security Control Designation"];
                newRow["Control Implementation Narrative"] = item["Control Implementation Narrative"];
                newRow["AP Acronym"] = item["AP Acronym"];
                newRow["CCI"] = item["CCI"];
                newRow["CCI Definition"] = item["CCI Definition"];
                newRow["Implementation Guidance"] = item["Implementation Guidance"];
                newRow["Assessment Procedures"] = item["Assessment Procedures"];
                newRow["Inherited"] = item["Inherited"];
                newRow["Remote Inheritance Instance"] = item["Remote Inheritance Instance"];
                newRow["*Frequency"] = item["*Frequency"];
                newRow["Compliance Status"] = item["(Previous) Compliance Status"];
                // The previous test date fills both Date Tested and Last Date Tested, and it is
                // also the date used for the due calculation.
                newRow["Date Tested"] = item["(Previous) Date Tested"];
                newRow["Tested By"] = item["(Previous) Tested By"];
                newRow["Test Results"] = item["(Previous) Test Results"];
                newRow["Last Date Tested"] = item["(Previous) Date Tested"];
                DateTime? lastTestedDate = null;
                if (item["(Previous) Date Tested"] != null && item["(Previous) Date Tested"] != DBNull.Value && DateTime.TryParse(item["(Previous) Date Tested"].ToString(), out DateTime parsedDate))
                {
                    lastTestedDate = parsedDate;
                }
                newRow["*Due for Test?"] = loadAPOffline.CalculateDueForTest(lastTestedDate, item["*Frequency"].ToString());
                dtFinal.Rows.Add(newRow);
            }
            return await Task.FromResult(dtFinal);
        }

        /// <summary>
        /// Shows PopupeMASSTRCSVImport modally and joins its FinalDataTable to _dtAP. It returns
        /// null when the dialog is not confirmed with OK, or when the imported table is null or has
        /// no columns. The using block disposes the dialog on every path.
        /// </summary>
        public static async Task<DataTable> PopulateDataTableCSV(bool excludeInherited)
        {
            using (PopupeMASSTRCSVImport importForm = new PopupeMASSTRCSVImport())
            {
                // Wait for the PopupeMASSTRCSVImport form to return an imported and matched datatable
                if (importForm.ShowDialog() == DialogResult.OK)
                {
                    DataTable dtImport = importForm.FinalDataTable;
                    if (dtImport != null && dtImport.Columns.Count > 0)
                    {
                        // Assumes the first column is the control ID for matching
                        string joinColumnName = dtImport.Columns[0].ColumnName;

                        #region Process the combined data
                        //  Get prepared sources
                        var apAll = tablesAPResults._dtAP.AsEnumerable();
                        // The key column name taken from the import must also exist in _dtAP,
                        // since both sides are read by that name. The join below is an inner join
                        // on object equality of the key values. AP rows without an imported match
                        // and imported rows without an AP match are both dropped, and a key
                        // repeated on either side yields one row per pairing.
                        var finalAll = dtImport.AsEnumerable();

                        // Join the imported csv with the full AP list
                        var query = apAll
                            .Join(
                            finalAll,
                            ap => ap[joinColumnName],
                            final => final[joinColumnName],
                            (ap, final) => new { AP = ap, Final = final }
                        );
                        if (excludeInherited)
                        {
                            // Field<string> expects Inherited to hold text; a DBNull value comes
                            // back as null, which fails the comparison.
                            query = query.Where(row => row.AP.Field<string>("Inherited")?.ToString() == "Local");
                        }
                        DataTable dtFinal = tablesAPResults.CreateDTAPAdd();
                        foreach (var item in query)
                        {
                            DataRow newRow = dtFinal.NewRow();
                            newRow["Control Acronym"] = item.AP["Control Acronym"];
                            newRow["Control Information"] = item.AP["Control Information"];
                            newRow["Control Implementation Status"] = item.AP["Control Implementation Status"];
                            newRow["Security Control Designation"] = item.AP["Security Control Designation"];
                            newRow["Control Implementation Narrative"] = item.AP["Control Implementation Narrative"];
                            newRow["AP Acronym"] = item.AP["AP Acronym"];
                            newRow["CCI"] = item.AP["CCI"];
                            newRow["CCI Definition"] = item.AP["CCI Definition"];
                            newRow["Implementation Guidance"] = item.AP["Implementation Guidance"];
                            newRow["Assessment Procedures"] = item.AP["Assessment Procedures"];
                            newRow["Inherited"] = item.AP["Inherited"];
                            newRow["Remote Inheritance Instance"] = item.AP["Remote Inheritance Instance"];
                            newRow["*Frequency"] = item.AP["*Frequency"];
                            newRow["Compliance Status"] = item.Final["Compliance Status"];
                            // A blank imported Date Tested is replaced with the current time. The
                            // object cast lets the conditional mix a DateTime with the cell's
                            // object value.
                            newRow["Date Tested"] = string.IsNullOrEmpty(item.Final["Date Tested"].ToString()) ? (object)DateTime.Now : item.Final["Date Tested"];
                            newRow["Tested By"] = item.Final["Tested By"];
                            newRow["Test Results"] = item.Final["Test Results"];
                            // Last Date Tested and the due calculation come from the AP side, not
                            // from the import.
                            newRow["Last Date Tested"] = item.AP["(Previous) Date Tested"];
                            DateTime? lastTestedDate = null;
                            if (item.AP["(Previous) Date Tested"] != null && item.AP["(Previous) Date Tested"] != DBNull.Value && DateTime.TryParse(item.AP["(Previous) Date Tested"].ToString(), out DateTime parsedDate))
                            {
                                lastTestedDate = parsedDate;
                            }
                            newRow["*Due for Test?"] = loadAPOffline.CalculateDueForTest(lastTestedDate, item.AP["*Frequency"].ToString());
                            dtFinal.Rows.Add(newRow);
                        }
                        return await Task.FromResult(dtFinal);
                        #endregion Process the combined data
                    }
                }
                // Reached when the dialog is cancelled, or when the import produced no usable
                // columns.
                return null;
            }
        }
        /// <summary>
        /// Returns the same reference as NewRecords, which is null until one of the add buttons has
        /// run.
        /// </summary>
        public DataTable GetSelectedRecords()
        {
            return NewRecords;
        }

        private void ubtnAddAll_Click(object sender, EventArgs e)
        {
            // Hands back the bound table itself rather than a copy, so rows hidden by a grid
            // filter are included.
            NewRecords = ultraGrid1.DataSource as DataTable;
            this.Close();
        }

        private void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            DataTable dtHosts = ultraGrid1.DataSource as DataTable;
            var selectedRows = UltraGridCheckboxHelper.GetCheckedRows(ultraGrid1);
            // When nothing is checked, the form shows a message and stays open, and NewRecords is
            // not set.
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("No assessment procedures are selected. Check the Select box for each AP to add, or use Add All.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Clone the dt to avoid schema errors
            NewRecords = dtHosts.Clone();

            // Clone copies only the schema. ImportRow then copies each checked row's values into
            // it, so the result is a separate table from the grid's own.
            foreach (var row in selectedRows)
            {
                // Each grid row's ListObject is the DataRowView it is bound to, which leads back
                // to the source DataRow.
                NewRecords.ImportRow((row.ListObject as DataRowView).Row);
            }
            this.Close();
        }

        #region grid events
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Both acronym columns sort through APSortComparer when their headers are clicked.
            // This handler assumes both columns exist in the bound table.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Control Acronym"].SortComparer = new APSortComparer();
            ultraGrid1.DisplayLayout.Bands[0].Columns["AP Acronym"].SortComparer = new APSortComparer();
        }

        /// <summary>
        /// Makes selection act as a bulk toggle: the active row's current Select value decides the
        /// new value for every selected data row. For example, selecting three rows while the
        /// active one is checked unchecks all three; if it is unchecked, all three become checked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // If the active selected row is checked, uncheck all selected rows; otherwise, check them
            bool isChecked = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                // Group-by header rows are skipped here and in the second pass.
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    // A null or non-boolean cell value counts as unchecked.
                    isChecked = bool.TryParse(row.Cells["Select"].Value?.ToString(), out var result) && result;
                }
            }

            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !isChecked;
                }
            }
        }
        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Reruns Style.setGridPromptTotal after every change to the grid's row filter.
            await Style.setGridPromptTotal(ultraGrid1);
        }
        #endregion grid events

        /// <summary>
        /// Rebuilds and rebinds the table from scratch for the stored add type, which discards any
        /// checks made so far.
        /// </summary>
        private void chkboxExcludeInherited_CheckedChanged(object sender, EventArgs e)
        {
            loadByAddType(_addtype);
        }
    }
}
