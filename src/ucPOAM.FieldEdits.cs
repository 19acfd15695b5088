/*
 * Keeps the POA&M report's default field values and the shared static report table in step with
 * the option controls. Each handler copies a control's text into its user setting, saves the
 * settings, and then writes the value into one column of tablesReportPOAM._dtpoamreport. The write
 * goes either to every row through updateColumn or to the rows of one raw-severity band through
 * updateColumnByCAT. Edits to Severity, Relevance of Threat or Impact also recompute the derived
 * Likelihood and Residual Risk Level columns through updateCalculatedCol, with Likelihood first
 * because the residual level reads it. A few options call loadPOAM after saving instead, and the
 * layout handler gives the risk-level columns shared colours and a drop-down.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Newtonsoft.Json;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl
    {



        /// <summary>
        /// Each of the four contact handlers rebuilds the whole Office/Org string from the office
        /// box and all four contact boxes, so every row receives the same combined value whichever
        /// field changed.
        /// </summary>
        private void utxteValPOCfirstname_ValueChanged(object sender, EventArgs e)
        {
            var text = utxteValPOCfirstname.Text;
            Properties.Settings.Default.RepPOAMvalPOCfirstname = text;
            // Save persists the user settings on every change, so the box shows this value again
            // the next time the settings are loaded.
            Settings.Default.Save();
            var newText = getOfficeOrgValue();
            updateColumn("Office/Org", newText);

        }

        private void utxteValPOClastname_ValueChanged(object sender, EventArgs e)
        {
            var text = utxteValPOClastname.Text;
            Properties.Settings.Default.RepPOAMvalPOClastname = text;
            Settings.Default.Save();
            var newText = getOfficeOrgValue();
            updateColumn("Office/Org", newText);

        }

        private void utxteValPOCemail_ValueChanged(object sender, EventArgs e)
        {
            var text = utxteValPOCemail.Text;
            Properties.Settings.Default.RepPOAMvalPOCemail = text;
            Settings.Default.Save();
            var newText = getOfficeOrgValue();
            updateColumn("Office/Org", newText);
        }

        private void utxteValPOCphone_ValueChanged(object sender, EventArgs e)
        {
            var text = utxteValPOCphone.Text;
            Properties.Settings.Default.RepPOAMvalPOCphone = text;
            Settings.Default.Save();
            var newText = getOfficeOrgValue();
            updateColumn("Office/Org", newText);
        }

        /// <summary>
        /// Returns the office text alone when all four contact boxes are empty; otherwise it
        /// appends the contact details after it.
        /// </summary>
        private string getOfficeOrgValue()
        {
            var text = utxteValOffice.Text;
            // The contact part is added when any one box has text, and its separators are added
            // even for the empty boxes. With office "Ops" and only the phone "123" filled, the
            // result is "Ops,  , , 123".
            if (utxteValPOCfirstname.TextLength > 0 || utxteValPOClastname.TextLength > 0 || utxteValPOCemail.TextLength > 0 || utxteValPOCphone.TextLength > 0)
            {
                text += ", " + utxteValPOCfirstname.Text + " " + utxteValPOClastname.Text + ", " + utxteValPOCemail.Text + ", " + utxteValPOCphone.Text;
            }
            return text;
        }
        private void utxteValResources_ValueChanged(object sender, EventArgs e)
        {


            var text = utxteValResources.Text;
            Properties.Settings.Default.RepPOAMvalResources = text;
            Settings.Default.Save();
            // The value is written under both column names. updateColumn skips a name the table
            // lacks, so whichever name the current table has receives it.
            updateColumn("Resources", text);
            updateColumn("Resources Required", text);
        }




        /// <summary>
        /// Overwrites the column on every row of the shared report table with the same value. A
        /// missing column is skipped without error, and an empty table changes nothing.
        /// </summary>
        private static void updateColumn(string column, string colval)
        {
            if (!tablesReportPOAM._dtpoamreport.Columns.Contains(column))
                return;

            var dtList = DataTableExtensions.AsEnumerable(tablesReportPOAM._dtpoamreport).ToList();
            foreach (var row in dtList)
            {
                row.SetField(column, colval);
            }


        }

        /// <summary>
        /// Writes a value only into rows whose "Raw Severity" text contains cat, then
        /// refreshes any derived risk columns that depend on the edited column. Callers pass "Very
        /// High", "High" for Cat I, "Moderate" for Cat II and "Low" for Cat III.
        /// </summary>
        private static void updateColumnByCAT(string column, string colval, string cat)
        {


            // Contains is a substring test, so cat "High" also selects rows whose raw severity reads
            // "Very High", and "Low" also selects "Very Low" rows. Every row needs a non-null
            // "Raw Severity", because Contains on a null string throws.
            Func<DataRow, bool> dataRow = r => r.Field<string>("Raw Severity").Contains(cat);
            // The predicate above runs only inside the Where below, so this check comes first and
            // a table without Raw Severity never reaches the Contains call.
            if (!tablesReportPOAM._dtpoamreport.Columns.Contains("Raw Severity") || !tablesReportPOAM._dtpoamreport.Columns.Contains(column))
            {
                return;
            }

            // The matches are collected before anything is written, so the writes cannot change
            // which rows were selected, even if column is "Raw Severity" itself.
            var dtList = DataTableExtensions.AsEnumerable(tablesReportPOAM._dtpoamreport)
                .Where(dataRow).ToList();
            foreach (var row in dtList)
            {
                row.SetField(column, colval);
            };

            // Likelihood is recomputed before Residual Risk Level because the residual pass reads
            // Likelihood as its first input. In the other order, the residual level would come
            // from the old likelihood. Both passes cover the whole table, not only the band just
            // edited.
            if (column == "Severity" || column == "Relevance of Threat")
            {

                updateCalculatedCol("Likelihood", "Severity", "Relevance of Threat");
                updateCalculatedCol("Residual Risk Level", "Likelihood", "Impact");

            }
            // A Relevance of Threat edit meets both conditions, so Residual Risk Level is computed
            // twice from the same inputs. An Impact edit skips Likelihood, which does not read
            // Impact.
            if (column == "Impact" || column == "Relevance of Threat")
                updateCalculatedCol("Residual Risk Level", "Likelihood", "Impact");
        }


        /// <summary>
        /// Derives colToUpdate from colFirst and colSecond in five passes, a to e, that run in
        /// order. A row matched by more than one pass keeps the value from the last one. Every row
        /// needs non-null "Raw Severity" and colFirst values, or Contains throws.
        /// </summary>
        private static void updateCalculatedCol(string colToUpdate, string colFirst, string colSecond)
        {
            // Only colToUpdate is checked here. "Raw Severity", colFirst and colSecond must also
            // exist, or Field throws when the filters run.
            if (!tablesReportPOAM._dtpoamreport.Columns.Contains(colToUpdate))
                return;

            // Pass a sets every row whose raw severity contains "Very Low" to "Very Low", whatever the
            // inputs are.
            Func<DataRow, bool> dataRowa = r => r.Field<string>("Raw Severity").Contains("Very Low");
            // A Very Low row keeps this value unless its colFirst contains "Low", which brings it
            // into the later passes.
            var dtLista = DataTableExtensions.AsEnumerable(tablesReportPOAM._dtpoamreport).Where(dataRowa).ToList();

            foreach (var row in dtLista)
            {
                row.SetField(colToUpdate, "Very Low");
            }
            // Pass b takes rows whose raw severity contains "Low" (so "Very Low" too) and whose
            // colFirst contains "Very Low". It gives them "Very Low" when colSecond is exactly
            // "Very Low" and "Low" otherwise.
            Func<DataRow, bool> dataRowb = r => r.Field<string>("Raw Severity").Contains("Low") && r.Field<string>(colFirst).Contains("Very Low");
            var dtListb = DataTableExtensions.AsEnumerable(tablesReportPOAM._dtpoamreport).Where(dataRowb).ToList();
            foreach (var row in dtListb)
            {
                row.SetField(colToUpdate, row.Field<string>(colSecond) == "Very Low" ? "Very Low" : "Low");
            }
            // && binds tighter than ||, so this filter reads as (Moderate raw severity and
            // colFirst containing "Very Low") or colFirst containing "Low". It therefore picks
            // every row whose colFirst contains "Low", including "Very Low", whatever its raw
            // severity.
            Func<DataRow, bool> dataRowc = r => r.Field<string>("Raw Severity").Contains("Moderate") && r.Field<string>(colFirst).Contains("Very Low") || r.Field<string>(colFirst).Contains("Low");
            var dtListc = DataTableExtensions.AsEnumerable(tablesReportPOAM._dtpoamreport).Where(dataRowc).ToList();
            foreach (var row in dtListc)
            {
                // colSecond is compared exactly here, so only the plain strings "Low" and "Very
                // Low" give "Low". Any other value, including null, gives "Moderate".
                if (row.Field<string>(colSecond) == "Low" || row.Field<string>(colSecond) == "Very Low")
                {
                    row.SetField(colToUpdate, "Low");
                }
                else
                {
                    row.SetField(colToUpdate, "Moderate");
                }

            }
            // By the same precedence, pass d picks every row whose colFirst contains "Low"; the
            // first clause adds no rows beyond that. For example, raw severity "High", Severity
            // "Low" and Relevance "Moderate" give Likelihood "Moderate" here, and pass e then
            // skips the row because Severity lacks "High".
            Func<DataRow, bool> dataRowd = r => r.Field<string>("Raw Severity").Contains("High") && r.Field<string>(colFirst).Contains("Very Low") || r.Field<string>(colFirst).Contains("Low") || r.Field<string>(colFirst).Contains("Very Low");
            var dtListd = DataTableExtensions.AsEnumerable(tablesReportPOAM._dtpoamreport).Where(dataRowd).ToList();
            foreach (var row in dtListd)
            {
                if (row.Field<string>(colSecond) == "Low" || row.Field<string>(colSecond) == "Very Low")
                {
                    row.SetField(colToUpdate, "Low");
                }
                else
                {
                    // After the Low and Very Low check, this maps colSecond "Moderate" to
                    // "Moderate" and every other value, null included, to "High".
                    row.SetField(colToUpdate, row.Field<string>(colSecond) == "Moderate" ? "Moderate" : "High");
                }

            }

            // Pass e, for a High raw severity with a High colFirst, steps colSecond up one level. For
            // example, "Very Low" becomes "Low", "Low" becomes "Moderate", "Moderate" becomes
            // "High", and anything else becomes "Very High".
            Func<DataRow, bool> dataRowe = r => r.Field<string>("Raw Severity").Contains("High") && r.Field<string>(colFirst).Contains("High");
            // For example, raw severity "Very High", Severity "High" and Relevance "Low" skip pass
            // d because Severity has no "Low", and this pass sets Likelihood to "Moderate".
            var dtListe = DataTableExtensions.AsEnumerable(tablesReportPOAM._dtpoamreport).Where(dataRowe).ToList();
            foreach (var row in dtListe)
            {

                if (row.Field<string>(colSecond) == "Very Low")
                {
                    row.SetField(colToUpdate, "Low");
                }
                else if (row.Field<string>(colSecond) == "Low")
                {
                    row.SetField(colToUpdate, "Moderate");
                }

                else
                {
                    row.SetField(colToUpdate, row.Field<string>(colSecond) == "Moderate" ? "High" : "Very High");
                }
            }


        }

        /// <summary>
        /// Runs when focus leaves the box, not on each keystroke. The setting, the comparison with
        /// the all-rows milestone date and the column write therefore happen once each time the
        /// user leaves the box.
        /// </summary>
        private void utxteCompDate_Leave(object sender, EventArgs e)
        {

            var text = utxteCompDate.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDate = text;
            Settings.Default.Save();
            // The completion date goes first and the milestone date second. Every completion and
            // milestone handler below keeps this argument order.
            CompareScheduledCompletionToMilestone(text, utxteMilestoneDateAllDate.Text);

            updateColumn("POA&M Scheduled Completion Date", text);


        }

        private void utxteDateVeryHigh_Leave(object sender, EventArgs e)
        {


            var text = utxteDateVeryHigh.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDateVeryHigh = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(text, utxteMilestoneDateVeryHighDate.Text);
            updateColumnByCAT("POA&M Scheduled Completion Date", text, "Very High");

        }

        private void utxteDateCatI_Leave(object sender, EventArgs e)
        {


            var text = utxteDateCatI.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDateCatI = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(text, utxteMilestoneDateCatIDate.Text);
            // "High" also matches Very High rows by substring. A Very High row therefore holds the
            // date from whichever of this box and the Very High box was left last.
            updateColumnByCAT("POA&M Scheduled Completion Date", text, "High");
        }

        private void utxteDateCatII_Leave(object sender, EventArgs e)
        {


            var text = utxteDateCatII.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDateCatII = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(text, utxteMilestoneDateCatIIDate.Text);
            updateColumnByCAT("POA&M Scheduled Completion Date", text, "Moderate");
        }

        private void utxteDateCatIII_Leave(object sender, EventArgs e)
        {


            var text = utxteDateCatIII.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDateCatIII = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(text, utxteMilestoneDateCatIIIDate.Text);
            updateColumnByCAT("POA&M Scheduled Completion Date", text, "Low");
        }

        /// <summary>
        /// Pairs the all-rows completion date with this milestone date, then writes the milestone
        /// date into every row.
        /// </summary>
        private void utxteMilestoneDateAllDate_Leave(object sender, EventArgs e)
        {


            var text = utxteMilestoneDateAllDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateAllDate = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteCompDate.Text, text);
            updateColumn("Milestone Scheduled Completion Date", text);
        }

        private void utxteMilestoneDateVeryHighDate_Leave(object sender, EventArgs e)
        {


            var text = utxteMilestoneDateVeryHighDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateVeryHighDate = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteDateVeryHigh.Text, text);
            updateColumnByCAT("Milestone Scheduled Completion Date", text, "Very High");
        }

        private void utxteMilestoneDateCatIDate_Leave(object sender, EventArgs e)
        {


            var text = utxteMilestoneDateCatIDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatIDate = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteDateCatI.Text, text);
            updateColumnByCAT("Milestone Scheduled Completion Date", text, "High");
        }

        private void utxteMilestoneDateCatIIDate_Leave(object sender, EventArgs e)
        {


            var text = utxteMilestoneDateCatIIDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatIIDate = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteDateCatII.Text, text);
            updateColumnByCAT("Milestone Scheduled Completion Date", text, "Moderate");
        }

        private void utxteMilestoneDateCatIIIDate_Leave(object sender, EventArgs e)
        {


            var text = utxteMilestoneDateCatIIIDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatIIIDate = text;
            Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteDateCatIII.Text, text);
            updateColumnByCAT("Milestone Scheduled Completion Date", text, "Low");
        }
        /// <summary>
        /// Milestone descriptions update on ValueChanged rather than Leave. Each change saves the
        /// settings and rewrites the whole column.
        /// </summary>
        private void utxteMilestoneDate_ValueChanged(object sender, EventArgs e)
        {


            var text = utxteMilestoneDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDate = text;
            Settings.Default.Save();
            updateColumn("Milestone Description", text);
        }

        /// <summary>
        /// The description boxes use the same band texts as the date boxes, so the substring
        /// overlap between "High" and "Very High" applies here too.
        /// </summary>
        private void utxteMilestoneDateVeryHigh_ValueChanged(object sender, EventArgs e)
        {


            var text = utxteMilestoneDateVeryHigh.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateVeryHigh = text;
            Settings.Default.Save();
            updateColumnByCAT("Milestone Description", text, "Very High");
        }

        private void utxteMilestoneDateCatI_ValueChanged(object sender, EventArgs e)
        {


            var text = utxteMilestoneDateCatI.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatI = text;
            Settings.Default.Save();
            updateColumnByCAT("Milestone Description", text, "High");
        }

        private void utxteMilestoneDateCatII_ValueChanged(object sender, EventArgs e)
        {


            var text = utxteMilestoneDateCatII.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatII = text;
            Settings.Default.Save();
            updateColumnByCAT("Milestone Description", text, "Moderate");
        }

        private void utxteMilestoneDateCatIII_ValueChanged(object sender, EventArgs e)
        {

            var text = utxteMilestoneDateCatIII.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatIII = text;
            Settings.Default.Save();
            updateColumnByCAT("Milestone Description", text, "Low");
        }

        /// <summary>
        /// Severity and Relevance of Threat edits go through updateColumnByCAT, which then
        /// recomputes Likelihood and Residual Risk Level for the whole table.
        /// </summary>
        private void ucmboRAsevVeryHigh_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRAsevVeryHigh.Text;
            Properties.Settings.Default.RepPOAMRAsevVeryHigh = text;
            Settings.Default.Save();
            updateColumnByCAT("Severity", text, "Very High");
        }

        private void ucmboRAsevCatI_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRAsevCatI.Text;
            Properties.Settings.Default.RepPOAMRAsevCatI = text;
            Settings.Default.Save();
            updateColumnByCAT("Severity", text, "High");
        }

        private void ucmboRAsevCatII_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRAsevCatII.Text;
            Properties.Settings.Default.RepPOAMRAsevCatII = text;
            Settings.Default.Save();
            updateColumnByCAT("Severity", text, "Moderate");
        }

        private void ucmboRAsevCatIII_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRAsevCatIII.Text;
            Properties.Settings.Default.RepPOAMRAsevCatIII = text;
            Settings.Default.Save();
            updateColumnByCAT("Severity", text, "Low");
        }

        private void ucmboRArelevanceVeryHigh_ValueChanged(object sender, EventArgs e)
        {

            var text = ucmboRArelevanceVeryHigh.Text;
            Properties.Settings.Default.RepPOAMRArelevanceVeryHigh = text;
            Settings.Default.Save();
            updateColumnByCAT("Relevance of Threat", text, "Very High");
        }

        private void ucmboRArelevanceCatI_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRArelevanceCatI.Text;
            Properties.Settings.Default.RepPOAMRArelevanceCatI = text;
            Settings.Default.Save();
            updateColumnByCAT("Relevance of Threat", text, "High");
        }

        private void ucmboRArelevanceCatII_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRArelevanceCatII.Text;
            Properties.Settings.Default.RepPOAMRArelevanceCatII = text;
            Settings.Default.Save();
            updateColumnByCAT("Relevance of Threat", text, "Moderate");
        }

        private void ucmboRArelevanceCatIII_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRArelevanceCatIII.Text;
            Properties.Settings.Default.RepPOAMRArelevanceCatIII = text;
            Settings.Default.Save();
            updateColumnByCAT("Relevance of Threat", text, "Low");
        }

        /// <summary>
        /// An Impact edit makes updateColumnByCAT recompute only Residual Risk Level, from the
        /// current Likelihood.
        /// </summary>
        private void ucmboRAimpactVeryHigh_ValueChanged(object sender, EventArgs e)
        {

            var text = ucmboRAimpactVeryHigh.Text;
            Properties.Settings.Default.RepPOAMRAimpactVeryHigh = text;
            Settings.Default.Save();
            updateColumnByCAT("Impact", text, "Very High");
        }

        private void ucmboRAimpactCatI_ValueChanged(object sender, EventArgs e)
        {


            var text = ucmboRAimpactCatI.Text;
            Properties.Settings.Default.RepPOAMRAimpactCatI = text;
            Settings.Default.Save();
            updateColumnByCAT("Impact", text, "High");
        }

        private void ucmboRAimpactCatII_ValueChanged(object sender, EventArgs e)
        {

            var text = ucmboRAimpactCatII.Text;
            Properties.Settings.Default.RepPOAMRAimpactCatII = text;
            Settings.Default.Save();
            updateColumnByCAT("Impact", text, "Moderate");
        }

        private void ucmboRAimpactCatIII_ValueChanged(object sender, EventArgs e)
        {

            var text = ucmboRAimpactCatIII.Text;
            Properties.Settings.Default.RepPOAMRAimpactCatIII = text;
            Settings.Default.Save();
            updateColumnByCAT("Impact", text, "Low");
        }

        /// <summary>
        /// These handlers write Resulting Residual Risk after Proposed Mitigations. No
        /// updateCalculatedCol call reads that column, so these edits trigger no recomputation.
        /// </summary>
        private void ucmboRAresidualVeryHigh_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRAresidualVeryHigh.Text;
            Properties.Settings.Default.RepPOAMRAresidualVeryHigh = text;
            Settings.Default.Save();
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", text, "Very High");
        }

        private void ucmboRAresidualCatI_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRAresidualCatI.Text;
            Properties.Settings.Default.RepPOAMRAresidualCatI = text;
            Settings.Default.Save();
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", text, "High");
        }

        private void ucmboRAresidualCatII_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRAresidualCatII.Text;
            Properties.Settings.Default.RepPOAMRAresidualCatII = text;
            Settings.Default.Save();
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", text, "Moderate");
        }

        private void ucmboRAresidualCatIII_ValueChanged(object sender, EventArgs e)
        {
            var text = ucmboRAresidualCatIII.Text;
            Properties.Settings.Default.RepPOAMRAresidualCatIII = text;
            Settings.Default.Save();
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", text, "Low");
        }

        /// <summary>
        /// The text is read from the box twice, once for the setting and once for the column, and
        /// both reads see the same value.
        /// </summary>
        private void utxtePredisposing_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMPredisposing = utxtePredisposing.Text;
            Settings.Default.Save();
            updateColumn("Predisposing Conditions", utxtePredisposing.Text);
        }

        /// <summary>
        /// The classification mark is only stored in the settings; no report column is written
        /// here.
        /// </summary>
        private void utxteClassification_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMClassificationMark = utxteClassification.Text;
            Settings.Default.Save();
        }

        private void utxteThreatDescription_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMThreatDescription = utxteThreatDescription.Text;
            Settings.Default.Save();
            updateColumn("Threat Description", utxteThreatDescription.Text);
        }

        private void utxteRecommendation_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMRecommendation = utxteRecommendation.Text;
            Settings.Default.Save();
            updateColumn("Recommendations", utxteRecommendation.Text);
        }

        private void utxteIDSource_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMIDSource = utxteIDSource.Text;
            Settings.Default.Save();
            updateColumn("Identification Source", utxteIDSource.Text);
        }


        /// <summary>
        /// Builds one ConditionValueAppearance and assigns it to every risk-level column found in
        /// band 0. A colour changed here changes it in all of them.
        /// </summary>
        private void ugPOAM_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ConditionValueAppearance VeryHighColor = new ConditionValueAppearance();
            Infragistics.Win.Appearance apVeryLow = new Infragistics.Win.Appearance();
            apVeryLow.BackColor = System.Drawing.Color.GreenYellow;
            apVeryLow.ForeColor = System.Drawing.Color.Black;
            VeryHighColor.Add(new OperatorCondition(ConditionOperator.Contains, "Very Low"), apVeryLow);

            Infragistics.Win.Appearance apLow = new Infragistics.Win.Appearance();
            apLow.BackColor = System.Drawing.Color.FromArgb(54, 173, 92);
            apLow.ForeColor = System.Drawing.Color.Black;

            // The conditions use Contains, so a "Very Low" cell also meets the "Low" condition and
            // a "Very High" cell also meets "High". Which appearance such cells show depends on
            // how the grid resolves several matching conditions.
            VeryHighColor.Add(new OperatorCondition(ConditionOperator.Contains, "Low"), apLow);

            Infragistics.Win.Appearance apModerate = new Infragistics.Win.Appearance();
            apModerate.BackColor = System.Drawing.Color.FromArgb(222, 135, 82);
            apModerate.ForeColor = System.Drawing.Color.Black;

            VeryHighColor.Add(new OperatorCondition(ConditionOperator.Contains, "Moderate"), apModerate);

            Infragistics.Win.Appearance apHigh = new Infragistics.Win.Appearance();
            apHigh.BackColor = System.Drawing.Color.FromArgb(186, 81, 63);
            apHigh.ForeColor = System.Drawing.Color.Black;


            VeryHighColor.Add(new OperatorCondition(ConditionOperator.Contains, "High"), apHigh);

            Infragistics.Win.Appearance apVeryHigh = new Infragistics.Win.Appearance();
            apVeryHigh.BackColor = System.Drawing.Color.FromArgb(190, 63, 63);
            apVeryHigh.ForeColor = System.Drawing.Color.Black;
            VeryHighColor.Add(new OperatorCondition(ConditionOperator.Contains, "Very High"), apVeryHigh);



            // Each column is used only after Exists confirms it, so a layout that lacks some of
            // these columns gets settings on the rest only. Every matching column shares
            // ultraDropDown1 as its value list.
            if (e.Layout.Bands[0].Columns.Exists("Severity"))
            {
                this.ugPOAM.DisplayLayout.Bands[0].Columns["Severity"].ValueBasedAppearance = VeryHighColor;
                e.Layout.Bands[0].Columns["Severity"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Relevance of Threat"))
            {
                this.ugPOAM.DisplayLayout.Bands[0].Columns["Relevance of Threat"].ValueBasedAppearance = VeryHighColor;
                e.Layout.Bands[0].Columns["Relevance of Threat"].ValueList = this.ultraDropDown1;
            }

            if (e.Layout.Bands[0].Columns.Exists("Likelihood"))
            {
                this.ugPOAM.DisplayLayout.Bands[0].Columns["Likelihood"].ValueBasedAppearance = VeryHighColor;
                e.Layout.Bands[0].Columns["Likelihood"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Impact"))
            {
                this.ugPOAM.DisplayLayout.Bands[0].Columns["Impact"].ValueBasedAppearance = VeryHighColor;
                e.Layout.Bands[0].Columns["Impact"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Residual Risk Level"))
            {
                this.ugPOAM.DisplayLayout.Bands[0].Columns["Residual Risk Level"].ValueBasedAppearance = VeryHighColor;
                e.Layout.Bands[0].Columns["Residual Risk Level"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Resulting Residual Risk after Proposed Mitigations"))
            {
                this.ugPOAM.DisplayLayout.Bands[0].Columns["Resulting Residual Risk after Proposed Mitigations"].ValueBasedAppearance = VeryHighColor;
                e.Layout.Bands[0].Columns["Resulting Residual Risk after Proposed Mitigations"].ValueList = this.ultraDropDown1;
            }

            bindUltraDropdown();

        }






        /// <summary>
        /// Before an edited value is committed, the cell is switched to ActivateOnly, so it can
        /// still be selected but not edited again. Its text is copied to the clipboard.
        /// </summary>
        private void ugPOAM_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            e.Cell.Activation = Activation.ActivateOnly;
            // Clipboard.SetText throws on an empty string, so an empty cell is not copied.
            if (e.Cell.Text != "")
            {
                Clipboard.SetText(e.Cell.Text);
            }

        }


        private void ubtnHelpExport_Click(object sender, EventArgs e)
        {
            // The button that raised the event is the anchor, and the help popup opens to its
            // right.
            classPopupHelp.popupHelp("51-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        /// <summary>
        /// The setting is saved before loadPOAM runs, so the new choice is already stored when the
        /// report is loaded again; the two checkbox handlers below follow the same order.
        /// </summary>
        private void ucmboSeverityCheckType_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMSeverityCheckType = ucmboSeverityCheckType.Text;
            Settings.Default.Save();
            loadPOAM();
        }

        private void chkboxControltoAP_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMtrexport = chkboxControltoAP.Checked;
            Settings.Default.Save();
            loadPOAM();

        }

        private void chkboxSplitControls_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.repPOAMsplitcontrols = chkboxSplitControls.Checked;
            Settings.Default.Save();

            loadPOAM();
        }

        /// <summary>
        /// An event handler has to be async void to await. An exception from setGridPromptTotal is
        /// raised on the UI synchronization context rather than returned to the grid.
        /// </summary>
        private async void ugPOAM_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {

            await Style.setGridPromptTotal(ugPOAM);

        }



        /// <summary>
        /// The dashboard popup is awaited before it is shown below the clicked button. Clicking
        /// again before popupDashboard finishes starts a second call.
        /// </summary>
        private async void ubtnTruncatedFields_Click(object sender, EventArgs e)
        {
            var dash = await popupDashboard();

            dash.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }
    }
}
