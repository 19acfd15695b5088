using System;

namespace ZentaTia
{
    partial class ucSCAPLib
    {
        private System.Windows.Forms.Label dragDropLabel;
        private ZentaTia.Grid_Functions.DragDropHandler dragDropHandler;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnClearLib_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove All STIG Benchmark Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnImportSCAPDataZip_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Add Zip with SCAP Benchmarks", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnImportSCAPData_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Add SCAP Benchmark Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnExportExcel_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnColumnChoose_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnClrFilters_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnReset_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo pbFilter_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ubtnClearLib = new Infragistics.Win.Misc.UltraButton();
            this.lblSCAPLib = new System.Windows.Forms.Label();
            this.ubtnImportSCAPDataZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportSCAPData = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ugSCAPlib = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAPlib)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnClearLib
            // 
            this.ubtnClearLib.AutoSize = true;
            this.ubtnClearLib.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnClearLib.Location = new System.Drawing.Point(530, 8);
            this.ubtnClearLib.Margin = new System.Windows.Forms.Padding(8);
            this.ubtnClearLib.Name = "ubtnClearLib";
            this.ubtnClearLib.Padding = new System.Drawing.Size(10, 5);
            this.ubtnClearLib.Size = new System.Drawing.Size(93, 38);
            this.ubtnClearLib.TabIndex = 3;
            this.ubtnClearLib.Text = "Clear Files";
            ubtnClearLib_ToolTipInfo.ToolTipTitle = "Remove All STIG Benchmark Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClearLib, ubtnClearLib_ToolTipInfo);
            this.ubtnClearLib.Click += new System.EventHandler(this.ubtnClearLib_Click);
            // 
            // lblSCAPLib
            // 
            this.lblSCAPLib.AutoSize = true;
            this.lblSCAPLib.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSCAPLib.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSCAPLib.Location = new System.Drawing.Point(0, 0);
            this.lblSCAPLib.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSCAPLib.Name = "lblSCAPLib";
            this.lblSCAPLib.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lblSCAPLib.Size = new System.Drawing.Size(730, 32);
            this.lblSCAPLib.TabIndex = 31;
            this.lblSCAPLib.Text = "Import one or more SCAP benchmark files to add notation to checks covered by SCAP" +
    "";
            // 
            // ubtnImportSCAPDataZip
            // 
            this.ubtnImportSCAPDataZip.AutoSize = true;
            this.ubtnImportSCAPDataZip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnImportSCAPDataZip.Location = new System.Drawing.Point(238, 8);
            this.ubtnImportSCAPDataZip.Margin = new System.Windows.Forms.Padding(8, 8, 60, 8);
            this.ubtnImportSCAPDataZip.Name = "ubtnImportSCAPDataZip";
            this.ubtnImportSCAPDataZip.Padding = new System.Drawing.Size(10, 5);
            this.ubtnImportSCAPDataZip.Size = new System.Drawing.Size(224, 38);
            this.ubtnImportSCAPDataZip.TabIndex = 2;
            this.ubtnImportSCAPDataZip.Text = "Add SCAP Benchmark Data (ZIP)";
            ubtnImportSCAPDataZip_ToolTipInfo.ToolTipTitle = "Add Zip with SCAP Benchmarks";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnImportSCAPDataZip, ubtnImportSCAPDataZip_ToolTipInfo);
            this.ubtnImportSCAPDataZip.Click += new System.EventHandler(this.ubtnImportSCAPDataZip_Click);
            // 
            // ubtnImportSCAPData
            // 
            this.ubtnImportSCAPData.AutoSize = true;
            this.ubtnImportSCAPData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnImportSCAPData.Location = new System.Drawing.Point(8, 8);
            this.ubtnImportSCAPData.Margin = new System.Windows.Forms.Padding(8, 8, 30, 8);
            this.ubtnImportSCAPData.Name = "ubtnImportSCAPData";
            this.ubtnImportSCAPData.Padding = new System.Drawing.Size(10, 5);
            this.ubtnImportSCAPData.Size = new System.Drawing.Size(192, 38);
            this.ubtnImportSCAPData.TabIndex = 1;
            this.ubtnImportSCAPData.Text = "Add SCAP Benchmark Data";
            ubtnImportSCAPData_ToolTipInfo.ToolTipTitle = "Add SCAP Benchmark Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnImportSCAPData, ubtnImportSCAPData_ToolTipInfo);
            this.ubtnImportSCAPData.Click += new System.EventHandler(this.ubtnImportSCAPData_Click);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoSize = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugSCAPlib);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSCAPLib);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1254, 1120);
            this.ultraPanel1.TabIndex = 34;
            // 
            // ugSCAPlib
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAPlib.DisplayLayout.Appearance = appearance5;
            this.ugSCAPlib.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAPlib.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAPlib.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAPlib.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ugSCAPlib.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAPlib.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ugSCAPlib.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAPlib.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAPlib.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAPlib.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ugSCAPlib.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAPlib.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAPlib.DisplayLayout.Override.CardAreaAppearance = appearance1;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAPlib.DisplayLayout.Override.CellAppearance = appearance4;
            this.ugSCAPlib.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAPlib.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAPlib.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance16.TextHAlignAsString = "Left";
            this.ugSCAPlib.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ugSCAPlib.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAPlib.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAPlib.DisplayLayout.Override.RowAppearance = appearance19;
            this.ugSCAPlib.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAPlib.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ugSCAPlib.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.ugSCAPlib.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSCAPlib.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSCAPlib.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSCAPlib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSCAPlib.Location = new System.Drawing.Point(0, 137);
            this.ugSCAPlib.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugSCAPlib.Name = "ugSCAPlib";
            this.ugSCAPlib.Size = new System.Drawing.Size(1254, 983);
            this.ugSCAPlib.TabIndex = 4;
            this.ugSCAPlib.Text = "ultraGrid1";
            this.ugSCAPlib.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSCAPlib_ClickCellButton);
            this.ugSCAPlib.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSCAPlib_InitializeLayout);
            this.ugSCAPlib.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSCAPlib_AfterSortChange);
            this.ugSCAPlib.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSCAPlib_AfterColPosChanged);
            this.ugSCAPlib.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugSCAPlib_DoubleClickCell);
            this.ugSCAPlib.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSCAPlib_AfterRowFilterChanged);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel5.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel5.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel5.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel5.Controls.Add(this.pbFilter);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 96);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1254, 41);
            this.flowLayoutPanel5.TabIndex = 63;
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.Image = global::ZentaTia.Properties.Resources.excel;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance18;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(1215, 5);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 36;
            ubtnExportExcel_ToolTipInfo.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportExcel, ubtnExportExcel_ToolTipInfo);
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance63.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance63.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance63;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(1173, 5);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 40;
            ubtnColumnChoose_ToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ubtnColumnChoose_ToolTipInfo.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ubtnColumnChoose_ToolTipInfo);
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance15;
            this.ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(1131, 5);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 37;
            ubtnClrFilters_ToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ubtnClrFilters_ToolTipInfo.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ubtnClrFilters_ToolTipInfo);
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.Image = global::ZentaTia.Properties.Resources.reset;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance23;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(1089, 5);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 39;
            ubtnReset_ToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ubtnReset_ToolTipInfo.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ubtnReset_ToolTipInfo);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(1046, 5);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 38;
            this.pbFilter.TabStop = false;
            pbFilter_ToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            pbFilter_ToolTipInfo.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, pbFilter_ToolTipInfo);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.FontData.Name = "Webdings";
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance3;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1216, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 15, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 57;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportSCAPData);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportSCAPDataZip);
            this.flowLayoutPanel1.Controls.Add(this.ubtnClearLib);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1254, 64);
            this.flowLayoutPanel1.TabIndex = 32;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucSCAPLib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(15, 15);
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucSCAPLib";
            this.Size = new System.Drawing.Size(1254, 1120);
            this.Load += new System.EventHandler(this.ucSCAPLib_Load);
            this.VisibleChanged += new System.EventHandler(this.ucSCAPLib_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAPlib)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.Misc.UltraButton ubtnClearLib;
        private System.Windows.Forms.Label lblSCAPLib;
        private Infragistics.Win.Misc.UltraButton ubtnImportSCAPDataZip;
        private Infragistics.Win.Misc.UltraButton ubtnImportSCAPData;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSCAPlib;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
    }
}
