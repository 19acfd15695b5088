using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;

namespace ZentaTia
{
    partial class ucAssetTotals
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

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
            components = new System.ComponentModel.Container();
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("", ToolTipImage.Default, "Export to Excel", DefaultableBoolean.Default);
            Appearance appearance14 = new Appearance();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("", ToolTipImage.Default, "Choose Columns", DefaultableBoolean.Default);
            Appearance appearance15 = new Appearance();
            UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("", ToolTipImage.Default, "Clear Filters", DefaultableBoolean.Default);
            Appearance appearance16 = new Appearance();
            UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("", ToolTipImage.Default, "Reset Grid to Default Layout", DefaultableBoolean.Default);
            UltraToolTipInfo ultraToolTipInfo5 = new UltraToolTipInfo("", ToolTipImage.Default, "Grid is filtered", DefaultableBoolean.Default);
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            GridBagConstraint gridBagConstraint1 = new GridBagConstraint();
            Appearance appearance19 = new Appearance();
            GridBagConstraint gridBagConstraint2 = new GridBagConstraint();
            Appearance appearance20 = new Appearance();
            GridBagConstraint gridBagConstraint3 = new GridBagConstraint();
            Appearance appearance21 = new Appearance();
            GridBagConstraint gridBagConstraint4 = new GridBagConstraint();
            Appearance appearance22 = new Appearance();
            GridBagConstraint gridBagConstraint5 = new GridBagConstraint();
            Appearance appearance23 = new Appearance();
            GridBagConstraint gridBagConstraint6 = new GridBagConstraint();
            Appearance appearance24 = new Appearance();
            GridBagConstraint gridBagConstraint7 = new GridBagConstraint();
            Appearance appearance25 = new Appearance();
            GridBagConstraint gridBagConstraint8 = new GridBagConstraint();
            Appearance appearance26 = new Appearance();
            GridBagConstraint gridBagConstraint9 = new GridBagConstraint();
            Appearance appearance27 = new Appearance();
            GridBagConstraint gridBagConstraint10 = new GridBagConstraint();
            this.ugAssetTotals = new UltraGrid();
            this.ubtnExportExcel = new UltraButton();
            this.ultraGridFilterUIProvider1 = new UltraGridFilterUIProvider(this.components);
            this.chkboxBySTIG = new CheckBox();
            this.ulblTitle = new UltraLabel();
            this.ultraPanel1 = new UltraPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.ubtnColumnChoose = new UltraButton();
            this.ubtnClrFilters = new UltraButton();
            this.ubtnReset = new UltraButton();
            this.pbFilter = new PictureBox();
            this.ubtnHelp = new UltraButton();
            this.ultraGridBagLayoutPanel1 = new UltraGridBagLayoutPanel();
            this.ulblCatIII = new UltraLabel();
            this.ulblCatIIITitle = new UltraLabel();
            this.ulblCatII = new UltraLabel();
            this.ulblCatIITitle = new UltraLabel();
            this.ulblCatI = new UltraLabel();
            this.ulblCatITitle = new UltraLabel();
            this.ulblTotal = new UltraLabel();
            this.ulblTotalTitle = new UltraLabel();
            this.ultraToolTipManager1 = new UltraToolTipManager(this.components);
            this.ulblVeryHighTitle = new UltraLabel();
            this.ulblVeryHigh = new UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugAssetTotals)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugAssetTotals
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugAssetTotals.DisplayLayout.Appearance = appearance1;
            this.ugAssetTotals.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugAssetTotals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAssetTotals.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAssetTotals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugAssetTotals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAssetTotals.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugAssetTotals.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAssetTotals.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugAssetTotals.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugAssetTotals.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugAssetTotals.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugAssetTotals.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugAssetTotals.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugAssetTotals.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugAssetTotals.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ugAssetTotals.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAssetTotals.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugAssetTotals.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugAssetTotals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ugAssetTotals.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugAssetTotals.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugAssetTotals.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugAssetTotals.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugAssetTotals.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugAssetTotals.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ugAssetTotals.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ugAssetTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAssetTotals.Location = new System.Drawing.Point(0, 214);
            this.ugAssetTotals.Margin = new System.Windows.Forms.Padding(4, 0, 4, 5);
            this.ugAssetTotals.Name = "ugAssetTotals";
            this.ugAssetTotals.Size = new System.Drawing.Size(1254, 906);
            this.ugAssetTotals.TabIndex = 0;
            this.ugAssetTotals.Text = "ultraGrid1";
            this.ugAssetTotals.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugAssetTotals_DoubleClickCell);
            this.ugAssetTotals.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugAssetTotals_AfterRowFilterChanged);
            this.ugAssetTotals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugAssetTotals_InitializeLayout);
            this.ugAssetTotals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAssetTotals_InitializeRow);
            this.ugAssetTotals.VisibleChanged += new System.EventHandler(this.ugAssetTotals_VisibleChanged);
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            appearance13.Image = global::ZentaTia.Properties.Resources.excel;
            appearance13.ImageHAlign = HAlign.Center;
            appearance13.ImageVAlign = VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance13;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(173, 5);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(3, 5, 5, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 21;
            ultraToolTipInfo1.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportExcel, ultraToolTipInfo1);
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // chkboxBySTIG
            // 
            this.chkboxBySTIG.AutoSize = true;
            this.chkboxBySTIG.Location = new System.Drawing.Point(4, 5);
            this.chkboxBySTIG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxBySTIG.Name = "chkboxBySTIG";
            this.chkboxBySTIG.Padding = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.chkboxBySTIG.Size = new System.Drawing.Size(125, 32);
            this.chkboxBySTIG.TabIndex = 23;
            this.chkboxBySTIG.Text = "Show by STIG";
            this.chkboxBySTIG.UseVisualStyleBackColor = true;
            this.chkboxBySTIG.CheckedChanged += new System.EventHandler(this.chkboxBySTIG_CheckedChanged);
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(1254, 14);
            this.ulblTitle.TabIndex = 24;
            this.ulblTitle.Text = "Total findings from all loaded test results by asset";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugAssetTotals);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.Dock = DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1254, 1120);
            this.ultraPanel1.TabIndex = 25;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkboxBySTIG, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 168);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1254, 46);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel1.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel1.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel1.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel1.Controls.Add(this.pbFilter);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1036, 5);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(214, 41);
            this.flowLayoutPanel1.TabIndex = 25;
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            appearance14.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance14.ImageHAlign = HAlign.Center;
            appearance14.ImageVAlign = VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance14;
            this.ubtnColumnChoose.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(131, 5);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 35;
            ultraToolTipInfo2.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ultraToolTipInfo2);
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            appearance15.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance15.ImageHAlign = HAlign.Center;
            appearance15.ImageVAlign = VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance15;
            this.ubtnClrFilters.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(89, 5);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 32;
            ultraToolTipInfo3.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ultraToolTipInfo3);
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            appearance16.Image = global::ZentaTia.Properties.Resources.reset;
            appearance16.ImageHAlign = HAlign.Center;
            appearance16.ImageVAlign = VAlign.Middle;
            this.ubtnReset.Appearance = appearance16;
            this.ubtnReset.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(47, 5);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 34;
            ultraToolTipInfo4.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo4);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(4, 5);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 33;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo5.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo5);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            appearance17.BackGradientStyle = GradientStyle.None;
            appearance17.BorderAlpha = Alpha.Transparent;
            appearance17.FontData.Name = "Webdings";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance17;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1219, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 9;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblVeryHigh);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblVeryHighTitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIII);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIIITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatII);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatI);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblTotal);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblTotalTitle);
            this.ultraGridBagLayoutPanel1.Dock = DockStyle.Top;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 14);
            this.ultraGridBagLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGridBagLayoutPanel1.MaximumSize = new System.Drawing.Size(1254, 154);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(15);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(1254, 154);
            this.ultraGridBagLayoutPanel1.TabIndex = 28;
            // 
            // ulblCatIII
            // 
            appearance18.BorderColor = Color.White;
            appearance18.FontData.BoldAsString = "True";
            appearance18.ForeColor = Color.White;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ulblCatIII.Appearance = appearance18;
            this.ulblCatIII.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatIII.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint1.Fill = FillType.Both;
            gridBagConstraint1.Insets.Left = 10;
            gridBagConstraint1.Insets.Right = 10;
            gridBagConstraint1.OriginX = 4;
            gridBagConstraint1.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIII, gridBagConstraint1);
            this.ulblCatIII.Location = new System.Drawing.Point(1005, 60);
            this.ulblCatIII.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatIII.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblCatIII.Name = "ulblCatIII";
            this.ulblCatIII.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIII, new System.Drawing.Size(276, 61));
            this.ulblCatIII.Size = new System.Drawing.Size(224, 62);
            this.ulblCatIII.TabIndex = 8;
            // 
            // ulblCatIIITitle
            // 
            appearance19.BorderColor = Color.White;
            appearance19.FontData.BoldAsString = "True";
            appearance19.ForeColor = Color.White;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ulblCatIIITitle.Appearance = appearance19;
            this.ulblCatIIITitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatIIITitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint2.Fill = FillType.Both;
            gridBagConstraint2.Insets.Left = 10;
            gridBagConstraint2.Insets.Right = 10;
            gridBagConstraint2.OriginX = 4;
            gridBagConstraint2.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIIITitle, gridBagConstraint2);
            this.ulblCatIIITitle.Location = new System.Drawing.Point(1005, 15);
            this.ulblCatIIITitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatIIITitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblCatIIITitle.Name = "ulblCatIIITitle";
            this.ulblCatIIITitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIIITitle, new System.Drawing.Size(276, 35));
            this.ulblCatIIITitle.Size = new System.Drawing.Size(224, 45);
            this.ulblCatIIITitle.TabIndex = 5;
            this.ulblCatIIITitle.Text = "CAT III";
            // 
            // ulblCatII
            // 
            appearance20.BorderColor = Color.White;
            appearance20.FontData.BoldAsString = "True";
            appearance20.ForeColor = Color.White;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.ulblCatII.Appearance = appearance20;
            this.ulblCatII.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatII.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint3.Fill = FillType.Both;
            gridBagConstraint3.Insets.Left = 10;
            gridBagConstraint3.Insets.Right = 10;
            gridBagConstraint3.OriginX = 3;
            gridBagConstraint3.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatII, gridBagConstraint3);
            this.ulblCatII.Location = new System.Drawing.Point(760, 60);
            this.ulblCatII.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatII.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblCatII.Name = "ulblCatII";
            this.ulblCatII.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatII, new System.Drawing.Size(276, 61));
            this.ulblCatII.Size = new System.Drawing.Size(225, 62);
            this.ulblCatII.TabIndex = 8;
            // 
            // ulblCatIITitle
            // 
            appearance21.BorderColor = Color.White;
            appearance21.FontData.BoldAsString = "True";
            appearance21.ForeColor = Color.White;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.ulblCatIITitle.Appearance = appearance21;
            this.ulblCatIITitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatIITitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint4.Fill = FillType.Both;
            gridBagConstraint4.Insets.Left = 10;
            gridBagConstraint4.Insets.Right = 10;
            gridBagConstraint4.OriginX = 3;
            gridBagConstraint4.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIITitle, gridBagConstraint4);
            this.ulblCatIITitle.Location = new System.Drawing.Point(760, 15);
            this.ulblCatIITitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatIITitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblCatIITitle.Name = "ulblCatIITitle";
            this.ulblCatIITitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIITitle, new System.Drawing.Size(276, 35));
            this.ulblCatIITitle.Size = new System.Drawing.Size(225, 45);
            this.ulblCatIITitle.TabIndex = 2;
            this.ulblCatIITitle.Text = "CAT II";
            // 
            // ulblCatI
            // 
            appearance22.BorderColor = Color.White;
            appearance22.FontData.BoldAsString = "True";
            appearance22.ForeColor = Color.White;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ulblCatI.Appearance = appearance22;
            this.ulblCatI.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatI.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint5.Fill = FillType.Both;
            gridBagConstraint5.Insets.Left = 10;
            gridBagConstraint5.Insets.Right = 10;
            gridBagConstraint5.OriginX = 2;
            gridBagConstraint5.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatI, gridBagConstraint5);
            this.ulblCatI.Location = new System.Drawing.Point(515, 60);
            this.ulblCatI.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatI.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblCatI.Name = "ulblCatI";
            this.ulblCatI.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatI, new System.Drawing.Size(276, 61));
            this.ulblCatI.Size = new System.Drawing.Size(225, 62);
            this.ulblCatI.TabIndex = 8;
            // 
            // ulblCatITitle
            // 
            appearance23.BorderColor = Color.White;
            appearance23.FontData.BoldAsString = "True";
            appearance23.ForeColor = Color.White;
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            this.ulblCatITitle.Appearance = appearance23;
            this.ulblCatITitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblCatITitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint6.Fill = FillType.Both;
            gridBagConstraint6.Insets.Left = 10;
            gridBagConstraint6.Insets.Right = 10;
            gridBagConstraint6.OriginX = 2;
            gridBagConstraint6.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatITitle, gridBagConstraint6);
            this.ulblCatITitle.Location = new System.Drawing.Point(515, 15);
            this.ulblCatITitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatITitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblCatITitle.Name = "ulblCatITitle";
            this.ulblCatITitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatITitle, new System.Drawing.Size(276, 35));
            this.ulblCatITitle.Size = new System.Drawing.Size(225, 45);
            this.ulblCatITitle.TabIndex = 3;
            this.ulblCatITitle.Text = "CAT I";
            // 
            // ulblTotal
            // 
            appearance24.BorderColor = Color.White;
            appearance24.FontData.BoldAsString = "True";
            appearance24.ForeColor = Color.White;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.ulblTotal.Appearance = appearance24;
            this.ulblTotal.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint7.Fill = FillType.Both;
            gridBagConstraint7.Insets.Left = 10;
            gridBagConstraint7.Insets.Right = 10;
            gridBagConstraint7.OriginX = 0;
            gridBagConstraint7.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTotal, gridBagConstraint7);
            this.ulblTotal.Location = new System.Drawing.Point(25, 60);
            this.ulblTotal.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblTotal.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblTotal.Name = "ulblTotal";
            this.ulblTotal.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTotal, new System.Drawing.Size(276, 61));
            this.ulblTotal.Size = new System.Drawing.Size(225, 62);
            this.ulblTotal.TabIndex = 1;
            // 
            // ulblTotalTitle
            // 
            appearance25.BorderColor = Color.White;
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColor = Color.White;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.ulblTotalTitle.Appearance = appearance25;
            this.ulblTotalTitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblTotalTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint8.Fill = FillType.Both;
            gridBagConstraint8.Insets.Left = 10;
            gridBagConstraint8.Insets.Right = 10;
            gridBagConstraint8.OriginX = 0;
            gridBagConstraint8.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTotalTitle, gridBagConstraint8);
            this.ulblTotalTitle.Location = new System.Drawing.Point(25, 15);
            this.ulblTotalTitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblTotalTitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblTotalTitle.Name = "ulblTotalTitle";
            this.ulblTotalTitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTotalTitle, new System.Drawing.Size(276, 35));
            this.ulblTotalTitle.Size = new System.Drawing.Size(225, 45);
            this.ulblTotalTitle.TabIndex = 0;
            this.ulblTotalTitle.Text = "TOTAL";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ulblVeryHighTitle
            // 
            appearance26.BorderColor = Color.White;
            appearance26.FontData.BoldAsString = "True";
            appearance26.ForeColor = Color.White;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.ulblVeryHighTitle.Appearance = appearance26;
            this.ulblVeryHighTitle.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblVeryHighTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint9.Fill = FillType.Both;
            gridBagConstraint9.Insets.Left = 10;
            gridBagConstraint9.Insets.Right = 10;
            gridBagConstraint9.OriginX = 1;
            gridBagConstraint9.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblVeryHighTitle, gridBagConstraint9);
            this.ulblVeryHighTitle.Location = new System.Drawing.Point(270, 15);
            this.ulblVeryHighTitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblVeryHighTitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblVeryHighTitle.Name = "ulblVeryHighTitle";
            this.ulblVeryHighTitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblVeryHighTitle, new System.Drawing.Size(276, 35));
            this.ulblVeryHighTitle.Size = new System.Drawing.Size(225, 45);
            this.ulblVeryHighTitle.TabIndex = 9;
            this.ulblVeryHighTitle.Text = "Very High";
            // 
            // ulblVeryHigh
            // 
            appearance27.BorderColor = Color.White;
            appearance27.FontData.BoldAsString = "True";
            appearance27.ForeColor = Color.White;
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.ulblVeryHigh.Appearance = appearance27;
            this.ulblVeryHigh.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.ulblVeryHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint10.Fill = FillType.Both;
            gridBagConstraint10.Insets.Left = 10;
            gridBagConstraint10.Insets.Right = 10;
            gridBagConstraint10.OriginX = 1;
            gridBagConstraint10.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblVeryHigh, gridBagConstraint10);
            this.ulblVeryHigh.Location = new System.Drawing.Point(270, 60);
            this.ulblVeryHigh.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblVeryHigh.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblVeryHigh.Name = "ulblVeryHigh";
            this.ulblVeryHigh.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblVeryHigh, new System.Drawing.Size(276, 61));
            this.ulblVeryHigh.Size = new System.Drawing.Size(225, 62);
            this.ulblVeryHigh.TabIndex = 10;
            // 
            // ucAssetTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucAssetTotals";
            this.Size = new System.Drawing.Size(1254, 1120);
            this.Load += new System.EventHandler(this.ucAssetTotals_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugAssetTotals)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private UltraGrid ugAssetTotals;
        private UltraButton ubtnExportExcel;
        private UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private CheckBox chkboxBySTIG;
        private UltraLabel ulblTitle;
        private UltraPanel ultraPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private UltraLabel ulblCatIIITitle;
        private UltraLabel ulblCatIITitle;
        private UltraLabel ulblCatITitle;
        private UltraLabel ulblCatIII;
        private UltraLabel ulblCatII;
        private UltraLabel ulblCatI;
        private UltraLabel ulblTotal;
        private UltraLabel ulblTotalTitle;
        private UltraButton ubtnHelp;
        private UltraButton ubtnColumnChoose;
        private UltraButton ubtnClrFilters;
        private UltraButton ubtnReset;
        private PictureBox pbFilter;
        private UltraToolTipManager ultraToolTipManager1;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraLabel ulblVeryHigh;
        private UltraLabel ulblVeryHighTitle;
    }
}
