namespace ZentaTia
{
    partial class PopupeMASSTRAPOfflineAddSLCM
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

        #region Windows Form Designer generated code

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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.PopupeMASSTRAPOffline_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnAddSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddAll = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteLoadSLCM = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.SuspendLayout();
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupeMASSTRAPOffline_Fill_Panel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 133);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 277);
            this.ultraGrid1.TabIndex = 49;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top
            // 
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.Name = "_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top";
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.Name = "_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom";
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left
            // 
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.Name = "_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left";
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right
            // 
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.Name = "_PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right";
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 410);
            // 
            // PopupeMASSTRAPOfflineAddAP_Fill_Panel
            // 
            // 
            // PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea
            // 
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Controls.Add(this.PopupeMASSTRAPOffline_Fill_Panel);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.Name = "PopupeMASSTRAPOfflineAddAP_Fill_Panel";
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.Size = new System.Drawing.Size(784, 410);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.TabIndex = 5;
            // 
            // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top
            // 
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top";
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
            // 
            // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 410);
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom";
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            // 
            // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left
            // 
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left";
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(0, 410);
            // 
            // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right
            // 
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right";
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(0, 410);
            // 
            // PopupeMASSTRAPOffline_Fill_Panel
            // 
            // 
            // PopupeMASSTRAPOffline_Fill_Panel.ClientArea
            // 
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(this.ultraGrid1);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel1);
            this.PopupeMASSTRAPOffline_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupeMASSTRAPOffline_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupeMASSTRAPOffline_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.PopupeMASSTRAPOffline_Fill_Panel.Name = "PopupeMASSTRAPOffline_Fill_Panel";
            this.PopupeMASSTRAPOffline_Fill_Panel.Size = new System.Drawing.Size(784, 410);
            this.PopupeMASSTRAPOffline_Fill_Panel.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 84);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 49);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ubtnAddSelected
            // 
            this.ubtnAddSelected.Location = new System.Drawing.Point(13, 13);
            this.ubtnAddSelected.Name = "ubtnAddSelected";
            this.ubtnAddSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddSelected.TabIndex = 0;
            this.ubtnAddSelected.Text = "Add Selected";
            this.ubtnAddSelected.Click += new System.EventHandler(this.ubtnAddSelected_Click);
            // 
            // ubtnAddAll
            // 
            this.ubtnAddAll.Location = new System.Drawing.Point(94, 13);
            this.ubtnAddAll.Name = "ubtnAddAll";
            this.ubtnAddAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddAll.TabIndex = 1;
            this.ubtnAddAll.Text = "Add All";
            this.ubtnAddAll.Click += new System.EventHandler(this.ubtnAddAll_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ufteLoadSLCM);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(784, 61);
            this.flowLayoutPanel2.TabIndex = 50;
            // 
            // ufteLoadSLCM
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.ufteLoadSLCM.Appearance = appearance13;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance14;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteLoadSLCM.ButtonsLeft.Add(editorButton1);
            appearance15.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance15.BorderColor = System.Drawing.Color.Red;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance15;
            dropDownEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            appearance16.FontData.BoldAsString = "True";
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance16;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton2.Key = "Clear";
            editorButton2.Text = "X";
            editorButton2.Width = 30;
            this.ufteLoadSLCM.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteLoadSLCM.ButtonsRight.Add(editorButton2);
            this.ufteLoadSLCM.Location = new System.Drawing.Point(4, 15);
            this.ufteLoadSLCM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteLoadSLCM.Name = "ufteLoadSLCM";
            this.ufteLoadSLCM.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadSLCM.Size = new System.Drawing.Size(763, 31);
            this.ufteLoadSLCM.TabIndex = 55;
            this.ufteLoadSLCM.Value = "Load an eMASS SLCM ....";
            this.ufteLoadSLCM.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadSLCM_EditorButtonClick);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(784, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";
            // 
            // PopupeMASSTRAPOfflineAddSLCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.PopupeMASSTRAPOfflineAddAP_Fill_Panel);
            this.Controls.Add(this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupeMASSTRAPOfflineAddSLCM";
            this.ShowIcon = false;
            this.Text = "Add SLCM Information";
            this.Load += new System.EventHandler(this.PopupeMASSTRAPOfflineAddSLCM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ResumeLayout(false);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.PerformLayout();
            this.PopupeMASSTRAPOffline_Fill_Panel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupeMASSTRAPOfflineAddAP_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.Misc.UltraPanel PopupeMASSTRAPOffline_Fill_Panel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnAddSelected;
        private Infragistics.Win.Misc.UltraButton ubtnAddAll;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadSLCM;
    }
}
