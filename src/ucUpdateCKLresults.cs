/*
 * A settings panel that rewrites fields across every checklist file listed in the shared CKL files
 * table. It can clear comments or finding details, set every status to one value, or copy comments
 * and finding details into each other. Each button asks for Yes/No confirmation, then calls one of
 * two private workers. A worker collects the distinct file paths, hands them to editService for
 * the edit, clears all loaded checklist records and reloads the same files, stepping a progress
 * bar as files load. Styling is applied on load and again whenever ucOptions raises its
 * stylechange event.
 */
using System.Threading.Tasks;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.Properties;
using DataTablesCKL = ZentaTia.DataTables.tablesCKL;
using loadCKL = ZentaTia.DataLoading.loadCKLs;
using editService = ZentaTia.DataEdits.editService;
using PopupHelp = ZentaTia.classPopupHelp;
using ZentaTia.DataServices;

namespace ZentaTia
{
    /// <summary>
    /// User control whose action buttons always work on the whole set of loaded checklists at once;
    /// there is no per-file selection here.
    /// </summary>
    public class ucUpdateCKLresults : BaseUserControl
    {
        public ucUpdateCKLresults()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Styles the control once now and again each time ucOptions raises stylechange, so a style
        /// change made in the options shows here without recreating the control.
        /// </summary>
        private async void ucUpdateCKLresults_Load(object sender, EventArgs e)
        {
            ucOptions.stylechange += async (s, f) => await SetColors();
            await SetColors();
        }
        /// <summary>
        /// Applies Style to the heading label and six action buttons; the help button is left out
        /// so it keeps the flat Webdings look set in the designer.
        /// </summary>
        private async Task SetColors()
        {
            float fntsize = Settings.Default.FontAllOther.Size;

            Style style = new Style();
            await style.styleLabel(ultraLabel1);
            // The heading uses the FontAllOther family in bold, 2 points larger than the setting,
            // so a 9 pt setting gives an 11 pt heading.
            ultraLabel1.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            var bts = new[] { ubtnRemoveFindingDetails, ubtnRemoveComments, ubtnNotAFinding, ubtnNotReviewed, ubtnCommentsToDetails, ubtnDetailsToComments };
            foreach (var bt in bts)
            {
                await style.styleButton(bt);
            }

            // Hidden here so the bar stays out of view until an update shows it.
            ultraProgressBar1.Hide();
        }
        /// <summary>
        /// Writes one value into one named field of every loaded file. field is a key passed on to
        /// editService ("comments", "details" or "status" in the handlers below), and value is
        /// written as given, so string.Empty clears the field.
        /// </summary>
        private async Task updateCKLs(string field, string value)
        {
            Cursor.Current = Cursors.WaitCursor;                                       // set the cursor to the waiting icon 

            // Distinct makes sure each path is edited and reloaded only once, even if several rows
            // in _dtFiles share it.
            var cklfiles = DataTablesCKL._dtFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).Distinct().ToList();

            var collections = cklfiles.AsQueryable();

           ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            // The number of paths is handed to SetProgress, matching the PerformStep calls made
            // from cklLoaded below.
            progressBarUpdater.SetProgress(1, 0, collections.Count());



            editService edit = new editService();
            // Order matters: the files are edited first, then the loaded records are cleared and
            // rebuilt from those same files, so the tables show the new values; reloading before
            // the edit would show the old data.
            await edit.EditAllCKLValues(cklfiles, field, value);                                          // change the field value to new value
            await loadCKL.removeAllCKLs();                                              // remove all existing ckl records
            loadCKL loadckls = new loadCKL();

            // Each cklLoaded event moves the bar forward one step.
            loadckls.cklLoaded += (sender, e) => { progressBarUpdater.PerformStep(); };
            await loadckls.loadCKLsAsync(cklfiles);            // load these new ckl files             

            progressBarUpdater.Reset();
            loadckls.cklLoaded -= (sender, e) => { progressBarUpdater.PerformStep(); };

            Cursor.Current = Cursors.Default;                                     // restore the normal cursor
        }
        private async void ubtnRemoveComments_Click(object sender, EventArgs e)
        {
            // Only a Yes answer runs the update; No leaves every file unchanged.
            if (System.Windows.Forms.MessageBox.Show("You are about to remove the finding comments from all findings in every loaded CKL/CKLB\r\n\r\nAre you sure you want to make these changes? They cannot be undone.", "Remove Comments", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                await updateCKLs("comments", string.Empty);                                 // call update ckl function with comments versus other column to update
            }
        }

        private async void ubtnRemoveFindingDetails_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("You are about to remove the finding details from all findings in every loaded CKL/CKLB\r\n\r\nAre you sure you want to make these changes? They cannot be undone.", "Remove Finding Details", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                await updateCKLs("details", string.Empty);                                 // call update ckl function with details versus other column to update
            }
        }
        private async void ubtnNotReviewed_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("You are about to mark the finding status for every finding to Not Reviewed in every loaded CKL/CKLB\r\n\r\nAre you sure you want to make these changes? They cannot be undone.", "Change All CKL/CKLB Status to Not Reviewed", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The status strings are passed exactly as written, "Not_Reviewed" here and
                // "NotAFinding" below, and editService receives them unchanged.
                await updateCKLs("status", "Not_Reviewed");                                 // call update ckl function with status versus other column to update
            }
        }

        private async void ubtnNotAFinding_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("You are about to mark the finding status for every finding to Not A Finding in every loaded CKL/CKLB\r\n\r\nAre you sure you want to make these changes? They cannot be undone.", "Change All CKL/CKLB Status to Not A Finding", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                await updateCKLs("status", "NotAFinding");                                 // call update ckl function with status versus other column to update
            }
        }

        /// <summary>
        /// Opens help topic "18-001" as a peek popup to the right of the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            UltraButton bt = (sender) as UltraButton;
            PopupHelp.popupHelp("18-001").Show(bt, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }
        /// <summary>
        /// Follows the same sequence as updateCKLs. The only difference is that editService copies
        /// the value of field copyfrom into field copyto in each file instead of writing a fixed
        /// value, so after the reload the tables show the copied text.
        /// </summary>
        private async Task CopyCKLValues(string copyfrom, string copyto)
        {
            Cursor.Current = Cursors.WaitCursor;

            var cklfiles = DataTablesCKL._dtFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).Distinct().ToList();

            var collections = cklfiles.AsQueryable();

            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, collections.Count());

            editService edit = new editService();
            await edit.CopyAllCKLValues(cklfiles, copyfrom, copyto);                                          // copy the values of one field into the other
            await loadCKL.removeAllCKLs();                                              // remove all existing ckl records
            loadCKL loadckls = new loadCKL();

            loadckls.cklLoaded += (sender, e) => { progressBarUpdater.PerformStep(); };
            await loadckls.loadCKLsAsync(cklfiles);            // load these new ckl files             

            progressBarUpdater.Reset();
            loadckls.cklLoaded -= (sender, e) => { progressBarUpdater.PerformStep(); };


            Cursor.Current = Cursors.Default;
        }
        private async void ubtnCommentsToDetails_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("You are about to copy the comments field of every check in the loaded CKLs/CKLBs to finding details.\r\n\r\nAre you sure you want to make these changes? They cannot be undone.", "Copy Comments to Finding Details", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                await CopyCKLValues("comments", "details");                                 // copy comments into finding details
            }
        }

        private async void ubtnDetailsToComments_Click(object sender, EventArgs e)
        {
            // Same confirmation as the other handlers; the answer is held in a variable before it
            // is checked.
            DialogResult result = System.Windows.Forms.MessageBox.Show("You are about to copy the finding details field of every check in the loaded CKLs/CKLBs to comments.\r\n\r\nAre you sure you want to make these changes? They cannot be undone.", "Copy Finding Details to Comments", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                await CopyCKLValues("details", "comments");                                 // copy finding details into comments
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip manager created with it, then
        /// lets the base class dispose the child controls.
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
        /// The heading label and three button rows are docked Top. WinForms docks the last-added
        /// control first, so ultraLabel1, added last, sits at the top, followed by
        /// flowLayoutPanel1, 2 and 3. The help button is anchored to the top-right corner, and the
        /// progress bar sits at a fixed position below the rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove Comments from All Loaded CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove Finding Details from All Loaded CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Change Status to Not Reviewed In All Loaded CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Change Status to Not A Finding In All Loaded CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Copy Comments to Finding Details In All Loaded CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Copy Finding Details to Comments In All Loaded CKLs", Infragistics.Win.DefaultableBoolean.Default);
            this.ubtnRemoveComments = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveFindingDetails = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnNotReviewed = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNotAFinding = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ubtnCommentsToDetails = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDetailsToComments = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnRemoveComments
            // 
            this.ubtnRemoveComments.Location = new System.Drawing.Point(13, 10);
            this.ubtnRemoveComments.Margin = new System.Windows.Forms.Padding(13, 10, 20, 3);
            this.ubtnRemoveComments.Name = "ubtnRemoveComments";
            this.ubtnRemoveComments.Size = new System.Drawing.Size(111, 23);
            this.ubtnRemoveComments.TabIndex = 0;
            this.ubtnRemoveComments.Text = "Remove Comments";
            ultraToolTipInfo1.ToolTipTitle = "Remove Comments from All Loaded CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRemoveComments, ultraToolTipInfo1);
            this.ubtnRemoveComments.Click += new System.EventHandler(this.ubtnRemoveComments_Click);
            // 
            // ubtnRemoveFindingDetails
            // 
            this.ubtnRemoveFindingDetails.Location = new System.Drawing.Point(164, 10);
            this.ubtnRemoveFindingDetails.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.ubtnRemoveFindingDetails.Name = "ubtnRemoveFindingDetails";
            this.ubtnRemoveFindingDetails.Size = new System.Drawing.Size(145, 23);
            this.ubtnRemoveFindingDetails.TabIndex = 1;
            this.ubtnRemoveFindingDetails.Text = "Remove Finding Details";
            ultraToolTipInfo2.ToolTipTitle = "Remove Finding Details from All Loaded CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRemoveFindingDetails, ultraToolTipInfo2);
            this.ubtnRemoveFindingDetails.Click += new System.EventHandler(this.ubtnRemoveFindingDetails_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveComments);
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveFindingDetails);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(747, 67);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(13, 0);
            this.ultraLabel1.Size = new System.Drawing.Size(747, 34);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Use the options below to update the results in all loaded CKLs/CKLBs";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubtnNotReviewed);
            this.flowLayoutPanel2.Controls.Add(this.ubtnNotAFinding);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 101);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(747, 58);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // ubtnNotReviewed
            // 
            this.ubtnNotReviewed.Location = new System.Drawing.Point(13, 10);
            this.ubtnNotReviewed.Margin = new System.Windows.Forms.Padding(13, 10, 20, 3);
            this.ubtnNotReviewed.Name = "ubtnNotReviewed";
            this.ubtnNotReviewed.Size = new System.Drawing.Size(111, 23);
            this.ubtnNotReviewed.TabIndex = 1;
            this.ubtnNotReviewed.Text = "Change Status to Not Reviewed";
            ultraToolTipInfo3.ToolTipTitle = "Change Status to Not Reviewed In All Loaded CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnNotReviewed, ultraToolTipInfo3);
            this.ubtnNotReviewed.Click += new System.EventHandler(this.ubtnNotReviewed_Click);
            // 
            // ubtnNotAFinding
            // 
            this.ubtnNotAFinding.Location = new System.Drawing.Point(164, 10);
            this.ubtnNotAFinding.Margin = new System.Windows.Forms.Padding(20, 10, 20, 3);
            this.ubtnNotAFinding.Name = "ubtnNotAFinding";
            this.ubtnNotAFinding.Size = new System.Drawing.Size(111, 23);
            this.ubtnNotAFinding.TabIndex = 2;
            this.ubtnNotAFinding.Text = "Change Status to Not A Finding";
            ultraToolTipInfo4.ToolTipTitle = "Change Status to Not A Finding In All Loaded CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnNotAFinding, ultraToolTipInfo4);
            this.ubtnNotAFinding.Click += new System.EventHandler(this.ubtnNotAFinding_Click);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.FontData.Name = "Webdings";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance1;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(712, -1);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 5;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ubtnCommentsToDetails
            // 
            this.ubtnCommentsToDetails.Location = new System.Drawing.Point(13, 10);
            this.ubtnCommentsToDetails.Margin = new System.Windows.Forms.Padding(13, 10, 20, 3);
            this.ubtnCommentsToDetails.Name = "ubtnCommentsToDetails";
            this.ubtnCommentsToDetails.Size = new System.Drawing.Size(111, 23);
            this.ubtnCommentsToDetails.TabIndex = 1;
            this.ubtnCommentsToDetails.Text = "Copy Comments to Finding Details";
            ultraToolTipInfo5.ToolTipTitle = "Copy Comments to Finding Details In All Loaded CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCommentsToDetails, ultraToolTipInfo5);
            this.ubtnCommentsToDetails.Click += new System.EventHandler(this.ubtnCommentsToDetails_Click);
            // 
            // ubtnDetailsToComments
            // 
            this.ubtnDetailsToComments.Location = new System.Drawing.Point(164, 10);
            this.ubtnDetailsToComments.Margin = new System.Windows.Forms.Padding(20, 10, 20, 3);
            this.ubtnDetailsToComments.Name = "ubtnDetailsToComments";
            this.ubtnDetailsToComments.Size = new System.Drawing.Size(111, 23);
            this.ubtnDetailsToComments.TabIndex = 2;
            this.ubtnDetailsToComments.Text = "Copy Finding Details to Comments";
            ultraToolTipInfo6.ToolTipTitle = "Copy Finding Details to Comments In All Loaded CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDetailsToComments, ultraToolTipInfo6);
            this.ubtnDetailsToComments.Click += new System.EventHandler(this.ubtnDetailsToComments_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.ubtnCommentsToDetails);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDetailsToComments);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 159);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(747, 58);
            this.flowLayoutPanel3.TabIndex = 6;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Location = new System.Drawing.Point(252, 247);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(233, 23);
            this.ultraProgressBar1.TabIndex = 7;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ucUpdateCKLresults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.ubtnHelp);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "ucUpdateCKLresults";
            this.Size = new System.Drawing.Size(747, 444);
            this.Load += new System.EventHandler(this.ucUpdateCKLresults_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds components such as ultraToolTipManager1 so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveComments;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveFindingDetails;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnNotReviewed;
        private Infragistics.Win.Misc.UltraButton ubtnNotAFinding;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnCommentsToDetails;
        private Infragistics.Win.Misc.UltraButton ubtnDetailsToComments;
        /// <summary>
        /// Shared by updateCKLs and CopyCKLValues. SetColors hides it, and a ProgressBarUpdater
        /// shows it when an update starts.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
    }
}
