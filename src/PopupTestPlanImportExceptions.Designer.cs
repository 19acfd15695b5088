namespace ZentaTia
{
    partial class PopupTestPlanImportExceptions
    {
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnImportSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportAll = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(8, 32);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(784, 410);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance36;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance35;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Highlight;
            appearance41.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance41;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance42;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance43.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance45;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 113);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 297);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportAll);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportExcel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 67);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ubtnImportSelected
            // 
            this.ubtnImportSelected.Location = new System.Drawing.Point(3, 3);
            this.ubtnImportSelected.Name = "ubtnImportSelected";
            this.ubtnImportSelected.Size = new System.Drawing.Size(81, 36);
            this.ubtnImportSelected.TabIndex = 0;
            this.ubtnImportSelected.Text = "Import Selected";
            this.ubtnImportSelected.Click += new System.EventHandler(this.ubtnImportSelected_Click);
            // 
            // ubtnImportAll
            // 
            this.ubtnImportAll.Location = new System.Drawing.Point(107, 3);
            this.ubtnImportAll.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ubtnImportAll.Name = "ubtnImportAll";
            this.ubtnImportAll.Size = new System.Drawing.Size(81, 36);
            this.ubtnImportAll.TabIndex = 1;
            this.ubtnImportAll.Text = "Import All";
            this.ubtnImportAll.Click += new System.EventHandler(this.ubtnImportAll_Click);
            // 
            // ubtnImportExcel
            // 
            this.ubtnImportExcel.Location = new System.Drawing.Point(221, 3);
            this.ubtnImportExcel.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ubtnImportExcel.Name = "ubtnImportExcel";
            this.ubtnImportExcel.Size = new System.Drawing.Size(81, 36);
            this.ubtnImportExcel.TabIndex = 2;
            this.ubtnImportExcel.Text = "Import Excel";
            this.ubtnImportExcel.Click += new System.EventHandler(this.ubtnImportExcel_Click);
            // 
            // ulblSub
            // 
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Location = new System.Drawing.Point(0, 23);
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Size = new System.Drawing.Size(784, 23);
            this.ulblSub.TabIndex = 1;
            this.ulblSub.Text = "ultraLabel1";
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(784, 23);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "ultraLabel1";
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left
            // 
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.Name = "_PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left";
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right
            // 
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.Name = "_PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right";
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top
            // 
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top.Name = "_PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top";
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.Name = "_PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom";
            this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // PopupTestPlanImportExceptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupTestPlanImportExceptions";
            this.Text = "PopupTestPlanImportExceptions";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnImportSelected;
        private Infragistics.Win.Misc.UltraButton ubtnImportAll;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestPlanImportExceptions_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraButton ubtnImportExcel;
    }
}
