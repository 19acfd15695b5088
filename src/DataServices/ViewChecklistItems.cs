/*
 * Opens a checklist view for a set of vulnerability IDs in a separate, non-modal window.
 * openChecklist checks that checklists are loaded and that at least one ID is non-empty. It then
 * hosts a popup ucChecklist in a new styled form, placed at the size and position saved from the
 * last popup. Closing the form commits the control's changes and saves its location and size to
 * user settings, which the next call reads back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinForm;
using ZentaTia.DataTables;
using ZentaTia.Properties;

namespace ZentaTia.DataServices
{
    internal class ViewChecklistItems
    {
        public async Task openChecklist(List<string> securitychecks)
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                MessageBox.Show("No STIG checklists are loaded.");
                return;
            }

            // All returns true for an empty list too, so passing no IDs at all gets the same
            // message as passing only blank IDs.
            if (securitychecks.All(string.IsNullOrEmpty))
            {
                // Valid to have empty security checks, but no reason to view the checklist
                MessageBox.Show("No test result was found. If the POA&M is using Legacy IDs, try updating the POA&M to the correct ID.", "No Test Result Found");
                return;
            }

            var newform = new Form();
            var foo = new ucChecklist();
            foo.isPopup = true;
            foo.currVulnIDs = securitychecks;
            newform.Controls.Add(foo);

            var ultraform = new UltraFormManager();
            ultraform.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraform.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraform.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraform.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraform.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraform.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ultraform.FormStyleSettings.Caption = "Checklist";
            ultraform.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            newform.ShowIcon = false;
            ultraform.Form = newform;
            newform.BackColor = Settings.Default.ColorSubTab;
            newform.StartPosition = FormStartPosition.Manual;
            Point workingPoint = Settings.Default.PopupCKLFormLocation;
            // A saved location of (0,0) is treated as never saved, so the first popup is centered.
            if (workingPoint.X == 0 && workingPoint.Y == 0)
            {
                newform.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                newform.Location = Settings.Default.PopupCKLFormLocation;
            }

            newform.Size = Settings.Default.PopupCKLFormSize;

            // Subscribe to the FormClosing event
            newform.FormClosing += Myform_FormClosing;

            // Ensure the form is within screen bounds
            if (!IsFormWithinScreenBounds(newform))
            {
                // The check uses the location and size just applied. A form that reaches even
                // partly past its screen's working area is recentered at 800 by 600.
                newform.StartPosition = FormStartPosition.CenterParent;
                newform.Size = new Size(800, 600);
            }

            // Show returns at once, so this method finishes while the popup stays open, and saving
            // happens later in the FormClosing handler.
            newform.Show();
        }

        private void Myform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Get the form
            Form newform = sender as Form;

            // Find the ucChecklist control
            var foo = newform.Controls.OfType<ucChecklist>().FirstOrDefault();

            // ucChecklist is added directly to the form, so searching its immediate children finds
            // it. CommitChanges is called while the form and control still exist.
            if (foo != null)
            {
                // Inform ucChecklist control of the form closing
                foo.CommitChanges();
            }

            // Save the form's location in settings
            Settings.Default.PopupCKLFormLocation = newform.Location;
            Settings.Default.PopupCKLFormSize = newform.Size;
            Settings.Default.Save();
        }

        /// <summary>
        /// Screen.GetWorkingArea picks the screen holding the largest part of the form and excludes
        /// taskbars, and Contains needs the whole rectangle inside it. Example: with a working area
        /// 1920 wide at the origin, a form at x 1500 that is 800 wide ends at 2300, so the result
        /// is false.
        /// </summary>
        public bool IsFormWithinScreenBounds(Form form)
        {
            // Get the bounds of the form
            Rectangle formBounds = form.Bounds;

            // Get the working area of the screen where the form is located
            Rectangle screenBounds = Screen.GetWorkingArea(form);

            // Check if the form bounds are within the screen bounds
            return screenBounds.Contains(formBounds);
        }

    }
}
