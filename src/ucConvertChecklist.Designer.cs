using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;
using F = Infragistics.Win;
namespace ZentaTia
{
    partial class ucConvertChecklist
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraLabel ulblSub;
        private FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel4;
        private UltraButton ubtnExportExcel;
        private UltraButton ubtnColumnChoose;
        private UltraButton ubtnClrFilters;
        private UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        private UltraButton ubtnConvertCKLs;
        private UltraFormattedTextEditor ufteSaveNewPath;
        private UltraProgressBar ultraProgressBar1;
        private UltraPanel ultraPanel1;
        private UltraButton ubtnConvertSelected;
        private UltraButton ubtnHelp;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            F.Appearance appearance1 = new F.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            F.Appearance appearance2 = new F.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            F.Appearance appearance3 = new F.Appearance();
            F.Appearance appearance4 = new F.Appearance();
            F.Appearance appearance5 = new F.Appearance();
            F.Appearance appearance6 = new F.Appearance();
            F.Appearance appearance7 = new F.Appearance();
            F.Appearance appearance8 = new F.Appearance();
            F.Appearance appearance9 = new F.Appearance();
            F.Appearance appearance10 = new F.Appearance();
            F.Appearance appearance11 = new F.Appearance();
            F.Appearance appearance12 = new F.Appearance();
            F.Appearance appearance13 = new F.Appearance();
            F.Appearance appearance14 = new F.Appearance();
            F.Appearance appearance15 = new F.Appearance();
            F.Appearance appearance16 = new F.Appearance();
            F.Appearance appearance17 = new F.Appearance();
            F.Appearance appearance18 = new F.Appearance();
            F.Appearance appearance19 = new F.Appearance();
            F.Appearance appearance20 = new F.Appearance();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnConvertSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnConvertCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ufteSaveNewPath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblSub
            // 
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Location = new System.Drawing.Point(0, 0);
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Size = new System.Drawing.Size(1292, 23);
            this.ulblSub.TabIndex = 1;
            this.ulblSub.Text = "Convert loaded CKLs to CKLBs";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnConvertSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnConvertCKLs);
            this.flowLayoutPanel1.Controls.Add(this.ufteSaveNewPath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1292, 49);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ubtnConvertSelected
            // 
            this.ubtnConvertSelected.AutoSize = true;
            this.ubtnConvertSelected.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnConvertSelected.Location = new System.Drawing.Point(10, 5);
            this.ubtnConvertSelected.Margin = new System.Windows.Forms.Padding(10, 5, 30, 5);
            this.ubtnConvertSelected.Name = "ubtnConvertSelected";
            this.ubtnConvertSelected.Padding = new System.Drawing.Size(10, 5);
            this.ubtnConvertSelected.Size = new System.Drawing.Size(222, 39);
            this.ubtnConvertSelected.TabIndex = 25;
            this.ubtnConvertSelected.Text = "Convert Selected CKL to CKLB";
            this.ubtnConvertSelected.Click += new System.EventHandler(this.ubtnConvertSelected_Click);
            // 
            // ubtnConvertCKLs
            // 
            this.ubtnConvertCKLs.AutoSize = true;
            this.ubtnConvertCKLs.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnConvertCKLs.Location = new System.Drawing.Point(272, 5);
            this.ubtnConvertCKLs.Margin = new System.Windows.Forms.Padding(10, 5, 30, 5);
            this.ubtnConvertCKLs.Name = "ubtnConvertCKLs";
            this.ubtnConvertCKLs.Padding = new System.Drawing.Size(10, 5);
            this.ubtnConvertCKLs.Size = new System.Drawing.Size(192, 39);
            this.ubtnConvertCKLs.TabIndex = 2;
            this.ubtnConvertCKLs.Text = "Convert All CKLs to CKLB";
            this.ubtnConvertCKLs.Click += new System.EventHandler(this.ubtnConvertCKLs_Click);
            // 
            // ufteSaveNewPath
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ufteSaveNewPath.Appearance = appearance1;
            this.ufteSaveNewPath.AutoSize = true;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance2;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteSaveNewPath.ButtonsLeft.Add(editorButton1);
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance3;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            this.ufteSaveNewPath.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteSaveNewPath.Location = new System.Drawing.Point(497, 3);
            this.ufteSaveNewPath.MaximumSize = new System.Drawing.Size(900, 0);
            this.ufteSaveNewPath.MinimumSize = new System.Drawing.Size(500, 34);
            this.ufteSaveNewPath.Name = "ufteSaveNewPath";
            this.ufteSaveNewPath.Padding = new System.Drawing.Size(1, 2);
            this.ufteSaveNewPath.Size = new System.Drawing.Size(500, 34);
            this.ufteSaveNewPath.TabIndex = 24;
            this.ufteSaveNewPath.Value = "Save location for new CKLs/CKLBs ...";
            this.ufteSaveNewPath.Click += new System.EventHandler(this.ufteSaveNewPath_Click);
            // 
            // ultraGrid1
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance4;
            this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = F.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = F.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 108);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1292, 472);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.68421F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.31579F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 72);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1292, 36);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel4.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel4.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel4.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel4.Controls.Add(this.pbFilter);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(1080, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(212, 36);
            this.flowLayoutPanel4.TabIndex = 35;
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.Image = global::ZentaTia.Properties.Resources.excel;
            appearance16.ImageHAlign = HAlign.Center;
            appearance16.ImageVAlign = VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance16;
            this.ubtnExportExcel.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(173, 0);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 32;
            this.ubtnExportExcel.UseAppStyling = false;
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance17.ImageHAlign = HAlign.Center;
            appearance17.ImageVAlign = VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance17;
            this.ubtnColumnChoose.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(131, 0);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 31;
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance18.ImageHAlign = HAlign.Center;
            appearance18.ImageVAlign = VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance18;
            this.ubtnClrFilters.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(89, 0);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 10;
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.Image = global::ZentaTia.Properties.Resources.reset;
            appearance19.ImageHAlign = HAlign.Center;
            appearance19.ImageVAlign = VAlign.Middle;
            this.ubtnReset.Appearance = appearance19;
            this.ubtnReset.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(47, 0);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 30;
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(4, 0);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 29;
            this.pbFilter.TabStop = false;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.ultraProgressBar1.Location = new System.Drawing.Point(497, 311);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(328, 23);
            this.ultraProgressBar1.TabIndex = 37;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1292, 580);
            this.ultraPanel1.TabIndex = 38;
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance20.BorderAlpha = Alpha.Transparent;
            appearance20.FontData.Name = "Webdings";
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance20;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1257, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 39;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = F.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = F.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ucConvertChecklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucConvertChecklist";
            this.Size = new System.Drawing.Size(1292, 580);
            this.Load += new System.EventHandler(this.ucConvertChecklist_Load);
            this.VisibleChanged += new System.EventHandler(this.ucConvertChecklist_VisibleChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion

    }
}
