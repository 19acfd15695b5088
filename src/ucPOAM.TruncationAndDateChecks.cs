/*
 * Builds a peek popup that reports whether any row of the shared static report table
 * tablesReportPOAM._dtpoamreport holds truncated text, and warns when a scheduled completion date
 * falls before its milestone date. It also saves the chosen POA&M template and reloads the POA&M
 * when the template changes, and releases designer components on dispose. The popup reflects
 * whatever the report table holds when it is called, so the table should be filled first.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using Formatting = Newtonsoft.Json.Formatting;

namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl
    {
        /// <summary>
        /// Creates the truncation dashboard peek popup. Checks if any truncated vulnerability content exists.
        /// </summary>
        public static async Task<Infragistics.Win.Misc.UltraPeekPopup> popupDashboard()
        {
            var popup = new Infragistics.Win.Misc.UltraPeekPopup();
            string popuptitle = "Truncated Fields in POA&M";
            string popupmsg = "No fields were required to be truncated to meet eMASS character limits.";

            // Only columns that exist in the current report table are kept, because Field<string>
            // on a missing column would throw.
            var truncationColumns = new[] { "Vulnerability Description", "Control Vulnerability Description", "Devices Affected", "Mitigations (in-house and in conjunction with the Navy CSSP)", "Mitigations" }
                .Where(c => tablesReportPOAM._dtpoamreport.Columns.Contains(c)).ToList();

            // Null cells become empty strings. A row counts when any kept column contains the
            // marker text "*** Truncated". An empty table, or one with none of these columns,
            // gives false and leaves the default message.
            bool hasTruncatedFields = tablesReportPOAM._dtpoamreport.AsEnumerable()
                .Where(w => truncationColumns.Any(c => (w.Field<string>(c) ?? "").Contains("*** Truncated"))).ToList().Any();

            if (hasTruncatedFields)
            {
                popupmsg = "Some Vulnerability Description, Mitigation, and/or Devices Affected fields will be truncated to meet eMASS character limits. These fields will be highlighted below.\r\n\r\nCharacter Limits:\r\nVulnerability Description - 5000 characters\r\nDevices Affected - 2000 characters\r\nMitigation - 5000 characters";
            }

            // A maximum width of 300 with height 0 caps the width only, so the label wraps at 300
            // pixels and grows downward as needed.
            var labelPopup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel
            {
                Text = popupmsg,
                WrapText = true,
                AutoSize = true,
                MaximumSize = new Size(300, 0),
                Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Regular),
                ForeColor = Properties.Settings.Default.ColorChecklistText
            };

            popup.Caption = popuptitle;
            popup.CaptionAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            // The caption uses the general font two points larger and bold, so it stands out from
            // the body text.
            popup.CaptionAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints + 2;
            popup.CaptionAppearance.FontData.Bold = DefaultableBoolean.True;
            popup.Content = labelPopup;
            popup.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            popup.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            popup.Appearance.BorderColor = Properties.Settings.Default.ColorChecklistText;

            return popup;
        }


        /// <summary>
        /// Validates that the Scheduled Completion Date is not before the Milestone Date.
        /// </summary>
        /// <param name="scheduledcompletiondate">The scheduled completion date value.</param>
        /// <param name="milestonedate">The milestone date value.</param>
        private void CompareScheduledCompletionToMilestone(string scheduledcompletiondate, string milestonedate)
        {
            // An empty scheduled date ends the check before the milestone date is looked at, so a
            // bad milestone date goes unreported in that case.
            if (string.IsNullOrEmpty(scheduledcompletiondate))
            {
                return;
            }

            // Parsing uses the current culture. A bad scheduled date is reported even when the
            // milestone date is empty.
            if (!DateTime.TryParse(scheduledcompletiondate, out var scheduledDate))
            {
                MessageBox.Show("Invalid Scheduled Completion Date.", "Date Validation Error");
                return;
            }

            if (string.IsNullOrEmpty(milestonedate))
            {
                return;
            }

            if (!DateTime.TryParse(milestonedate, out var milestoneDate))
            {
                MessageBox.Show("Invalid Milestone Date.", "Date Validation Error");
                return;
            }

            // Equal dates pass and only a strictly earlier scheduled date warns. The warning only
            // informs and changes no value.
            if (scheduledDate < milestoneDate)
            {
                MessageBox.Show("Scheduled Completion Date is before Milestone Date. This POA&M will not be importable into eMASS.", "Scheduled Completion Date Before Milestone Date");
            }
        }


        private void ultraCombo1_ValueChanged(object sender, EventArgs e)
        {
            // The template text is saved before loadPOAM runs, so the choice persists even if the
            // reload fails.
            Settings.Default.ucPOAMtemplate = ucmboPOAMtemplate.Text;
            Settings.Default.Save();
            loadPOAM();
        }


        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, while the base class is
            // always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
