using System;

namespace ZentaTia
{
    partial class uceMASSUploadCKL
    {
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ulblLoadCKLs = new Infragistics.Win.Misc.UltraLabel();
            this.ubntLoadCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadCKLFolder = new Infragistics.Win.Misc.UltraButton();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnImportbtn = new Infragistics.Win.Misc.UltraButton();
            this.chkboxSetCoordinate = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxAutoImport = new System.Windows.Forms.CheckBox();
            this.chkboxNextItem = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnUpload = new Infragistics.Win.Misc.UltraButton();
            this.ubtnStop = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtboxUploadURL = new System.Windows.Forms.TextBox();
            this.ubtnLogin = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ulbleMASSurl = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTabControl1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(836, 728);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(422, 135);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(414, 593);
            this.ultraTabControl1.TabIndex = 6;
            this.ultraTabControl1.TabClosed += new Infragistics.Win.UltraWinTabControl.TabClosedEventHandler(this.ultraTabControl1_TabClosed);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(410, 570);
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(416, 135);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 593);
            this.ultraSplitter2.TabIndex = 8;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ugCKLs);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 135);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(416, 593);
            this.ultraPanel3.TabIndex = 7;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Location = new System.Drawing.Point(56, 264);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(312, 23);
            this.ultraProgressBar1.TabIndex = 5;
            this.ultraProgressBar1.Text = "[Formatted]";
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
            this.ugCKLs.Location = new System.Drawing.Point(0, 72);
            this.ugCKLs.Name = "ugCKLs";
            this.ugCKLs.Size = new System.Drawing.Size(416, 521);
            this.ugCKLs.TabIndex = 2;
            this.ugCKLs.Text = "ultraGrid1";
            this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
            this.ugCKLs.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugCKLs_ClickCellButton);
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ulblLoadCKLs);
            this.ultraPanel4.ClientArea.Controls.Add(this.ubntLoadCKLs);
            this.ultraPanel4.ClientArea.Controls.Add(this.ubtnLoadCKLFolder);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(416, 72);
            this.ultraPanel4.TabIndex = 0;
            // 
            // ulblLoadCKLs
            // 
            this.ulblLoadCKLs.AutoSize = true;
            this.ulblLoadCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblLoadCKLs.Location = new System.Drawing.Point(0, 0);
            this.ulblLoadCKLs.Name = "ulblLoadCKLs";
            this.ulblLoadCKLs.Padding = new System.Drawing.Size(10, 0);
            this.ulblLoadCKLs.Size = new System.Drawing.Size(416, 14);
            this.ulblLoadCKLs.TabIndex = 1;
            this.ulblLoadCKLs.Text = "Load one or more CKLs";
            // 
            // ubntLoadCKLs
            // 
            this.ubntLoadCKLs.Location = new System.Drawing.Point(8, 32);
            this.ubntLoadCKLs.Name = "ubntLoadCKLs";
            this.ubntLoadCKLs.Size = new System.Drawing.Size(75, 32);
            this.ubntLoadCKLs.TabIndex = 0;
            this.ubntLoadCKLs.Text = "Load CKLs/CKLBs";
            this.ubntLoadCKLs.Click += new System.EventHandler(this.ubntLoadCKLs_Click);
            // 
            // ubtnLoadCKLFolder
            // 
            this.ubtnLoadCKLFolder.Location = new System.Drawing.Point(112, 32);
            this.ubtnLoadCKLFolder.Name = "ubtnLoadCKLFolder";
            this.ubtnLoadCKLFolder.Size = new System.Drawing.Size(136, 32);
            this.ubtnLoadCKLFolder.TabIndex = 1;
            this.ubtnLoadCKLFolder.Text = "Load CKLs/CKLBs from folder";
            this.ubtnLoadCKLFolder.Click += new System.EventHandler(this.ubtnLoadCKLFolder_Click);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 129);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 100;
            this.ultraSplitter1.Size = new System.Drawing.Size(836, 6);
            this.ultraSplitter1.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulbleMASSurl);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(836, 129);
            this.ultraPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnImportbtn);
            this.flowLayoutPanel4.Controls.Add(this.chkboxSetCoordinate);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(711, 23);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(120, 106);
            this.flowLayoutPanel4.TabIndex = 25;
            // 
            // ubtnImportbtn
            // 
            this.ubtnImportbtn.Location = new System.Drawing.Point(13, 3);
            this.ubtnImportbtn.Name = "ubtnImportbtn";
            this.ubtnImportbtn.Size = new System.Drawing.Size(104, 32);
            this.ubtnImportbtn.TabIndex = 4;
            this.ubtnImportbtn.Text = "Import Button";
            this.ubtnImportbtn.Click += new System.EventHandler(this.ubtnImportbtn_Click);
            // 
            // chkboxSetCoordinate
            // 
            this.chkboxSetCoordinate.AutoSize = true;
            this.chkboxSetCoordinate.Location = new System.Drawing.Point(13, 41);
            this.chkboxSetCoordinate.Name = "chkboxSetCoordinate";
            this.chkboxSetCoordinate.Size = new System.Drawing.Size(101, 17);
            this.chkboxSetCoordinate.TabIndex = 5;
            this.chkboxSetCoordinate.Text = "Set Coordinates";
            this.chkboxSetCoordinate.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.chkboxAutoImport);
            this.flowLayoutPanel3.Controls.Add(this.chkboxNextItem);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(570, 23);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(141, 106);
            this.flowLayoutPanel3.TabIndex = 24;
            // 
            // chkboxAutoImport
            // 
            this.chkboxAutoImport.AutoSize = true;
            this.flowLayoutPanel3.SetFlowBreak(this.chkboxAutoImport, true);
            this.chkboxAutoImport.Location = new System.Drawing.Point(13, 3);
            this.chkboxAutoImport.Name = "chkboxAutoImport";
            this.chkboxAutoImport.Size = new System.Drawing.Size(119, 17);
            this.chkboxAutoImport.TabIndex = 7;
            this.chkboxAutoImport.Text = "Automatically import";
            this.chkboxAutoImport.UseVisualStyleBackColor = true;
            // 
            // chkboxNextItem
            // 
            this.chkboxNextItem.AutoSize = true;
            this.chkboxNextItem.Location = new System.Drawing.Point(13, 26);
            this.chkboxNextItem.Name = "chkboxNextItem";
            this.chkboxNextItem.Size = new System.Drawing.Size(125, 17);
            this.chkboxNextItem.TabIndex = 8;
            this.chkboxNextItem.Text = "Continue to next item";
            this.chkboxNextItem.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnUpload);
            this.flowLayoutPanel2.Controls.Add(this.ubtnStop);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(466, 23);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(104, 106);
            this.flowLayoutPanel2.TabIndex = 23;
            // 
            // ubtnUpload
            // 
            this.flowLayoutPanel2.SetFlowBreak(this.ubtnUpload, true);
            this.ubtnUpload.Location = new System.Drawing.Point(13, 3);
            this.ubtnUpload.Name = "ubtnUpload";
            this.ubtnUpload.Size = new System.Drawing.Size(88, 32);
            this.ubtnUpload.TabIndex = 2;
            this.ubtnUpload.Text = "Upload";
            this.ubtnUpload.Click += new System.EventHandler(this.ubtnUpload_Click);
            // 
            // ubtnStop
            // 
            appearance13.BackColor = System.Drawing.Color.Red;
            appearance13.ForeColor = System.Drawing.Color.White;
            this.ubtnStop.Appearance = appearance13;
            this.ubtnStop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnStop.Location = new System.Drawing.Point(20, 58);
            this.ubtnStop.Margin = new System.Windows.Forms.Padding(10, 20, 3, 3);
            this.ubtnStop.Name = "ubtnStop";
            this.ubtnStop.Size = new System.Drawing.Size(63, 32);
            this.ubtnStop.TabIndex = 9;
            this.ubtnStop.Text = "STOP";
            this.ubtnStop.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnStop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnStop.Click += new System.EventHandler(this.ubtnStop_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.txtboxUploadURL);
            this.flowLayoutPanel1.Controls.Add(this.ubtnLogin);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(466, 106);
            this.flowLayoutPanel1.TabIndex = 22;
            // 
            // txtboxUploadURL
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.txtboxUploadURL, true);
            this.txtboxUploadURL.Location = new System.Drawing.Point(10, 10);
            this.txtboxUploadURL.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.txtboxUploadURL.Name = "txtboxUploadURL";
            this.txtboxUploadURL.Size = new System.Drawing.Size(453, 20);
            this.txtboxUploadURL.TabIndex = 3;
            this.txtboxUploadURL.TextChanged += new System.EventHandler(this.txtboxUploadURL_TextChanged);
            // 
            // ubtnLogin
            // 
            this.ubtnLogin.Location = new System.Drawing.Point(10, 43);
            this.ubtnLogin.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.ubtnLogin.Name = "ubtnLogin";
            this.ubtnLogin.Size = new System.Drawing.Size(96, 32);
            this.ubtnLogin.TabIndex = 5;
            this.ubtnLogin.Text = "Login to eMASS";
            this.ubtnLogin.Click += new System.EventHandler(this.ubtnLogin_Click);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance17.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance17.FontData.Name = "Webdings";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance17;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(801, 0);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 21;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ulbleMASSurl
            // 
            this.ulbleMASSurl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulbleMASSurl.Location = new System.Drawing.Point(0, 0);
            this.ulbleMASSurl.Name = "ulbleMASSurl";
            this.ulbleMASSurl.Padding = new System.Drawing.Size(10, 0);
            this.ulbleMASSurl.Size = new System.Drawing.Size(836, 23);
            this.ulbleMASSurl.TabIndex = 6;
            this.ulbleMASSurl.Text = "URL for eMASS CKL/CKLB uploads";
            // 
            // uceMASSUploadCKL
            // 
            this.Controls.Add(this.ultraPanel1);
            this.Name = "uceMASSUploadCKL";
            this.Size = new System.Drawing.Size(836, 728);
            this.Load += new System.EventHandler(this.uceMASSUploadCKL_Load);
            this.VisibleChanged += new System.EventHandler(this.uceMASSUploadCKL_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnLoadCKLFolder;
        private Infragistics.Win.Misc.UltraButton ubntLoadCKLs;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraButton ubtnUpload;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.TextBox txtboxUploadURL;
        private Infragistics.Win.Misc.UltraButton ubtnImportbtn;
        private Infragistics.Win.Misc.UltraButton ubtnLogin;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblLoadCKLs;
        private Infragistics.Win.Misc.UltraLabel ulbleMASSurl;
        private System.Windows.Forms.CheckBox chkboxAutoImport;
        private System.Windows.Forms.CheckBox chkboxNextItem;
        private Infragistics.Win.Misc.UltraButton ubtnStop;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        private readonly System.Data.DataTable dtCKLs = new System.Data.DataTable();
        private System.Windows.Forms.CheckBox chkboxSetCoordinate;
    }
}
