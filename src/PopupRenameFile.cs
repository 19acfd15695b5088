/*
 * Renames a file from a small popup form. The constructor shows the file's name without its
 * directory or extension for editing. On Save, the handler removes invalid characters from the
 * typed name and rebuilds a full path using the original directory and extension. It then moves
 * the file and stamps its last write time. Finally it passes the old path to loadCKLs.RemoveCKL
 * and loads the new path with a fresh loadCKLs before closing.
 */
using ZentaTia.DataLoading;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZentaTia
{
    public class PopupRenameFile : Form
    {
        /// <summary>
        /// Full original path given to the constructor; Save takes the directory, extension and
        /// move source from it.
        /// </summary>
        private readonly string origfname;
        public PopupRenameFile(string fname)
        {
            InitializeComponent();
            CenterToParent();
            this.BackColor = Settings.Default.ColorSubTab;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            this.Font = Settings.Default.FontChecklist;
            ubtnSave.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ubtnSave.Appearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ubtnSave.Appearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            txtboxFilename.Font = Settings.Default.FontAllOther;
            Style style = new Style();
            style.styleLabel(ulblRename);
            // Only the bare name is editable, so the extension cannot be changed here;
            // "C:\data\a.ckl" shows as "a".
            txtboxFilename.Text = Path.GetFileNameWithoutExtension(fname);
            origfname = fname;
        }

        private async void ubtnSave_Click(object sender, EventArgs e)
        {
            // The backslash is appended so the cleaned name can be joined by plain concatenation.
            string origpath = Path.GetDirectoryName(origfname) + @"\";
            string newname = txtboxFilename.Text;
            // Every character that is invalid in a file name or a path is stripped from the typed
            // text, so "a/b" becomes "ab".
            string invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            for (int i = 0; i < invalidChars.Length; i++)
            {
                char c = invalidChars[i];
                newname = newname.Replace(c.ToString(), "");
            }
            // Example: origfname "C:\data\a.ckl" and typed "b" give "C:\data\b.ckl".
            newname = origpath + newname + Path.GetExtension(origfname);
            try
            {
                // File.Move throws IOException when the destination already exists; such errors
                // show a message and leave the form open for another try.
                File.Move(origfname, newname);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(this, ex.Message, this.Text);
                return;
            }
            // Runs only after a successful move, so it targets the new path.
            File.SetLastWriteTime(newname, DateTime.Now);
            // The old path is dropped before the new one is loaded, and the form closes only after
            // both awaited calls finish.
            await loadCKLs.RemoveCKL(origfname);
            loadCKLs loadckl = new loadCKLs();
            List<string> toload = new List<string> { newname };
            await loadckl.loadCKLsAsync(toload);
            this.Close();
        }

        private void txtboxFilename_TextChanged(object sender, EventArgs e)
        {
            string newname = txtboxFilename.Text;
            string invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            for (int i = 0; i < invalidChars.Length; i++)
            {
                char c = invalidChars[i];
                newname = newname.Replace(c.ToString(), "");
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns ultraFormManager1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the Save click and TextChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.txtboxFilename = new System.Windows.Forms.TextBox();
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.ulblRename = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupRenameFile_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupRenameFile_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupRenameFile_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtboxFilename
            // 
            this.txtboxFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtboxFilename.Location = new System.Drawing.Point(47, 115);
            this.txtboxFilename.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtboxFilename.Name = "txtboxFilename";
            this.txtboxFilename.Size = new System.Drawing.Size(620, 25);
            this.txtboxFilename.TabIndex = 0;
            this.txtboxFilename.TextChanged += new System.EventHandler(this.txtboxFilename_TextChanged);
            // 
            // ubtnSave
            // 
            this.ubtnSave.Location = new System.Drawing.Point(47, 167);
            this.ubtnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(93, 30);
            this.ubtnSave.TabIndex = 1;
            this.ubtnSave.Text = "Save";
            this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
            // 
            // ulblRename
            // 
            appearance1.ForeColor = System.Drawing.Color.White;
            this.ulblRename.Appearance = appearance1;
            this.ulblRename.Location = new System.Drawing.Point(47, 52);
            this.ulblRename.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ulblRename.Name = "ulblRename";
            this.ulblRename.Size = new System.Drawing.Size(393, 30);
            this.ulblRename.TabIndex = 2;
            this.ulblRename.Text = "Rename file below, when done, click \"Save\"";
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // PopupRenameFile_Fill_Panel.ClientArea
            // 
            this.PopupRenameFile_Fill_Panel.ClientArea.Controls.Add(this.ulblRename);
            this.PopupRenameFile_Fill_Panel.ClientArea.Controls.Add(this.ubtnSave);
            this.PopupRenameFile_Fill_Panel.ClientArea.Controls.Add(this.txtboxFilename);
            this.PopupRenameFile_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupRenameFile_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupRenameFile_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.PopupRenameFile_Fill_Panel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PopupRenameFile_Fill_Panel.Name = "PopupRenameFile_Fill_Panel";
            this.PopupRenameFile_Fill_Panel.Size = new System.Drawing.Size(688, 224);
            this.PopupRenameFile_Fill_Panel.TabIndex = 0;
            // 
            // _PopupRenameFile_UltraFormManager_Dock_Area_Left
            // 
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.Name = "_PopupRenameFile_UltraFormManager_Dock_Area_Left";
            this._PopupRenameFile_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 224);
            // 
            // _PopupRenameFile_UltraFormManager_Dock_Area_Right
            // 
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(696, 32);
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.Name = "_PopupRenameFile_UltraFormManager_Dock_Area_Right";
            this._PopupRenameFile_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 224);
            // 
            // _PopupRenameFile_UltraFormManager_Dock_Area_Top
            // 
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.Name = "_PopupRenameFile_UltraFormManager_Dock_Area_Top";
            this._PopupRenameFile_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(704, 32);
            // 
            // _PopupRenameFile_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 256);
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.Name = "_PopupRenameFile_UltraFormManager_Dock_Area_Bottom";
            this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(704, 8);
            // 
            // PopupRenameFile
            // 
            this.AccessibleDescription = "This popup form is used to rename a file.";
            this.AccessibleName = "Rename File";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 264);
            this.Controls.Add(this.PopupRenameFile_Fill_Panel);
            this.Controls.Add(this._PopupRenameFile_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupRenameFile_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupRenameFile_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupRenameFile_UltraFormManager_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PopupRenameFile";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rename File";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupRenameFile_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupRenameFile_Fill_Panel.ClientArea.PerformLayout();
            this.PopupRenameFile_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtboxFilename;
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private Infragistics.Win.Misc.UltraLabel ulblRename;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupRenameFile_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupRenameFile_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupRenameFile_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupRenameFile_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupRenameFile_UltraFormManager_Dock_Area_Bottom;
    }
}
