/*
 * Builds the table for a test-result import and exports it to Excel. Each add button opens a modal
 * popup for one data type; the records picked there go into tempdtTR, one row per AP Acronym and
 * data type, replacing earlier rows for the same pair. After each add, limit change or priority
 * edit, tempdtTR is grouped by AP Acronym and merged into dtTR, which is bound to ultraGrid1. The
 * merge follows the row order of the priority grid and the prepend, append and flag settings of
 * the saved PriorityConfig. A per-AP character limit is kept by regenerating the text of the three
 * technical data types from rule-level status records, at coarser and coarser detail. Priority
 * grid edits are written to application settings as JSON, then the merge runs again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Grid_Functions;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia
{
    /// <summary>
    /// A WinForms form with Infragistics grids. tempdtTR holds the working data, dtTR holds the
    /// merged output, and ultraGrid2 holds the priority order.
    /// </summary>
    public class eMASSCreateTRImport : Form
    {
        /// <summary>
        /// Working table with one row per AP Acronym and data type, before merging. Its columns are
        /// added by InitializeTempTable. dtTR is rebuilt from this table, so removing a row here is
        /// what keeps it out of later rebuilds.
        /// </summary>
        private DataTable tempdtTR = new DataTable();
        /// <summary>
        /// Static, so all instances of this form share it. It is created on Load, bound to
        /// ultraGrid1 and the toolbar, and cleared and refilled by AggregateDataIntoFinalTable.
        /// </summary>
        private static DataTable dtTR;
        /// <summary>
        /// Maximum total test-result characters per AP Acronym, summed over all of that AP's rows
        /// in tempdtTR. It starts at 4000 and is replaced whenever txtboxTestResultLimit parses as
        /// an int.
        /// </summary>
        private int TestResultCharLimit = 4000;
        private const string NonCompliantTechnical = "Non-Compliant - Technical";
        private const string CompliantTechnical = "Compliant - Technical";
        private const string NotApplicableTechnical = "Not Applicable - Technical";
        /// <summary>
        /// Serialized with Newtonsoft.Json into a user setting. The order of the list is the
        /// priority order that UpdatePriorityOrder saves.
        /// </summary>
        public class PriorityConfig
        {
            public List<PriorityItem> PriorityItems { get; set; } = new List<PriorityItem>();
        }

        /// <summary>
        /// Priority must equal a DataType string in tempdtTR for the item to apply. During the
        /// merge, PrependText and AppendText wrap the row's text, AddLineBreak adds CRLF after it,
        /// and ExcludeWhenSecondary drops the row when an earlier row for the same AP already
        /// contributed.
        /// </summary>
        public class PriorityItem
        {
            public string Priority { get; set; }
            public string PrependText { get; set; }
            public string AppendText { get; set; }
            public bool AddLineBreak { get; set; }
            public bool ExcludeWhenSecondary { get; set; }
        }

        /// <summary>
        /// The only data types whose text can be regenerated to fit the limit, listed in the order
        /// trimming tries them: Not Applicable, then Compliant, then Non-Compliant. SuffixText is
        /// matched against the Status of the rule-level status records.
        /// </summary>
        private static readonly (string DataType, string SuffixText)[] TechnicalDataTypes = new[]
        {
            ("Not Applicable - Technical", "Not Applicable"),
            ("Compliant - Technical", "Compliant"),
            ("Non-Compliant - Technical", "Non-Compliant")
        };


        /// <summary>
        /// Filled by InitializePriorityGrid and rebuilt from the grid by UpdatePriorityOrder.
        /// AggregateDataIntoFinalTable reads each item's settings from this field, while
        /// CalculateCurrentCharLimit reloads the settings instead.
        /// </summary>
        PriorityConfig priorityConfig;
        /// <summary>
        /// Attached in Load. SetColors, AggregateDataIntoFinalTable and RemoveSelected call it, so
        /// those must not run before Load.
        /// </summary>
        Grid_Functions.GridToolbar gridToolbar;
        /// <summary>
        /// Only builds the controls. The data tables and the priority grid are set up in the Load
        /// handler.
        /// </summary>
        public eMASSCreateTRImport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The two checkbox columns are filled from the loaded config.
        /// </summary>
        private void InitializePriorityGrid()
        {
            // Shows the config as a DataTable. From then on, the display order of the grid rows is
            // the priority order that AggregateDataIntoFinalTable reads.
            priorityConfig = LoadConfig();

            DataTable configTable = new DataTable();
            configTable.Columns.Add("Priority", typeof(string));
            configTable.Columns.Add("PrependText", typeof(string));
            configTable.Columns.Add("AppendText", typeof(string));
            configTable.Columns.Add("AddLineBreak", typeof(bool));
            configTable.Columns.Add("ExcludeWhenSecondary", typeof(bool));

            foreach (var item in priorityConfig.PriorityItems)
            {
                configTable.Rows.Add(item.Priority, item.PrependText, item.AppendText, item.AddLineBreak, item.ExcludeWhenSecondary);
            }

            ultraGrid2.DataSource = configTable;
            ultraGrid2.DisplayLayout.Bands[0].Columns["Priority"].Header.Caption = "Priority";
            ultraGrid2.DisplayLayout.Bands[0].Columns["PrependText"].Header.Caption = "Prepend Text";
            ultraGrid2.DisplayLayout.Bands[0].Columns["AppendText"].Header.Caption = "Append Text";
            ultraGrid2.DisplayLayout.Bands[0].Columns["AddLineBreak"].Header.Caption = "Add Line Break?";
            ultraGrid2.DisplayLayout.Bands[0].Columns["ExcludeWhenSecondary"].Header.Caption = "Exclude When Secondary";

            ultraGrid2.DisplayLayout.Bands[0].Columns["AddLineBreak"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid2.DisplayLayout.Bands[0].Columns["AddLineBreak"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGrid2.DisplayLayout.Bands[0].Columns["ExcludeWhenSecondary"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid2.DisplayLayout.Bands[0].Columns["ExcludeWhenSecondary"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;

        }
        /// <summary>
        /// Must run exactly once, before any rows are added. Adding the same column names a second
        /// time makes DataTable throw a DuplicateNameException.
        /// </summary>
        private void InitializeTempTable()
        {
            // AP Acronym, DataType, Status, Test Result
            // Kept in original format before aggregation
            tempdtTR.Columns.Add("AP Acronym", typeof(string));
            tempdtTR.Columns.Add("DataType", typeof(string));
            tempdtTR.Columns.Add("Status", typeof(string));
            tempdtTR.Columns.Add("Test Result", typeof(string));
        }

        /// <summary>
        /// The order matters. The temp table and priority grid must exist before any merge, and
        /// dtTR must exist before the toolbar binds to it. Setting the limit text fires
        /// txtboxTestResultLimit_TextChanged, which recalculates and merges the still-empty temp
        /// table.
        /// </summary>
        private async void eMASSCreateTRImport_Load(object sender, EventArgs e)
        {
            InitializeTempTable();
            InitializePriorityGrid();
            dtTR = DataTables.tablesAPResults.CreateDTAPImport();
            gridToolbar = Grid_Functions.GridToolbar.AttachTo(
                ultraGrid1,
                parentName: this.Name,
                dataSource: dtTR,
                dockAbove: null

            );
            // The toolbar's clear and reset remove every grid filter, so the Inherited filter is
            // applied again to match the checkbox.
            gridToolbar.FiltersCleared += (s, f) => { filterUltraGridInherited(); };
            gridToolbar.GridReset+= (s, f) => { filterUltraGridInherited(); };

            // Removal uses the checked Select cells through RemoveSelected, not the grid
            // selection.
            gridToolbar.AddCustomButton("Remove", null, (s, f) => RemoveSelected(),
            "Remove the selected APs from the test result import", true, ToolStripItemDisplayStyle.Text);
            ultraGrid1.DataSource = dtTR;
            txtboxTestResultLimit.Text = "4000";
            await SetColors();
        }
        private async Task SetColors()
        {            
            // Applies the padding, grid and control style presets, and fonts from application
            // settings.
            eMASSCreateTRImport_Fill_Panel.ClientArea.Padding = new Padding(10, 10, 10, 10);
            Style s = new Style();
            await s.applyPreset(ultraGrid1);
            await s.applyPreset(ultraGrid2);
            await s.styleUltraExpGrpBox(uegbPriority);
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;
            ultraGrid2.Font = Properties.Settings.Default.FontGrid;
            float fntsize = Properties.Settings.Default.FontAllOther.Size;                       
            await s.styleLabel(ulblMain);
            // The main title uses the general font two points larger and bold.
            ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);
            await s.styleLabel(ulblSub);            
            await s.styleLabel(ulblSubTitle);
            await s.styleLabel(ultraLabel1);
            await s.styleLabel(ultraLabel2);
            await s.styleLabel(ultraLabel3);
            await s.styleTextBox(textBox1);
            await s.styleTextBox(txtboxTestResultLimit);
            await s.styleButtonDash(ubtnCharacterLimit);
            await s.styleCheckbox(chkboxExcludeInherited);
            ultraDateTimeEditor1.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ultraDateTimeEditor1.ForeColor = Properties.Settings.Default.ColorChecklistText;
            ultraDateTimeEditor1.Font = Properties.Settings.Default.FontAllOther;
            await gridToolbar.ApplyStyle();
            Infragistics.Win.Misc.UltraButton[] allButtons = {
               ubtnOfflineFile,ubtnAddCompliant, ubtnAddNonCompliant, ubtnAddNotApplicable, ubtnAddPrevious, ubtnAddCSV, ubtnExport, ubtnMoveUP, ubtnMoveDown
            };
            foreach (Infragistics.Win.Misc.UltraButton button in allButtons)
            {
                await s.styleButton(button);
            }
            // Set after styleButton, so the arrow buttons end at 60 pixels wide whatever width the
            // style gave them.
            ubtnMoveDown.Width = 60;
            ubtnMoveUP.Width = 60;
            await s.styleButtonDash(ubtnCharacterLimit);

            this.BackColor = Properties.Settings.Default.ColorSubTab; // Outer area around border

            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;

            // Set a bold larger font for the caption
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;

            // Fill caption with solid color
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }

        /// <summary>
        /// Offline-file results depend on AP rows already loaded into tablesAPResults._dtAP, so
        /// nothing opens when that table is empty.
        /// </summary>
        private void ubtnOfflineFile_Click(object sender, EventArgs e)
        {
            if (tablesAPResults._dtAP.Rows.Count == 0)
            {
                MessageBox.Show("No AP data loaded. Please load an APOffline file before trying to add AP offline data.", "No AP Offline Data");
                return;
            }
            AddDataWithPriority("AP Offline File");
        }

        private void ubtnAddNonCompliant_Click(object sender, EventArgs e)
        {
            AddDataWithPriority("Non-Compliant - Technical");
        }
        private void ubtnAddCompliant_Click(object sender, EventArgs e)
        {
            AddDataWithPriority("Compliant - Technical");
        }
        private void ubtnAddNotApplicable_Click(object sender, EventArgs e)
        {
            AddDataWithPriority("Not Applicable - Technical");
        }
        private void ubtnAddPrevious_Click(object sender, EventArgs e)
        {
            AddDataWithPriority("Previous - From TRExport");
        }
        private void ubtnAddCSV_Click(object sender, EventArgs e)
        {
            AddDataWithPriority("CSV - Latest Results");
        }
        
        /// <summary>
        /// The popup is modal, so its selection is read only after it closes. The whole output
        /// table is rebuilt and refiltered even when nothing was picked.
        /// </summary>
        private void AddDataWithPriority(string dataType)
        {
            PopupeMASSTRAdd popup = new PopupeMASSTRAdd(dataType);
            popup.ShowDialog();
            DataTable newData = popup.GetSelectedRecords();
            AddOrReplaceData(dataType, newData);
            AggregateDataIntoFinalTable();
            filterUltraGridInherited();
        }

        /// <summary>
        /// Works in two passes: first it removes all existing rows for each incoming AP with this
        /// data type, then it adds every incoming row. Because of that split, duplicate AP rows in
        /// the incoming data are all kept. For example, incoming AP1, AP1 gives two new rows rather
        /// than one row deleting the other. Null or empty data leaves tempdtTR unchanged.
        /// </summary>
        private void AddOrReplaceData(string dataType, DataTable data)
        {
            if (data == null || data.Rows.Count == 0)
            {
                return;
            }
            foreach (DataRow row in data.Rows)
            {
                string apAcronym = row["AP Acronym"].ToString();
                var oldRowsForSameAP = tempdtTR.AsEnumerable().Where(r => r["AP Acronym"].ToString() == apAcronym && r["DataType"].ToString() == dataType).ToList();
                foreach ( var oldrow in oldRowsForSameAP)
                {
                    tempdtTR.Rows.Remove(oldrow);
                }
            }

            foreach (DataRow row in data.Rows)
            {
                string apAcronym = row["AP Acronym"].ToString();
                DataRow newRow = tempdtTR.NewRow();
                newRow["AP Acronym"] = row["AP Acronym"];
                newRow["DataType"] = dataType;
                // The incoming columns are Compliance Status and Test Results. Status is stored
                // after APComplianceStatus.Normalize, and APComplianceStatus.Aggregate later reads
                // it.
                newRow["Status"] = APComplianceStatus.Normalize(row["Compliance Status"]?.ToString());
                newRow["Test Result"] = row["Test Results"].ToString();
                tempdtTR.Rows.Add(newRow);

                // Trimming runs after each added row, so the limit is checked against the AP's
                // running total, including rows added earlier in this call.
                EditTestResultToFitCharacterLimit(apAcronym);
            }
        }

        /// <summary>
        /// Works through the technical types in TechnicalDataTypes order, re-summing the AP's total
        /// before each one, and stops once the total is at or under the limit. Example with a limit
        /// of 4000 and a total of 5200: Not Applicable rows are regenerated first, and if the total
        /// drops to 3900 the loop ends before Compliant. Rows of the other data types are never
        /// shortened.
        /// </summary>
        private void EditTestResultToFitCharacterLimit(string apAcronym)
        {
            foreach (var typeEntry in TechnicalDataTypes)
            {
                // Check the current total length for all rows with the same AP Acronym
                int currentTotalLength = tempdtTR.AsEnumerable()
                    .Where(row => row["AP Acronym"].ToString() == apAcronym)
                    .Sum(row => row["Test Result"].ToString().Length);

                if (currentTotalLength <= TestResultCharLimit)
                {
                    break;
                }

                // Calculate the current character limit for the specified apAcronym and dataType
                int currentCharacterLimit = CalculateCurrentCharLimit(apAcronym, typeEntry.DataType);

                // Edit rows to fit within the calculated character limit
                EditRowsToFitCharacterLimit(apAcronym, typeEntry.DataType, currentCharacterLimit);
            }
        }

        /// <summary>
        /// Gives the character budget for one data type of one AP: the limit, minus the AP's whole
        /// total, plus this type's current length and the prepend and append lengths of matching
        /// priority items. The priority items come from the stored settings, not the field.
        /// </summary>
        private int CalculateCurrentCharLimit(string apAcronym, string DataType)
        {
            // Load the priority configuration
            PriorityConfig priorityConfig = LoadConfig();

            int lengthAP = tempdtTR.AsEnumerable()
                .Where(row => row["AP Acronym"].ToString() == apAcronym)
                .Sum(row => row["Test Result"].ToString().Length);

            int lengthDataType = tempdtTR.AsEnumerable()
                .Where(row => row["AP Acronym"].ToString() == apAcronym && row["DataType"].ToString() == DataType)
                .Sum(row => row["Test Result"].ToString().Length);

            // Calculate the total prepend and append text lengths for all priority items matching the DataType
            int prependAppendTextLength = priorityConfig.PriorityItems
                .Where(w => w.Priority == DataType)
                .Sum(item => (item.PrependText?.Length ?? 0) + (item.AppendText?.Length ?? 0));

            // Example: 4000 − 5200 + 1500 + 20 = 320 characters for this type. The other types
            // keep their 3700 characters, and the type gets back its own 1500 plus the 20 wrapper
            // characters.
            int characterLimit = TestResultCharLimit - lengthAP + lengthDataType + prependAppendTextLength;
            // A negative budget becomes 1, so GenerateTestResult falls through to its fixed
            // message. A budget of exactly 0 is left as 0.
            if (characterLimit < 0)
            {
                characterLimit = 1;
            }
            // Return the calculated current character limit
            return characterLimit;
        }
        /// <summary>
        /// Loads the rule-level statuses and keeps those for this AP whose Status equals the type's
        /// SuffixText, grouped by StigID. It regenerates text within the budget and writes it into
        /// each row of this AP and type. It returns as soon as the AP's total is within the limit.
        /// </summary>
        private void EditRowsToFitCharacterLimit(string apAcronym, string dataType, int characterlimit)
        {
            var apStatusList = loadAPImport.LoadAPStatusByRuleID();
            // Get all rows for the specified APAcronym and DataType
            var rowsforDataType = tempdtTR.AsEnumerable()
                .Where(row => row["AP Acronym"].ToString() == apAcronym && row["DataType"].ToString() == dataType)
                .ToList();

            // For a data type not in TechnicalDataTypes, FirstOrDefault returns the default tuple,
            // whose SuffixText is null, so the method returns without touching any row.
            var SelectedDataTypeText = TechnicalDataTypes.FirstOrDefault(t => t.DataType == dataType).SuffixText;
            if (SelectedDataTypeText == null)
            {
                return;
            }
            // The status filter does not depend on the row, so every row of this AP and type gets
            // the same generated text. That text replaces whatever the popup supplied.
            foreach (var row in rowsforDataType)
            {
                // Filter and group records from apStatusList by AP, Status, and STIG name
                var filteredAPStatusesGroup = apStatusList
                    .Where(status => status.AP == apAcronym && status.Status == SelectedDataTypeText)
                    .GroupBy(status => status.StigID); // Group by STIG name for tracking


                // Generate the Test Result text based on filtered group
                string newTestResult = GenerateTestResult(filteredAPStatusesGroup, characterlimit);
                row["Test Result"] = newTestResult;

                // Check if the total Test Result length for this APAcronym exceeds the limit
                int totalLength = tempdtTR.AsEnumerable()
                    .Where(r => r["AP Acronym"].ToString() == apAcronym)
                    .Sum(r => r["Test Result"].ToString().Length);

                // Break out if the character limit is respected
                if (totalLength <= TestResultCharLimit)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Tries up to four levels of detail and returns the first that fits within characterlimit.
        /// Level one has one entry per status, "RuleID (StigID) FailureCount - Title", joined with
        /// "; ". Level two has one entry per STIG, "StigID - rule, rule". Level three is "STIGs: "
        /// plus the STIG IDs. The last level is a fixed message, returned even if it is longer than
        /// the limit. An empty input gives "" at level one.
        /// </summary>
        private string GenerateTestResult(IEnumerable<IGrouping<string, DataLoading.loadAPImport.APStatusByRuleID>> apStatusGroup, int characterlimit)
        {
            List<string> resultList = new List<string>();
            // Attempt to populate with the detailed info (level 1)
            foreach (var group in apStatusGroup)
            {
                foreach (var status in group)
                {
                    resultList.Add($"{status.RuleID} ({status.StigID}) {status.FailureCount} - {status.Title}");
                }
            }
            string result = string.Join("; ", resultList);

            // Level 2: Group by RuleID without details if character limit exceeded
            if (result.Length > characterlimit)
            {
                resultList.Clear();
                // The grouping is a deferred LINQ query, so it is re-evaluated over the same
                // status list each time it is walked. Example: STIG S1 with rules R1 and R2 gives
                // "S1 - R1, R2", which is 11 characters.
                foreach (var group in apStatusGroup)
                {
                    var ruleIDs = group.Select(status => status.RuleID).Distinct();
                    string formattedRuleIDs = string.Join(", ", ruleIDs);
                    resultList.Add($"{group.Key} - {formattedRuleIDs}");
                }
            }
            // Runs on both paths. When level one fit, resultList still holds the level-one
            // entries, so this rebuilds the same string.
            result = string.Join("; ", resultList);

            // Level 3: Group by STIG name if still exceeding limit
            if (result.Length > characterlimit)
            {
                // Example: STIGs S1 and S2 give "STIGs: S1, S2", which is 13 characters.
                var stigNames = apStatusGroup.Select(group => group.Key).Distinct();
                result = "STIGs: " + string.Join(", ", stigNames);
            }

            // Final fallback: Create a generic message if still over limit
            if (result.Length > characterlimit)
            {
                result = "Unable to list all items as this would exceed eMASS character limits.";
            }

            return result;
        }
        /// <summary>
        /// Reads the priority order from ultraGrid2's rows as displayed and clears dtTR. It then
        /// adds one row per distinct AP Acronym in tempdtTR, filled with AP data, merged text, an
        /// aggregated status, and the tester and date from the controls. After that it refreshes
        /// counts, the character counts and the limit indicator.
        /// </summary>
        private async void AggregateDataIntoFinalTable()
        {
            // Aggregation Logic
            // Step 1: Load the configuration
            List<string> priorities = ultraGrid2.Rows
                                                .Cast<UltraGridRow>()
                                                .Select(row => row.Cells["Priority"].Value.ToString())
                                                .ToList();
            // dtTR is rebuilt from scratch each time, so changes typed straight into its rows do
            // not survive the next merge.
            dtTR.Clear();  // Clear existing data


            var groupedData = tempdtTR.AsEnumerable()
                              .GroupBy(row => row["AP Acronym"].ToString());

            foreach (var apGroup in groupedData)
            {
                DataRow aggregatedRow = dtTR.NewRow();
                aggregatedRow["AP Acronym"] = apGroup.Key;

                // Single quotes are doubled for the DataTable.Select expression. For example, A'B
                // becomes [AP Acronym] = 'A''B'. Only the first matching AP row is used.
                DataRow[] matchingRows = tablesAPResults._dtAP.Select($"[AP Acronym] = '{apGroup.Key.Replace("'", "''")}'");
                if (matchingRows.Length > 0)
                {
                    var firstMatchingRow = matchingRows[0];

                    foreach (DataColumn column in tablesAPResults._dtAP.Columns)
                    {
                        // Copies every column the two tables share, except AP Acronym, which is
                        // already set from the group key.
                        if (dtTR.Columns.Contains(column.ColumnName) && column.ColumnName != "AP Acronym")
                        {
                            aggregatedRow[column.ColumnName] = firstMatchingRow[column.ColumnName];
                        }
                    }

                    // Special Handling for Last Date Tested
                    if (dtTR.Columns.Contains("Last Date Tested") && tablesAPResults._dtAP.Columns.Contains("(Previous) Date Tested"))
                    {
                        // When both columns exist, the previous Date Tested from the AP data
                        // overrides the Last Date Tested value copied above.
                        aggregatedRow["Last Date Tested"] = firstMatchingRow["(Previous) Date Tested"];
                    }
                }

                // Aggregate the Test Results with prioritization
                string aggregatedTestResults = string.Empty;
                List<string> statuses = new List<string>();
                // Set to false after the first row that gets past the exclusion check, including a
                // row whose data type has no priority item. ExcludeWhenSecondary therefore drops
                // any row of that type that is not the AP's first contributor.
                bool isPrimary = true;

                foreach (string priority in priorities)
                {
                    foreach (var row in apGroup.Where(r => r["DataType"].ToString() == priority))
                    {
                        // A data type with no priority item adds no text but still adds its
                        // status.
                        var priorityItem = priorityConfig.PriorityItems.FirstOrDefault(p => p.Priority == priority);
                        if (!isPrimary && priorityItem != null && priorityItem.ExcludeWhenSecondary)
                        {
                            continue;
                        }
                        if (priorityItem != null)
                        {
                            // Each part is separated by single spaces, so empty prepend or append
                            // text still leaves spaces. Example: prepend "NC:", text "abc" and
                            // empty append give "NC: abc  ". Only the outer whitespace is trimmed
                            // at the end.
                            aggregatedTestResults += $"{priorityItem.PrependText} {row["Test Result"]} {priorityItem.AppendText} ";
                            if (priorityItem.AddLineBreak)
                            {
                                aggregatedTestResults += "\r\n";
                            }
                        }
                        statuses.Add(row["Status"].ToString());
                        isPrimary = false;
                    }
                }

                // Determine the aggregated status
                string aggregatedStatus = APComplianceStatus.Aggregate(statuses);
                // When Aggregate yields null or empty, for example because no rows matched a
                // priority, the status falls back to "Compliant".
                if (string.IsNullOrEmpty(aggregatedStatus))
                {
                    aggregatedStatus = "Compliant";
                }


                // Tester and date are applied on every rebuild. Their change handlers also push
                // new values into the existing rows without a rebuild.
                aggregatedRow["Tested By"] = textBox1.Text;
                aggregatedRow["Date Tested"] = ultraDateTimeEditor1.Value;
                aggregatedRow["Test Results"] = aggregatedTestResults.Trim();
                aggregatedRow["Compliance Status"] = aggregatedStatus;

                dtTR.Rows.Add(aggregatedRow);
            }
            await Style.setGridPromptTotal(ultraGrid1);
            await gridToolbar.UpdateLabels();
            // Character Count must be filled before dashCharacterLimit, because
            // GetRecordsExceedingCharLimit reads that column.
            UpdateCharacterCount();
            dashCharacterLimit();
        }
        /// <summary>
        /// Rebuilds priorityConfig from the grid rows in display order, saves it to settings, then
        /// merges again. Moving a row, committing a cell edit, and toggling a checkbox all lead
        /// here.
        /// </summary>
        private void UpdatePriorityOrder()
        {
            // Update the order and properties in the priorityConfig based on ultraGrid2's current state
            priorityConfig.PriorityItems.Clear();
            foreach (UltraGridRow row in ultraGrid2.Rows)
            {
                string priority = row.Cells["Priority"].Value.ToString();
                string prependText = row.Cells["PrependText"].Value.ToString();
                string appendText = row.Cells["AppendText"].Value.ToString();
                // The checkbox settings are read from the cell text through Convert.ToBoolean, not
                // from the cell value.
                bool addLineBreak = Convert.ToBoolean(row.Cells["AddLineBreak"].Text);
                bool excludeWhenSecondary = Convert.ToBoolean(row.Cells["ExcludeWhenSecondary"].Text);

                priorityConfig.PriorityItems.Add(new PriorityItem
                {
                    Priority = priority,
                    PrependText = prependText,
                    AppendText = appendText,
                    AddLineBreak = addLineBreak,
                    ExcludeWhenSecondary = excludeWhenSecondary
                });
            }

            SaveConfig(priorityConfig);
            AggregateDataIntoFinalTable();
        }

        /// <summary>
        /// Returns what SaveConfig stored, or the six default items when nothing is stored.
        /// </summary>
        private PriorityConfig LoadConfig()
        {
            // The stored JSON string, as written by SaveConfig.
            string configJson = Properties.Settings.Default.uceMASSTRexportPriorityConfig;
            // When the setting is null or empty, the six default items are used, with every
            // checkbox false.
            if (string.IsNullOrEmpty(configJson))
            {
                // Return a default configuration if none is found
                return new PriorityConfig
                {
                    PriorityItems = new List<PriorityItem>
                    {
                        new PriorityItem { Priority = "Non-Compliant - Technical", PrependText = "", AppendText = "" },
                        new PriorityItem { Priority = "Compliant - Technical", PrependText = "", AppendText = "" },
                        new PriorityItem { Priority = "Not Applicable - Technical", PrependText = "", AppendText = "" },
                        new PriorityItem { Priority = "AP Offline File", PrependText = "", AppendText = "" },
                        new PriorityItem { Priority = "Previous - From TRExport", PrependText = "", AppendText = "" },
                        new PriorityItem { Priority = "CSV - Latest Results", PrependText = "", AppendText = "" }
                    }

                };
            }
            return JsonConvert.DeserializeObject<PriorityConfig>(configJson);
        }
        private void SaveConfig(PriorityConfig config)
        {
            // Indented JSON, saved right away so the priority order persists across sessions.
            string configJson = JsonConvert.SerializeObject(config, Formatting.Indented);
            Properties.Settings.Default.uceMASSTRexportPriorityConfig = configJson;
            Properties.Settings.Default.Save();
        }
        private void Export_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel|*.xlsx";
            saveFileDialog.Title = "Save output to Excel";
            // When the dialog is cancelled, FileName stays empty and nothing is written. The
            // filter offers only .xlsx files.
            saveFileDialog.ShowDialog();


            // If the file name is not an empty string open it for saving.  
            if (saveFileDialog.FileName != "")
            {
                eMASSReportService er = new eMASSReportService();
                // Exports dtTR as it is, including rows hidden by the Inherited filter.
                er.CreateTRExport(saveFileDialog.FileName, dtTR);
            }
        }
        private void chkboxExcludeInherited_CheckedChanged(object sender, EventArgs e)
        {
            filterUltraGridInherited();
        }
        /// <summary>
        /// When checked, only rows whose Inherited value equals "Local" are shown. The conditions
        /// are cleared first so repeated calls do not stack them. The checkbox starts checked in
        /// the designer.
        /// </summary>
        private void filterUltraGridInherited()
        {
            if (chkboxExcludeInherited.Checked)
            {
                // Filter the grid to show only "Local" rows when checkbox is checked
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.Clear();
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.
                Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "Local");

            }
            else
            {
                // Clear filter to show all rows
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.Clear();
            }
        }
        /// <summary>
        /// Colors the indicator button: the "none" color when dtTR is empty, the "bad" color when
        /// any row's Character Count is over the limit, and the "good" color otherwise.
        /// </summary>
        private void dashCharacterLimit()
        {
            if (dtTR.Rows.Count == 0)
            {
                ubtnCharacterLimit.BackColor = Properties.Settings.Default.ColorStatusNone;
            }
            else
            {
                ubtnCharacterLimit.BackColor = Properties.Settings.Default.ColorStatusGood;
                if (GetRecordsExceedingCharLimit().Any())
                {
                    ubtnCharacterLimit.BackColor = Properties.Settings.Default.ColorStatusBad;
                }

            }
        }
        private IEnumerable<DataRow> GetRecordsExceedingCharLimit()
        {
            // Compares the stored Character Count against the current limit, so counts must be
            // refreshed after the limit or any text changes.
            return dtTR.AsEnumerable().Where(row => row.Field<int>("Character Count") > TestResultCharLimit);
        }
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Each help button shows a peek popup for its own help key, anchored to the clicked
            // button.
            classPopupHelp.popupHelp("100-001").Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpAddNC_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("100-002").Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpAddCompliant_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("100-003").Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpAddNA_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("100-006").Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpAddPrevious_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("100-004").Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpAddCSV_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("100-005").Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Set up each time the grid's layout is initialized. It hides the Remove column, shows
        /// Select as a checkbox, and sorts AP and control acronyms with APSortComparer.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid tempGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            Style s = new Style();
            s.gridIntializeLayout(tempGrid, this.Name);
            ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Control Acronym"].SortComparer = new Grid_Functions.GridSorting.APSortComparer();
            ultraGrid1.DisplayLayout.Bands[0].Columns["AP Acronym"].SortComparer = new Grid_Functions.GridSorting.APSortComparer();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Writes the tester name straight into every dtTR row, which is quicker than a full
            // merge.
            UpdateAllRowsForColumn("Tested By", textBox1.Text);
        }

        private void ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            UpdateAllRowsForColumn("Date Tested", ultraDateTimeEditor1.Value);
        }
        /// <summary>
        /// Stores the length of each row's Test Results into Character Count; for example, "abc"
        /// stores 3. Deleted rows are skipped because reading their current values throws.
        /// </summary>
        private void UpdateCharacterCount()
        {
            int totalCharacterCount = 0;
            foreach (DataRow row in dtTR.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    int charCount = row["Test Results"].ToString().Length;
                    row["Character Count"] = charCount;
                    totalCharacterCount += charCount;
                }
            }
        }
        /// <summary>
        /// Public helper. It does nothing when dtTR is not yet created or lacks the column, and it
        /// skips deleted rows.
        /// </summary>
        public void UpdateAllRowsForColumn(string columnName, object newValue)
        {
            if (dtTR == null || !dtTR.Columns.Contains(columnName))
            {
                return;
            }

            foreach (DataRow row in dtTR.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    row[columnName] = newValue;
                }
            }
        }        
        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            string description = e.Cell.Text;
            string stigAPacronym = e.Cell.Row.Cells["AP Acronym"].Text;
            string CCI = e.Cell.Row.Cells["CCI"].Text;
            // Example: AP "XY-1" and CCI "000001" give the popup title "XY-1 - CCI-000001", with
            // the clicked cell's text as the body.
            string mergedString = stigAPacronym + " - CCI-" + CCI;
            PopupForm apDetailsPopup = new PopupForm(description, mergedString);

            // Show the popup form as a modal dialog
            apDetailsPopup.ShowDialog();
        }
        private void ubtnMoveUP_Click(object sender, EventArgs e)
        {
            // −1 moves the active priority row up, and +1 moves it down.
            MoveRow(-1);
        }

        private void ubtnMoveDown_Click(object sender, EventArgs e)
        {
            MoveRow(1);
        }
        /// <summary>
        /// Swaps Priority, PrependText, AppendText and the two checkbox values, so every setting
        /// moves with its item. The active row follows the moved item, so repeated clicks keep moving the
        /// same entry.
        /// </summary>
        private void MoveRow(int direction)
        {
            UltraGridRow activeRow = ultraGrid2.ActiveRow;
            if (activeRow == null)
            {
                return;
            }

            int currentIndex = activeRow.Index;
            int newIndex = currentIndex + direction;

            // Moving the first row up or the last row down does nothing.
            if (newIndex < 0 || newIndex >= ultraGrid2.Rows.Count)
            {
                return;
            }

            // Swap the Priority values between the current row and the target row.
            UltraGridRow currentRow = ultraGrid2.Rows[currentIndex];
            UltraGridRow targetRow = ultraGrid2.Rows[newIndex];

            object temp1 = currentRow.Cells["Priority"].Value;
            object temp2 = currentRow.Cells["PrependText"].Value;
            object temp3 = currentRow.Cells["AppendText"].Value;
            object temp4 = currentRow.Cells["AddLineBreak"].Value;
            object temp5 = currentRow.Cells["ExcludeWhenSecondary"].Value;
            currentRow.Cells["Priority"].Value = targetRow.Cells["Priority"].Value;
            currentRow.Cells["PrependText"].Value = targetRow.Cells["PrependText"].Value;
            currentRow.Cells["AppendText"].Value = targetRow.Cells["AppendText"].Value;
            currentRow.Cells["AddLineBreak"].Value = targetRow.Cells["AddLineBreak"].Value;
            currentRow.Cells["ExcludeWhenSecondary"].Value = targetRow.Cells["ExcludeWhenSecondary"].Value;
            targetRow.Cells["Priority"].Value = temp1;
            targetRow.Cells["PrependText"].Value = temp2;
            targetRow.Cells["AppendText"].Value = temp3;
            targetRow.Cells["AddLineBreak"].Value = temp4;
            targetRow.Cells["ExcludeWhenSecondary"].Value = temp5;

            // Set the active row to the new position
            ultraGrid2.ActiveRow = ultraGrid2.Rows[newIndex];

            // Update the priorityConfig if needed
            UpdatePriorityOrder();
        }

        private void ultraGrid2_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Any committed edit in the priority grid, including prepend and append text, is saved
            // and applied.
            UpdatePriorityOrder();
        }

        private void ultraGrid2_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Shows row selectors and hides the group-by box, although the band still uses the
            // OutlookGroupBy view style.
            ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ultraGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ultraGrid2.DisplayLayout.GroupByBox.Hidden = true;
        }

        private void txtboxTestResultLimit_TextChanged(object sender, EventArgs e)
        {
            // Any int is accepted, including zero and negative values. Text that does not parse,
            // such as an empty box, shows a message and keeps the old limit. The merge runs in
            // both cases, on every keystroke.
            if (int.TryParse(txtboxTestResultLimit.Text, out int newLimit))
            {
                TestResultCharLimit = newLimit;
                RecalculateTestResults();
            }
            else
            {
                MessageBox.Show("Please enter a valid number.");
            }
            AggregateDataIntoFinalTable();
        }
        /// <summary>
        /// Handles each tempdtTR row in turn, so an AP with several rows is processed several
        /// times. When the AP's total is under the new limit, its technical rows are first
        /// regenerated with the full limit as the budget, in reverse order with Non-Compliant
        /// first. This can restore detail that a smaller limit had cut, and then the normal
        /// trimming runs.
        /// </summary>
        private void RecalculateTestResults()
        {
            // Check if it can handle all items within the new character limit
            var apStatusList = loadAPImport.LoadAPStatusByRuleID();
            foreach (DataRow row in tempdtTR.Rows)
            {
                string apAcronym = row["AP Acronym"].ToString();

                int currentTotalLength = tempdtTR.AsEnumerable()
                    .Where(r => r["AP Acronym"].ToString() == apAcronym)
                    .Sum(r => r["Test Result"].ToString().Length);
                if (currentTotalLength < TestResultCharLimit)
                {
                    foreach (var typeEntry in Enumerable.Reverse(TechnicalDataTypes))
                    {
                        EditRowsToFitCharacterLimit(apAcronym, typeEntry.DataType, TestResultCharLimit);
                    }
                }

                EditTestResultToFitCharacterLimit(apAcronym);
            }
        }

        /// <summary>
        /// Toggles the Select checkbox for the whole selection. It takes the Select value of the
        /// active selected row and writes the inverse to every selected data row. For example, if
        /// the active row is checked, all selected rows become unchecked. With no active row in the
        /// selection, all selected rows become checked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            bool desiredValue = false;
            foreach (var selectedRow in ultraGrid1.Selected.Rows)
            {
                if (!selectedRow.IsGroupByRow && selectedRow.IsActiveRow)
                {
                    desiredValue = bool.TryParse(selectedRow.Cells["Select"].Value?.ToString(), out bool isSelected) && isSelected;
                }
            }

            // Apply the inverse of the current value to all selected rows
            foreach (var selectedRow in ultraGrid1.Selected.Rows)
            {
                if (!selectedRow.IsGroupByRow)
                {
                    selectedRow.Cells["Select"].Value = !desiredValue;
                }
            }
        }
        /// <summary>
        /// Removes checked rows from dtTR, and all tempdtTR rows for the same AP, so later merges
        /// do not bring them back. No merge runs here; only the indicator and counts are refreshed.
        /// Any exception is shown in a message box, and the cursor is restored in finally.
        /// </summary>
        private async void RemoveSelected()
        {
            if (ultraGrid1.Rows.Count == 0)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The checked rows are copied into a list before the loop, because removing rows
                // from dtTR during enumeration would change the collection being walked.
                foreach (var row in UltraGridCheckboxHelper.GetCheckedRows(ultraGrid1)
                                                           .Select(gridrow => ((DataRowView)gridrow.ListObject).Row)
                                                           .ToList())
                {
                    string apAcronym = row["AP Acronym"].ToString();

                    // Remove from main table
                    dtTR.Rows.Remove(row);

                    // Remove from temp table
                    var tempRowsToRemove = tempdtTR
                        .AsEnumerable()
                        .Where(r => r["AP Acronym"].ToString() == apAcronym)
                        .ToList();

                    foreach (var tempRow in tempRowsToRemove)
                    {
                        tempdtTR.Rows.Remove(tempRow);
                    }

                }
                dashCharacterLimit();
                await Style.setGridPromptTotal(ultraGrid1);
                await gridToolbar.UpdateLabels();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error removing items: {ex.Message}");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ubtnCharacterLimit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The checkbox columns save on CellChange, while the cell is still being edited. Other
        /// columns wait for AfterCellUpdate.
        /// </summary>
        private void ultraGrid2_CellChange(object sender, CellEventArgs e)
        {
            // Check if the changed cell belongs to one of the checkbox columns
            if (e.Cell.Column.Key == "AddLineBreak" || e.Cell.Column.Key == "ExcludeWhenSecondary")
            {
                UpdatePriorityOrder();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the form manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and docks the panels from top to bottom: title, add buttons,
        /// priority group, tester, date and limit row, export, limit indicator, then the results
        /// grid filling the rest. It also wires the event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.eMASSCreateTRImport_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ubtnCharacterLimit = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnExport = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxExcludeInherited = new System.Windows.Forms.CheckBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxTestResultLimit = new System.Windows.Forms.TextBox();
            this.uegbPriority = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ubtnMoveUP = new Infragistics.Win.Misc.UltraButton();
            this.ubtnMoveDown = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulblSubTitle = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOfflineFile = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpAPOffline = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddCSV = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpAddCSV = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddPrevious = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpAddPrevious = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddCompliant = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpAddCompliant = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddNotApplicable = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpAddNA = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddNonCompliant = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpAddNC = new Infragistics.Win.Misc.UltraButton();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.SuspendLayout();
            this.eMASSCreateTRImport_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPriority)).BeginInit();
            this.uegbPriority.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // eMASSCreateTRImport_Fill_Panel
            // 
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.Controls.Add(this.ultraGrid1);
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.Controls.Add(this.uegbPriority);
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.Controls.Add(this.ulblSub);
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.Controls.Add(this.ulblMain);
            this.eMASSCreateTRImport_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.eMASSCreateTRImport_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMASSCreateTRImport_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.eMASSCreateTRImport_Fill_Panel.Name = "eMASSCreateTRImport_Fill_Panel";
            this.eMASSCreateTRImport_Fill_Panel.Size = new System.Drawing.Size(1024, 699);
            this.eMASSCreateTRImport_Fill_Panel.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 492);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1024, 207);
            this.ultraGrid1.TabIndex = 5;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ubtnCharacterLimit, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 456);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1024, 36);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // ubtnCharacterLimit
            // 
            this.ubtnCharacterLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubtnCharacterLimit.Location = new System.Drawing.Point(5, 1);
            this.ubtnCharacterLimit.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnCharacterLimit.Name = "ubtnCharacterLimit";
            this.ubtnCharacterLimit.Size = new System.Drawing.Size(191, 35);
            this.ubtnCharacterLimit.TabIndex = 8;
            this.ubtnCharacterLimit.Text = "CHARACTER LIMIT EXCEEDED";
            this.ubtnCharacterLimit.Click += new System.EventHandler(this.ubtnCharacterLimit_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnExport);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 407);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1024, 49);
            this.flowLayoutPanel4.TabIndex = 8;
            // 
            // ubtnExport
            // 
            this.ubtnExport.Location = new System.Drawing.Point(128, 13);
            this.ubtnExport.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ubtnExport.Name = "ubtnExport";
            this.ubtnExport.Size = new System.Drawing.Size(75, 23);
            this.ubtnExport.TabIndex = 3;
            this.ubtnExport.Text = "Export";
            this.ubtnExport.Click += new System.EventHandler(this.Export_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.chkboxExcludeInherited);
            this.flowLayoutPanel2.Controls.Add(this.ultraLabel1);
            this.flowLayoutPanel2.Controls.Add(this.textBox1);
            this.flowLayoutPanel2.Controls.Add(this.ultraLabel2);
            this.flowLayoutPanel2.Controls.Add(this.ultraDateTimeEditor1);
            this.flowLayoutPanel2.Controls.Add(this.ultraLabel3);
            this.flowLayoutPanel2.Controls.Add(this.txtboxTestResultLimit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 360);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1024, 47);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // chkboxExcludeInherited
            // 
            this.chkboxExcludeInherited.AutoSize = true;
            this.chkboxExcludeInherited.Checked = true;
            this.chkboxExcludeInherited.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxExcludeInherited.Location = new System.Drawing.Point(12, 12);
            this.chkboxExcludeInherited.Margin = new System.Windows.Forms.Padding(2);
            this.chkboxExcludeInherited.Name = "chkboxExcludeInherited";
            this.chkboxExcludeInherited.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.chkboxExcludeInherited.Size = new System.Drawing.Size(169, 17);
            this.chkboxExcludeInherited.TabIndex = 49;
            this.chkboxExcludeInherited.Text = "Exclude Inherited Controls";
            this.chkboxExcludeInherited.UseVisualStyleBackColor = true;
            this.chkboxExcludeInherited.CheckedChanged += new System.EventHandler(this.chkboxExcludeInherited_CheckedChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(203, 13);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(58, 14);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Tested By:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(267, 13);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(147, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(437, 13);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(69, 14);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Date Tested:";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(512, 13);
            this.ultraDateTimeEditor1.MaskInput = "{LOC}mm/dd/yyyy";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
            this.ultraDateTimeEditor1.TabIndex = 6;
            this.ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor1_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(662, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(141, 14);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Test Result Character Limit";
            // 
            // txtboxTestResultLimit
            // 
            this.txtboxTestResultLimit.Location = new System.Drawing.Point(809, 13);
            this.txtboxTestResultLimit.Name = "txtboxTestResultLimit";
            this.txtboxTestResultLimit.Size = new System.Drawing.Size(100, 20);
            this.txtboxTestResultLimit.TabIndex = 1;
            this.txtboxTestResultLimit.TextChanged += new System.EventHandler(this.txtboxTestResultLimit_TextChanged);
            // 
            // uegbPriority
            // 
            this.uegbPriority.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbPriority.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPriority.ExpandedSize = new System.Drawing.Size(1024, 260);
            this.uegbPriority.Location = new System.Drawing.Point(0, 100);
            this.uegbPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbPriority.Name = "uegbPriority";
            this.uegbPriority.Size = new System.Drawing.Size(1024, 260);
            this.uegbPriority.TabIndex = 45;
            this.uegbPriority.Text = "Define Test Result Priority";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.tableLayoutPanel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblSubTitle);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1018, 238);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.41964F));
            this.tableLayoutPanel2.Controls.Add(this.ubtnMoveUP, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ubtnMoveDown, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraGrid2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1018, 204);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // ubtnMoveUP
            // 
            this.ubtnMoveUP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = global::ZentaTia.Properties.Resources.uparrow;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnMoveUP.Appearance = appearance13;
            this.ubtnMoveUP.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtnMoveUP.Location = new System.Drawing.Point(10, 20);
            this.ubtnMoveUP.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.ubtnMoveUP.Name = "ubtnMoveUP";
            this.ubtnMoveUP.Size = new System.Drawing.Size(36, 36);
            this.ubtnMoveUP.TabIndex = 0;
            this.ubtnMoveUP.Click += new System.EventHandler(this.ubtnMoveUP_Click);
            // 
            // ubtnMoveDown
            // 
            this.ubtnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = global::ZentaTia.Properties.Resources.downarrow;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnMoveDown.Appearance = appearance14;
            this.ubtnMoveDown.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtnMoveDown.Location = new System.Drawing.Point(10, 105);
            this.ubtnMoveDown.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.ubtnMoveDown.Name = "ubtnMoveDown";
            this.ubtnMoveDown.Size = new System.Drawing.Size(36, 36);
            this.ubtnMoveDown.TabIndex = 1;
            this.ubtnMoveDown.Click += new System.EventHandler(this.ubtnMoveDown_Click);
            // 
            // ultraGrid2
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid2.DisplayLayout.Appearance = appearance15;
            this.ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ultraGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid2.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ultraGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid2.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ultraGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid2.DisplayLayout.Override.CellAppearance = appearance22;
            this.ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid2.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid2.DisplayLayout.Override.RowAppearance = appearance25;
            this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid2.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid2.Location = new System.Drawing.Point(59, 13);
            this.ultraGrid2.Name = "ultraGrid2";
            this.tableLayoutPanel2.SetRowSpan(this.ultraGrid2, 2);
            this.ultraGrid2.Size = new System.Drawing.Size(938, 155);
            this.ultraGrid2.TabIndex = 2;
            this.ultraGrid2.Text = "ultraGrid2";
            this.ultraGrid2.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid2_AfterCellUpdate);
            this.ultraGrid2.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid2_InitializeLayout);
            this.ultraGrid2.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid2_CellChange);
            // 
            // ulblSubTitle
            // 
            this.ulblSubTitle.AutoSize = true;
            this.ulblSubTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSubTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblSubTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSubTitle.Name = "ulblSubTitle";
            this.ulblSubTitle.Padding = new System.Drawing.Size(10, 10);
            this.ulblSubTitle.Size = new System.Drawing.Size(1018, 34);
            this.ulblSubTitle.TabIndex = 30;
            this.ulblSubTitle.Text = "For items with multiple test results, set the priority to be used";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnOfflineFile);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpAPOffline);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddCSV);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpAddCSV);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddPrevious);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpAddPrevious);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddCompliant);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpAddCompliant);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddNotApplicable);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpAddNA);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddNonCompliant);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpAddNC);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 57);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1024, 43);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ubtnOfflineFile
            // 
            this.ubtnOfflineFile.Location = new System.Drawing.Point(13, 3);
            this.ubtnOfflineFile.Name = "ubtnOfflineFile";
            this.ubtnOfflineFile.Size = new System.Drawing.Size(75, 23);
            this.ubtnOfflineFile.TabIndex = 50;
            this.ubtnOfflineFile.TabStop = false;
            this.ubtnOfflineFile.Text = "Add Offline AP File Results";
            this.ubtnOfflineFile.Click += new System.EventHandler(this.ubtnOfflineFile_Click);
            // 
            // ubtnHelpAPOffline
            // 
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance27.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance27.FontData.Name = "Webdings";
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.ubtnHelpAPOffline.Appearance = appearance27;
            this.ubtnHelpAPOffline.AutoSize = true;
            this.ubtnHelpAPOffline.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpAPOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpAPOffline.Location = new System.Drawing.Point(91, 8);
            this.ubtnHelpAPOffline.Margin = new System.Windows.Forms.Padding(0, 8, 4, 5);
            this.ubtnHelpAPOffline.Name = "ubtnHelpAPOffline";
            this.ubtnHelpAPOffline.ShowFocusRect = false;
            this.ubtnHelpAPOffline.ShowOutline = false;
            this.ubtnHelpAPOffline.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpAPOffline.TabIndex = 51;
            this.ubtnHelpAPOffline.Text = "i";
            this.ubtnHelpAPOffline.UseAppStyling = false;
            this.ubtnHelpAPOffline.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpAPOffline.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ubtnAddCSV
            // 
            this.ubtnAddCSV.Location = new System.Drawing.Point(129, 3);
            this.ubtnAddCSV.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnAddCSV.Name = "ubtnAddCSV";
            this.ubtnAddCSV.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddCSV.TabIndex = 48;
            this.ubtnAddCSV.Text = "Add Results from CSV";
            this.ubtnAddCSV.Click += new System.EventHandler(this.ubtnAddCSV_Click);
            // 
            // ubtnHelpAddCSV
            // 
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance28.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance28.FontData.Name = "Webdings";
            appearance28.ForeColor = System.Drawing.Color.White;
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            this.ubtnHelpAddCSV.Appearance = appearance28;
            this.ubtnHelpAddCSV.AutoSize = true;
            this.ubtnHelpAddCSV.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpAddCSV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpAddCSV.Location = new System.Drawing.Point(207, 8);
            this.ubtnHelpAddCSV.Margin = new System.Windows.Forms.Padding(0, 8, 4, 5);
            this.ubtnHelpAddCSV.Name = "ubtnHelpAddCSV";
            this.ubtnHelpAddCSV.ShowFocusRect = false;
            this.ubtnHelpAddCSV.ShowOutline = false;
            this.ubtnHelpAddCSV.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpAddCSV.TabIndex = 49;
            this.ubtnHelpAddCSV.Text = "i";
            this.ubtnHelpAddCSV.UseAppStyling = false;
            this.ubtnHelpAddCSV.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpAddCSV.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpAddCSV.Click += new System.EventHandler(this.ubtnHelpAddCSV_Click);
            // 
            // ubtnAddPrevious
            // 
            this.ubtnAddPrevious.Location = new System.Drawing.Point(245, 3);
            this.ubtnAddPrevious.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnAddPrevious.Name = "ubtnAddPrevious";
            this.ubtnAddPrevious.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddPrevious.TabIndex = 2;
            this.ubtnAddPrevious.Text = "Add Previous Results from TR Export";
            this.ubtnAddPrevious.Click += new System.EventHandler(this.ubtnAddPrevious_Click);
            // 
            // ubtnHelpAddPrevious
            // 
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance29.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance29.FontData.Name = "Webdings";
            appearance29.ForeColor = System.Drawing.Color.White;
            appearance29.TextHAlignAsString = "Center";
            appearance29.TextVAlignAsString = "Middle";
            this.ubtnHelpAddPrevious.Appearance = appearance29;
            this.ubtnHelpAddPrevious.AutoSize = true;
            this.ubtnHelpAddPrevious.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpAddPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpAddPrevious.Location = new System.Drawing.Point(323, 8);
            this.ubtnHelpAddPrevious.Margin = new System.Windows.Forms.Padding(0, 8, 4, 5);
            this.ubtnHelpAddPrevious.Name = "ubtnHelpAddPrevious";
            this.ubtnHelpAddPrevious.ShowFocusRect = false;
            this.ubtnHelpAddPrevious.ShowOutline = false;
            this.ubtnHelpAddPrevious.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpAddPrevious.TabIndex = 47;
            this.ubtnHelpAddPrevious.Text = "i";
            this.ubtnHelpAddPrevious.UseAppStyling = false;
            this.ubtnHelpAddPrevious.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpAddPrevious.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpAddPrevious.Click += new System.EventHandler(this.ubtnHelpAddPrevious_Click);
            // 
            // ubtnAddCompliant
            // 
            this.ubtnAddCompliant.Location = new System.Drawing.Point(361, 3);
            this.ubtnAddCompliant.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnAddCompliant.Name = "ubtnAddCompliant";
            this.ubtnAddCompliant.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddCompliant.TabIndex = 1;
            this.ubtnAddCompliant.Text = "Add Compliant Technical Results (STIG/ACAS)";
            this.ubtnAddCompliant.Click += new System.EventHandler(this.ubtnAddCompliant_Click);
            // 
            // ubtnHelpAddCompliant
            // 
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance30.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance30.FontData.Name = "Webdings";
            appearance30.ForeColor = System.Drawing.Color.White;
            appearance30.TextHAlignAsString = "Center";
            appearance30.TextVAlignAsString = "Middle";
            this.ubtnHelpAddCompliant.Appearance = appearance30;
            this.ubtnHelpAddCompliant.AutoSize = true;
            this.ubtnHelpAddCompliant.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpAddCompliant.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpAddCompliant.Location = new System.Drawing.Point(439, 8);
            this.ubtnHelpAddCompliant.Margin = new System.Windows.Forms.Padding(0, 8, 4, 5);
            this.ubtnHelpAddCompliant.Name = "ubtnHelpAddCompliant";
            this.ubtnHelpAddCompliant.ShowFocusRect = false;
            this.ubtnHelpAddCompliant.ShowOutline = false;
            this.ubtnHelpAddCompliant.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpAddCompliant.TabIndex = 46;
            this.ubtnHelpAddCompliant.Text = "i";
            this.ubtnHelpAddCompliant.UseAppStyling = false;
            this.ubtnHelpAddCompliant.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpAddCompliant.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpAddCompliant.Click += new System.EventHandler(this.ubtnHelpAddCompliant_Click);
            // 
            // ubtnAddNotApplicable
            // 
            this.ubtnAddNotApplicable.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnAddNotApplicable.Name = "ubtnAddNotApplicable";
            this.ubtnAddNotApplicable.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddNotApplicable.TabIndex = 47;
            this.ubtnAddNotApplicable.Text = "Add Not Applicable Technical Results (STIG/ACAS)";
            this.ubtnAddNotApplicable.Click += new System.EventHandler(this.ubtnAddNotApplicable_Click);
            // 
            // ubtnHelpAddNA
            // 
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance31.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance31.FontData.Name = "Webdings";
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            this.ubtnHelpAddNA.Appearance = appearance31;
            this.ubtnHelpAddNA.AutoSize = true;
            this.ubtnHelpAddNA.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpAddNA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpAddNA.Margin = new System.Windows.Forms.Padding(0, 8, 4, 5);
            this.ubtnHelpAddNA.Name = "ubtnHelpAddNA";
            this.ubtnHelpAddNA.ShowFocusRect = false;
            this.ubtnHelpAddNA.ShowOutline = false;
            this.ubtnHelpAddNA.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpAddNA.TabIndex = 48;
            this.ubtnHelpAddNA.Text = "i";
            this.ubtnHelpAddNA.UseAppStyling = false;
            this.ubtnHelpAddNA.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpAddNA.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpAddNA.Click += new System.EventHandler(this.ubtnHelpAddNA_Click);
            // 
            // ubtnAddNonCompliant
            // 
            this.ubtnAddNonCompliant.Location = new System.Drawing.Point(470, 3);
            this.ubtnAddNonCompliant.Name = "ubtnAddNonCompliant";
            this.ubtnAddNonCompliant.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddNonCompliant.TabIndex = 0;
            this.ubtnAddNonCompliant.Text = "Add Non-Compliant Technical Results (STIG/ACAS)";
            this.ubtnAddNonCompliant.Click += new System.EventHandler(this.ubtnAddNonCompliant_Click);
            // 
            // ubtnHelpAddNC
            // 
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance32.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance32.FontData.Name = "Webdings";
            appearance32.ForeColor = System.Drawing.Color.White;
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            this.ubtnHelpAddNC.Appearance = appearance32;
            this.ubtnHelpAddNC.AutoSize = true;
            this.ubtnHelpAddNC.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpAddNC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpAddNC.Location = new System.Drawing.Point(548, 8);
            this.ubtnHelpAddNC.Margin = new System.Windows.Forms.Padding(0, 8, 4, 5);
            this.ubtnHelpAddNC.Name = "ubtnHelpAddNC";
            this.ubtnHelpAddNC.ShowFocusRect = false;
            this.ubtnHelpAddNC.ShowOutline = false;
            this.ubtnHelpAddNC.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpAddNC.TabIndex = 45;
            this.ubtnHelpAddNC.Text = "i";
            this.ubtnHelpAddNC.UseAppStyling = false;
            this.ubtnHelpAddNC.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpAddNC.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpAddNC.Click += new System.EventHandler(this.ubtnHelpAddNC_Click);
            // 
            // ulblSub
            // 
            this.ulblSub.AutoSize = true;
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Location = new System.Drawing.Point(0, 23);
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Padding = new System.Drawing.Size(10, 10);
            this.ulblSub.Size = new System.Drawing.Size(1024, 34);
            this.ulblSub.TabIndex = 1;
            this.ulblSub.Text = "Add test results, previous results, and results imported from CSV to create a TR Import for eMASS";
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(1024, 23);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Create eMASS TR Import";
            // 
            // _eMASSCreateTRImport_UltraFormManager_Dock_Area_Left
            // 
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.Name = "_eMASSCreateTRImport_UltraFormManager_Dock_Area_Left";
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 699);
            // 
            // _eMASSCreateTRImport_UltraFormManager_Dock_Area_Right
            // 
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1032, 32);
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.Name = "_eMASSCreateTRImport_UltraFormManager_Dock_Area_Right";
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 699);
            // 
            // _eMASSCreateTRImport_UltraFormManager_Dock_Area_Top
            // 
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top.Name = "_eMASSCreateTRImport_UltraFormManager_Dock_Area_Top";
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1040, 32);
            // 
            // _eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom
            // 
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 731);
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.Name = "_eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom";
            this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1040, 8);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance33.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance33.FontData.Name = "Webdings";
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.TextHAlignAsString = "Center";
            appearance33.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance33;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(978, 32);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 15, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 44;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // eMASSCreateTRImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 739);
            this.Controls.Add(this.ubtnHelp);
            this.Controls.Add(this.eMASSCreateTRImport_Fill_Panel);
            this.Controls.Add(this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom);
            this.Name = "eMASSCreateTRImport";
            this.ShowIcon = false;
            this.Text = "Create eMASS TR Import";
            this.Load += new System.EventHandler(this.eMASSCreateTRImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.ResumeLayout(false);
            this.eMASSCreateTRImport_Fill_Panel.ClientArea.PerformLayout();
            this.eMASSCreateTRImport_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPriority)).EndInit();
            this.uegbPriority.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container for the non-visual components created in InitializeComponent. Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel eMASSCreateTRImport_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _eMASSCreateTRImport_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _eMASSCreateTRImport_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _eMASSCreateTRImport_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _eMASSCreateTRImport_UltraFormManager_Dock_Area_Bottom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnExport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnAddNonCompliant;
        private Infragistics.Win.Misc.UltraButton ubtnAddCompliant;
        private Infragistics.Win.Misc.UltraButton ubtnAddPrevious;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.Misc.UltraButton ubtnCharacterLimit;
        private Infragistics.Win.Misc.UltraButton ubtnHelpAddNC;
        private Infragistics.Win.Misc.UltraButton ubtnHelpAddCompliant;
        private Infragistics.Win.Misc.UltraButton ubtnAddNotApplicable;
        private Infragistics.Win.Misc.UltraButton ubtnHelpAddNA;
        private Infragistics.Win.Misc.UltraButton ubtnHelpAddPrevious;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraButton ubtnAddCSV;
        private Infragistics.Win.Misc.UltraButton ubtnHelpAddCSV;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.TextBox textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnMoveUP;
        private Infragistics.Win.Misc.UltraButton ubtnMoveDown;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.TextBox txtboxTestResultLimit;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbPriority;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblSubTitle;
        private Infragistics.Win.Misc.UltraButton ubtnOfflineFile;
        private Infragistics.Win.Misc.UltraButton ubtnHelpAPOffline;
        private System.Windows.Forms.CheckBox chkboxExcludeInherited;
    }
}
