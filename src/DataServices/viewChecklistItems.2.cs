/*
 * Opens a non-modal popup window that hosts a checklist control limited to the given
 * security-check IDs. The window's position and size are restored from user settings and checked
 * against the screen. When the window closes, edits in the control are committed first and then
 * its placement is saved back to the settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win;
using ZentaTia.ChecklistActions;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using System.Windows.Forms;
using System.Drawing;

namespace ZentaTia.DataServices
{
    class ViewChecklistItems
    {
        public async Task openChecklist(List<string> securitychecks)
        {
            // Both guards show a message and return without creating a window. The second one
            // fires when the list is empty or every entry is null or empty, because All returns
            // true for an empty list.
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("No STIG checklists are loaded.");
                return;
            }

            if (securitychecks.All(string.IsNullOrEmpty))
            {
                System.Windows.Forms.MessageBox.Show("No test result was found. If the POA&M is using Legacy IDs, try updating the POA&M to the correct ID.", "No Test Result Found");
                return;
            }

            Form myform = new System.Windows.Forms.Form();
            ucChecklist checklist = new ucChecklist();
            // isPopup and currVulnIDs are set before the control is added to the form.
            checklist.isPopup = true;
            checklist.currVulnIDs = securitychecks;
            myform.Controls.Add(checklist);

            Infragistics.Win.UltraWinForm.UltraFormManager _ultraFormManagerEditTest = new Infragistics.Win.UltraWinForm.UltraFormManager();
            _ultraFormManagerEditTest.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            _ultraFormManagerEditTest.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            _ultraFormManagerEditTest.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            _ultraFormManagerEditTest.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            _ultraFormManagerEditTest.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            _ultraFormManagerEditTest.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            _ultraFormManagerEditTest.FormStyleSettings.Caption = "Checklist";
            _ultraFormManagerEditTest.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            myform.ShowIcon = false;
            _ultraFormManagerEditTest.Form = myform;

            myform.BackColor = Settings.Default.ColorSubTab;
            myform.StartPosition = FormStartPosition.Manual;

            Point myPoint = Settings.Default.PopupCKLFormLocation;
            // A saved location of (0,0) is treated as never saved, so StartPosition switches to
            // CenterParent instead of using it.
            if (myPoint.X == 0 && myPoint.Y == 0)
            {
                myform.StartPosition = FormStartPosition.CenterParent;
            }
            else { myform.Location = Settings.Default.PopupCKLFormLocation; }
            myform.Size = Settings.Default.PopupCKLFormSize;
            myform.FormClosing += new FormClosingEventHandler(Myform_FormClosing);

            // Runs after the saved location and size are applied. If the resulting bounds are not
            // fully inside the screen's working area, the form falls back to 800 by 600 with
            // CenterParent.
            if (!IsFormWithinScreenBounds(myform))
            {
                myform.StartPosition = FormStartPosition.CenterParent;
                myform.Size = new Size(800, 600);
            }

            // Show returns immediately, so openChecklist completes while the window is still open.
            myform.Show();
        }

        /// <summary>
        /// Commits the control's edits first, then saves the current location and size so the next
        /// popup opens in the same place.
        /// </summary>
        private void Myform_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form myform = sender as Form;
            ucChecklist checklist = myform.Controls.OfType<ucChecklist>().FirstOrDefault();
            if (checklist != null) { checklist.CommitChanges(); }

            Settings.Default.PopupCKLFormLocation = myform.Location;
            Settings.Default.PopupCKLFormSize = myform.Size;
            Settings.Default.Save();
        }

        /// <summary>
        /// Screen.GetWorkingArea uses the screen holding the largest part of the form and excludes
        /// the taskbar, so a form spanning two screens fails this test.
        /// </summary>
        public bool IsFormWithinScreenBounds(Form form)
        {
            // Getting the working area of the screen where the form is located.
            Rectangle screenBounds = Screen.GetWorkingArea(form);

            // Checking if the form's screen boundaries are completely contained within the screen's working area.
            return screenBounds.Contains(form.Bounds);
        }
    }
}
