using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.Helpers
{
    public class PopupFormManager
    {

        // Default location and size
        public Point DefaultLocation { get; set; } = new Point(0, 0);
        public Size DefaultSize { get; set; } = new Size(800, 600);

        // Public method to show the PopupForm and return the edited text
        public async Task<string> ShowPopupFormAsync(string celltext, string caption, string settingsPrefix, Action<Form> configureForm = null)
        {
            if (string.IsNullOrEmpty(settingsPrefix))
                throw new ArgumentException("Settings prefix cannot be null or empty.", nameof(settingsPrefix));
            if (celltext == null)
                throw new ArgumentNullException(nameof(celltext));
            if (caption == null)
                throw new ArgumentNullException(nameof(caption));

            // The source is completed synchronously after ShowDialog returns, so the awaited task
            // is already finished and the method runs entirely on the calling thread.
            TaskCompletionSource<string> taskCompletionSource = new TaskCompletionSource<string>();

            // Create the form instance
            var popupForm = new PopupForm(celltext, caption);

            // Allow the caller to configure the form
            configureForm?.Invoke(popupForm);

            // Set the form's position and size
            popupForm.StartPosition = FormStartPosition.Manual;

            // Load saved settings
            Point savedLocation = (Point)Properties.Settings.Default[settingsPrefix + "FormLocation"];
            // Both settings keys must exist in the settings file for this prefix; the casts fail
            // if a key is missing or holds another type.
            Size savedSize = (Size)Properties.Settings.Default[settingsPrefix + "FormSize"];

            // Check if saved location is default (0, 0) and center the form relative to the parent
            if (savedLocation.X == 0 && savedLocation.Y == 0)
            {
                // Center the form relative to the parent
                popupForm.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                // Use the saved location
                popupForm.Location = savedLocation;
            }


            // Use the saved size directly without clamping
            popupForm.ClientSize = savedSize;

            // Subscribe to FormClosing to capture and save the final settings
            popupForm.FormClosing += (sender, e) => PopupForm_FormClosing(sender, e, settingsPrefix);


            // Ensure the form stays within screen bounds (re-center if necessary)
            if (!IsFormWithinScreenBounds(popupForm))
            {
                // Centering applies only if ShowDialog is called after this; it replaces a saved
                // location that falls partly off the working area.
                popupForm.StartPosition = FormStartPosition.CenterParent; // Reset to default
                // This overrides the saved ClientSize, and the closing handler then stores the
                // reset size.
                popupForm.Size = DefaultSize; // Reset to default size
            }

            // Display the form
            popupForm.ShowDialog();

            // Return the current state of the PopupText
            taskCompletionSource.SetResult(popupForm.PopupText);
            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Runs on every close, including cancel, so the last geometry is always persisted under
        /// the prefix.
        /// </summary>
        private void PopupForm_FormClosing(object sender, FormClosingEventArgs e, string settingsPrefix)
        {
            // Save the final location and size
            var popup = sender as Form;
            // A form closed at exactly (0, 0) is saved as (0, 0), which the next open treats as
            // unset and centers.
            Properties.Settings.Default[settingsPrefix + "FormLocation"] = popup.Location; // Save location
            Properties.Settings.Default[settingsPrefix + "FormSize"] = popup.ClientSize;   // Save ClientSize
            Properties.Settings.Default.Save();
        }


        // Helper to check if the form is within screen bounds
        public bool IsFormWithinScreenBounds(Form form)
        {
            // True only when the whole form rectangle fits in the working area of the screen it is
            // on; a form partly off screen by one pixel fails.
            return Screen.GetWorkingArea(form).Contains(form.Bounds);
        }

    }
}
