/*
 * A user control lets the user copy or move the currently loaded CKL/CKLB files into a new folder,
 * either grouped by hostname or by STIG, or all together. Each action button follows the same
 * path. It checks the shared table tablesCKL._dtFiles for rows and asks for Yes/No confirmation.
 * It then shows the progress bar and awaits an organizeFiles call, passing a grouping key, a
 * "Copy" or "Move" mode and a Progress<int> that drives the bar. Styling runs on Load and again
 * whenever ucOptions.stylechange fires. Small "i" buttons open popup help looked up by a code
 * string.
 */
#region Using Directives
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Drawing;


using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;

using Infragistics.Documents.Excel;
using Infragistics.Win;
using ZentaTia.FileActions;
using System.Threading.Tasks;
using ZentaTia.DataTables;

using Telerik.WinControls.UI;
#endregion
namespace ZentaTia
{
    public partial class ucOrganizeCKLs : BaseUserControl
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires every Click and Load handler, so it
        /// must run before anything touches the controls.
        /// </summary>
        public ucOrganizeCKLs()
        {
            this.InitializeComponent();

            // This replaces the designer's description text, so this string is the one the user
            // sees.
            ulblDescription.Text = "Use the options below to copy or move CKLs/CKLBs to a new folder, organized either by STIG or by hostname";
        }


        /// <summary>
        /// The handler is async void because it is an event handler. It subscribes to
        /// ucOptions.stylechange so that a later style change restyles this control too, then
        /// applies the current style once.
        /// </summary>
        private async void ucOrganizeCKLs_Load(object sender, EventArgs e)
        {
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            await SetColors();
        }

        /// <summary>
        /// Restyles every label and button from the saved settings. It is safe to call repeatedly
        /// because each step assigns values outright rather than adding to them.
        /// </summary>
        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            Style style = new Style();
            // The heading fonts below are derived from this size. For example, a FontAllOther size
            // of 9 gives bold 11-point headings.
            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            await style.styleLabel(ulblDescription);
            // The font is assigned after styleLabel, so this bold, larger font is the one kept,
            // not any font styleLabel may set.
            ulblDescription.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            await style.styleLabel(ulblCopy);
            ulblCopy.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);
            await style.styleLabel(ulblMove);
            ulblMove.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            // These six buttons start the copy and move actions and get the shared button styling.
            foreach (UltraButton ubtn in new UltraButton[] { ubtnOrganizeFilesHost, ubtnOrganizeFilesSTIG, ubtnCopytoFolder, ubtnMoveToFolder, ubtnOrganizebyHostmove, ubtnOrganizebySTIGmove })
            {
                await style.styleButton(ubtn);
            }

            // The help buttons only take the sub-tab colours, so they keep the Webdings appearance
            // and flat look set in the designer.
            foreach (UltraButton ubtn2 in new UltraButton[] { ubtnHelpOrganizeHost, ubtnHelpOrganizeSTIG, ubtnHelpCopyToFolder, ubtnHelpMoveToFolder, ubtnHelpOrganizeSTIGmove, ubtnHelpOrganizeHostmove})
            {
                ubtn2.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                ubtn2.BackColor = Properties.Settings.Default.ColorSubTab;
            }

            // The bar stays hidden until an action runs. Because this method also runs on every
            // style change, a restyle hides the bar as well.
            ultraProgressBar1.Visible = false;
        }

        private async void ubtnOrganizeFilesHost_Click(object sender, EventArgs e)
        {
            // With no files loaded, the handler shows a message and returns before any
            // confirmation dialog or file work.
            if(tablesCKL._dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs/CKLBs loaded");
                return;
            }

            string message = "This will create a new folder to be used as the root folder. For each hostname, a folder will be created in the root folder and that's hosts CKLs/CKLBs will be copied there.\r\n"
                + "The CKLs/CKLBs will be copied. Once complete, the CKLs/CKLBs will be reloaded into the application from the new location.\r\n"
                + "Are you sure you want to do this?";
            string title = "Organize Files by Host";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            // Any answer other than Yes leaves the files untouched.
            if (result == DialogResult.Yes)
            {
                // A Progress<int> created here on the UI thread posts its callbacks back to that
                // thread. That lets the lambda set the progress bar's value directly while
                // organizeCKLs works.
                Progress<int> progress = new Progress<int>(value =>
                {
                    this.ultraProgressBar1.Value = value;
                });

                this.ultraProgressBar1.Visible = true;

                // The first argument picks the grouping ("Hostname") and the second picks copy or
                // move. The other organize handlers differ only in these two strings and their
                // dialog text. If the call throws, the next line is skipped and the bar stays
                // visible.
                await organizeFiles.organizeCKLs("Hostname", "Copy", progress);

                this.ultraProgressBar1.Visible = false;
            }
        }

        private async void ubtnOrganizeFilesSTIG_Click(object sender, EventArgs e)
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs/CKLBs loaded");
                return;
            }

            string message = "This will create a new folder to be used as the root folder. For each STIG, a folder will be created in the root folder and that's CKLs/CKLBs related to that STIG will be copied there.\r\n"
                + "The CKLs/CKLBs will be copied. Once complete, the CKLs/CKLBs will be reloaded into the application from the new location.\r\n"
                + "Are you sure you want to do this?";
            string title = "Organize Files by STIG";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            if (result == DialogResult.Yes)
            {
                Progress<int> progress = new Progress<int>(value =>
                {
                    this.ultraProgressBar1.Value = value;
                });

                this.ultraProgressBar1.Visible = true;

                // "STIGFilename" groups the files by STIG instead of by hostname; the mode is
                // still copy.
                await organizeFiles.organizeCKLs("STIGFilename", "Copy", progress);

                this.ultraProgressBar1.Visible = false;
            }
        }


        private async void ubtnCopytoFolder_Click(object sender, EventArgs e)
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs/CKLBs loaded");
                return;
            }

            string message = "This will create a new folder and all CKLs/CKLBs currently loaded will be copied into that folder.\r\n"
                + "Are you sure you want to do this?";
            string title = "Copy CKLs/CKLBs to Folder";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            if (result == DialogResult.Yes)
            {
                Progress<int> progress = new Progress<int>(value =>
                {
                    this.ultraProgressBar1.Value = value;
                });

                this.ultraProgressBar1.Visible = true;

                // This uses copyCKLsToFolder, which takes no grouping key, so every loaded file
                // goes into the one new folder.
                await organizeFiles.copyCKLsToFolder("Copy", progress);

                this.ultraProgressBar1.Visible = false;
            }
        }

        private async void ubtnOrganizebyHostmove_Click(object sender, EventArgs e)
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs/CKLBs loaded");
                return;
            }

            string message = "This will create a new folder to be used as the root folder. For each hostname, a folder will be created in the root folder and that's hosts CKLs/CKLBs will be moved there.\r\n"
                + "The CKLs/CKLBs will be moved, and these moves cannot be undone. Once complete, the CKLs/CKLBs will be reloaded into the application.\r\n"
                + "Are you sure you want to do this?";
            string title = "Organize Files by Host";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            if (result == DialogResult.Yes)
            {
                Progress<int> progress = new Progress<int>(value =>
                {
                    this.ultraProgressBar1.Value = value;
                });

                this.ultraProgressBar1.Visible = true;

                // Same call as the host copy, but in "Move" mode. The dialog text warns the user
                // that the moves cannot be undone.
                await organizeFiles.organizeCKLs("Hostname", "Move", progress);

                this.ultraProgressBar1.Visible = false;
            }
        }

        private async void ubtnOrganizebySTIGmove_Click(object sender, EventArgs e)
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs/CKLBs loaded");
                return;
            }

            string message = "This will create a new folder to be used as the root folder. For each STIG, a folder will be created in the root folder and that's CKLs/CKLBs related to that STIG will be moved there.\r\n"
                + "The CKLs/CKLBs will be moved, and these moves cannot be undone. Once complete, the CKLs/CKLBs will be reloaded into the application.\r\n"
                + "Are you sure you want to do this?";
            string title = "Organize Files by STIG";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            if (result == DialogResult.Yes)
            {
                Progress<int> progress = new Progress<int>(value =>
                {
                    this.ultraProgressBar1.Value = value;
                });

                this.ultraProgressBar1.Visible = true;

                // Groups by STIG in "Move" mode, the move counterpart of the STIG copy handler.
                await organizeFiles.organizeCKLs("STIGFilename", "Move", progress);

                this.ultraProgressBar1.Visible = false;
            }
        }


        private async void ubtnMoveToFolder_Click(object sender, EventArgs e)
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs/CKLBs loaded");
                return;
            }

            string message = "This will create a new folder and all CKLs/CKLBs currently loaded will be moved into that folder.\r\n"
                + "Are you sure you want to do this?";
            string title = "Move CKLs/CKLBs to Folder";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            if (result == DialogResult.Yes)
            {
                Progress<int> progress = new Progress<int>(value =>
                {
                    this.ultraProgressBar1.Value = value;
                });

                this.ultraProgressBar1.Visible = true;

                // The move counterpart of the flat copy. Only the mode string differs from the
                // copy handler.
                await organizeFiles.copyCKLsToFolder("Move", progress);

                this.ultraProgressBar1.Visible = false;
            }
        }




        /// <summary>
        /// Each help button passes its own help code and anchors the popup to the right of the
        /// clicked button, using sender cast to UltraButton.
        /// </summary>
        private void ubtnHelpOrganizeHost_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("09-002").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpOrganizeSTIG_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("09-003").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }


        private void ubtnHelpCopyToFolder_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("09-004").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // The top-right help button shows the section-wide help code and uses the default peek
            // location, not RightOfItem.
            classPopupHelp.popupHelp("09-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpOrganizeHostmove_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("09-005").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpOrganizeSTIGmove_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("09-006").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpMoveToFolder_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("09-007").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }
    }
}
