namespace ZentaTia
{
    #pragma warning disable CS0108
    #pragma warning disable CS1591

    partial class ucFiles
    {
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton3 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton4 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton9 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton5 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton10 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.ugAWSInspector = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnInspectorLoadFiles = new Infragistics.Win.Misc.UltraButton();
            this.ubtnInspectorLoadZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnInspectorLoadFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnInspectorRemoveSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnInspectorRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.chkboxMRUAWSInspector = new System.Windows.Forms.CheckBox();
            this.ugSCAP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnSCAPLoadFile = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSCAPLoadZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSCAPLoadFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSCAPRemoveSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSCAPRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.chkboxMRUSCAP = new System.Windows.Forms.CheckBox();
            this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnCKLLoadFile = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCKLLoadZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCKLLoadFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCKLRemoveSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCKLRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.chkboxMRUChecklists = new System.Windows.Forms.CheckBox();
            this.ugNessusFiles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnNessusLoadFile = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNessusLoadZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNessusLoadFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNessusRemoveSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNessusRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.chkboxMRUNessus = new System.Windows.Forms.CheckBox();
            this.ultraProgressBar4 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ugRemediationPlanFiles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraProgressBar3 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraProgressBar2 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnRemediationPlanLoadFile = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemediationPlanRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.chkboxMRURemediationPlan = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ufteLoadTRExport = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxMRUTRexport = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ufteLoadPOAM = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxMRUPOAM = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFiles = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ufteLoadTestplan = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnNewTestplan = new Infragistics.Win.Misc.UltraButton();
            this.chkboxMRUtestplan = new System.Windows.Forms.CheckBox();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ufteLoadFolder = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnUnloadAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxUseProjectFile = new System.Windows.Forms.CheckBox();
            this.ulblProjectFile = new Infragistics.Win.Misc.UltraLabel();
            this.ufteProjectFile = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnNewProject = new Infragistics.Win.Misc.UltraButton();
            this.chkboxLoadMRU = new System.Windows.Forms.CheckBox();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugAWSInspector)).BeginInit();
            this.flowLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).BeginInit();
            this.flowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugNessusFiles)).BeginInit();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRemediationPlanFiles)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            //
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel11);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugAWSInspector);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel10);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugSCAP);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugCKLs);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugNessusFiles);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugRemediationPlanFiles);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar2);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(698, 658);
            this.ultraPanel1.TabIndex = 0;
            this.ultraPanel1.Resize += new System.EventHandler(this.ultraPanel1_Resize);
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(0, 2261);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(681, 72);
            this.flowLayoutPanel11.TabIndex = 76;
            // 
            // ugAWSInspector
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugAWSInspector.DisplayLayout.Appearance = appearance32;
            this.ugAWSInspector.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugAWSInspector.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAWSInspector.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAWSInspector.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.ugAWSInspector.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAWSInspector.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.ugAWSInspector.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAWSInspector.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugAWSInspector.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.Highlight;
            appearance37.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugAWSInspector.DisplayLayout.Override.ActiveRowAppearance = appearance37;
            this.ugAWSInspector.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugAWSInspector.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            this.ugAWSInspector.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            appearance39.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugAWSInspector.DisplayLayout.Override.CellAppearance = appearance39;
            this.ugAWSInspector.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugAWSInspector.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAWSInspector.DisplayLayout.Override.GroupByRowAppearance = appearance40;
            appearance41.TextHAlignAsString = "Left";
            this.ugAWSInspector.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.ugAWSInspector.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugAWSInspector.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            this.ugAWSInspector.DisplayLayout.Override.RowAppearance = appearance42;
            this.ugAWSInspector.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugAWSInspector.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            this.ugAWSInspector.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugAWSInspector.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugAWSInspector.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugAWSInspector.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugAWSInspector.Location = new System.Drawing.Point(0, 2090);
            this.ugAWSInspector.Name = "ugAWSInspector";
            this.ugAWSInspector.Size = new System.Drawing.Size(681, 171);
            this.ugAWSInspector.TabIndex = 74;
            this.ugAWSInspector.Text = "ultraGrid3";
            this.ugAWSInspector.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugAWSInspector_InitializeLayout);
            this.ugAWSInspector.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugAWSInspector_ClickCellButton);
            this.ugAWSInspector.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugAWSInspector_AfterSelectChange);
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.Controls.Add(this.ultraLabel2);
            this.flowLayoutPanel10.Controls.Add(this.ubtnInspectorLoadFiles);
            this.flowLayoutPanel10.Controls.Add(this.ubtnInspectorLoadZip);
            this.flowLayoutPanel10.Controls.Add(this.ubtnInspectorLoadFolder);
            this.flowLayoutPanel10.Controls.Add(this.ubtnInspectorRemoveSelected);
            this.flowLayoutPanel10.Controls.Add(this.ubtnInspectorRemoveAll);
            this.flowLayoutPanel10.Controls.Add(this.chkboxMRUAWSInspector);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 1984);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.flowLayoutPanel10.Size = new System.Drawing.Size(681, 106);
            this.flowLayoutPanel10.TabIndex = 73;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.flowLayoutPanel10.SetFlowBreak(this.ultraLabel2, true);
            this.ultraLabel2.Location = new System.Drawing.Point(13, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(199, 14);
            this.ultraLabel2.TabIndex = 62;
            this.ultraLabel2.Text = "Currently Loaded AWS  Inspector Files";
            // 
            // ubtnInspectorLoadFiles
            // 
            this.ubtnInspectorLoadFiles.Location = new System.Drawing.Point(13, 52);
            this.ubtnInspectorLoadFiles.Name = "ubtnInspectorLoadFiles";
            this.ubtnInspectorLoadFiles.Size = new System.Drawing.Size(75, 23);
            this.ubtnInspectorLoadFiles.TabIndex = 63;
            this.ubtnInspectorLoadFiles.Text = "Load JSON";
            this.ubtnInspectorLoadFiles.Click += new System.EventHandler(this.ubtnInspectorLoadFiles_Click);
            // 
            // ubtnInspectorLoadZip
            // 
            this.ubtnInspectorLoadZip.Location = new System.Drawing.Point(94, 52);
            this.ubtnInspectorLoadZip.Name = "ubtnInspectorLoadZip";
            this.ubtnInspectorLoadZip.Size = new System.Drawing.Size(75, 23);
            this.ubtnInspectorLoadZip.TabIndex = 64;
            this.ubtnInspectorLoadZip.Text = "Load Zip";
            this.ubtnInspectorLoadZip.Click += new System.EventHandler(this.ubtnInspectorLoadZip_Click);
            // 
            // ubtnInspectorLoadFolder
            // 
            this.ubtnInspectorLoadFolder.Location = new System.Drawing.Point(175, 52);
            this.ubtnInspectorLoadFolder.Name = "ubtnInspectorLoadFolder";
            this.ubtnInspectorLoadFolder.Size = new System.Drawing.Size(75, 23);
            this.ubtnInspectorLoadFolder.TabIndex = 65;
            this.ubtnInspectorLoadFolder.Text = "Load Folder";
            this.ubtnInspectorLoadFolder.Click += new System.EventHandler(this.ubtnInspectorLoadFolder_Click);
            // 
            // ubtnInspectorRemoveSelected
            // 
            this.ubtnInspectorRemoveSelected.Location = new System.Drawing.Point(277, 52);
            this.ubtnInspectorRemoveSelected.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.ubtnInspectorRemoveSelected.Name = "ubtnInspectorRemoveSelected";
            this.ubtnInspectorRemoveSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnInspectorRemoveSelected.TabIndex = 66;
            this.ubtnInspectorRemoveSelected.Text = "Remove Selected";
            this.ubtnInspectorRemoveSelected.Click += new System.EventHandler(this.ubtnInspectorRemoveSelected_Click);
            // 
            // ubtnInspectorRemoveAll
            // 
            this.ubtnInspectorRemoveAll.Location = new System.Drawing.Point(358, 52);
            this.ubtnInspectorRemoveAll.Name = "ubtnInspectorRemoveAll";
            this.ubtnInspectorRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnInspectorRemoveAll.TabIndex = 67;
            this.ubtnInspectorRemoveAll.Text = "Remove All";
            this.ubtnInspectorRemoveAll.Click += new System.EventHandler(this.ubtnInspectorRemoveAll_Click);
            // 
            // chkboxMRUAWSInspector
            // 
            this.chkboxMRUAWSInspector.AutoSize = true;
            this.chkboxMRUAWSInspector.Location = new System.Drawing.Point(13, 81);
            this.chkboxMRUAWSInspector.Name = "chkboxMRUAWSInspector";
            this.chkboxMRUAWSInspector.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxMRUAWSInspector.Size = new System.Drawing.Size(326, 22);
            this.chkboxMRUAWSInspector.TabIndex = 68;
            this.chkboxMRUAWSInspector.Text = "Load most recently used checklists when application opens";
            this.chkboxMRUAWSInspector.UseVisualStyleBackColor = true;
            this.chkboxMRUAWSInspector.CheckedChanged += new System.EventHandler(this.chkboxMRUAWSInspector_CheckedChanged);
            // 
            // ugSCAP
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAP.DisplayLayout.Appearance = appearance44;
            this.ugSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance46;
            this.ugSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance47.BackColor2 = System.Drawing.SystemColors.Control;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance47;
            this.ugSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance48;
            appearance49.BackColor = System.Drawing.SystemColors.Highlight;
            appearance49.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance49;
            this.ugSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.CardAreaAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            appearance51.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAP.DisplayLayout.Override.CellAppearance = appearance51;
            this.ugSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance52.BackColor = System.Drawing.SystemColors.Control;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance52;
            appearance53.TextHAlignAsString = "Left";
            this.ugSCAP.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.ugSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAP.DisplayLayout.Override.RowAppearance = appearance55;
            this.ugSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance56;
            this.ugSCAP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSCAP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSCAP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSCAP.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugSCAP.Location = new System.Drawing.Point(0, 1813);
            this.ugSCAP.Name = "ugSCAP";
            this.ugSCAP.Size = new System.Drawing.Size(681, 171);
            this.ugSCAP.TabIndex = 67;
            this.ugSCAP.Text = "ultraGrid3";
            this.ugSCAP.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSCAP_InitializeLayout);
            this.ugSCAP.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSCAP_ClickCellButton);
            this.ugSCAP.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugSCAP_AfterSelectChange);
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.ultraLabel9);
            this.flowLayoutPanel8.Controls.Add(this.ubtnSCAPLoadFile);
            this.flowLayoutPanel8.Controls.Add(this.ubtnSCAPLoadZip);
            this.flowLayoutPanel8.Controls.Add(this.ubtnSCAPLoadFolder);
            this.flowLayoutPanel8.Controls.Add(this.ubtnSCAPRemoveSelected);
            this.flowLayoutPanel8.Controls.Add(this.ubtnSCAPRemoveAll);
            this.flowLayoutPanel8.Controls.Add(this.chkboxMRUSCAP);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 1707);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.flowLayoutPanel8.Size = new System.Drawing.Size(681, 106);
            this.flowLayoutPanel8.TabIndex = 8;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.flowLayoutPanel8.SetFlowBreak(this.ultraLabel9, true);
            this.ultraLabel9.Location = new System.Drawing.Point(13, 23);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(148, 14);
            this.ultraLabel9.TabIndex = 62;
            this.ultraLabel9.Text = "Currently Loaded SCAP files";
            // 
            // ubtnSCAPLoadFile
            // 
            this.ubtnSCAPLoadFile.Location = new System.Drawing.Point(13, 52);
            this.ubtnSCAPLoadFile.Name = "ubtnSCAPLoadFile";
            this.ubtnSCAPLoadFile.Size = new System.Drawing.Size(75, 23);
            this.ubtnSCAPLoadFile.TabIndex = 63;
            this.ubtnSCAPLoadFile.Text = "Load SCAP";
            this.ubtnSCAPLoadFile.Click += new System.EventHandler(this.ubtnSCAPLoadFile_Click);
            // 
            // ubtnSCAPLoadZip
            // 
            this.ubtnSCAPLoadZip.Location = new System.Drawing.Point(94, 52);
            this.ubtnSCAPLoadZip.Name = "ubtnSCAPLoadZip";
            this.ubtnSCAPLoadZip.Size = new System.Drawing.Size(75, 23);
            this.ubtnSCAPLoadZip.TabIndex = 64;
            this.ubtnSCAPLoadZip.Text = "Load Zip";
            this.ubtnSCAPLoadZip.Click += new System.EventHandler(this.ubtnSCAPLoadZip_Click);
            // 
            // ubtnSCAPLoadFolder
            // 
            this.ubtnSCAPLoadFolder.Location = new System.Drawing.Point(175, 52);
            this.ubtnSCAPLoadFolder.Name = "ubtnSCAPLoadFolder";
            this.ubtnSCAPLoadFolder.Size = new System.Drawing.Size(75, 23);
            this.ubtnSCAPLoadFolder.TabIndex = 65;
            this.ubtnSCAPLoadFolder.Text = "Load Folder";
            this.ubtnSCAPLoadFolder.Click += new System.EventHandler(this.ubtnSCAPLoadFolder_Click);
            // 
            // ubtnSCAPRemoveSelected
            // 
            this.ubtnSCAPRemoveSelected.Location = new System.Drawing.Point(277, 52);
            this.ubtnSCAPRemoveSelected.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.ubtnSCAPRemoveSelected.Name = "ubtnSCAPRemoveSelected";
            this.ubtnSCAPRemoveSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnSCAPRemoveSelected.TabIndex = 66;
            this.ubtnSCAPRemoveSelected.Text = "Remove Selected";
            this.ubtnSCAPRemoveSelected.Click += new System.EventHandler(this.ubtnSCAPRemoveSelected_Click);
            // 
            // ubtnSCAPRemoveAll
            // 
            this.ubtnSCAPRemoveAll.Location = new System.Drawing.Point(358, 52);
            this.ubtnSCAPRemoveAll.Name = "ubtnSCAPRemoveAll";
            this.ubtnSCAPRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnSCAPRemoveAll.TabIndex = 67;
            this.ubtnSCAPRemoveAll.Text = "Remove All";
            this.ubtnSCAPRemoveAll.Click += new System.EventHandler(this.ubtnSCAPRemoveAll_Click);
            // 
            // chkboxMRUSCAP
            // 
            this.chkboxMRUSCAP.AutoSize = true;
            this.chkboxMRUSCAP.Location = new System.Drawing.Point(13, 81);
            this.chkboxMRUSCAP.Name = "chkboxMRUSCAP";
            this.chkboxMRUSCAP.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxMRUSCAP.Size = new System.Drawing.Size(340, 22);
            this.chkboxMRUSCAP.TabIndex = 68;
            this.chkboxMRUSCAP.Text = "Load most recently used SCAP results when application opens";
            this.chkboxMRUSCAP.UseVisualStyleBackColor = true;
            this.chkboxMRUSCAP.CheckedChanged += new System.EventHandler(this.chkboxMRUSCAP_CheckedChanged);
            // 
            // ugCKLs
            // 
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCKLs.DisplayLayout.Appearance = appearance57;
            this.ugCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance58.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.GroupByBox.Appearance = appearance58;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance59;
            this.ugCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance64.BackColor2 = System.Drawing.SystemColors.Control;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance64;
            this.ugCKLs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCKLs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance65;
            appearance112.BackColor = System.Drawing.SystemColors.Highlight;
            appearance112.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance112;
            this.ugCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance113.BackColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.CardAreaAppearance = appearance113;
            appearance114.BorderColor = System.Drawing.Color.Silver;
            appearance114.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCKLs.DisplayLayout.Override.CellAppearance = appearance114;
            this.ugCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCKLs.DisplayLayout.Override.CellPadding = 0;
            appearance115.BackColor = System.Drawing.SystemColors.Control;
            appearance115.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance115.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance115.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance115.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance115;
            appearance116.TextHAlignAsString = "Left";
            this.ugCKLs.DisplayLayout.Override.HeaderAppearance = appearance116;
            this.ugCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance117.BackColor = System.Drawing.SystemColors.Window;
            appearance117.BorderColor = System.Drawing.Color.Silver;
            this.ugCKLs.DisplayLayout.Override.RowAppearance = appearance117;
            this.ugCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance118.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance118;
            this.ugCKLs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugCKLs.Location = new System.Drawing.Point(0, 1362);
            this.ugCKLs.Name = "ugCKLs";
            this.ugCKLs.Size = new System.Drawing.Size(681, 345);
            this.ugCKLs.TabIndex = 66;
            this.ugCKLs.Text = "ultraGrid2";
            this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
            this.ugCKLs.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugCKLs_ClickCellButton);
            this.ugCKLs.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCKLs_AfterSelectChange);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.ultraLabel8);
            this.flowLayoutPanel7.Controls.Add(this.ubtnCKLLoadFile);
            this.flowLayoutPanel7.Controls.Add(this.ubtnCKLLoadZip);
            this.flowLayoutPanel7.Controls.Add(this.ubtnCKLLoadFolder);
            this.flowLayoutPanel7.Controls.Add(this.ubtnCKLRemoveSelected);
            this.flowLayoutPanel7.Controls.Add(this.ubtnCKLRemoveAll);
            this.flowLayoutPanel7.Controls.Add(this.chkboxMRUChecklists);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 1256);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.flowLayoutPanel7.Size = new System.Drawing.Size(681, 106);
            this.flowLayoutPanel7.TabIndex = 7;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.flowLayoutPanel7.SetFlowBreak(this.ultraLabel8, true);
            this.ultraLabel8.Location = new System.Drawing.Point(13, 23);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(172, 14);
            this.ultraLabel8.TabIndex = 61;
            this.ultraLabel8.Text = "Currently Loaded CKL\\CKLB files";
            // 
            // ubtnCKLLoadFile
            // 
            this.ubtnCKLLoadFile.Location = new System.Drawing.Point(13, 52);
            this.ubtnCKLLoadFile.Name = "ubtnCKLLoadFile";
            this.ubtnCKLLoadFile.Size = new System.Drawing.Size(75, 23);
            this.ubtnCKLLoadFile.TabIndex = 62;
            this.ubtnCKLLoadFile.Text = "Load CKL\\CKLB";
            this.ubtnCKLLoadFile.Click += new System.EventHandler(this.ubtnCKLLoadFile_Click);
            // 
            // ubtnCKLLoadZip
            // 
            this.ubtnCKLLoadZip.Location = new System.Drawing.Point(94, 52);
            this.ubtnCKLLoadZip.Name = "ubtnCKLLoadZip";
            this.ubtnCKLLoadZip.Size = new System.Drawing.Size(75, 23);
            this.ubtnCKLLoadZip.TabIndex = 63;
            this.ubtnCKLLoadZip.Text = "Load Zip";
            this.ubtnCKLLoadZip.Click += new System.EventHandler(this.ubtnCKLLoadZip_Click);
            // 
            // ubtnCKLLoadFolder
            // 
            this.ubtnCKLLoadFolder.Location = new System.Drawing.Point(175, 52);
            this.ubtnCKLLoadFolder.Name = "ubtnCKLLoadFolder";
            this.ubtnCKLLoadFolder.Size = new System.Drawing.Size(75, 23);
            this.ubtnCKLLoadFolder.TabIndex = 64;
            this.ubtnCKLLoadFolder.Text = "Load Folder";
            this.ubtnCKLLoadFolder.Click += new System.EventHandler(this.ubtnCKLLoadFolder_Click);
            // 
            // ubtnCKLRemoveSelected
            // 
            this.ubtnCKLRemoveSelected.Location = new System.Drawing.Point(277, 52);
            this.ubtnCKLRemoveSelected.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.ubtnCKLRemoveSelected.Name = "ubtnCKLRemoveSelected";
            this.ubtnCKLRemoveSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnCKLRemoveSelected.TabIndex = 65;
            this.ubtnCKLRemoveSelected.Text = "Remove Selected";
            this.ubtnCKLRemoveSelected.Click += new System.EventHandler(this.ubtnCKLRemoveSelected_Click);
            // 
            // ubtnCKLRemoveAll
            // 
            this.ubtnCKLRemoveAll.Location = new System.Drawing.Point(358, 52);
            this.ubtnCKLRemoveAll.Name = "ubtnCKLRemoveAll";
            this.ubtnCKLRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnCKLRemoveAll.TabIndex = 66;
            this.ubtnCKLRemoveAll.Text = "Remove All";
            this.ubtnCKLRemoveAll.Click += new System.EventHandler(this.ubtnCKLRemoveAll_Click);
            // 
            // chkboxMRUChecklists
            // 
            this.chkboxMRUChecklists.AutoSize = true;
            this.chkboxMRUChecklists.Location = new System.Drawing.Point(13, 81);
            this.chkboxMRUChecklists.Name = "chkboxMRUChecklists";
            this.chkboxMRUChecklists.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxMRUChecklists.Size = new System.Drawing.Size(326, 22);
            this.chkboxMRUChecklists.TabIndex = 67;
            this.chkboxMRUChecklists.Text = "Load most recently used checklists when application opens";
            this.chkboxMRUChecklists.UseVisualStyleBackColor = true;
            this.chkboxMRUChecklists.CheckedChanged += new System.EventHandler(this.chkboxMRUChecklists_CheckedChanged);
            // 
            // ugNessusFiles
            // 
            appearance119.BackColor = System.Drawing.SystemColors.Window;
            appearance119.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugNessusFiles.DisplayLayout.Appearance = appearance119;
            this.ugNessusFiles.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugNessusFiles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance120.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance120.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance120.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance120.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNessusFiles.DisplayLayout.GroupByBox.Appearance = appearance120;
            appearance121.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNessusFiles.DisplayLayout.GroupByBox.BandLabelAppearance = appearance121;
            this.ugNessusFiles.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance122.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance122.BackColor2 = System.Drawing.SystemColors.Control;
            appearance122.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance122.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNessusFiles.DisplayLayout.GroupByBox.PromptAppearance = appearance122;
            this.ugNessusFiles.DisplayLayout.MaxColScrollRegions = 1;
            this.ugNessusFiles.DisplayLayout.MaxRowScrollRegions = 1;
            appearance123.BackColor = System.Drawing.SystemColors.Window;
            appearance123.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugNessusFiles.DisplayLayout.Override.ActiveCellAppearance = appearance123;
            appearance124.BackColor = System.Drawing.SystemColors.Highlight;
            appearance124.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugNessusFiles.DisplayLayout.Override.ActiveRowAppearance = appearance124;
            this.ugNessusFiles.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugNessusFiles.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance125.BackColor = System.Drawing.SystemColors.Window;
            this.ugNessusFiles.DisplayLayout.Override.CardAreaAppearance = appearance125;
            appearance126.BorderColor = System.Drawing.Color.Silver;
            appearance126.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugNessusFiles.DisplayLayout.Override.CellAppearance = appearance126;
            this.ugNessusFiles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugNessusFiles.DisplayLayout.Override.CellPadding = 0;
            appearance127.BackColor = System.Drawing.SystemColors.Control;
            appearance127.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance127.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance127.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNessusFiles.DisplayLayout.Override.GroupByRowAppearance = appearance127;
            appearance128.TextHAlignAsString = "Left";
            this.ugNessusFiles.DisplayLayout.Override.HeaderAppearance = appearance128;
            this.ugNessusFiles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugNessusFiles.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance129.BackColor = System.Drawing.SystemColors.Window;
            appearance129.BorderColor = System.Drawing.Color.Silver;
            this.ugNessusFiles.DisplayLayout.Override.RowAppearance = appearance129;
            this.ugNessusFiles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance130.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugNessusFiles.DisplayLayout.Override.TemplateAddRowAppearance = appearance130;
            this.ugNessusFiles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugNessusFiles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugNessusFiles.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugNessusFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugNessusFiles.Location = new System.Drawing.Point(0, 1052);
            this.ugNessusFiles.Name = "ugNessusFiles";
            this.ugNessusFiles.Size = new System.Drawing.Size(681, 204);
            this.ugNessusFiles.TabIndex = 65;
            this.ugNessusFiles.Text = "ultraGrid1";
            this.ugNessusFiles.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugNessusFiles_InitializeLayout);
            this.ugNessusFiles.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugNessusFiles_ClickCellButton);
            this.ugNessusFiles.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugNessusFiles_AfterSelectChange);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.ultraLabel7);
            this.flowLayoutPanel6.Controls.Add(this.ubtnNessusLoadFile);
            this.flowLayoutPanel6.Controls.Add(this.ubtnNessusLoadZip);
            this.flowLayoutPanel6.Controls.Add(this.ubtnNessusLoadFolder);
            this.flowLayoutPanel6.Controls.Add(this.ubtnNessusRemoveSelected);
            this.flowLayoutPanel6.Controls.Add(this.ubtnNessusRemoveAll);
            this.flowLayoutPanel6.Controls.Add(this.chkboxMRUNessus);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 946);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(681, 106);
            this.flowLayoutPanel6.TabIndex = 6;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.flowLayoutPanel6.SetFlowBreak(this.ultraLabel7, true);
            this.ultraLabel7.Location = new System.Drawing.Point(13, 23);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(155, 14);
            this.ultraLabel7.TabIndex = 60;
            this.ultraLabel7.Text = "Currently Loaded Nessus files";
            // 
            // ubtnNessusLoadFile
            // 
            this.ubtnNessusLoadFile.Location = new System.Drawing.Point(13, 52);
            this.ubtnNessusLoadFile.Name = "ubtnNessusLoadFile";
            this.ubtnNessusLoadFile.Size = new System.Drawing.Size(75, 23);
            this.ubtnNessusLoadFile.TabIndex = 63;
            this.ubtnNessusLoadFile.Text = "Load File";
            this.ubtnNessusLoadFile.Click += new System.EventHandler(this.ubtnNessusLoadFile_Click);
            // 
            // ubtnNessusLoadZip
            // 
            this.ubtnNessusLoadZip.Location = new System.Drawing.Point(94, 52);
            this.ubtnNessusLoadZip.Name = "ubtnNessusLoadZip";
            this.ubtnNessusLoadZip.Size = new System.Drawing.Size(75, 23);
            this.ubtnNessusLoadZip.TabIndex = 62;
            this.ubtnNessusLoadZip.Text = "Load Zip";
            this.ubtnNessusLoadZip.Click += new System.EventHandler(this.ubtnNessusLoadZip_Click);
            // 
            // ubtnNessusLoadFolder
            // 
            this.ubtnNessusLoadFolder.Location = new System.Drawing.Point(175, 52);
            this.ubtnNessusLoadFolder.Name = "ubtnNessusLoadFolder";
            this.ubtnNessusLoadFolder.Size = new System.Drawing.Size(75, 23);
            this.ubtnNessusLoadFolder.TabIndex = 61;
            this.ubtnNessusLoadFolder.Text = "Load Folder";
            this.ubtnNessusLoadFolder.Click += new System.EventHandler(this.ubtnNessusLoadFolder_Click);
            // 
            // ubtnNessusRemoveSelected
            // 
            this.ubtnNessusRemoveSelected.Location = new System.Drawing.Point(277, 52);
            this.ubtnNessusRemoveSelected.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.ubtnNessusRemoveSelected.Name = "ubtnNessusRemoveSelected";
            this.ubtnNessusRemoveSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnNessusRemoveSelected.TabIndex = 64;
            this.ubtnNessusRemoveSelected.Text = "Remove Selected";
            this.ubtnNessusRemoveSelected.Click += new System.EventHandler(this.ubtnNessusRemoveSelected_Click);
            // 
            // ubtnNessusRemoveAll
            // 
            this.ubtnNessusRemoveAll.Location = new System.Drawing.Point(358, 52);
            this.ubtnNessusRemoveAll.Name = "ubtnNessusRemoveAll";
            this.ubtnNessusRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnNessusRemoveAll.TabIndex = 65;
            this.ubtnNessusRemoveAll.Text = "Remove All";
            this.ubtnNessusRemoveAll.Click += new System.EventHandler(this.ubtnNessusRemoveAll_Click);
            // 
            // chkboxMRUNessus
            // 
            this.chkboxMRUNessus.AutoSize = true;
            this.chkboxMRUNessus.Location = new System.Drawing.Point(13, 81);
            this.chkboxMRUNessus.Name = "chkboxMRUNessus";
            this.chkboxMRUNessus.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxMRUNessus.Size = new System.Drawing.Size(333, 22);
            this.chkboxMRUNessus.TabIndex = 66;
            this.chkboxMRUNessus.Text = "Load most recently used nessus files when application opens";
            this.chkboxMRUNessus.UseVisualStyleBackColor = true;
            this.chkboxMRUNessus.CheckedChanged += new System.EventHandler(this.chkboxMRUNessus_CheckedChanged);
            // 
            // ultraProgressBar4
            // 
            this.ultraProgressBar4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraProgressBar4.Location = new System.Drawing.Point(63, 1782);
            this.ultraProgressBar4.Name = "ultraProgressBar4";
            this.ultraProgressBar4.Size = new System.Drawing.Size(265, 23);
            this.ultraProgressBar4.TabIndex = 75;
            this.ultraProgressBar4.Text = "[Formatted]";
            // 
            // ugRemediationPlanFiles
            // 
            appearance131.BackColor = System.Drawing.SystemColors.Window;
            appearance131.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRemediationPlanFiles.DisplayLayout.Appearance = appearance131;
            this.ugRemediationPlanFiles.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRemediationPlanFiles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance132.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance132.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance132.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRemediationPlanFiles.DisplayLayout.GroupByBox.Appearance = appearance132;
            appearance134.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRemediationPlanFiles.DisplayLayout.GroupByBox.BandLabelAppearance = appearance134;
            this.ugRemediationPlanFiles.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance135.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance135.BackColor2 = System.Drawing.SystemColors.Control;
            appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance135.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRemediationPlanFiles.DisplayLayout.GroupByBox.PromptAppearance = appearance135;
            this.ugRemediationPlanFiles.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRemediationPlanFiles.DisplayLayout.MaxRowScrollRegions = 1;
            appearance136.BackColor = System.Drawing.SystemColors.Window;
            appearance136.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRemediationPlanFiles.DisplayLayout.Override.ActiveCellAppearance = appearance136;
            appearance137.BackColor = System.Drawing.SystemColors.Highlight;
            appearance137.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRemediationPlanFiles.DisplayLayout.Override.ActiveRowAppearance = appearance137;
            this.ugRemediationPlanFiles.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRemediationPlanFiles.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance138.BackColor = System.Drawing.SystemColors.Window;
            this.ugRemediationPlanFiles.DisplayLayout.Override.CardAreaAppearance = appearance138;
            appearance139.BorderColor = System.Drawing.Color.Silver;
            appearance139.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRemediationPlanFiles.DisplayLayout.Override.CellAppearance = appearance139;
            this.ugRemediationPlanFiles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugRemediationPlanFiles.DisplayLayout.Override.CellPadding = 0;
            appearance140.BackColor = System.Drawing.SystemColors.Control;
            appearance140.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance140.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance140.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance140.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRemediationPlanFiles.DisplayLayout.Override.GroupByRowAppearance = appearance140;
            appearance141.TextHAlignAsString = "Left";
            this.ugRemediationPlanFiles.DisplayLayout.Override.HeaderAppearance = appearance141;
            this.ugRemediationPlanFiles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRemediationPlanFiles.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance142.BackColor = System.Drawing.SystemColors.Window;
            appearance142.BorderColor = System.Drawing.Color.Silver;
            this.ugRemediationPlanFiles.DisplayLayout.Override.RowAppearance = appearance142;
            this.ugRemediationPlanFiles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance143.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRemediationPlanFiles.DisplayLayout.Override.TemplateAddRowAppearance = appearance143;
            this.ugRemediationPlanFiles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRemediationPlanFiles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRemediationPlanFiles.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugRemediationPlanFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugRemediationPlanFiles.Location = new System.Drawing.Point(0, 820);
            this.ugRemediationPlanFiles.Name = "ugRemediationPlanFiles";
            this.ugRemediationPlanFiles.Size = new System.Drawing.Size(681, 126);
            this.ugRemediationPlanFiles.TabIndex = 66;
            this.ugRemediationPlanFiles.Text = "ugRemediationPlanFiles";
            this.ugRemediationPlanFiles.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRemediationPlanFiles_InitializeLayout);
            this.ugRemediationPlanFiles.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugRemediationPlanFiles_ClickCellButton);
            // 
            // ultraProgressBar3
            // 
            this.ultraProgressBar3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraProgressBar3.Location = new System.Drawing.Point(63, 1532);
            this.ultraProgressBar3.Name = "ultraProgressBar3";
            this.ultraProgressBar3.Size = new System.Drawing.Size(265, 23);
            this.ultraProgressBar3.TabIndex = 70;
            this.ultraProgressBar3.Text = "[Formatted]";
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraProgressBar1.Location = new System.Drawing.Point(63, 827);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(265, 23);
            this.ultraProgressBar1.TabIndex = 68;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraProgressBar2
            // 
            this.ultraProgressBar2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraProgressBar2.Location = new System.Drawing.Point(63, 1111);
            this.ultraProgressBar2.Name = "ultraProgressBar2";
            this.ultraProgressBar2.Size = new System.Drawing.Size(265, 23);
            this.ultraProgressBar2.TabIndex = 69;
            this.ultraProgressBar2.Text = "[Formatted]";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ultraLabel6);
            this.flowLayoutPanel5.Controls.Add(this.ubtnRemediationPlanLoadFile);
            this.flowLayoutPanel5.Controls.Add(this.ubtnRemediationPlanRemoveAll);
            this.flowLayoutPanel5.Controls.Add(this.chkboxMRURemediationPlan);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 742);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(681, 78);
            this.flowLayoutPanel5.TabIndex = 5;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.flowLayoutPanel5.SetFlowBreak(this.ultraLabel6, true);
            this.ultraLabel6.Location = new System.Drawing.Point(13, 23);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(201, 14);
            this.ultraLabel6.TabIndex = 59;
            this.ultraLabel6.Text = "Currently Loaded remediation plan files";
            // 
            // ubtnRemediationPlanLoadFile
            // 
            this.ubtnRemediationPlanLoadFile.Location = new System.Drawing.Point(13, 52);
            this.ubtnRemediationPlanLoadFile.Name = "ubtnRemediationPlanLoadFile";
            this.ubtnRemediationPlanLoadFile.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemediationPlanLoadFile.TabIndex = 64;
            this.ubtnRemediationPlanLoadFile.Text = "Load File";
            this.ubtnRemediationPlanLoadFile.Click += new System.EventHandler(this.ubtnRemediationPlanLoadFile_Click);
            // 
            // ubtnRemediationPlanRemoveAll
            // 
            this.ubtnRemediationPlanRemoveAll.Location = new System.Drawing.Point(94, 52);
            this.ubtnRemediationPlanRemoveAll.Name = "ubtnRemediationPlanRemoveAll";
            this.ubtnRemediationPlanRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemediationPlanRemoveAll.TabIndex = 65;
            this.ubtnRemediationPlanRemoveAll.Text = "Remove All";
            this.ubtnRemediationPlanRemoveAll.Click += new System.EventHandler(this.ubtnRemediationPlanRemoveAll_Click);
            // 
            // chkboxMRURemediationPlan
            // 
            this.chkboxMRURemediationPlan.AutoSize = true;
            this.chkboxMRURemediationPlan.Location = new System.Drawing.Point(175, 52);
            this.chkboxMRURemediationPlan.Name = "chkboxMRURemediationPlan";
            this.chkboxMRURemediationPlan.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxMRURemediationPlan.Size = new System.Drawing.Size(377, 22);
            this.chkboxMRURemediationPlan.TabIndex = 66;
            this.chkboxMRURemediationPlan.Text = "Load most recently used remediation plan files when application opens";
            this.chkboxMRURemediationPlan.UseVisualStyleBackColor = true;
            this.chkboxMRURemediationPlan.CheckedChanged += new System.EventHandler(this.chkboxMRURemediationPlan_CheckedChanged);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ultraLabel5);
            this.flowLayoutPanel4.Controls.Add(this.ufteLoadTRExport);
            this.flowLayoutPanel4.Controls.Add(this.chkboxMRUTRexport);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 630);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(681, 112);
            this.flowLayoutPanel4.TabIndex = 4;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.flowLayoutPanel4.SetFlowBreak(this.ultraLabel5, true);
            this.ultraLabel5.Location = new System.Drawing.Point(13, 23);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(186, 14);
            this.ultraLabel5.TabIndex = 59;
            this.ultraLabel5.Text = "Currently Loaded eMASS TR Export";
            // 
            // ufteLoadTRExport
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ufteLoadTRExport.Appearance = appearance3;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance4;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteLoadTRExport.ButtonsLeft.Add(editorButton1);
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance13.BorderColor = System.Drawing.Color.Red;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance13;
            dropDownEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            appearance2.FontData.BoldAsString = "True";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance2;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton2.Key = "Clear";
            editorButton2.Text = "X";
            editorButton2.Width = 30;
            this.ufteLoadTRExport.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteLoadTRExport.ButtonsRight.Add(editorButton2);
            this.ufteLoadTRExport.Location = new System.Drawing.Point(24, 45);
            this.ufteLoadTRExport.Margin = new System.Windows.Forms.Padding(14, 5, 4, 5);
            this.ufteLoadTRExport.MaximumSize = new System.Drawing.Size(1200, 48);
            this.ufteLoadTRExport.Name = "ufteLoadTRExport";
            this.ufteLoadTRExport.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadTRExport.Size = new System.Drawing.Size(600, 34);
            this.ufteLoadTRExport.TabIndex = 55;
            this.ufteLoadTRExport.Value = "Current project file eMASS TR Export ...";
            this.ufteLoadTRExport.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadTRExport_EditorButtonClick);
            // 
            // chkboxMRUTRexport
            // 
            this.chkboxMRUTRexport.AutoSize = true;
            this.chkboxMRUTRexport.Location = new System.Drawing.Point(13, 87);
            this.chkboxMRUTRexport.Name = "chkboxMRUTRexport";
            this.chkboxMRUTRexport.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxMRUTRexport.Size = new System.Drawing.Size(366, 22);
            this.chkboxMRUTRexport.TabIndex = 63;
            this.chkboxMRUTRexport.Text = "Load most recently used eMASS TR Export when application opens";
            this.chkboxMRUTRexport.UseVisualStyleBackColor = true;
            this.chkboxMRUTRexport.CheckedChanged += new System.EventHandler(this.chkboxMRUTRexport_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ultraLabel4);
            this.flowLayoutPanel3.Controls.Add(this.ufteLoadPOAM);
            this.flowLayoutPanel3.Controls.Add(this.chkboxMRUPOAM);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 518);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(681, 112);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.flowLayoutPanel3.SetFlowBreak(this.ultraLabel4, true);
            this.ultraLabel4.Location = new System.Drawing.Point(13, 23);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(176, 14);
            this.ultraLabel4.TabIndex = 59;
            this.ultraLabel4.Text = "Currently Loaded eMASS POA&&M";
            // 
            // ufteLoadPOAM
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ufteLoadPOAM.Appearance = appearance6;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            editorButton3.Appearance = appearance7;
            editorButton3.Key = "Browse";
            editorButton3.Text = "Browse";
            editorButton3.Width = 100;
            this.ufteLoadPOAM.ButtonsLeft.Add(editorButton3);
            appearance5.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance5.BorderColor = System.Drawing.Color.Red;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            dropDownEditorButton2.Appearance = appearance5;
            dropDownEditorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton2.Key = "ViewPrevious";
            dropDownEditorButton2.Width = 30;
            appearance14.FontData.BoldAsString = "True";
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            editorButton4.Appearance = appearance14;
            editorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton4.Key = "Clear";
            editorButton4.Text = "X";
            editorButton4.Width = 30;
            this.ufteLoadPOAM.ButtonsRight.Add(dropDownEditorButton2);
            this.ufteLoadPOAM.ButtonsRight.Add(editorButton4);
            this.ufteLoadPOAM.Location = new System.Drawing.Point(24, 45);
            this.ufteLoadPOAM.Margin = new System.Windows.Forms.Padding(14, 5, 4, 5);
            this.ufteLoadPOAM.MaximumSize = new System.Drawing.Size(1200, 48);
            this.ufteLoadPOAM.Name = "ufteLoadPOAM";
            this.ufteLoadPOAM.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadPOAM.Size = new System.Drawing.Size(600, 34);
            this.ufteLoadPOAM.TabIndex = 55;
            this.ufteLoadPOAM.Value = "Current project file eMASS POA&M ....";
            this.ufteLoadPOAM.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadPOAM_EditorButtonClick);
            // 
            // chkboxMRUPOAM
            // 
            this.chkboxMRUPOAM.AutoSize = true;
            this.chkboxMRUPOAM.Location = new System.Drawing.Point(13, 87);
            this.chkboxMRUPOAM.Name = "chkboxMRUPOAM";
            this.chkboxMRUPOAM.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxMRUPOAM.Size = new System.Drawing.Size(355, 22);
            this.chkboxMRUPOAM.TabIndex = 62;
            this.chkboxMRUPOAM.Text = "Load most recently used eMASS POA&&M when application opens";
            this.chkboxMRUPOAM.UseVisualStyleBackColor = true;
            this.chkboxMRUPOAM.CheckedChanged += new System.EventHandler(this.chkboxMRUPOAM_CheckedChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ulblFiles);
            this.flowLayoutPanel2.Controls.Add(this.ultraLabel3);
            this.flowLayoutPanel2.Controls.Add(this.ufteLoadTestplan);
            this.flowLayoutPanel2.Controls.Add(this.ubtnNewTestplan);
            this.flowLayoutPanel2.Controls.Add(this.chkboxMRUtestplan);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 374);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(681, 144);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // ulblFiles
            // 
            this.flowLayoutPanel2.SetFlowBreak(this.ulblFiles, true);
            this.ulblFiles.Location = new System.Drawing.Point(8, 13);
            this.ulblFiles.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.ulblFiles.Name = "ulblFiles";
            this.ulblFiles.Size = new System.Drawing.Size(100, 23);
            this.ulblFiles.TabIndex = 62;
            this.ulblFiles.Text = "Files";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 54);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel3.Size = new System.Drawing.Size(148, 14);
            this.ultraLabel3.TabIndex = 59;
            this.ultraLabel3.Text = "Currently Loaded Testplan";
            this.flowLayoutPanel2.SetFlowBreak(this.ultraLabel3, true);
            // 
            // ufteLoadTestplan
            // 
            this.ufteLoadTestplan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.TextVAlignAsString = "Middle";
            this.ufteLoadTestplan.Appearance = appearance8;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            editorButton5.Appearance = appearance10;
            editorButton5.Key = "Browse";
            editorButton5.Text = "Browse";
            editorButton5.Width = 100;
            this.ufteLoadTestplan.ButtonsLeft.Add(editorButton5);
            appearance9.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance9.BorderColor = System.Drawing.Color.Red;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            dropDownEditorButton3.Appearance = appearance9;
            dropDownEditorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton3.Key = "ViewPrevious";
            dropDownEditorButton3.Width = 30;
            appearance15.FontData.BoldAsString = "True";
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            editorButton6.Appearance = appearance15;
            editorButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton6.Key = "Clear";
            editorButton6.Text = "X";
            editorButton6.Width = 30;
            this.ufteLoadTestplan.ButtonsRight.Add(dropDownEditorButton3);
            this.ufteLoadTestplan.ButtonsRight.Add(editorButton6);
            this.flowLayoutPanel2.SetFlowBreak(this.ufteLoadTestplan, true);
            this.ufteLoadTestplan.Location = new System.Drawing.Point(24, 76);
            this.ufteLoadTestplan.Margin = new System.Windows.Forms.Padding(19, 5, 4, 5);
            this.ufteLoadTestplan.MaximumSize = new System.Drawing.Size(1200, 48);
            this.ufteLoadTestplan.Name = "ufteLoadTestplan";
            this.ufteLoadTestplan.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadTestplan.Size = new System.Drawing.Size(600, 34);
            this.ufteLoadTestplan.TabIndex = 55;
            this.ufteLoadTestplan.Value = "Current project file testplan ....";
            this.ufteLoadTestplan.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadTestplan_EditorButtonClick);
            // 
            // ubtnNewTestplan
            // 
            this.ubtnNewTestplan.Location = new System.Drawing.Point(24, 118);
            this.ubtnNewTestplan.Margin = new System.Windows.Forms.Padding(19, 3, 3, 3);
            this.ubtnNewTestplan.Name = "ubtnNewTestplan";
            this.ubtnNewTestplan.Size = new System.Drawing.Size(75, 23);
            this.ubtnNewTestplan.TabIndex = 60;
            this.ubtnNewTestplan.Text = "New";
            this.ubtnNewTestplan.Click += new System.EventHandler(this.ubtnNewTestplan_Click);
            // 
            // chkboxMRUtestplan
            // 
            this.chkboxMRUtestplan.AutoSize = true;
            this.chkboxMRUtestplan.Location = new System.Drawing.Point(105, 118);
            this.chkboxMRUtestplan.Name = "chkboxMRUtestplan";
            this.chkboxMRUtestplan.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.chkboxMRUtestplan.Size = new System.Drawing.Size(316, 22);
            this.chkboxMRUtestplan.TabIndex = 61;
            this.chkboxMRUtestplan.Text = "Load most recently used testplan when application opens";
            this.chkboxMRUtestplan.UseVisualStyleBackColor = true;
            this.chkboxMRUtestplan.CheckedChanged += new System.EventHandler(this.chkboxMRUtestplan_CheckedChanged);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance30.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance30.FontData.Name = "Webdings";
            appearance30.TextHAlignAsString = "Center";
            appearance30.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance30;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(650, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 72;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ultraPanel2
            // 
            //
            // ultraPanel2.ClientArea
            //
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel9);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 205);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(681, 169);
            this.ultraPanel2.TabIndex = 71;
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
            this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter2.Location = new System.Drawing.Point(0, 136);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 88;
            this.ultraSplitter2.Size = new System.Drawing.Size(681, 6);
            this.ultraSplitter2.TabIndex = 2;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.ultraLabel1);
            this.flowLayoutPanel9.Controls.Add(this.ufteLoadFolder);
            this.flowLayoutPanel9.Controls.Add(this.ubtnUnloadAll);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 6);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Padding = new System.Windows.Forms.Padding(0, 20, 0, 10);
            this.flowLayoutPanel9.Size = new System.Drawing.Size(681, 130);
            this.flowLayoutPanel9.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel9.SetFlowBreak(this.ultraLabel1, true);
            this.ultraLabel1.Location = new System.Drawing.Point(3, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(322, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Load all files from a folder using options below or drag and drop";
            // 
            // ufteLoadFolder
            // 
            appearance11.TextVAlignAsString = "Middle";
            this.ufteLoadFolder.Appearance = appearance11;
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            editorButton7.Appearance = appearance12;
            editorButton7.Key = "Browse";
            editorButton7.Text = "Browse";
            editorButton7.Width = 100;
            this.ufteLoadFolder.ButtonsLeft.Add(editorButton7);
            appearance21.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance21.BorderColor = System.Drawing.Color.Red;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            dropDownEditorButton4.Appearance = appearance21;
            dropDownEditorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton4.Key = "ViewPrevious";
            dropDownEditorButton4.Width = 30;
            appearance16.FontData.BoldAsString = "True";
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            editorButton8.Appearance = appearance16;
            editorButton8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton8.Key = "Clear";
            editorButton8.Text = "X";
            editorButton8.Width = 30;
            this.ufteLoadFolder.ButtonsRight.Add(dropDownEditorButton4);
            this.ufteLoadFolder.ButtonsRight.Add(editorButton8);
            this.flowLayoutPanel9.SetFlowBreak(this.ufteLoadFolder, true);
            this.ufteLoadFolder.Location = new System.Drawing.Point(24, 45);
            this.ufteLoadFolder.Margin = new System.Windows.Forms.Padding(24, 5, 4, 5);
            this.ufteLoadFolder.MaximumSize = new System.Drawing.Size(1200, 48);
            this.ufteLoadFolder.Name = "ufteLoadFolder";
            this.ufteLoadFolder.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadFolder.Size = new System.Drawing.Size(600, 34);
            this.ufteLoadFolder.TabIndex = 66;
            this.ufteLoadFolder.Value = "Click Browse to load all files in a folder ....";
            this.ufteLoadFolder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadFolder_EditorButtonClick);
            // 
            // ubtnUnloadAll
            // 
            this.ubtnUnloadAll.Location = new System.Drawing.Point(24, 94);
            this.ubtnUnloadAll.Margin = new System.Windows.Forms.Padding(24, 10, 3, 3);
            this.ubtnUnloadAll.Name = "ubtnUnloadAll";
            this.ubtnUnloadAll.Padding = new System.Drawing.Size(10, 0);
            this.ubtnUnloadAll.Size = new System.Drawing.Size(118, 23);
            this.ubtnUnloadAll.TabIndex = 65;
            this.ubtnUnloadAll.Text = "Unload All Files";
            this.ubtnUnloadAll.Click += new System.EventHandler(this.ubtnUnloadAll_Click);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 88;
            this.ultraSplitter1.Size = new System.Drawing.Size(681, 6);
            this.ultraSplitter1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.chkboxUseProjectFile);
            this.flowLayoutPanel1.Controls.Add(this.ulblProjectFile);
            this.flowLayoutPanel1.Controls.Add(this.ufteProjectFile);
            this.flowLayoutPanel1.Controls.Add(this.ubtnNewProject);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoadMRU);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 20, 0, 20);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(681, 171);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // chkboxUseProjectFile
            // 
            this.chkboxUseProjectFile.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chkboxUseProjectFile, true);
            this.chkboxUseProjectFile.Location = new System.Drawing.Point(13, 23);
            this.chkboxUseProjectFile.Name = "chkboxUseProjectFile";
            this.chkboxUseProjectFile.Size = new System.Drawing.Size(264, 17);
            this.chkboxUseProjectFile.TabIndex = 59;
            this.chkboxUseProjectFile.Text = "Use project file for managing files loaded (Optional)";
            this.chkboxUseProjectFile.UseVisualStyleBackColor = true;
            this.chkboxUseProjectFile.CheckedChanged += new System.EventHandler(this.chkboxUseProjectFile_CheckedChanged);
            // 
            // ulblProjectFile
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.ulblProjectFile, true);
            this.ulblProjectFile.Location = new System.Drawing.Point(13, 52);
            this.ulblProjectFile.Name = "ulblProjectFile";
            this.ulblProjectFile.Size = new System.Drawing.Size(234, 23);
            this.ulblProjectFile.TabIndex = 58;
            this.ulblProjectFile.Text = "Currently loaded project file";
            // 
            // ufteProjectFile
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.ufteProjectFile.Appearance = appearance17;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            editorButton9.Appearance = appearance18;
            editorButton9.Key = "Browse";
            editorButton9.Text = "Browse";
            editorButton9.Width = 100;
            this.ufteProjectFile.ButtonsLeft.Add(editorButton9);
            appearance19.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance19.BorderColor = System.Drawing.Color.Red;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            dropDownEditorButton5.Appearance = appearance19;
            dropDownEditorButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton5.Key = "ViewPrevious";
            dropDownEditorButton5.Width = 30;
            appearance20.FontData.BoldAsString = "True";
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            editorButton10.Appearance = appearance20;
            editorButton10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton10.Key = "Clear";
            editorButton10.Text = "X";
            editorButton10.Width = 30;
            this.ufteProjectFile.ButtonsRight.Add(dropDownEditorButton5);
            this.ufteProjectFile.ButtonsRight.Add(editorButton10);
            this.flowLayoutPanel1.SetFlowBreak(this.ufteProjectFile, true);
            this.ufteProjectFile.Location = new System.Drawing.Point(24, 83);
            this.ufteProjectFile.Margin = new System.Windows.Forms.Padding(14, 5, 4, 5);
            this.ufteProjectFile.MaximumSize = new System.Drawing.Size(1200, 48);
            this.ufteProjectFile.Name = "ufteProjectFile";
            this.ufteProjectFile.Padding = new System.Drawing.Size(1, 2);
            this.ufteProjectFile.Size = new System.Drawing.Size(600, 34);
            this.ufteProjectFile.TabIndex = 56;
            this.ufteProjectFile.Value = "Current project file ....";
            this.ufteProjectFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteProjectFile_EditorButtonClick);
            // 
            // ubtnNewProject
            // 
            this.ubtnNewProject.Location = new System.Drawing.Point(24, 125);
            this.ubtnNewProject.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.ubtnNewProject.Name = "ubtnNewProject";
            this.ubtnNewProject.Size = new System.Drawing.Size(75, 23);
            this.ubtnNewProject.TabIndex = 57;
            this.ubtnNewProject.Text = "New";
            this.ubtnNewProject.Click += new System.EventHandler(this.ubtnNewProject_Click);
            // 
            // chkboxLoadMRU
            // 
            this.chkboxLoadMRU.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chkboxLoadMRU, true);
            this.chkboxLoadMRU.Location = new System.Drawing.Point(105, 125);
            this.chkboxLoadMRU.Name = "chkboxLoadMRU";
            this.chkboxLoadMRU.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkboxLoadMRU.Size = new System.Drawing.Size(213, 17);
            this.chkboxLoadMRU.TabIndex = 60;
            this.chkboxLoadMRU.Text = "Load most recent project on startup";
            this.chkboxLoadMRU.UseVisualStyleBackColor = true;
            this.chkboxLoadMRU.CheckedChanged += new System.EventHandler(this.chkboxLoadMRU_CheckedChanged);
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(681, 34);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Organize and manage files";
            // 
            // ucFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucFiles";
            this.Size = new System.Drawing.Size(698, 658);
            this.Load += new System.EventHandler(this.ucFiles_Load);
            this.VisibleChanged += new System.EventHandler(this.ucFiles_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugAWSInspector)).EndInit();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).EndInit();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugNessusFiles)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRemediationPlanFiles)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
