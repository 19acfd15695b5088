namespace ZentaTia
{
    partial class ucConsolidateCKL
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnSplit = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnConsolidate = new Infragistics.Win.Misc.UltraButton();
            this.ufteSavePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ulblDesc = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblDesc);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(739, 679);
            this.ultraPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubtnSplit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 156);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(739, 76);
            this.flowLayoutPanel2.TabIndex = 6;
            // 
            // ubtnSplit
            // 
            this.ubtnSplit.Location = new System.Drawing.Point(15, 13);
            this.ubtnSplit.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ubtnSplit.Name = "ubtnSplit";
            this.ubtnSplit.Size = new System.Drawing.Size(75, 23);
            this.ubtnSplit.TabIndex = 55;
            this.ubtnSplit.Text = "Split";
            this.ubtnSplit.Click += new System.EventHandler(this.ubtnSplit_Click);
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
            this.ubtnHelp.Location = new System.Drawing.Point(704, 0);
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
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraProgressBar1.Location = new System.Drawing.Point(233, 259);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(222, 23);
            this.ultraProgressBar1.TabIndex = 4;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnConsolidate);
            this.flowLayoutPanel1.Controls.Add(this.ufteSavePath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 61);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(739, 95);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.Resize += new System.EventHandler(this.flowLayoutPanel1_Resize);
            // 
            // ubtnConsolidate
            // 
            this.ubtnConsolidate.Location = new System.Drawing.Point(15, 13);
            this.ubtnConsolidate.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ubtnConsolidate.Name = "ubtnConsolidate";
            this.ubtnConsolidate.Size = new System.Drawing.Size(75, 23);
            this.ubtnConsolidate.TabIndex = 0;
            this.ubtnConsolidate.Text = "Consolidate";
            this.ubtnConsolidate.Click += new System.EventHandler(this.ubtnConsolidate_Click);
            // 
            // ufteSavePath
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ufteSavePath.Appearance = appearance2;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance3;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteSavePath.ButtonsLeft.Add(editorButton1);
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance4;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            this.ufteSavePath.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteSavePath.Location = new System.Drawing.Point(108, 13);
            this.ufteSavePath.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ufteSavePath.Name = "ufteSavePath";
            this.ufteSavePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteSavePath.Size = new System.Drawing.Size(600, 34);
            this.ufteSavePath.TabIndex = 54;
            this.ufteSavePath.Value = "Currently loaded test plan ...";
            this.ufteSavePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteSavePath_EditorButtonClick);
            // 
            // ulblDesc
            // 
            this.ulblDesc.AutoSize = true;
            this.ulblDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblDesc.Location = new System.Drawing.Point(0, 27);
            this.ulblDesc.Name = "ulblDesc";
            this.ulblDesc.Padding = new System.Drawing.Size(10, 10);
            this.ulblDesc.Size = new System.Drawing.Size(739, 34);
            this.ulblDesc.TabIndex = 3;
            this.ulblDesc.Text = "Choose a folder to save the consolidated CKLs/CKLBs and click \"Consolidate\"";
            // 
            // ulblMain
            // 
            this.ulblMain.AutoSize = true;
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(739, 27);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Consolidates multiple CKLs/CKLBs into one CKL/CKLB per host, this is primarily used to reduce the number of CKLs/CKLBs when uploading to eMASS";
            // 
            // ucConsolidateCKL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucConsolidateCKL";
            this.Size = new System.Drawing.Size(739, 679);
            this.Load += new System.EventHandler(this.ucConsolidateCKL_Load);
            this.VisibleChanged += new System.EventHandler(this.ucConsolidateCKL_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnConsolidate;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteSavePath;
        private Infragistics.Win.Misc.UltraLabel ulblDesc;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraButton ubtnSplit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
