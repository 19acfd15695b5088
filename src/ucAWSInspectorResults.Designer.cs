namespace ZentaTia
{
    partial class ucAWSInspectorResults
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnOpenFiles = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOpenZips = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.chkboxLoadMRU = new System.Windows.Forms.CheckBox();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ugAWSInspector = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugAWSInspector)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(937, 23);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Load AWS Inspector JSON Files";
            // 
            // ubtnOpenFiles
            // 
            this.ubtnOpenFiles.Location = new System.Drawing.Point(3, 13);
            this.ubtnOpenFiles.Name = "ubtnOpenFiles";
            this.ubtnOpenFiles.Size = new System.Drawing.Size(75, 23);
            this.ubtnOpenFiles.TabIndex = 0;
            this.ubtnOpenFiles.Text = "Open Files";
            this.ubtnOpenFiles.Click += new System.EventHandler(this.ubtnOpenFiles_Click);
            // 
            // ubtnOpenZips
            // 
            this.ubtnOpenZips.Location = new System.Drawing.Point(91, 13);
            this.ubtnOpenZips.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnOpenZips.Name = "ubtnOpenZips";
            this.ubtnOpenZips.Size = new System.Drawing.Size(75, 23);
            this.ubtnOpenZips.TabIndex = 1;
            this.ubtnOpenZips.Text = "Open Zips";
            this.ubtnOpenZips.Click += new System.EventHandler(this.ubtnOpenZips_Click);
            // 
            // ubtnLoadFolder
            // 
            this.ubtnLoadFolder.Location = new System.Drawing.Point(179, 13);
            this.ubtnLoadFolder.Margin = new System.Windows.Forms.Padding(10, 3, 40, 3);
            this.ubtnLoadFolder.Name = "ubtnLoadFolder";
            this.ubtnLoadFolder.Size = new System.Drawing.Size(75, 23);
            this.ubtnLoadFolder.TabIndex = 2;
            this.ubtnLoadFolder.Text = "Find JSON in folder";
            this.ubtnLoadFolder.Click += new System.EventHandler(this.ubtnLoadFolder_Click);
            // 
            // ubtnRemoveSelected
            // 
            this.ubtnRemoveSelected.Location = new System.Drawing.Point(304, 13);
            this.ubtnRemoveSelected.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnRemoveSelected.Name = "ubtnRemoveSelected";
            this.ubtnRemoveSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemoveSelected.TabIndex = 3;
            this.ubtnRemoveSelected.Text = "Remove Selected";
            this.ubtnRemoveSelected.Click += new System.EventHandler(this.ubtnRemoveSelected_Click);
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::ZentaTia.Properties.Resources.excel;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance1;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(160, 0);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 32;
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance2;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(120, 0);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 30;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance3;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(80, 0);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 31;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenFiles);
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenZips);
            this.flowLayoutPanel1.Controls.Add(this.ubtnLoadFolder);
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveAll);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoadMRU);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(937, 58);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ubtnRemoveAll
            // 
            this.ubtnRemoveAll.Location = new System.Drawing.Point(392, 13);
            this.ubtnRemoveAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnRemoveAll.Name = "ubtnRemoveAll";
            this.ubtnRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemoveAll.TabIndex = 4;
            this.ubtnRemoveAll.Text = "Remove All";
            this.ubtnRemoveAll.Click += new System.EventHandler(this.ubtnRemoveAll_Click);
            // 
            // chkboxLoadMRU
            // 
            this.chkboxLoadMRU.AutoSize = true;
            this.chkboxLoadMRU.Location = new System.Drawing.Point(473, 13);
            this.chkboxLoadMRU.Name = "chkboxLoadMRU";
            this.chkboxLoadMRU.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxLoadMRU.Size = new System.Drawing.Size(372, 22);
            this.chkboxLoadMRU.TabIndex = 5;
            this.chkboxLoadMRU.Text = "Load most recently used AWS Inspector files when application opens";
            this.chkboxLoadMRU.UseVisualStyleBackColor = true;
            this.chkboxLoadMRU.CheckedChanged += new System.EventHandler(this.chkboxLoadMRU_CheckedChanged);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::ZentaTia.Properties.Resources.reset;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance4;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(40, 0);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 33;
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel3.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel3.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel3.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel3.Controls.Add(this.pbFilter);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(734, 15);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(199, 36);
            this.flowLayoutPanel3.TabIndex = 6;
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(0, 0);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Padding = new System.Windows.Forms.Padding(3);
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 27;
            this.pbFilter.TabStop = false;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(238, 332);
            this.ultraProgressBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(468, 49);
            this.ultraProgressBar1.TabIndex = 25;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ugAWSInspector
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugAWSInspector.DisplayLayout.Appearance = appearance5;
            this.ugAWSInspector.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugAWSInspector.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAWSInspector.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAWSInspector.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ugAWSInspector.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAWSInspector.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ugAWSInspector.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAWSInspector.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugAWSInspector.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugAWSInspector.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ugAWSInspector.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugAWSInspector.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ugAWSInspector.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugAWSInspector.DisplayLayout.Override.CellAppearance = appearance12;
            this.ugAWSInspector.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugAWSInspector.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAWSInspector.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.ugAWSInspector.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ugAWSInspector.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugAWSInspector.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ugAWSInspector.DisplayLayout.Override.RowAppearance = appearance15;
            this.ugAWSInspector.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugAWSInspector.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ugAWSInspector.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugAWSInspector.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugAWSInspector.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugAWSInspector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAWSInspector.Location = new System.Drawing.Point(0, 132);
            this.ugAWSInspector.Name = "ugAWSInspector";
            this.ugAWSInspector.Size = new System.Drawing.Size(937, 553);
            this.ugAWSInspector.TabIndex = 3;
            this.ugAWSInspector.Text = "ultraGrid1";
            this.ugAWSInspector.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugAWSInspector_InitializeLayout);
            this.ugAWSInspector.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugAWSInspector_ClickCellButton);
            this.ugAWSInspector.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugAWSInspector_AfterSelectChange);
            this.ugAWSInspector.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugAWSInspector_AfterSortChange);
            this.ugAWSInspector.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugAWSInspector_AfterColPosChanged);
            this.ugAWSInspector.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugAWSInspector_AfterRowFilterChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(937, 51);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugAWSInspector);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(937, 685);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ucAWSInspectorResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucAWSInspectorResults";
            this.Size = new System.Drawing.Size(937, 685);
            this.Load += new System.EventHandler(this.ucAWSInspectorResults_Load);
            this.VisibleChanged += new System.EventHandler(this.ucAWSInspectorResults_VisibleChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugAWSInspector)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.Misc.UltraButton ubtnOpenFiles;
        private Infragistics.Win.Misc.UltraButton ubtnOpenZips;
        private Infragistics.Win.Misc.UltraButton ubtnLoadFolder;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveSelected;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveAll;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.PictureBox pbFilter;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAWSInspector;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.CheckBox chkboxLoadMRU;
    }
}
