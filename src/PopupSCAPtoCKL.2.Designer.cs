namespace ZentaTia
{
    partial class PopupSCAPtoCKL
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileTypeName");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileTypeName");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.upnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ugSCAP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucmboSCAP = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblSCAP = new Infragistics.Win.Misc.UltraLabel();
            this.ugSTIG = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.chkboxUseSCAP = new System.Windows.Forms.CheckBox();
            this.chkboxRemoveFQDN = new System.Windows.Forms.CheckBox();
            this.chkboxRemoveLocalHost = new System.Windows.Forms.CheckBox();
            this.txtboxDetailsClosed = new System.Windows.Forms.TextBox();
            this.chkboxCommentsClosed = new System.Windows.Forms.CheckBox();
            this.txtboxCommentsOpen = new System.Windows.Forms.TextBox();
            this.txtboxCommentsClosed = new System.Windows.Forms.TextBox();
            this.txtboxDetailsOpen = new System.Windows.Forms.TextBox();
            this.chkboxDetailsClosed = new System.Windows.Forms.CheckBox();
            this.chkboxCommentsOpen = new System.Windows.Forms.CheckBox();
            this.chkboxDetailsOpen = new System.Windows.Forms.CheckBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ucmboSTIG = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblSTIG = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.upnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFileType = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboFileType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblMatch = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnCreateCKL = new Infragistics.Win.Misc.UltraButton();
            this.ufteSavePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ulblSubTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraPanel2.SuspendLayout();
            this.upnlLeft.ClientArea.SuspendLayout();
            this.upnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSCAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSTIG)).BeginInit();
            this.upnlTop.ClientArea.SuspendLayout();
            this.upnlTop.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 103);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1574, 19);
            this.ultraPanel2.TabIndex = 60;
            // 
            // upnlLeft
            // 
            this.upnlLeft.ClientArea.Controls.Add(this.ugSCAP);
            this.upnlLeft.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.upnlLeft.ClientArea.Controls.Add(this.ulblSCAP);
            this.upnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.upnlLeft.Location = new System.Drawing.Point(0, 739);
            this.upnlLeft.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.upnlLeft.Name = "upnlLeft";
            this.upnlLeft.Size = new System.Drawing.Size(832, 639);
            this.upnlLeft.TabIndex = 2;
            // 
            // ugSCAP
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAP.DisplayLayout.Appearance = appearance1;
            this.ugSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAP.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugSCAP.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAP.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugSCAP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSCAP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSCAP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSCAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSCAP.Location = new System.Drawing.Point(0, 137);
            this.ugSCAP.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ugSCAP.Name = "ugSCAP";
            this.ugSCAP.Size = new System.Drawing.Size(832, 502);
            this.ugSCAP.TabIndex = 1;
            this.ugSCAP.Text = "ultraGrid1";
            this.ugSCAP.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSCAP_InitializeLayout);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ucmboSCAP);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 64);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(832, 73);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // ucmboSCAP
            // 
            appearance13.TextHAlignAsString = "Left";
            this.ucmboSCAP.Appearance = appearance13;
            this.ucmboSCAP.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboSCAP.DisplayLayout.Appearance = appearance14;
            this.ucmboSCAP.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ucmboSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSCAP.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ucmboSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ucmboSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ucmboSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboSCAP.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboSCAP.DisplayLayout.Override.CellAppearance = appearance21;
            this.ucmboSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ucmboSCAP.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ucmboSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ucmboSCAP.DisplayLayout.Override.RowAppearance = appearance24;
            this.ucmboSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ucmboSCAP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboSCAP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboSCAP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboSCAP.Location = new System.Drawing.Point(6, 19);
            this.ucmboSCAP.Margin = new System.Windows.Forms.Padding(6, 19, 6, 19);
            this.ucmboSCAP.Name = "ucmboSCAP";
            this.ucmboSCAP.Size = new System.Drawing.Size(762, 35);
            this.ucmboSCAP.TabIndex = 12;
            this.ucmboSCAP.ValueChanged += new System.EventHandler(this.ucmboSCAP_ValueChanged);
            // 
            // ulblSCAP
            // 
            this.ulblSCAP.AutoSize = true;
            this.ulblSCAP.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSCAP.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSCAP.Location = new System.Drawing.Point(0, 0);
            this.ulblSCAP.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ulblSCAP.Name = "ulblSCAP";
            this.ulblSCAP.Padding = new System.Drawing.Size(10, 10);
            this.ulblSCAP.Size = new System.Drawing.Size(832, 64);
            this.ulblSCAP.TabIndex = 0;
            this.ulblSCAP.Text = "SCAP Files";
            // 
            // ugSTIG
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIG.DisplayLayout.Appearance = appearance26;
            this.ugSTIG.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIG.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIG.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIG.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ugSTIG.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIG.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ugSTIG.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIG.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIG.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIG.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ugSTIG.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIG.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIG.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIG.DisplayLayout.Override.CellAppearance = appearance33;
            this.ugSTIG.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIG.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIG.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.ugSTIG.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ugSTIG.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIG.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIG.DisplayLayout.Override.RowAppearance = appearance36;
            this.ugSTIG.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIG.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ugSTIG.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIG.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIG.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIG.Location = new System.Drawing.Point(0, 133);
            this.ugSTIG.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ugSTIG.Name = "ugSTIG";
            this.ugSTIG.Size = new System.Drawing.Size(730, 506);
            this.ugSTIG.TabIndex = 5;
            this.ugSTIG.Text = "ultraGrid2";
            this.ugSTIG.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIG_InitializeLayout);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(528, 1125);
            this.ultraProgressBar1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(624, 62);
            this.ultraProgressBar1.TabIndex = 29;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(1574, 419);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 122);
            this.ultraExpandableGroupBox1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(1574, 419);
            this.ultraExpandableGroupBox1.TabIndex = 59;
            this.ultraExpandableGroupBox1.Text = "Options";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 29);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1568, 387);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.AutoSize = true;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxUseSCAP);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxRemoveFQDN);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxRemoveLocalHost);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxDetailsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxCommentsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxCommentsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxCommentsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxDetailsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxDetailsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxCommentsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxDetailsOpen);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 19, 20, 0);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(1568, 387);
            this.ultraGridBagLayoutPanel1.TabIndex = 17;
            // 
            // chkboxUseSCAP
            // 
            this.chkboxUseSCAP.AutoSize = true;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Left = 10;
            gridBagConstraint1.Insets.Right = 10;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxUseSCAP, gridBagConstraint1);
            this.chkboxUseSCAP.Location = new System.Drawing.Point(30, 80);
            this.chkboxUseSCAP.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkboxUseSCAP.Name = "chkboxUseSCAP";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxUseSCAP, new System.Drawing.Size(708, 28));
            this.chkboxUseSCAP.Size = new System.Drawing.Size(987, 29);
            this.chkboxUseSCAP.TabIndex = 22;
            this.chkboxUseSCAP.Text = "Use SCAP information in Finding Details and Comments (Text in the boxes below will not be used) ";
            this.chkboxUseSCAP.UseVisualStyleBackColor = true;
            // 
            // chkboxRemoveFQDN
            // 
            this.chkboxRemoveFQDN.AutoSize = true;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Left = 20;
            gridBagConstraint2.Insets.Right = 10;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxRemoveFQDN, gridBagConstraint2);
            this.chkboxRemoveFQDN.Location = new System.Drawing.Point(798, 19);
            this.chkboxRemoveFQDN.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkboxRemoveFQDN.Name = "chkboxRemoveFQDN";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxRemoveFQDN, new System.Drawing.Size(708, 32));
            this.chkboxRemoveFQDN.Size = new System.Drawing.Size(339, 29);
            this.chkboxRemoveFQDN.TabIndex = 21;
            this.chkboxRemoveFQDN.Text = "Remove FQDN from Hostname";
            this.chkboxRemoveFQDN.UseVisualStyleBackColor = true;
            // 
            // chkboxRemoveLocalHost
            // 
            this.chkboxRemoveLocalHost.AutoSize = true;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Left = 10;
            gridBagConstraint3.Insets.Right = 10;
            gridBagConstraint3.OriginX = 0;
            gridBagConstraint3.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxRemoveLocalHost, gridBagConstraint3);
            this.chkboxRemoveLocalHost.Location = new System.Drawing.Point(30, 19);
            this.chkboxRemoveLocalHost.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkboxRemoveLocalHost.Name = "chkboxRemoveLocalHost";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxRemoveLocalHost, new System.Drawing.Size(708, 32));
            this.chkboxRemoveLocalHost.Size = new System.Drawing.Size(365, 29);
            this.chkboxRemoveLocalHost.TabIndex = 20;
            this.chkboxRemoveLocalHost.Text = "Remove \"Local Host\" IP and MAC";
            this.chkboxRemoveLocalHost.UseVisualStyleBackColor = true;
            // 
            // txtboxDetailsClosed
            // 
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Bottom = 10;
            gridBagConstraint4.Insets.Left = 10;
            gridBagConstraint4.Insets.Right = 10;
            gridBagConstraint4.Insets.Top = 10;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 3;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxDetailsClosed, gridBagConstraint4);
            this.txtboxDetailsClosed.Location = new System.Drawing.Point(30, 191);
            this.txtboxDetailsClosed.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtboxDetailsClosed.Name = "txtboxDetailsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxDetailsClosed, new System.Drawing.Size(708, 19));
            this.txtboxDetailsClosed.Size = new System.Drawing.Size(738, 31);
            this.txtboxDetailsClosed.TabIndex = 8;
            // 
            // chkboxCommentsClosed
            // 
            this.chkboxCommentsClosed.AutoSize = true;
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Left = 20;
            gridBagConstraint5.Insets.Right = 10;
            gridBagConstraint5.OriginX = 1;
            gridBagConstraint5.OriginY = 2;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxCommentsClosed, gridBagConstraint5);
            this.chkboxCommentsClosed.Location = new System.Drawing.Point(798, 133);
            this.chkboxCommentsClosed.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkboxCommentsClosed.Name = "chkboxCommentsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxCommentsClosed, new System.Drawing.Size(708, 25));
            this.chkboxCommentsClosed.Size = new System.Drawing.Size(500, 29);
            this.chkboxCommentsClosed.TabIndex = 7;
            this.chkboxCommentsClosed.Text = "Add Text for Finding Comments (Closed Status)";
            this.chkboxCommentsClosed.UseVisualStyleBackColor = true;
            // 
            // txtboxCommentsOpen
            // 
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Left = 20;
            gridBagConstraint6.Insets.Right = 10;
            gridBagConstraint6.Insets.Top = 10;
            gridBagConstraint6.OriginX = 1;
            gridBagConstraint6.OriginY = 5;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxCommentsOpen, gridBagConstraint6);
            this.txtboxCommentsOpen.Location = new System.Drawing.Point(798, 316);
            this.txtboxCommentsOpen.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtboxCommentsOpen.Name = "txtboxCommentsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxCommentsOpen, new System.Drawing.Size(708, 32));
            this.txtboxCommentsOpen.Size = new System.Drawing.Size(740, 31);
            this.txtboxCommentsOpen.TabIndex = 16;
            // 
            // txtboxCommentsClosed
            // 
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.Insets.Bottom = 10;
            gridBagConstraint7.Insets.Left = 20;
            gridBagConstraint7.Insets.Right = 10;
            gridBagConstraint7.Insets.Top = 10;
            gridBagConstraint7.OriginX = 1;
            gridBagConstraint7.OriginY = 3;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxCommentsClosed, gridBagConstraint7);
            this.txtboxCommentsClosed.Location = new System.Drawing.Point(798, 191);
            this.txtboxCommentsClosed.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtboxCommentsClosed.Name = "txtboxCommentsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxCommentsClosed, new System.Drawing.Size(708, 19));
            this.txtboxCommentsClosed.Size = new System.Drawing.Size(740, 31);
            this.txtboxCommentsClosed.TabIndex = 9;
            // 
            // txtboxDetailsOpen
            // 
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.Insets.Left = 10;
            gridBagConstraint8.Insets.Right = 10;
            gridBagConstraint8.Insets.Top = 10;
            gridBagConstraint8.OriginX = 0;
            gridBagConstraint8.OriginY = 5;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxDetailsOpen, gridBagConstraint8);
            this.txtboxDetailsOpen.Location = new System.Drawing.Point(30, 316);
            this.txtboxDetailsOpen.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtboxDetailsOpen.Name = "txtboxDetailsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxDetailsOpen, new System.Drawing.Size(708, 32));
            this.txtboxDetailsOpen.Size = new System.Drawing.Size(738, 31);
            this.txtboxDetailsOpen.TabIndex = 14;
            // 
            // chkboxDetailsClosed
            // 
            this.chkboxDetailsClosed.AutoSize = true;
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.Insets.Left = 10;
            gridBagConstraint9.Insets.Right = 10;
            gridBagConstraint9.OriginX = 0;
            gridBagConstraint9.OriginY = 2;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxDetailsClosed, gridBagConstraint9);
            this.chkboxDetailsClosed.Location = new System.Drawing.Point(30, 133);
            this.chkboxDetailsClosed.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkboxDetailsClosed.Name = "chkboxDetailsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxDetailsClosed, new System.Drawing.Size(708, 25));
            this.chkboxDetailsClosed.Size = new System.Drawing.Size(464, 29);
            this.chkboxDetailsClosed.TabIndex = 6;
            this.chkboxDetailsClosed.Text = "Add Text for Finding Details (Closed Status)";
            this.chkboxDetailsClosed.UseVisualStyleBackColor = true;
            // 
            // chkboxCommentsOpen
            // 
            this.chkboxCommentsOpen.AutoSize = true;
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.Insets.Left = 20;
            gridBagConstraint10.Insets.Right = 10;
            gridBagConstraint10.Insets.Top = 10;
            gridBagConstraint10.OriginX = 1;
            gridBagConstraint10.OriginY = 4;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxCommentsOpen, gridBagConstraint10);
            this.chkboxCommentsOpen.Location = new System.Drawing.Point(798, 265);
            this.chkboxCommentsOpen.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkboxCommentsOpen.Name = "chkboxCommentsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxCommentsOpen, new System.Drawing.Size(708, 17));
            this.chkboxCommentsOpen.Size = new System.Drawing.Size(485, 29);
            this.chkboxCommentsOpen.TabIndex = 15;
            this.chkboxCommentsOpen.Text = "Add Text for Finding Comments (Open Status)";
            this.chkboxCommentsOpen.UseVisualStyleBackColor = true;
            // 
            // chkboxDetailsOpen
            // 
            this.chkboxDetailsOpen.AutoSize = true;
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.Insets.Left = 10;
            gridBagConstraint11.Insets.Right = 10;
            gridBagConstraint11.Insets.Top = 10;
            gridBagConstraint11.OriginX = 0;
            gridBagConstraint11.OriginY = 4;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxDetailsOpen, gridBagConstraint11);
            this.chkboxDetailsOpen.Location = new System.Drawing.Point(30, 265);
            this.chkboxDetailsOpen.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkboxDetailsOpen.Name = "chkboxDetailsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxDetailsOpen, new System.Drawing.Size(708, 17));
            this.chkboxDetailsOpen.Size = new System.Drawing.Size(449, 29);
            this.chkboxDetailsOpen.TabIndex = 13;
            this.chkboxDetailsOpen.Text = "Add Text for Finding Details (Open Status)";
            this.chkboxDetailsOpen.UseVisualStyleBackColor = true;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel1.ClientArea.Controls.Add(this.upnlLeft);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.upnlTop);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(13, 59);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1574, 1378);
            this.ultraPanel1.TabIndex = 30;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ugSTIG);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.ulblSTIG);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(844, 739);
            this.ultraPanel3.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(730, 639);
            this.ultraPanel3.TabIndex = 8;
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.AutoSize = true;
            this.ultraPanel4.ClientArea.Controls.Add(this.ucmboSTIG);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 64);
            this.ultraPanel4.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(730, 69);
            this.ultraPanel4.TabIndex = 6;
            // 
            // ucmboSTIG
            // 
            appearance38.TextHAlignAsString = "Left";
            this.ucmboSTIG.Appearance = appearance38;
            this.ucmboSTIG.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboSTIG.DisplayLayout.Appearance = appearance39;
            this.ucmboSTIG.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ucmboSTIG.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboSTIG.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSTIG.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSTIG.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
            this.ucmboSTIG.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance42.BackColor2 = System.Drawing.SystemColors.Control;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSTIG.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
            this.ucmboSTIG.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboSTIG.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboSTIG.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboSTIG.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.ucmboSTIG.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboSTIG.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboSTIG.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboSTIG.DisplayLayout.Override.CellAppearance = appearance46;
            this.ucmboSTIG.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboSTIG.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSTIG.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.ucmboSTIG.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ucmboSTIG.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboSTIG.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            this.ucmboSTIG.DisplayLayout.Override.RowAppearance = appearance49;
            this.ucmboSTIG.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboSTIG.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            this.ucmboSTIG.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboSTIG.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboSTIG.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboSTIG.Location = new System.Drawing.Point(32, 15);
            this.ucmboSTIG.Margin = new System.Windows.Forms.Padding(6, 19, 6, 19);
            this.ucmboSTIG.Name = "ucmboSTIG";
            this.ucmboSTIG.Size = new System.Drawing.Size(688, 35);
            this.ucmboSTIG.TabIndex = 13;
            this.ucmboSTIG.ValueChanged += new System.EventHandler(this.ucmboSTIG_ValueChanged);
            // 
            // ulblSTIG
            // 
            this.ulblSTIG.AutoSize = true;
            this.ulblSTIG.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSTIG.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSTIG.Location = new System.Drawing.Point(0, 0);
            this.ulblSTIG.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ulblSTIG.Name = "ulblSTIG";
            this.ulblSTIG.Padding = new System.Drawing.Size(10, 10);
            this.ulblSTIG.Size = new System.Drawing.Size(730, 64);
            this.ulblSTIG.TabIndex = 4;
            this.ulblSTIG.Text = "STIGs from STIG Library";
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(832, 739);
            this.ultraSplitter2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(12, 639);
            this.ultraSplitter2.TabIndex = 7;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 727);
            this.ultraSplitter1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 280;
            this.ultraSplitter1.Size = new System.Drawing.Size(1574, 12);
            this.ultraSplitter1.TabIndex = 6;
            // 
            // upnlTop
            // 
            this.upnlTop.AutoScroll = true;
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.upnlTop.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.upnlTop.ClientArea.Controls.Add(this.ultraPanel2);
            this.upnlTop.ClientArea.Controls.Add(this.ulblSubTitle);
            this.upnlTop.ClientArea.Controls.Add(this.ulblTitle);
            this.upnlTop.ClientArea.Controls.Add(this.ubtnHelp);
            this.upnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.upnlTop.Location = new System.Drawing.Point(0, 0);
            this.upnlTop.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.upnlTop.Name = "upnlTop";
            this.upnlTop.Size = new System.Drawing.Size(1574, 727);
            this.upnlTop.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblFileType);
            this.flowLayoutPanel3.Controls.Add(this.ucmboFileType);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 646);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1574, 47);
            this.flowLayoutPanel3.TabIndex = 61;
            // 
            // ulblFileType
            // 
            this.ulblFileType.AutoSize = true;
            this.ulblFileType.Location = new System.Drawing.Point(6, 6);
            this.ulblFileType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ulblFileType.Name = "ulblFileType";
            this.ulblFileType.Padding = new System.Drawing.Size(10, 0);
            this.ulblFileType.Size = new System.Drawing.Size(290, 27);
            this.ulblFileType.TabIndex = 20;
            this.ulblFileType.Text = "Choose Checklist File Type";
            // 
            // ucmboFileType
            // 
            this.ucmboFileType.DataMember = "Band 0";
            this.ucmboFileType.DataSource = this.ultraDataSource1;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboFileType.DisplayLayout.Appearance = appearance51;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ucmboFileType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboFileType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboFileType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.GroupByBox.Appearance = appearance52;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance53;
            this.ucmboFileType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance54.BackColor2 = System.Drawing.SystemColors.Control;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.PromptAppearance = appearance54;
            this.ucmboFileType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboFileType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboFileType.DisplayLayout.Override.ActiveCellAppearance = appearance55;
            appearance56.BackColor = System.Drawing.SystemColors.Highlight;
            appearance56.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboFileType.DisplayLayout.Override.ActiveRowAppearance = appearance56;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboFileType.DisplayLayout.Override.CellAppearance = appearance58;
            this.ucmboFileType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboFileType.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Left";
            this.ucmboFileType.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.ucmboFileType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboFileType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            this.ucmboFileType.DisplayLayout.Override.RowAppearance = appearance61;
            this.ucmboFileType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance62.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboFileType.DisplayLayout.Override.TemplateAddRowAppearance = appearance62;
            this.ucmboFileType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboFileType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboFileType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboFileType.DisplayMember = "FileTypeName";
            this.ucmboFileType.Location = new System.Drawing.Point(308, 6);
            this.ucmboFileType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ucmboFileType.Name = "ucmboFileType";
            this.ucmboFileType.Size = new System.Drawing.Size(324, 35);
            this.ucmboFileType.TabIndex = 21;
            this.ucmboFileType.ValueMember = "FileType";
            this.ucmboFileType.ValueChanged += new System.EventHandler(this.ucmboFileType_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "FileType",
                        ".ckl",
                        "FileTypeName",
                        "CKL"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "FileType",
                        ".cklb",
                        "FileTypeName",
                        "CKLB"})});
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblMatch);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCreateCKL);
            this.flowLayoutPanel1.Controls.Add(this.ufteSavePath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 541);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 19, 0, 19);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1574, 105);
            this.flowLayoutPanel1.TabIndex = 19;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ulblMatch
            // 
            this.ulblMatch.AutoSize = true;
            this.ulblMatch.Location = new System.Drawing.Point(6, 25);
            this.ulblMatch.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ulblMatch.Name = "ulblMatch";
            this.ulblMatch.Size = new System.Drawing.Size(0, 0);
            this.ulblMatch.TabIndex = 19;
            // 
            // ubtnCreateCKL
            // 
            this.ubtnCreateCKL.AccessibleName = "ugspltVert";
            this.ubtnCreateCKL.AutoSize = true;
            this.ubtnCreateCKL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCreateCKL.Location = new System.Drawing.Point(18, 25);
            this.ubtnCreateCKL.Margin = new System.Windows.Forms.Padding(6, 6, 40, 6);
            this.ubtnCreateCKL.Name = "ubtnCreateCKL";
            this.ubtnCreateCKL.Padding = new System.Drawing.Size(10, 5);
            this.ubtnCreateCKL.Size = new System.Drawing.Size(175, 55);
            this.ubtnCreateCKL.TabIndex = 3;
            this.ubtnCreateCKL.Text = "Create CKLs";
            this.ubtnCreateCKL.Click += new System.EventHandler(this.ubtnCreateCKL_Click);
            // 
            // ufteSavePath
            // 
            this.ufteSavePath.AutoSize = true;
            appearance63.TextHAlignAsString = "Center";
            appearance63.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance63;
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteSavePath.ButtonsLeft.Add(editorButton1);
            this.ufteSavePath.Location = new System.Drawing.Point(239, 25);
            this.ufteSavePath.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ufteSavePath.MinimumSize = new System.Drawing.Size(1080, 38);
            this.ufteSavePath.Name = "ufteSavePath";
            this.ufteSavePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteSavePath.Size = new System.Drawing.Size(1080, 38);
            this.ufteSavePath.TabIndex = 18;
            this.ufteSavePath.Value = "Save path for CKLs ...";
            this.ufteSavePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteSavePath_EditorButtonClick);
            // 
            // ulblSubTitle
            // 
            this.ulblSubTitle.AutoSize = true;
            this.ulblSubTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSubTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSubTitle.Location = new System.Drawing.Point(0, 56);
            this.ulblSubTitle.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ulblSubTitle.Name = "ulblSubTitle";
            this.ulblSubTitle.Padding = new System.Drawing.Size(15, 0);
            this.ulblSubTitle.Size = new System.Drawing.Size(1574, 47);
            this.ulblSubTitle.TabIndex = 11;
            this.ulblSubTitle.Text = "Map SCAP to STIG to override CKL creation from SCAP";
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(1574, 56);
            this.ulblTitle.TabIndex = 10;
            this.ulblTitle.Text = "Override Create CKL from SCAP";
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance64.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance64.FontData.Name = "Webdings";
            appearance64.TextHAlignAsString = "Center";
            appearance64.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance64;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(2158, -85);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 19, 6, 6);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(92, 73);
            this.ubtnHelp.TabIndex = 58;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left
            // 
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 13;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 59);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.Name = "_PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left";
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(13, 1378);
            // 
            // _PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right
            // 
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 13;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1587, 59);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.Name = "_PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right";
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(13, 1378);
            // 
            // _PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top
            // 
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.Name = "_PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top";
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1600, 59);
            // 
            // _PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 13;
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 1437);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.Name = "_PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom";
            this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1600, 13);
            // 
            // PopupSCAPtoCKL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1600, 1450);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "PopupSCAPtoCKL";
            this.ShowIcon = false;
            this.Text = "Override create CKL from SCAP";
            this.ultraPanel2.ResumeLayout(false);
            this.upnlLeft.ClientArea.ResumeLayout(false);
            this.upnlLeft.ClientArea.PerformLayout();
            this.upnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSCAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ultraGridBagLayoutPanel1.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSTIG)).EndInit();
            this.upnlTop.ClientArea.ResumeLayout(false);
            this.upnlTop.ClientArea.PerformLayout();
            this.upnlTop.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel upnlLeft;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSCAP;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ulblSCAP;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSTIG;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private System.Windows.Forms.TextBox txtboxDetailsClosed;
        private System.Windows.Forms.CheckBox chkboxCommentsClosed;
        private System.Windows.Forms.TextBox txtboxCommentsOpen;
        private System.Windows.Forms.TextBox txtboxCommentsClosed;
        private System.Windows.Forms.TextBox txtboxDetailsOpen;
        private System.Windows.Forms.CheckBox chkboxDetailsClosed;
        private System.Windows.Forms.CheckBox chkboxCommentsOpen;
        private System.Windows.Forms.CheckBox chkboxDetailsOpen;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel ulblSTIG;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel upnlTop;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnCreateCKL;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteSavePath;
        private Infragistics.Win.Misc.UltraLabel ulblSubTitle;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboSCAP;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboSTIG;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupSCAPtoCKL_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupSCAPtoCKL_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupSCAPtoCKL_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupSCAPtoCKL_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel ulblMatch;
        private System.Windows.Forms.CheckBox chkboxUseSCAP;
        private System.Windows.Forms.CheckBox chkboxRemoveFQDN;
        private System.Windows.Forms.CheckBox chkboxRemoveLocalHost;
        private Infragistics.Win.Misc.UltraLabel ulblFileType;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboFileType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
    }
}
