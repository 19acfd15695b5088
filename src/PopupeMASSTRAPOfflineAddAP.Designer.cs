using System.ComponentModel;
using System.Windows.Forms;

namespace ZentaTia
{
    partial class PopupeMASSTRAPOfflineAddAP
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();

            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.PopupeMASSTRAPOffline_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxPreviousStatus = new System.Windows.Forms.CheckBox();
            this.chkboxPreviousTestResult = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnAddSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.chkboxExcludeInherited = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.SuspendLayout();
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupeMASSTRAPOffline_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // PopupeMASSTRAPOfflineAddAP_Fill_Panel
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
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.TabIndex = 0;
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
            PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(ultraGrid1);
            PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(flowLayoutPanel2);
            PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(flowLayoutPanel1);
            PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(ultraLabel1);
            PopupeMASSTRAPOffline_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            PopupeMASSTRAPOffline_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            PopupeMASSTRAPOffline_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            PopupeMASSTRAPOffline_Fill_Panel.Name = "PopupeMASSTRAPOffline_Fill_Panel";
            PopupeMASSTRAPOffline_Fill_Panel.Size = new System.Drawing.Size(784, 410);
            PopupeMASSTRAPOffline_Fill_Panel.TabIndex = 5;

            // 
            // ultraGrid1
            //
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance13;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance25.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance32;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 115);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 295);
            this.ultraGrid1.TabIndex = 49;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            // 
            // flowLayoutPanel2
            this.flowLayoutPanel2.Controls.Add(this.chkboxPreviousStatus);
            this.flowLayoutPanel2.Controls.Add(this.chkboxPreviousTestResult);
            this.flowLayoutPanel2.Controls.Add(this.chkboxExcludeInherited);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 72);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(784, 43);
            this.flowLayoutPanel2.TabIndex = 50;
            this.chkboxPreviousStatus.AutoSize = true;
            this.chkboxPreviousStatus.Location = new System.Drawing.Point(13, 13);
            this.chkboxPreviousStatus.Name = "chkboxPreviousStatus";
            this.chkboxPreviousStatus.Size = new System.Drawing.Size(169, 17);
            this.chkboxPreviousStatus.TabIndex = 2;
            this.chkboxPreviousStatus.Text = "Use Previous Status as Status";
            this.chkboxPreviousStatus.UseVisualStyleBackColor = true;
            this.chkboxPreviousStatus.CheckedChanged += new System.EventHandler(this.chkboxPreviousStatus_CheckedChanged);
            // 
            // chkboxPreviousTestResult
            this.chkboxPreviousTestResult.AutoSize = true;
            this.chkboxPreviousTestResult.Location = new System.Drawing.Point(188, 13);
            this.chkboxPreviousTestResult.Name = "chkboxPreviousTestResult";
            this.chkboxPreviousTestResult.Size = new System.Drawing.Size(197, 17);
            this.chkboxPreviousTestResult.TabIndex = 3;
            this.chkboxPreviousTestResult.Text = "Add Previous Test Result as Default";
            this.chkboxPreviousTestResult.UseVisualStyleBackColor = true;
            this.chkboxPreviousTestResult.CheckedChanged += new System.EventHandler(this.chkboxPreviousTestResult_CheckedChanged);

            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 49);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel1.Controls
            this.ubtnAddSelected.Location = new System.Drawing.Point(13, 13);
            this.ubtnAddSelected.Name = "ubtnAddSelected";
            this.ubtnAddSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddSelected.TabIndex = 0;
            this.ubtnAddSelected.Text = "Add Selected";
            this.ubtnAddSelected.Click += new System.EventHandler(this.ubtnAddSelected_Click);

            this.ubtnAddAll.Location = new System.Drawing.Point(94, 13);
            this.ubtnAddAll.Name = "ubtnAddAll";
            this.ubtnAddAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddAll.TabIndex = 1;
            this.ubtnAddAll.Text = "Add All";
            this.ubtnAddAll.Click += new System.EventHandler(this.ubtnAddAll_Click);

            // 
            // ultraLabel1
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(784, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";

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
            // chkboxExcludeInherited
            //
            this.chkboxExcludeInherited.AutoSize = true;
            this.chkboxExcludeInherited.Checked = true;
            this.chkboxExcludeInherited.CheckState = CheckState.Checked;
            this.chkboxExcludeInherited.Location = new System.Drawing.Point(390, 12);
            this.chkboxExcludeInherited.Margin = new System.Windows.Forms.Padding(2);
            this.chkboxExcludeInherited.Name = "chkboxExcludeInherited";
            this.chkboxExcludeInherited.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.chkboxExcludeInherited.Size = new System.Drawing.Size(169, 17);
            this.chkboxExcludeInherited.TabIndex = 48;
            this.chkboxExcludeInherited.Text = "Exclude Inherited Controls";
            this.chkboxExcludeInherited.UseVisualStyleBackColor = true;
            this.chkboxExcludeInherited.CheckedChanged += new System.EventHandler(this.chkboxExcludeInherited_CheckedChanged);
            // 
            // PopupeMASSTRAPOfflineAddAP
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.PopupeMASSTRAPOfflineAddAP_Fill_Panel);
            this.Controls.Add(this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupeMASSTRAPOfflineAddAP";
            this.ShowIcon = false;
            this.Text = "Add Assessment Procedures";
            this.Load += new System.EventHandler(this.PopupeMASSTRAPOfflineAddAP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupeMASSTRAPOfflineAddAP_Fill_Panel.ResumeLayout(false);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.PerformLayout();
            this.PopupeMASSTRAPOffline_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupeMASSTRAPOfflineAddAP_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOfflineAddAP_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.Misc.UltraPanel PopupeMASSTRAPOffline_Fill_Panel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private FlowLayoutPanel flowLayoutPanel2;
        private CheckBox chkboxPreviousStatus;
        private CheckBox chkboxPreviousTestResult;
        private FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnAddSelected;
        private Infragistics.Win.Misc.UltraButton ubtnAddAll;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private CheckBox chkboxExcludeInherited;
    }
}
