namespace ZentaTia
{
    partial class PopupForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.rtbSearch = new System.Windows.Forms.RichTextBox();
            this.ubtnFind = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNext = new Infragistics.Win.Misc.UltraButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupForm_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblCharacterLength = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnSpellCheck = new Infragistics.Win.Misc.UltraButton();
            this.chkboxSpellCheck = new System.Windows.Forms.CheckBox();
            this._PopupForm_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupForm_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupForm_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupForm_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupForm_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupForm_Fill_Panel.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbSearch
            // 
            this.rtbSearch.Location = new System.Drawing.Point(12, 20);
            this.rtbSearch.Margin = new System.Windows.Forms.Padding(12, 20, 20, 20);
            this.rtbSearch.Multiline = false;
            this.rtbSearch.Name = "rtbSearch";
            this.rtbSearch.Size = new System.Drawing.Size(513, 30);
            this.rtbSearch.TabIndex = 0;
            this.rtbSearch.Text = "";
            this.rtbSearch.Enter += new System.EventHandler(this.rtbSearch_Enter);
            this.rtbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbSearch_KeyDown);
            // 
            // ubtnFind
            // 
            this.ubtnFind.AutoSize = true;
            this.ubtnFind.Location = new System.Drawing.Point(565, 20);
            this.ubtnFind.Margin = new System.Windows.Forms.Padding(20);
            this.ubtnFind.Name = "ubtnFind";
            this.ubtnFind.Size = new System.Drawing.Size(40, 29);
            this.ubtnFind.TabIndex = 1;
            this.ubtnFind.Text = "Find";
            this.ubtnFind.Click += new System.EventHandler(this.ubtnFind_Click);
            // 
            // ubtnNext
            // 
            this.ubtnNext.AutoSize = true;
            this.ubtnNext.Location = new System.Drawing.Point(645, 20);
            this.ubtnNext.Margin = new System.Windows.Forms.Padding(20);
            this.ubtnNext.Name = "ubtnNext";
            this.ubtnNext.Size = new System.Drawing.Size(69, 29);
            this.ubtnNext.TabIndex = 2;
            this.ubtnNext.Text = "Find next";
            this.ubtnNext.Click += new System.EventHandler(this.ubtnNext_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(887, 41);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(290, 21);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Keep this window open when clicking outside";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.TextHAlignAsString = "Left";
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance = appearance1;
            // 
            // PopupForm_Fill_Panel
            // 
            this.PopupForm_Fill_Panel.ClientArea.Controls.Add(this.ultraPanel1);
            this.PopupForm_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.PopupForm_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.PopupForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupForm_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.PopupForm_Fill_Panel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PopupForm_Fill_Panel.Name = "PopupForm_Fill_Panel";
            this.PopupForm_Fill_Panel.Size = new System.Drawing.Size(1187, 723);
            this.PopupForm_Fill_Panel.TabIndex = 0;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedTextEditor1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 70);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1187, 581);
            this.ultraPanel1.TabIndex = 7;
            // 
            // ultraFormattedTextEditor1
            // 
            this.ultraFormattedTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedTextEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
            this.ultraFormattedTextEditor1.Size = new System.Drawing.Size(1187, 581);
            this.ultraFormattedTextEditor1.TabIndex = 0;
            this.ultraFormattedTextEditor1.Value = "ultraFormattedTextEditor1";
            this.ultraFormattedTextEditor1.TextChanged += new System.EventHandler(this.ultraFormattedTextEditor1_TextChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ulblCharacterLength);
            this.flowLayoutPanel2.Controls.Add(this.checkBox1);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 651);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1187, 72);
            this.flowLayoutPanel2.TabIndex = 6;
            this.flowLayoutPanel2.SetFlowBreak(this.ulblCharacterLength, true);
            // 
            // ulblCharacterLength
            // 
            this.ulblCharacterLength.Location = new System.Drawing.Point(1068, 3);
            this.ulblCharacterLength.Name = "ulblCharacterLength";
            this.ulblCharacterLength.Size = new System.Drawing.Size(116, 23);
            this.ulblCharacterLength.TabIndex = 5;
            this.ulblCharacterLength.Text = "Character Length";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.rtbSearch);
            this.flowLayoutPanel1.Controls.Add(this.ubtnFind);
            this.flowLayoutPanel1.Controls.Add(this.ubtnNext);
            this.flowLayoutPanel1.Controls.Add(this.ubtnSpellCheck);
            this.flowLayoutPanel1.Controls.Add(this.chkboxSpellCheck);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1187, 70);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // ubtnSpellCheck
            // 
            this.ubtnSpellCheck.AutoSize = true;
            this.ubtnSpellCheck.Location = new System.Drawing.Point(774, 20);
            this.ubtnSpellCheck.Margin = new System.Windows.Forms.Padding(40, 20, 20, 20);
            this.ubtnSpellCheck.Name = "ubtnSpellCheck";
            this.ubtnSpellCheck.Size = new System.Drawing.Size(83, 29);
            this.ubtnSpellCheck.TabIndex = 3;
            this.ubtnSpellCheck.Text = "Spell Check";
            this.ubtnSpellCheck.Click += new System.EventHandler(this.ubtnSpellCheck_Click);
            // 
            // chkboxSpellCheck
            // 
            this.chkboxSpellCheck.AutoSize = true;
            this.chkboxSpellCheck.Location = new System.Drawing.Point(880, 25);
            this.chkboxSpellCheck.Margin = new System.Windows.Forms.Padding(3, 25, 3, 3);
            this.chkboxSpellCheck.Name = "chkboxSpellCheck";
            this.chkboxSpellCheck.Size = new System.Drawing.Size(91, 21);
            this.chkboxSpellCheck.TabIndex = 4;
            this.chkboxSpellCheck.Text = "Spell check";
            this.chkboxSpellCheck.UseVisualStyleBackColor = true;
            this.chkboxSpellCheck.CheckedChanged += new System.EventHandler(this.chkboxSpellCheck_CheckedChanged);
            // 
            // _PopupForm_UltraFormManager_Dock_Area_Left
            // 
            this._PopupForm_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupForm_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupForm_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupForm_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupForm_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupForm_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupForm_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupForm_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PopupForm_UltraFormManager_Dock_Area_Left.Name = "_PopupForm_UltraFormManager_Dock_Area_Left";
            this._PopupForm_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 723);
            // 
            // _PopupForm_UltraFormManager_Dock_Area_Right
            // 
            this._PopupForm_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupForm_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupForm_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupForm_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupForm_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupForm_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupForm_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1195, 32);
            this._PopupForm_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PopupForm_UltraFormManager_Dock_Area_Right.Name = "_PopupForm_UltraFormManager_Dock_Area_Right";
            this._PopupForm_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 723);
            // 
            // _PopupForm_UltraFormManager_Dock_Area_Top
            // 
            this._PopupForm_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupForm_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupForm_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupForm_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupForm_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupForm_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupForm_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PopupForm_UltraFormManager_Dock_Area_Top.Name = "_PopupForm_UltraFormManager_Dock_Area_Top";
            this._PopupForm_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1203, 32);
            // 
            // _PopupForm_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 755);
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.Name = "_PopupForm_UltraFormManager_Dock_Area_Bottom";
            this._PopupForm_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1203, 8);
            // 
            // ultraSpellChecker1
            // 
            this.ultraSpellChecker1.ContainingControl = this;
            this.ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
            // 
            // PopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1203, 763);
            this.Controls.Add(this.PopupForm_Fill_Panel);
            this.Controls.Add(this._PopupForm_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupForm_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupForm_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupForm_UltraFormManager_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PopupForm";
            this.ShowIcon = false;
            this.Deactivate += new System.EventHandler(this.PopupForm_Deactivate);
            this.Load += new System.EventHandler(this.PopupForm_Load);
            this.Shown += new System.EventHandler(this.PopupForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupForm_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupForm_Fill_Panel.ClientArea.PerformLayout();
            this.PopupForm_Fill_Panel.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox rtbSearch;
        private Infragistics.Win.Misc.UltraButton ubtnFind;
        private Infragistics.Win.Misc.UltraButton ubtnNext;
        private System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupForm_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupForm_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupForm_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupForm_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupForm_UltraFormManager_Dock_Area_Bottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnSpellCheck;
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
        private Infragistics.Win.Misc.UltraLabel ulblCharacterLength;
        private System.Windows.Forms.CheckBox chkboxSpellCheck;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
    }
}
