namespace ZentaTia {
	partial class ucDuplicateCKL {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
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
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.ulblSelectCKL = new Infragistics.Win.Misc.UltraLabel();
			this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
			this.ulblCKLs = new Infragistics.Win.Misc.UltraLabel();
			this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ugHostInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.ubtnLoadExcel = new Infragistics.Win.Misc.UltraButton();
			this.ubtnLoadCSV = new Infragistics.Win.Misc.UltraButton();
			this.ubtnLoadTestplan = new Infragistics.Win.Misc.UltraButton();
			this.ubtnRemoveAll = new Infragistics.Win.Misc.UltraButton();
			this.ulblHostInfoDesc = new Infragistics.Win.Misc.UltraLabel();
			this.ulblHostInfo = new Infragistics.Win.Misc.UltraLabel();
			this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.ubtnDuplicateCKL = new Infragistics.Win.Misc.UltraButton();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.ufteDuplicateCKLpath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
			this.ulblSavePath = new Infragistics.Win.Misc.UltraLabel();
			this.chkboxSaveOrig = new System.Windows.Forms.CheckBox();
			this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
			this.flowLayoutPanel2.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugHostInfo)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter2);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(880, 736);
			this.ultraPanel1.TabIndex = 0;
			// 
			// ultraProgressBar1
			// 
			this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ultraProgressBar1.Location = new System.Drawing.Point(270, 438);
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.Size = new System.Drawing.Size(360, 32);
			this.ultraProgressBar1.TabIndex = 7;
			this.ultraProgressBar1.Text = "[Formatted]";
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.ugCKLs);
			this.ultraPanel4.ClientArea.Controls.Add(this.flowLayoutPanel2);
			this.ultraPanel4.ClientArea.Controls.Add(this.ulblCKLs);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel4.Location = new System.Drawing.Point(454, 198);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(426, 538);
			this.ultraPanel4.TabIndex = 3;
			// 
			// ugCKLs
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugCKLs.DisplayLayout.Appearance = appearance1;
			this.ugCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ugCKLs.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.ugCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.ugCKLs.DisplayLayout.MaxColScrollRegions = 1;
			this.ugCKLs.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.ugCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.ugCKLs.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugCKLs.DisplayLayout.Override.CellAppearance = appearance8;
			this.ugCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugCKLs.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.ugCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.ugCKLs.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.ugCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.ugCKLs.DisplayLayout.Override.RowAppearance = appearance11;
			this.ugCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ugCKLs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ugCKLs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugCKLs.Location = new System.Drawing.Point(0, 84);
			this.ugCKLs.Name = "ugCKLs";
			this.ugCKLs.Size = new System.Drawing.Size(426, 454);
			this.ugCKLs.TabIndex = 8;
			this.ugCKLs.Text = "ultraGrid1";
			this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
			this.ugCKLs.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugCKLs_AfterSortChange);
			this.ugCKLs.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugCKLs_AfterColPosChanged);
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoSize = true;
			this.flowLayoutPanel2.Controls.Add(this.ulblSelectCKL);
			this.flowLayoutPanel2.Controls.Add(this.ufteFilter);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 14);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.flowLayoutPanel2.Size = new System.Drawing.Size(426, 70);
			this.flowLayoutPanel2.TabIndex = 2;
			// 
			// ulblSelectCKL
			// 
			this.ulblSelectCKL.AutoSize = true;
			this.ulblSelectCKL.Location = new System.Drawing.Point(3, 3);
			this.ulblSelectCKL.Name = "ulblSelectCKL";
			this.ulblSelectCKL.Padding = new System.Drawing.Size(10, 0);
			this.ulblSelectCKL.Size = new System.Drawing.Size(216, 14);
			this.ulblSelectCKL.TabIndex = 56;
			this.ulblSelectCKL.Text = "Select a CKL/CKLB below to duplicate";
			// 
			// ufteFilter
			// 
			appearance13.TextVAlignAsString = "Middle";
			this.ufteFilter.Appearance = appearance13;
			appearance14.FontData.BoldAsString = "True";
			appearance14.TextHAlignAsString = "Center";
			appearance14.TextVAlignAsString = "Middle";
			editorButton1.Appearance = appearance14;
			editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			editorButton1.Text = "X";
			editorButton1.Width = 30;
			this.ufteFilter.ButtonsRight.Add(editorButton1);
			this.ufteFilter.Dock = System.Windows.Forms.DockStyle.Left;
			this.ufteFilter.Location = new System.Drawing.Point(10, 28);
			this.ufteFilter.Margin = new System.Windows.Forms.Padding(10, 8, 0, 3);
			this.ufteFilter.MinimumSize = new System.Drawing.Size(0, 34);
			this.ufteFilter.Name = "ufteFilter";
			this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
			this.ufteFilter.Size = new System.Drawing.Size(400, 34);
			this.ufteFilter.TabIndex = 55;
			this.ufteFilter.Value = "Type here to filter ...";
			this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
			this.ufteFilter.TextChanged += new System.EventHandler(this.ufteFilter_TextChanged);
			this.ufteFilter.Click += new System.EventHandler(this.ufteFilter_Click);
			this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
			// 
			// ulblCKLs
			// 
			this.ulblCKLs.AutoSize = true;
			this.ulblCKLs.Dock = System.Windows.Forms.DockStyle.Top;
			this.ulblCKLs.Location = new System.Drawing.Point(0, 0);
			this.ulblCKLs.Name = "ulblCKLs";
			this.ulblCKLs.Size = new System.Drawing.Size(426, 14);
			this.ulblCKLs.TabIndex = 0;
			this.ulblCKLs.Text = "CKLs/CKLBs";
			// 
			// ultraSplitter1
			// 
			this.ultraSplitter1.Location = new System.Drawing.Point(448, 198);
			this.ultraSplitter1.Name = "ultraSplitter1";
			this.ultraSplitter1.RestoreExtent = 0;
			this.ultraSplitter1.Size = new System.Drawing.Size(6, 538);
			this.ultraSplitter1.TabIndex = 2;
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ugHostInfo);
			this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel1);
			this.ultraPanel3.ClientArea.Controls.Add(this.ulblHostInfoDesc);
			this.ultraPanel3.ClientArea.Controls.Add(this.ulblHostInfo);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 198);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(448, 538);
			this.ultraPanel3.TabIndex = 1;
			// 
			// ugHostInfo
			// 
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugHostInfo.DisplayLayout.Appearance = appearance15;
			this.ugHostInfo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugHostInfo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance16.BorderColor = System.Drawing.SystemColors.Window;
			this.ugHostInfo.DisplayLayout.GroupByBox.Appearance = appearance16;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugHostInfo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
			this.ugHostInfo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance18.BackColor2 = System.Drawing.SystemColors.Control;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugHostInfo.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
			this.ugHostInfo.DisplayLayout.MaxColScrollRegions = 1;
			this.ugHostInfo.DisplayLayout.MaxRowScrollRegions = 1;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugHostInfo.DisplayLayout.Override.ActiveCellAppearance = appearance19;
			appearance20.BackColor = System.Drawing.SystemColors.Highlight;
			appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugHostInfo.DisplayLayout.Override.ActiveRowAppearance = appearance20;
			this.ugHostInfo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.ugHostInfo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugHostInfo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance21.BackColor = System.Drawing.SystemColors.Window;
			this.ugHostInfo.DisplayLayout.Override.CardAreaAppearance = appearance21;
			appearance22.BorderColor = System.Drawing.Color.Silver;
			appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugHostInfo.DisplayLayout.Override.CellAppearance = appearance22;
			this.ugHostInfo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugHostInfo.DisplayLayout.Override.CellPadding = 0;
			appearance23.BackColor = System.Drawing.SystemColors.Control;
			appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance23.BorderColor = System.Drawing.SystemColors.Window;
			this.ugHostInfo.DisplayLayout.Override.GroupByRowAppearance = appearance23;
			appearance24.TextHAlignAsString = "Left";
			this.ugHostInfo.DisplayLayout.Override.HeaderAppearance = appearance24;
			this.ugHostInfo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugHostInfo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance25.BackColor = System.Drawing.SystemColors.Window;
			appearance25.BorderColor = System.Drawing.Color.Silver;
			this.ugHostInfo.DisplayLayout.Override.RowAppearance = appearance25;
			this.ugHostInfo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugHostInfo.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
			this.ugHostInfo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugHostInfo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugHostInfo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ugHostInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugHostInfo.Location = new System.Drawing.Point(0, 68);
			this.ugHostInfo.Name = "ugHostInfo";
			this.ugHostInfo.Size = new System.Drawing.Size(448, 470);
			this.ugHostInfo.TabIndex = 3;
			this.ugHostInfo.Text = "ultraGrid1";
			this.ugHostInfo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugHostInfo_InitializeLayout);
			this.ugHostInfo.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugHostInfo_AfterRowInsert);
			this.ugHostInfo.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugHostInfo_AfterSortChange);
			this.ugHostInfo.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugHostInfo_AfterColPosChanged);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.Add(this.ubtnLoadExcel);
			this.flowLayoutPanel1.Controls.Add(this.ubtnLoadCSV);
			this.flowLayoutPanel1.Controls.Add(this.ubtnLoadTestplan);
			this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveAll);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 28);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(448, 40);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// ubtnLoadExcel
			// 
			this.ubtnLoadExcel.AutoSize = true;
			this.ubtnLoadExcel.Location = new System.Drawing.Point(13, 8);
			this.ubtnLoadExcel.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
			this.ubtnLoadExcel.Name = "ubtnLoadExcel";
			this.ubtnLoadExcel.Size = new System.Drawing.Size(70, 24);
			this.ubtnLoadExcel.TabIndex = 26;
			this.ubtnLoadExcel.Text = "Load Excel";
			this.ubtnLoadExcel.Click += new System.EventHandler(this.ubtnLoadExcel_Click);
			// 
			// ubtnLoadCSV
			// 
			this.ubtnLoadCSV.AutoSize = true;
			this.ubtnLoadCSV.Location = new System.Drawing.Point(98, 8);
			this.ubtnLoadCSV.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
			this.ubtnLoadCSV.Name = "ubtnLoadCSV";
			this.ubtnLoadCSV.Size = new System.Drawing.Size(66, 24);
			this.ubtnLoadCSV.TabIndex = 27;
			this.ubtnLoadCSV.Text = "Load CSV";
			this.ubtnLoadCSV.Click += new System.EventHandler(this.ubtnLoadCSV_Click);
			// 
			// ubtnLoadTestplan
			// 
			this.ubtnLoadTestplan.AutoSize = true;
			this.ubtnLoadTestplan.Location = new System.Drawing.Point(179, 8);
			this.ubtnLoadTestplan.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
			this.ubtnLoadTestplan.Name = "ubtnLoadTestplan";
			this.ubtnLoadTestplan.Size = new System.Drawing.Size(115, 24);
			this.ubtnLoadTestplan.TabIndex = 29;
			this.ubtnLoadTestplan.Text = "Load From Testplan";
			this.ubtnLoadTestplan.Click += new System.EventHandler(this.ubtnLoadTestplan_Click);
			// 
			// ubtnRemoveAll
			// 
			this.ubtnRemoveAll.AutoSize = true;
			this.ubtnRemoveAll.Location = new System.Drawing.Point(309, 8);
			this.ubtnRemoveAll.Name = "ubtnRemoveAll";
			this.ubtnRemoveAll.Size = new System.Drawing.Size(72, 24);
			this.ubtnRemoveAll.TabIndex = 28;
			this.ubtnRemoveAll.Text = "Remove All";
			this.ubtnRemoveAll.Click += new System.EventHandler(this.ubtnRemoveAll_Click);
			// 
			// ulblHostInfoDesc
			// 
			this.ulblHostInfoDesc.AutoSize = true;
			this.ulblHostInfoDesc.Dock = System.Windows.Forms.DockStyle.Top;
			this.ulblHostInfoDesc.Location = new System.Drawing.Point(0, 14);
			this.ulblHostInfoDesc.Name = "ulblHostInfoDesc";
			this.ulblHostInfoDesc.Padding = new System.Drawing.Size(10, 0);
			this.ulblHostInfoDesc.Size = new System.Drawing.Size(448, 14);
			this.ulblHostInfoDesc.TabIndex = 2;
			this.ulblHostInfoDesc.Text = "Load host information from Excel, CSV, Testplan, or by entering values below";
			// 
			// ulblHostInfo
			// 
			this.ulblHostInfo.AutoSize = true;
			this.ulblHostInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.ulblHostInfo.Location = new System.Drawing.Point(0, 0);
			this.ulblHostInfo.Name = "ulblHostInfo";
			this.ulblHostInfo.Size = new System.Drawing.Size(448, 14);
			this.ulblHostInfo.TabIndex = 0;
			this.ulblHostInfo.Text = "Host Information";
			// 
			// ultraSplitter2
			// 
			this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
			this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraSplitter2.Location = new System.Drawing.Point(0, 192);
			this.ultraSplitter2.Name = "ultraSplitter2";
			this.ultraSplitter2.RestoreExtent = 53;
			this.ultraSplitter2.Size = new System.Drawing.Size(880, 6);
			this.ultraSplitter2.TabIndex = 28;
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.AutoScroll = true;
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ubtnHelp);
			this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel4);
			this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel3);
			this.ultraPanel2.ClientArea.Controls.Add(this.ulblSavePath);
			this.ultraPanel2.ClientArea.Controls.Add(this.chkboxSaveOrig);
			this.ultraPanel2.ClientArea.Controls.Add(this.ulblTitle);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(880, 192);
			this.ultraPanel2.TabIndex = 0;
			// 
			// ubtnHelp
			// 
			this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance27.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance27.FontData.Name = "Webdings";
			appearance27.TextHAlignAsString = "Center";
			appearance27.TextVAlignAsString = "Middle";
			this.ubtnHelp.Appearance = appearance27;
			this.ubtnHelp.AutoSize = true;
			this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubtnHelp.Location = new System.Drawing.Point(845, 0);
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
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.AutoSize = true;
			this.flowLayoutPanel4.Controls.Add(this.ubtnDuplicateCKL);
			this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 115);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(20, 10, 0, 5);
			this.flowLayoutPanel4.Size = new System.Drawing.Size(880, 53);
			this.flowLayoutPanel4.TabIndex = 26;
			// 
			// ubtnDuplicateCKL
			// 
			this.ubtnDuplicateCKL.Location = new System.Drawing.Point(23, 13);
			this.ubtnDuplicateCKL.Name = "ubtnDuplicateCKL";
			this.ubtnDuplicateCKL.Size = new System.Drawing.Size(152, 32);
			this.ubtnDuplicateCKL.TabIndex = 25;
			this.ubtnDuplicateCKL.Text = "Duplicate CKLs/CKLBs";
			this.ubtnDuplicateCKL.Click += new System.EventHandler(this.ubtnDuplicateCKL_Click);
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.AutoSize = true;
			this.flowLayoutPanel3.Controls.Add(this.ufteDuplicateCKLpath);
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 75);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.flowLayoutPanel3.Size = new System.Drawing.Size(880, 40);
			this.flowLayoutPanel3.TabIndex = 24;
			this.flowLayoutPanel3.Resize += new System.EventHandler(this.flowLayoutPanel3_Resize);
			// 
			// ufteDuplicateCKLpath
			// 
			appearance28.TextVAlignAsString = "Middle";
			this.ufteDuplicateCKLpath.Appearance = appearance28;
			appearance29.TextHAlignAsString = "Center";
			appearance29.TextVAlignAsString = "Middle";
			editorButton2.Appearance = appearance29;
			editorButton2.Key = "Browse";
			editorButton2.Text = "Browse";
			editorButton2.Width = 100;
			this.ufteDuplicateCKLpath.ButtonsLeft.Add(editorButton2);
			appearance30.TextHAlignAsString = "Center";
			appearance30.TextVAlignAsString = "Middle";
			dropDownEditorButton1.Appearance = appearance30;
			dropDownEditorButton1.Key = "ViewPrevious";
			dropDownEditorButton1.Width = 30;
			this.ufteDuplicateCKLpath.ButtonsRight.Add(dropDownEditorButton1);
			this.ufteDuplicateCKLpath.Dock = System.Windows.Forms.DockStyle.Top;
			this.ufteDuplicateCKLpath.Location = new System.Drawing.Point(23, 3);
			this.ufteDuplicateCKLpath.MinimumSize = new System.Drawing.Size(397, 20);
			this.ufteDuplicateCKLpath.Name = "ufteDuplicateCKLpath";
			this.ufteDuplicateCKLpath.Padding = new System.Drawing.Size(1, 2);
			this.ufteDuplicateCKLpath.Size = new System.Drawing.Size(397, 34);
			this.ufteDuplicateCKLpath.TabIndex = 23;
			this.ufteDuplicateCKLpath.Value = "Save path for duplicate CKLs/CKLBs ...";
			this.ufteDuplicateCKLpath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteDuplicateCKLpath_EditorButtonClick);
			// 
			// ulblSavePath
			// 
			this.ulblSavePath.AutoSize = true;
			this.ulblSavePath.Dock = System.Windows.Forms.DockStyle.Top;
			this.ulblSavePath.Location = new System.Drawing.Point(0, 41);
			this.ulblSavePath.Name = "ulblSavePath";
			this.ulblSavePath.Padding = new System.Drawing.Size(15, 10);
			this.ulblSavePath.Size = new System.Drawing.Size(880, 34);
			this.ulblSavePath.TabIndex = 3;
			this.ulblSavePath.Text = "Save path for duplicate CKLs/CKLBs, if not saving in original path";
			// 
			// chkboxSaveOrig
			// 
			this.chkboxSaveOrig.AutoSize = true;
			this.chkboxSaveOrig.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkboxSaveOrig.Location = new System.Drawing.Point(0, 14);
			this.chkboxSaveOrig.Name = "chkboxSaveOrig";
			this.chkboxSaveOrig.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
			this.chkboxSaveOrig.Size = new System.Drawing.Size(880, 27);
			this.chkboxSaveOrig.TabIndex = 2;
			this.chkboxSaveOrig.Text = "Save duplicate CKLs/CKLBs in the same folder as original";
			this.chkboxSaveOrig.UseVisualStyleBackColor = true;
			this.chkboxSaveOrig.CheckedChanged += new System.EventHandler(this.chkboxSaveOrig_CheckedChanged);
			// 
			// ulblTitle
			// 
			this.ulblTitle.AutoSize = true;
			this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.ulblTitle.Location = new System.Drawing.Point(0, 0);
			this.ulblTitle.Name = "ulblTitle";
			this.ulblTitle.Size = new System.Drawing.Size(880, 14);
			this.ulblTitle.TabIndex = 0;
			this.ulblTitle.Text = "Provide host information to duplicate one or more CKLs/CKLBs";
			// 
			// ucDuplicateCKL
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.ultraPanel1);
			this.Name = "ucDuplicateCKL";
			this.Size = new System.Drawing.Size(880, 736);
			this.Load += new System.EventHandler(this.ucDuplicateCKL_Load);
			this.VisibleChanged += new System.EventHandler(this.ucDuplicateCKL_VisibleChanged);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ClientArea.PerformLayout();
			this.ultraPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ClientArea.PerformLayout();
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugHostInfo)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ClientArea.PerformLayout();
			this.ultraPanel2.ResumeLayout(false);
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel ulblTitle;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private Infragistics.Win.Misc.UltraLabel ulblCKLs;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private Infragistics.Win.Misc.UltraLabel ulblHostInfo;
		private Infragistics.Win.Misc.UltraLabel ulblSavePath;
		private System.Windows.Forms.CheckBox chkboxSaveOrig;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private Infragistics.Win.Misc.UltraButton ubtnDuplicateCKL;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteDuplicateCKLpath;
		private Infragistics.Win.Misc.UltraButton ubtnLoadExcel;
		private Infragistics.Win.Misc.UltraButton ubtnLoadCSV;
		private Infragistics.Win.Misc.UltraButton ubtnRemoveAll;
		private Infragistics.Win.Misc.UltraLabel ulblHostInfoDesc;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugHostInfo;
		private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
		private Infragistics.Win.Misc.UltraLabel ulblSelectCKL;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
		private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
		private Infragistics.Win.Misc.UltraButton ubtnHelp;
		private Infragistics.Win.Misc.UltraButton ubtnLoadTestplan;
	}
}
