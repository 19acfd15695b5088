namespace ZentaTia
{
    partial class uceMASSarf
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            ubtnReset = new Infragistics.Win.Misc.UltraButton();
            pbFilter = new System.Windows.Forms.PictureBox();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            ubtnDashHost = new Infragistics.Win.Misc.UltraButton();
            ubtnDashTestplan = new Infragistics.Win.Misc.UltraButton();
            ubtnDashWebOrDB = new Infragistics.Win.Misc.UltraButton();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            textBox1 = new System.Windows.Forms.TextBox();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            chkboxUseTestplan = new System.Windows.Forms.CheckBox();
            ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ubtnExportAll = new Infragistics.Win.Misc.UltraButton();
            ubtnExportSelected = new Infragistics.Win.Misc.UltraButton();
            ubtnHelpExportSelected = new Infragistics.Win.Misc.UltraButton();
            ulblSub = new Infragistics.Win.Misc.UltraLabel();
            ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ugCKLs).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbFilter).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(ubtnHelp);
            ultraPanel1.ClientArea.Controls.Add(ugCKLs);
            ultraPanel1.ClientArea.Controls.Add(tableLayoutPanel1);
            ultraPanel1.ClientArea.Controls.Add(flowLayoutPanel3);
            ultraPanel1.ClientArea.Controls.Add(ultraProgressBar1);
            ultraPanel1.ClientArea.Controls.Add(flowLayoutPanel1);
            ultraPanel1.ClientArea.Controls.Add(ulblSub);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(1054, 745);
            ultraPanel1.TabIndex = 0;
            // 
            // ugCKLs
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ugCKLs.DisplayLayout.Appearance = appearance1;
            ugCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ugCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            ugCKLs.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            ugCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ugCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            ugCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ugCKLs.DisplayLayout.MaxColScrollRegions = 1;
            ugCKLs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            ugCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            ugCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ugCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ugCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            ugCKLs.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ugCKLs.DisplayLayout.Override.CellAppearance = appearance8;
            ugCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ugCKLs.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            ugCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            ugCKLs.DisplayLayout.Override.HeaderAppearance = appearance10;
            ugCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ugCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            ugCKLs.DisplayLayout.Override.RowAppearance = appearance11;
            ugCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            ugCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            ugCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ugCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ugCKLs.Dock = System.Windows.Forms.DockStyle.Fill;
            ugCKLs.Location = new System.Drawing.Point(0, 185);
            ugCKLs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 5);
            ugCKLs.Name = "ugCKLs";
            ugCKLs.Size = new System.Drawing.Size(1054, 560);
            ugCKLs.TabIndex = 35;
            ugCKLs.Text = "Files";
            ugCKLs.InitializeLayout += ugCKLs_InitializeLayout;
            ugCKLs.AfterSelectChange += ugCKLs_AfterSelectChange;
            ugCKLs.AfterSortChange += ugCKLs_AfterSortChange;
            ugCKLs.AfterColPosChanged += ugCKLs_AfterColPosChanged;
            ugCKLs.AfterRowFilterChanged += ugCKLs_AfterRowFilterChanged;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.26186F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.73814F));
            tableLayoutPanel1.Controls.Add(flowLayoutPanel4, 1, 0);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 140);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1054, 45);
            tableLayoutPanel1.TabIndex = 39;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel4.AutoSize = true;
            flowLayoutPanel4.Controls.Add(ubtnExportExcel);
            flowLayoutPanel4.Controls.Add(ubtnColumnChoose);
            flowLayoutPanel4.Controls.Add(ubtnClrFilters);
            flowLayoutPanel4.Controls.Add(ubtnReset);
            flowLayoutPanel4.Controls.Add(pbFilter);
            flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel4.Location = new System.Drawing.Point(842, 4);
            flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new System.Drawing.Size(212, 41);
            flowLayoutPanel4.TabIndex = 35;
            // 
            // ubtnExportExcel
            // 
            appearance13.Image = ZentaTia.Properties.Resources.excel;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ubtnExportExcel.Appearance = appearance13;
            ubtnExportExcel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ubtnExportExcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            ubtnExportExcel.Location = new System.Drawing.Point(173, 5);
            ubtnExportExcel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            ubtnExportExcel.Name = "ubtnExportExcel";
            ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            ubtnExportExcel.TabIndex = 32;
            ubtnExportExcel.UseAppStyling = false;
            ubtnExportExcel.Click += ubtnExportExcel_Click;
            // 
            // ubtnColumnChoose
            // 
            appearance14.Image = ZentaTia.Properties.Resources.columnchooserblack;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ubtnColumnChoose.Appearance = appearance14;
            ubtnColumnChoose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            ubtnColumnChoose.Location = new System.Drawing.Point(131, 5);
            ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            ubtnColumnChoose.Name = "ubtnColumnChoose";
            ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            ubtnColumnChoose.TabIndex = 31;
            ubtnColumnChoose.UseAppStyling = false;
            ubtnColumnChoose.Click += ubtnColumnChoose_Click;
            // 
            // ubtnClrFilters
            // 
            appearance15.Image = ZentaTia.Properties.Resources.clearfilterblack;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ubtnClrFilters.Appearance = appearance15;
            ubtnClrFilters.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnClrFilters.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            ubtnClrFilters.Location = new System.Drawing.Point(89, 5);
            ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            ubtnClrFilters.Name = "ubtnClrFilters";
            ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            ubtnClrFilters.TabIndex = 10;
            ubtnClrFilters.UseAppStyling = false;
            ubtnClrFilters.Click += ubtnClrFilters_Click;
            // 
            // ubtnReset
            // 
            appearance16.Image = ZentaTia.Properties.Resources.reset;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ubtnReset.Appearance = appearance16;
            ubtnReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnReset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            ubtnReset.Location = new System.Drawing.Point(47, 5);
            ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            ubtnReset.Name = "ubtnReset";
            ubtnReset.Size = new System.Drawing.Size(36, 36);
            ubtnReset.TabIndex = 30;
            ubtnReset.UseAppStyling = false;
            ubtnReset.Click += ubtnReset_Click;
            // 
            // pbFilter
            // 
            pbFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbFilter.BackgroundImage = ZentaTia.Properties.Resources.filtered;
            pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbFilter.Location = new System.Drawing.Point(4, 5);
            pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            pbFilter.Name = "pbFilter";
            pbFilter.Size = new System.Drawing.Size(36, 36);
            pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pbFilter.TabIndex = 29;
            pbFilter.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            flowLayoutPanel2.AutoSize = true;
            flowLayoutPanel2.Controls.Add(ubtnDashHost);
            flowLayoutPanel2.Controls.Add(ubtnDashTestplan);
            flowLayoutPanel2.Controls.Add(ubtnDashWebOrDB);
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 10);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            flowLayoutPanel2.Size = new System.Drawing.Size(346, 35);
            flowLayoutPanel2.TabIndex = 31;
            // 
            // ubtnDashHost
            // 
            ubtnDashHost.Location = new System.Drawing.Point(10, 0);
            ubtnDashHost.Margin = new System.Windows.Forms.Padding(0);
            ubtnDashHost.Name = "ubtnDashHost";
            ubtnDashHost.Size = new System.Drawing.Size(112, 35);
            ubtnDashHost.TabIndex = 8;
            ubtnDashHost.Text = "HOST INFORMATION";
            // 
            // ubtnDashTestplan
            // 
            ubtnDashTestplan.Location = new System.Drawing.Point(122, 0);
            ubtnDashTestplan.Margin = new System.Windows.Forms.Padding(0);
            ubtnDashTestplan.Name = "ubtnDashTestplan";
            ubtnDashTestplan.Size = new System.Drawing.Size(112, 35);
            ubtnDashTestplan.TabIndex = 9;
            ubtnDashTestplan.Text = "TESTPLAN";
            // 
            // ubtnDashWebOrDB
            // 
            ubtnDashWebOrDB.Location = new System.Drawing.Point(234, 0);
            ubtnDashWebOrDB.Margin = new System.Windows.Forms.Padding(0);
            ubtnDashWebOrDB.Name = "ubtnDashWebOrDB";
            ubtnDashWebOrDB.Size = new System.Drawing.Size(112, 35);
            ubtnDashWebOrDB.TabIndex = 11;
            ubtnDashWebOrDB.Text = "WEB OR DB INFORMATION";
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.AutoSize = true;
            flowLayoutPanel3.Controls.Add(ultraLabel1);
            flowLayoutPanel3.Controls.Add(textBox1);
            flowLayoutPanel3.Controls.Add(ultraLabel2);
            flowLayoutPanel3.Controls.Add(ultraFormattedTextEditor1);
            flowLayoutPanel3.Controls.Add(chkboxUseTestplan);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            flowLayoutPanel3.Location = new System.Drawing.Point(0, 102);
            flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(1054, 38);
            flowLayoutPanel3.TabIndex = 40;
            // 
            // ultraLabel1
            // 
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new System.Drawing.Point(2, 2);
            ultraLabel1.Margin = new System.Windows.Forms.Padding(2);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(75, 14);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "Report Name:";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(81, 3);
            textBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(111, 20);
            textBox1.TabIndex = 1;
            textBox1.TextChanged += textBox1_TextChanged;
            // 
            // ultraLabel2
            // 
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new System.Drawing.Point(196, 2);
            ultraLabel2.Margin = new System.Windows.Forms.Padding(2);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Padding = new System.Drawing.Size(10, 0);
            ultraLabel2.Size = new System.Drawing.Size(79, 14);
            ultraLabel2.TabIndex = 2;
            ultraLabel2.Text = "Save Path:";
            // 
            // ultraFormattedTextEditor1
            // 
            appearance17.TextVAlignAsString = "Middle";
            ultraFormattedTextEditor1.Appearance = appearance17;
            editorButton1.Text = "Browse";
            ultraFormattedTextEditor1.ButtonsLeft.Add(editorButton1);
            ultraFormattedTextEditor1.Location = new System.Drawing.Point(279, 2);
            ultraFormattedTextEditor1.Margin = new System.Windows.Forms.Padding(2);
            ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
            ultraFormattedTextEditor1.Size = new System.Drawing.Size(438, 34);
            ultraFormattedTextEditor1.TabIndex = 3;
            ultraFormattedTextEditor1.Value = "";
            ultraFormattedTextEditor1.ValueChanged += ultraFormattedTextEditor1_ValueChanged;
            ultraFormattedTextEditor1.EditorButtonClick += ultraFormattedTextEditor1_EditorButtonClick;
            // 
            // chkboxUseTestplan
            // 
            chkboxUseTestplan.AutoSize = true;
            chkboxUseTestplan.Location = new System.Drawing.Point(729, 3);
            chkboxUseTestplan.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            chkboxUseTestplan.Name = "chkboxUseTestplan";
            chkboxUseTestplan.Size = new System.Drawing.Size(130, 17);
            chkboxUseTestplan.TabIndex = 4;
            chkboxUseTestplan.Text = "Use OS from Testplan";
            chkboxUseTestplan.UseVisualStyleBackColor = true;
            chkboxUseTestplan.CheckedChanged += chkboxUseTestplan_CheckedChanged;
            // 
            // ultraProgressBar1
            // 
            ultraProgressBar1.Location = new System.Drawing.Point(398, 371);
            ultraProgressBar1.Name = "ultraProgressBar1";
            ultraProgressBar1.Size = new System.Drawing.Size(320, 30);
            ultraProgressBar1.TabIndex = 38;
            ultraProgressBar1.Text = "[Formatted]";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(ubtnExportAll);
            flowLayoutPanel1.Controls.Add(ubtnExportSelected);
            flowLayoutPanel1.Controls.Add(ubtnHelpExportSelected);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(15);
            flowLayoutPanel1.Size = new System.Drawing.Size(1054, 79);
            flowLayoutPanel1.TabIndex = 36;
            // 
            // ubtnExportAll
            // 
            ubtnExportAll.AutoSize = true;
            ubtnExportAll.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ubtnExportAll.Location = new System.Drawing.Point(25, 20);
            ubtnExportAll.Margin = new System.Windows.Forms.Padding(10, 5, 30, 5);
            ubtnExportAll.Name = "ubtnExportAll";
            ubtnExportAll.Padding = new System.Drawing.Size(10, 5);
            ubtnExportAll.Size = new System.Drawing.Size(131, 39);
            ubtnExportAll.TabIndex = 1;
            ubtnExportAll.Text = "Export All CKLs";
            ubtnExportAll.Click += ubtnExportAll_Click;
            // 
            // ubtnExportSelected
            // 
            ubtnExportSelected.AutoSize = true;
            ubtnExportSelected.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ubtnExportSelected.Location = new System.Drawing.Point(196, 20);
            ubtnExportSelected.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            ubtnExportSelected.Name = "ubtnExportSelected";
            ubtnExportSelected.Padding = new System.Drawing.Size(10, 5);
            ubtnExportSelected.Size = new System.Drawing.Size(167, 39);
            ubtnExportSelected.TabIndex = 2;
            ubtnExportSelected.Text = "Export Selected CKLs";
            ubtnExportSelected.Click += ubtnExportSelected_Click;
            // 
            // ubtnHelpExportSelected
            // 
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance18.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance18.FontData.Name = "Webdings";
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            ubtnHelpExportSelected.Appearance = appearance18;
            ubtnHelpExportSelected.AutoSize = true;
            ubtnHelpExportSelected.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnHelpExportSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ubtnHelpExportSelected.Location = new System.Drawing.Point(367, 27);
            ubtnHelpExportSelected.Margin = new System.Windows.Forms.Padding(0, 12, 15, 5);
            ubtnHelpExportSelected.Name = "ubtnHelpExportSelected";
            ubtnHelpExportSelected.ShowFocusRect = false;
            ubtnHelpExportSelected.ShowOutline = false;
            ubtnHelpExportSelected.Size = new System.Drawing.Size(24, 20);
            ubtnHelpExportSelected.TabIndex = 27;
            ubtnHelpExportSelected.Text = "i";
            ubtnHelpExportSelected.UseAppStyling = false;
            ubtnHelpExportSelected.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            ubtnHelpExportSelected.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ulblSub
            // 
            ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            ulblSub.Location = new System.Drawing.Point(0, 0);
            ulblSub.Name = "ulblSub";
            ulblSub.Size = new System.Drawing.Size(1054, 23);
            ulblSub.TabIndex = 1;
            ulblSub.Text = "Export CKLs into an ARF and ASR file for upload into eMASS asset manager";
            // 
            // ubtnHelp
            // 
            ubtnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance19.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance19.FontData.Name = "Webdings";
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            ubtnHelp.Appearance = appearance19;
            ubtnHelp.AutoSize = true;
            ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ubtnHelp.Location = new System.Drawing.Point(1019, 0);
            ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ubtnHelp.Name = "ubtnHelp";
            ubtnHelp.ShowFocusRect = false;
            ubtnHelp.ShowOutline = false;
            ubtnHelp.Size = new System.Drawing.Size(35, 29);
            ubtnHelp.TabIndex = 39;
            ubtnHelp.Text = "i";
            ubtnHelp.UseAppStyling = false;
            ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ubtnHelp.Click += ubtnHelp_Click;
            // 
            // uceMASSarf
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Controls.Add(ultraPanel1);
            Name = "uceMASSarf";
            Size = new System.Drawing.Size(1054, 745);
            Load += uceMASSarf_Load;
            VisibleChanged += uceMASSarf_VisibleChanged;
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ClientArea.PerformLayout();
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ugCKLs).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbFilter).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnDashHost;
        private Infragistics.Win.Misc.UltraButton ubtnDashTestplan;
        private Infragistics.Win.Misc.UltraButton ubtnDashWebOrDB;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnExportAll;
        private Infragistics.Win.Misc.UltraButton ubtnExportSelected;
        private Infragistics.Win.Misc.UltraButton ubtnHelpExportSelected;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.TextBox textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
        private System.Windows.Forms.CheckBox chkboxUseTestplan;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
    }
}
