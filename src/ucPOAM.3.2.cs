/*
 * Event handlers for the POA&M report control copy each value typed or picked in its text boxes
 * and combo boxes into Properties.Settings.Default, save the settings at once, and then write the
 * same value into columns of the shared static table tablesReportPOAM._dtpoamreport. A value goes
 * either to every row through updateColumn or only to rows whose Raw Severity equals one level
 * through updateColumnByCAT. When Severity, Relevance of Threat or Impact changes,
 * updateColumnByCAT recomputes Likelihood and then Residual Risk Level from the lookup rules in
 * updateCalculatedCol. That order matters because the second column reads the first. Grid layout,
 * cell edit and toolbar handlers complete the control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Newtonsoft.Json;
using System.Data.Common;
using ZentaTia.DataTables;
using Color = System.Drawing.Color;
using Style = ZentaTia.ExportStyles.Style;
using Telerik.WinControls;
using Infragistics.Documents.Excel;

namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl
    {

        #region text fields

        /// <summary>
        /// Persists the POC first name, then rebuilds the whole Office/Org value from all five
        /// fields, so editing any one of the four POC boxes rewrites Office/Org in every row.
        /// </summary>
        private void utxteValPOCfirstname_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteValPOCfirstname.Text;
            Properties.Settings.Default.RepPOAMvalPOCfirstname = s;
            // Save runs on every ValueChanged event, so the value is kept across sessions even if
            // no report is produced.
            Properties.Settings.Default.Save();
            string officeorg = getOfficeOrgValue();
            // The column gets getOfficeOrgValue rather than s alone, because Office/Org combines
            // the office with all four POC parts.
            updateColumn("Office/Org", officeorg);
        }
        /// <summary>
        /// Same steps for the last name: persist it, then rebuild Office/Org for all rows.
        /// </summary>
        private void utxteValPOClastname_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteValPOClastname.Text;
            Properties.Settings.Default.RepPOAMvalPOClastname = s;
            Properties.Settings.Default.Save();
            string officeorg = getOfficeOrgValue();
            updateColumn("Office/Org", officeorg);
        }
        /// <summary>
        /// Same steps for the email: persist it, then rebuild Office/Org for all rows.
        /// </summary>
        private void utxteValPOCemail_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteValPOCemail.Text;
            Properties.Settings.Default.RepPOAMvalPOCemail = s;
            Properties.Settings.Default.Save();
            string officeorg = getOfficeOrgValue();
            updateColumn("Office/Org", officeorg);
        }
        /// <summary>
        /// Same steps for the phone: persist it, then rebuild Office/Org for all rows.
        /// </summary>
        private void utxteValPOCphone_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteValPOCphone.Text;
            Properties.Settings.Default.RepPOAMvalPOCphone = s;
            Properties.Settings.Default.Save();
            string officeorg = getOfficeOrgValue();
            updateColumn("Office/Org", officeorg);
        }
        /// <summary>
        /// Builds the Office/Org text. It is the office alone when all four POC boxes are empty.
        /// Otherwise it is the office, then first and last name joined by a space, then email, then
        /// phone, each part after a comma. Example: office "Ops", first name "A" and the rest empty
        /// gives "Ops, A , , ", because empty parts still leave their separators.
        /// </summary>
        private string getOfficeOrgValue()
        {
            string off = utxteValOffice.Text;
            // TextLength counts every character, so a box holding only spaces counts as filled and
            // adds the full suffix.
            if(utxteValPOCfirstname.TextLength > 0 || 
                utxteValPOClastname.TextLength > 0 || 
                utxteValPOCemail.TextLength > 0 || 
                utxteValPOCphone.TextLength > 0)
            {
                off = off +", "+ utxteValPOCfirstname.Text + " " + 
                    utxteValPOClastname.Text + 
                    ", " + utxteValPOCemail.Text + ", " + utxteValPOCphone.Text;
            }
            return off;
        }
        /// <summary>
        /// The resources text is written to two column names; updateColumn skips whichever one the
        /// current table lacks, so a table holding only one of them still gets the value.
        /// </summary>
        private void utxteValResources_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteValResources.Text;
            Properties.Settings.Default.RepPOAMvalResources = s;
            Properties.Settings.Default.Save();
            updateColumn("Resources", s);
            updateColumn("Resources Required", s);
        }

        // updates every row for this column
        private static void updateColumn(string column, string colval)
        {
            // Returns without writing when the column is absent, so callers can name columns the
            // current table may not have.
            if (!tablesReportPOAM._dtpoamreport.Columns.Contains(column))
                return;

            #region linq GUI (updates every row)
            // ToList copies the rows into a list before any write; there is no filter, so every
            // row gets colval, and an empty table makes the loop a no-op.
            var rowstoupdate =
                (from DataRow dr in tablesReportPOAM._dtpoamreport.AsEnumerable().ToList()
                 select dr).ToList();
            // Each write replaces whatever the row held, including a value a user set earlier for
            // that row.
            foreach (DataRow row in rowstoupdate)
                row.SetField<string>(column, colval);
            #endregion
        }

        #region update family
        // updates every raw severity that matches the CAT level
        private static void updateColumnByCAT(string column, string colval, string cat)
        {
            // Rows are chosen by their Raw Severity text. The handlers below pass Very High, or
            // High, Moderate and Low for CatI, CatII and CatIII respectively.
            string sev = "Raw Severity";
            // Both the filter column and the target column must exist; otherwise nothing is
            // written and no derived column is recomputed.
            if (!tablesReportPOAM._dtpoamreport.Columns.Contains(sev))
                return;

            if (!tablesReportPOAM._dtpoamreport.Columns.Contains(column))
            {
                return;
            }

            #region linq GUI (updates every row that matches the CAT level)
            // The where clause is an exact, case-sensitive string match, so rows whose Raw
            // Severity is null or spelled differently never receive the value. Example: cat "High"
            // updates only rows whose Raw Severity is exactly High.
            var rowstoupdate =
                (from DataRow dr in tablesReportPOAM._dtpoamreport.AsEnumerable().ToList()
                 where dr.Field<string>(sev) == cat
                 select dr).ToList();
            foreach (DataRow row in rowstoupdate)
                row.SetField<string>(column, colval);
            #endregion


            // Likelihood is derived from Severity and Relevance of Threat, and Residual Risk Level
            // from Likelihood and Impact. Likelihood must therefore be recomputed first; swapping
            // the two calls would base Residual Risk Level on the old Likelihood values.
            if (column == "Severity" || column == "Relevance of Threat")
            {
                // These recomputations run over every row of the table, not only the rows that
                // matched cat.
                updateCalculatedCol("Likelihood", "Severity", "Relevance of Threat");
                updateCalculatedCol("Residual Risk Level", "Likelihood", @"Impact");
            }
            // An Impact change only needs Residual Risk Level, because Likelihood does not read
            // Impact.
            if ( column == "Impact" || column == "Relevance of Threat")
            {
                updateCalculatedCol("Residual Risk Level", "Likelihood", @"Impact");
            }

        }

        #region update Calculated column 
        /// <summary>
        /// Recomputes colToUpdate for every row from a fixed lookup on colFirst and colSecond over
        /// the five levels Very Low to Very High. Rows whose colFirst holds any other text, or
        /// null, are left as they were. Each pass reads colFirst and writes colToUpdate, so the
        /// passes do not disturb one another as long as the two columns differ, which holds for
        /// both callers.
        /// </summary>
        private static void updateCalculatedCol(string colToUpdate, string colFirst, string colSecond)
        {
            // Returns without change when the target column is missing.
            if (!tablesReportPOAM._dtpoamreport.Columns.Contains(colToUpdate))
                return;

            #region linq GUI 
            // A colFirst of Very High always yields Very Low, whatever colSecond holds.
            var rowVeryHigh =
                (from DataRow dr in tablesReportPOAM._dtpoamreport.AsEnumerable().ToList()
                 where dr.Field<string>(colFirst) == "Very High"
                 select dr).ToList();
            foreach (DataRow row in rowVeryHigh)
                row.SetField<string>(colToUpdate, "Very Low");

            // A colFirst of High yields Very Low only when colSecond is Very Low, and Low
            // otherwise.
            var rowcatI =
                (from DataRow dr in tablesReportPOAM._dtpoamreport.AsEnumerable().ToList()
                 where dr.Field<string>(colFirst) == "High"
                 select dr).ToList();
            foreach (DataRow row in rowcatI)
                row.SetField<string>(colToUpdate, row.Field<string>(colSecond) == "Very Low" ? "Very Low" : "Low");

            #region low categroy
            // A colFirst of Moderate yields Low when colSecond is Low or Very Low, and Moderate
            // otherwise; for example, Moderate with High gives Moderate.
            var rowLowCatII =
                (from DataRow dr in tablesReportPOAM._dtpoamreport.AsEnumerable().ToList()
                 where dr.Field<string>(colFirst) == "Moderate"
                 select dr).ToList();
            foreach (DataRow row in rowLowCatII)
            {
                // Field<string> returns null for a DBNull cell, and such rows fall to the else
                // branch.
                if (row.Field<string>(colSecond) == "Low" || row.Field<string>(colSecond) == "Very Low")
                    row.SetField<string>(colToUpdate, "Low");
                else
                    row.SetField<string>(colToUpdate, "Moderate");
            }
            #endregion

            #region moderate catgory
            // A colFirst of Low yields Low for a Low or Very Low colSecond, Moderate for Moderate,
            // and High for anything else, including Very High or null.
            var rowModerateCatII =
                (from DataRow dr in tablesReportPOAM._dtpoamreport.AsEnumerable().ToList()
                 where dr.Field<string>(colFirst) == "Low"
                 select dr).ToList();
            foreach (DataRow row in rowModerateCatII)
            {
                if (row.Field<string>(colSecond) == "Low" || row.Field<string>(colSecond) == "Very Low")
                    row.SetField<string>(colToUpdate, "Low");
                else
                    row.SetField<string>(colToUpdate, row.Field<string>(colSecond) == "Moderate" ? "Moderate" : "High");
            }
            #endregion

            #region high
            // A colFirst of Very Low steps the result up with colSecond: Very Low gives Low, Low
            // gives Moderate, Moderate gives High, and any other value gives Very High.
            var rowHighCatIII =
                (from DataRow dr in tablesReportPOAM._dtpoamreport.AsEnumerable().ToList()
                 where dr.Field<string>(colFirst) == "Very Low"
                 select dr).ToList();
            foreach (DataRow row in rowHighCatIII)
            {
                if (row.Field<string>(colSecond) == "Very Low")
                    row.SetField<string>(colToUpdate, "Low");
                else if (row.Field<string>(colSecond) == "Low")
                    row.SetField<string>(colToUpdate, "Moderate");
                else
                    row.SetField<string>(colToUpdate, row.Field<string>(colSecond) == "Moderate" ? "High" : "Very High");
            }
            #endregion

            #endregion
        }
        #endregion
        #endregion

        #region fo those users without the dates
        /// <summary>
        /// This handler serves the single completion date that applies to all rows. It runs on
        /// Leave rather than on each change, so the comparison and the column write happen once,
        /// when the user leaves the box.
        /// </summary>
        private void utxteCompDate_Leave(object sender, EventArgs e)
        {
            string s = utxteCompDate.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDate = s;
            Properties.Settings.Default.Save();
            // Passes the all-rows milestone date, which pairs with this completion date, to
            // CompareScheduledCompletionToMilestone before the column is written.
            CompareScheduledCompletionToMilestone(s, utxteMilestoneDateAllDate.Text);
            updateColumn("POA&M Scheduled Completion Date", s);
        }
        #endregion

        #region for those users with the severity dates


        /// <summary>
        /// These per-level handlers each write their date only to rows whose Raw Severity equals
        /// their level. Each compares its date with the milestone date box of the same level.
        /// </summary>
        private void utxteDateVeryHigh_Leave(object sender, EventArgs e)
        {
            string s = utxteDateVeryHigh.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDateVeryHigh = s;
            Properties.Settings.Default.Save();
            CompareScheduledCompletionToMilestone(s, utxteMilestoneDateVeryHighDate.Text);
            updateColumnByCAT("POA&M Scheduled Completion Date", s, "Very High");
        }

        /// <summary>
        /// CatI pairs with High rows and with utxteMilestoneDateCatIDate.
        /// </summary>
        private void utxteDateCatI_Leave(object sender, EventArgs e)
        {
            string s = utxteDateCatI.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDateCatI = s;
            Properties.Settings.Default.Save();
            CompareScheduledCompletionToMilestone(s, utxteMilestoneDateCatIDate.Text);
            updateColumnByCAT("POA&M Scheduled Completion Date", s, "High");
        }
        /// <summary>
        /// CatII pairs with Moderate rows and with utxteMilestoneDateCatIIDate.
        /// </summary>
        private void utxteDateCatII_Leave(object sender, EventArgs e)
        {
            string s = utxteDateCatII.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDateCatII = s;
            Properties.Settings.Default.Save();
            CompareScheduledCompletionToMilestone(s, utxteMilestoneDateCatIIDate.Text);
            updateColumnByCAT("POA&M Scheduled Completion Date", s, "Moderate");
        }
        /// <summary>
        /// CatIII pairs with Low rows and with utxteMilestoneDateCatIIIDate.
        /// </summary>
        private void utxteDateCatIII_Leave(object sender, EventArgs e)
        {
            string s = utxteDateCatIII.Text;
            Properties.Settings.Default.RepPOAMvalCompletionDateCatIII = s;
            Properties.Settings.Default.Save();
            CompareScheduledCompletionToMilestone(s, utxteMilestoneDateCatIIIDate.Text);
            updateColumnByCAT("POA&M Scheduled Completion Date", s, "Low");
        }
        #endregion

        #region those without the multiple dates
        /// <summary>
        /// Mirrors utxteCompDate_Leave. The completion date is again passed as the first argument
        /// and the milestone date as the second, so both handlers make the same comparison.
        /// </summary>
        private void utxteMilestoneDateAllDate_Leave(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateAllDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateAllDate = s;
            Properties.Settings.Default.Save();
            // The comparison uses the current completion box text, not the saved setting.
            CompareScheduledCompletionToMilestone(utxteCompDate.Text, s);
            updateColumn("Milestone Scheduled Completion Date", s);
        }
        #endregion

        #region those with the multiple dates
        /// <summary>
        /// Per-level milestone dates pair with the completion date box of the same level and write
        /// only that level's rows.
        /// </summary>
        private void utxteMilestoneDateVeryHighDate_Leave(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateVeryHighDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateVeryHighDate = s;
            Properties.Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteDateVeryHigh.Text, s);
            updateColumnByCAT("Milestone Scheduled Completion Date", s, "Very High");
        }
        private void utxteMilestoneDateCatIDate_Leave(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateCatIDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatIDate = s;
            Properties.Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteDateCatI.Text, s);
            updateColumnByCAT("Milestone Scheduled Completion Date", s, "High");
        }
        private void utxteMilestoneDateCatIIDate_Leave(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateCatIIDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatIIDate = s;
            Properties.Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteDateCatII.Text, s);
            updateColumnByCAT("Milestone Scheduled Completion Date", s, "Moderate");
        }
        private void utxteMilestoneDateCatIIIDate_Leave(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateCatIIIDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatIIIDate = s;
            Properties.Settings.Default.Save();
            CompareScheduledCompletionToMilestone(utxteDateCatIII.Text, s);
            updateColumnByCAT("Milestone Scheduled Completion Date", s, "Low");
        }
        #endregion

        #region milestone textfields
        /// <summary>
        /// This group fills the Milestone Description column. utxteMilestoneDate writes every row;
        /// the level-specific boxes below write only rows of their level.
        /// </summary>
        private void utxteMilestoneDate_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteMilestoneDate.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDate = s;
            Properties.Settings.Default.Save();
            updateColumn("Milestone Description", s);
        }
        /// <summary>
        /// Each level-specific milestone box writes only the rows whose Raw Severity equals its
        /// level; Milestone Description triggers no recomputation.
        /// </summary>
        private void utxteMilestoneDateVeryHigh_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateVeryHigh.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateVeryHigh = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Milestone Description", s, "Very High");
        }
        private void utxteMilestoneDateCatI_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateCatI.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatI = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Milestone Description", s, "High");
        }
        private void utxteMilestoneDateCatII_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateCatII.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Milestone Description", s, "Moderate");
        }
        private void utxteMilestoneDateCatIII_ValueChanged(object sender, EventArgs e)
        {
            string s = utxteMilestoneDateCatIII.Text;
            Properties.Settings.Default.RepPOAMvalMilestoneDateCatIII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Milestone Description", s, "Low");
        }
        #endregion

        #region baseline risk analysis
        /// <summary>
        /// A Severity choice for one level is written to that level's rows. Through
        /// updateColumnByCAT it then recomputes Likelihood and Residual Risk Level for every row.
        /// </summary>
        private void ucmboRAsevVeryHigh_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAsevVeryHigh.Text;
            Properties.Settings.Default.RepPOAMRAsevVeryHigh = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Severity", s, "Very High");
        }
        private void ucmboRAsevCatI_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAsevCatI.Text;
            Properties.Settings.Default.RepPOAMRAsevCatI = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Severity", s, "High");
        }
        private void ucmboRAsevCatII_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAsevCatII.Text;
            Properties.Settings.Default.RepPOAMRAsevCatII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Severity", s, "Moderate");
        }
        private void ucmboRAsevCatIII_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAsevCatIII.Text;
            Properties.Settings.Default.RepPOAMRAsevCatIII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Severity", s, "Low");
        }
        /// <summary>
        /// A Relevance of Threat change triggers the same two recomputations as a Severity change.
        /// </summary>
        private void ucmboRArelevanceVeryHigh_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRArelevanceVeryHigh.Text;
            Properties.Settings.Default.RepPOAMRArelevanceVeryHigh = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Relevance of Threat", s, "Very High");
        }
        private void ucmboRArelevanceCatI_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRArelevanceCatI.Text;
            Properties.Settings.Default.RepPOAMRArelevanceCatI = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Relevance of Threat", s, "High");
        }
        private void ucmboRArelevanceCatII_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRArelevanceCatII.Text;
            Properties.Settings.Default.RepPOAMRArelevanceCatII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Relevance of Threat", s, "Moderate");
        }
        private void ucmboRArelevanceCatIII_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRArelevanceCatIII.Text;
            Properties.Settings.Default.RepPOAMRArelevanceCatIII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Relevance of Threat", s, "Low");
        }
        /// <summary>
        /// An Impact change triggers only the Residual Risk Level recomputation.
        /// </summary>
        private void ucmboRAimpactVeryHigh_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAimpactVeryHigh.Text;
            Properties.Settings.Default.RepPOAMRAimpactVeryHigh = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Impact", s, "Very High");
        }
        private void ucmboRAimpactCatI_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAimpactCatI.Text;
            Properties.Settings.Default.RepPOAMRAimpactCatI = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Impact", s, "High");
        }
        private void ucmboRAimpactCatII_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAimpactCatII.Text;
            Properties.Settings.Default.RepPOAMRAimpactCatII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Impact", s, "Moderate");
        }
        private void ucmboRAimpactCatIII_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAimpactCatIII.Text;
            Properties.Settings.Default.RepPOAMRAimpactCatIII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Impact", s, "Low");
        }
        /// <summary>
        /// Resulting Residual Risk after Proposed Mitigations is a plain per-level value;
        /// updateColumnByCAT recomputes nothing after writing it.
        /// </summary>
        private void ucmboRAresidualVeryHigh_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAresidualVeryHigh.Text;
            Properties.Settings.Default.RepPOAMRAresidualVeryHigh = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", s, "Very High");
        }
        private void ucmboRAresidualCatI_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAresidualCatI.Text;
            Properties.Settings.Default.RepPOAMRAresidualCatI = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", s, "High");
        }
        private void ucmboRAresidualCatII_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAresidualCatII.Text;
            Properties.Settings.Default.RepPOAMRAresidualCatII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", s, "Moderate");
        }
        private void ucmboRAresidualCatIII_ValueChanged(object sender, EventArgs e)
        {
            string s = ucmboRAresidualCatIII.Text;
            Properties.Settings.Default.RepPOAMRAresidualCatIII = s;
            Properties.Settings.Default.Save();
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", s, "Low");
        }

        #endregion

        #region other
        /// <summary>
        /// Same persist-then-write pattern, applied to the Predisposing Conditions column of every
        /// row.
        /// </summary>
        private void utxtePredisposing_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMPredisposing = utxtePredisposing.Text;
            Properties.Settings.Default.Save();
            updateColumn("Predisposing Conditions", utxtePredisposing.Text);
        }
        /// <summary>
        /// The classification mark is only persisted; this handler writes no table column.
        /// </summary>
        private void utxteClassification_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMClassificationMark = utxteClassification.Text;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Writes the threat description to every row after saving it.
        /// </summary>
        private void utxteThreatDescription_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMThreatDescription = utxteThreatDescription.Text;
            Properties.Settings.Default.Save();
            updateColumn("Threat Description", utxteThreatDescription.Text);
        }
        /// <summary>
        /// Writes the recommendation text to every row after saving it.
        /// </summary>
        private void utxteRecommendation_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMRecommendation = utxteRecommendation.Text;
            Properties.Settings.Default.Save();
            updateColumn("Recommendations", utxteRecommendation.Text);
        }
        /// <summary>
        /// Writes the identification source to every row after saving it.
        /// </summary>
        private void utxteIDSource_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMIDSource = utxteIDSource.Text;
            Properties.Settings.Default.Save();
            updateColumn("Identification Source", utxteIDSource.Text);
        }

        #region grid defaults
        /// <summary>
        /// One ConditionValueAppearance instance is shared by all six risk columns. Each column
        /// gets it, and the ultraDropDown1 value list, only if it exists in band 0.
        /// bindUltraDropdown runs last.
        /// </summary>
        private void ugPOAM_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            #region value appearance
            // The conditions use Contains, so Very Low also contains Low and Very High also
            // contains High; more than one condition can match a single cell.
            ConditionValueAppearance appearance = new ConditionValueAppearance();
            // setup conditions
            // yellow-green
            Appearance green = new Appearance();
            green.BackColor = System.Drawing.Color.GreenYellow;
            green.ForeColor = System.Drawing.Color.Black;
            appearance.Add(new OperatorCondition(ConditionOperator.Contains, "Very Low"), green);
            // green
            Appearance green2 = new Appearance();
            green2.BackColor = System.Drawing.Color.FromArgb(54, 173, 92);
            green2.ForeColor = System.Drawing.Color.Black;
            appearance.Add(new OperatorCondition(ConditionOperator.Contains, "Low"), green2);
            // orange
            Appearance orange = new Appearance();
            orange.BackColor = System.Drawing.Color.FromArgb(222, 135, 82);
            orange.ForeColor = System.Drawing.Color.Black;
            appearance.Add(new OperatorCondition(ConditionOperator.Contains, "Moderate"), orange);
            // red 1
            Appearance red = new Appearance();
            red.BackColor = System.Drawing.Color.FromArgb(186, 81, 63);
            red.ForeColor = System.Drawing.Color.Black;
            appearance.Add(new OperatorCondition(ConditionOperator.Contains, "High"), red);
            // red 2
            Appearance red2 = new Appearance();
            red2.BackColor = System.Drawing.Color.FromArgb(190, 63, 63);
            red2.ForeColor = System.Drawing.Color.Black;
            appearance.Add(new OperatorCondition(ConditionOperator.Contains, "Very High"), red);


            // Missing columns are skipped, so this layout code also works for tables that hold
            // only some of the risk columns.
            if (e.Layout.Bands[0].Columns.Exists("Severity"))
            {
                ugPOAM.DisplayLayout.Bands[0].Columns["Severity"].ValueBasedAppearance = appearance;
                // formats column as dropdown
                e.Layout.Bands[0].Columns["Severity"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Relevance of Threat"))
            {
                ugPOAM.DisplayLayout.Bands[0].Columns["Relevance of Threat"].ValueBasedAppearance = appearance;
                e.Layout.Bands[0].Columns["Relevance of Threat"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Likelihood"))
            {
                ugPOAM.DisplayLayout.Bands[0].Columns["Likelihood"].ValueBasedAppearance = appearance;
                e.Layout.Bands[0].Columns["Likelihood"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Impact"))
            {
                ugPOAM.DisplayLayout.Bands[0].Columns["Impact"].ValueBasedAppearance = appearance;
                e.Layout.Bands[0].Columns["Impact"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Residual Risk Level"))
            {
                ugPOAM.DisplayLayout.Bands[0].Columns["Residual Risk Level"].ValueBasedAppearance = appearance;
                e.Layout.Bands[0].Columns["Residual Risk Level"].ValueList = this.ultraDropDown1;
            }
            if (e.Layout.Bands[0].Columns.Exists("Resulting Residual Risk after Proposed Mitigations"))
            {
                ugPOAM.DisplayLayout.Bands[0].Columns["Resulting Residual Risk after Proposed Mitigations"].ValueBasedAppearance = appearance;
                e.Layout.Bands[0].Columns["Resulting Residual Risk after Proposed Mitigations"].ValueList = this.ultraDropDown1;
            }
            #endregion
            // Called after the value list has been assigned to every column present.
            bindUltraDropdown();
        }
        /// <summary>
        /// Sets the edited cell to ActivateOnly, so after this update it can be selected but no
        /// longer edited. The event is not cancelled, so this handler does not stop the pending
        /// update.
        /// </summary>
        private void ugPOAM_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            // blocks edit
            e.Cell.Activation = Activation.ActivateOnly;

            // sets clipboard
            if (e.Cell.Text != "")
            {
                // Copies the cell's displayed text to the clipboard. Empty text is skipped because
                // Clipboard.SetText throws on an empty string.
                Clipboard.SetText(e.Cell.Text);
            }
        }
        #endregion

        #region toolbar
        private void ubtnHelpExport_Click(object sender, EventArgs e)
        {
            // Shows help entry 51-001 as a peek to the right of the clicked button. The as cast
            // yields a null anchor if sender is not an UltraButton.
            classPopupHelp.popupHelp("51-001").Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }
        private void ucmboSeverityCheckType_ValueChanged(object sender, EventArgs e)
        {
            // The severity check type is stored in Settings and saved before loadPOAM runs.
            Properties.Settings.Default.RepPOAMSeverityCheckType = ucmboSeverityCheckType.Text;
            Properties.Settings.Default.Save();
            loadPOAM();
        }
        private void chkboxControltoAP_CheckedChanged(object sender, EventArgs e)
        {
            // The option is persisted before loadPOAM runs, the same order as the other toolbar
            // options.
            Properties.Settings.Default.RepPOAMtrexport = chkboxControltoAP.Checked;
            Properties.Settings.Default.Save();
            loadPOAM();
        }
        private void chkboxSplitControls_CheckedChanged(object sender, EventArgs e)
        {
            // The option is persisted before loadPOAM runs, the same order as the other toolbar
            // options.
            Properties.Settings.Default.repPOAMsplitcontrols = chkboxSplitControls.Checked;
            Properties.Settings.Default.Save();
            loadPOAM();
        }
        private async void ugPOAM_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // The handler is async void to fit the event signature. An exception from
            // setGridPromptTotal is therefore raised on the UI context rather than returned to a
            // caller.
            await Style.setGridPromptTotal(ugPOAM);
        }
        private async void ubtnTruncatedFields_Click(object sender, EventArgs e)
        {
            (await popupDashboard()).Show((sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.BelowItem);
        }
        #endregion
        #endregion
        #endregion

    }
}
