using System.Drawing;

namespace ZentaTia
{
    partial class PopupFindReplace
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Field");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Field");
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupFindReplace_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnFind = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReplace = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReplaceAll = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFind = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxFind = new System.Windows.Forms.TextBox();
            this.ulblReplace = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxReplace = new System.Windows.Forms.TextBox();
            this.rtbFieldText = new System.Windows.Forms.RichTextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblField = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupFindReplace_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupFindReplace_Fill_Panel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // PopupFindReplace_Fill_Panel
            // 
            // 
            // PopupFindReplace_Fill_Panel.ClientArea
            // 
            this.PopupFindReplace_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.PopupFindReplace_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.PopupFindReplace_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.PopupFindReplace_Fill_Panel.ClientArea.Controls.Add(this.ulblTitle);
            this.PopupFindReplace_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupFindReplace_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupFindReplace_Fill_Panel.Location = new System.Drawing.Point(13, 59);
            this.PopupFindReplace_Fill_Panel.Margin = new System.Windows.Forms.Padding(6);
            this.PopupFindReplace_Fill_Panel.Name = "PopupFindReplace_Fill_Panel";
            this.PopupFindReplace_Fill_Panel.Size = new System.Drawing.Size(1574, 1053);
            this.PopupFindReplace_Fill_Panel.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.ubtnFind);
            this.flowLayoutPanel3.Controls.Add(this.ubtnReplace);
            this.flowLayoutPanel3.Controls.Add(this.ubtnReplaceAll);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(1202, 110);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(372, 943);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // ubtnFind
            // 
            this.ubtnFind.Location = new System.Drawing.Point(40, 38);
            this.ubtnFind.Margin = new System.Windows.Forms.Padding(40, 38, 6, 6);
            this.ubtnFind.Name = "ubtnFind";
            this.ubtnFind.Size = new System.Drawing.Size(150, 44);
            this.ubtnFind.TabIndex = 0;
            this.ubtnFind.Text = "Find";
            this.ubtnFind.Click += new System.EventHandler(this.ubtnFind_Click);
            // 
            // ubtnReplace
            // 
            this.ubtnReplace.Location = new System.Drawing.Point(40, 117);
            this.ubtnReplace.Margin = new System.Windows.Forms.Padding(40, 29, 6, 6);
            this.ubtnReplace.Name = "ubtnReplace";
            this.ubtnReplace.Size = new System.Drawing.Size(150, 44);
            this.ubtnReplace.TabIndex = 1;
            this.ubtnReplace.Text = "Replace";
            this.ubtnReplace.Click += new System.EventHandler(this.ubtnReplace_Click);
            // 
            // ubtnReplaceAll
            // 
            this.ubtnReplaceAll.Location = new System.Drawing.Point(40, 225);
            this.ubtnReplaceAll.Margin = new System.Windows.Forms.Padding(40, 58, 6, 6);
            this.ubtnReplaceAll.Name = "ubtnReplaceAll";
            this.ubtnReplaceAll.Size = new System.Drawing.Size(150, 44);
            this.ubtnReplaceAll.TabIndex = 2;
            this.ubtnReplaceAll.Text = "Replace All";
            this.ubtnReplaceAll.Click += new System.EventHandler(this.ubtnReplaceAll_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.Add(this.ulblFind);
            this.flowLayoutPanel2.Controls.Add(this.txtboxFind);
            this.flowLayoutPanel2.Controls.Add(this.ulblReplace);
            this.flowLayoutPanel2.Controls.Add(this.txtboxReplace);
            this.flowLayoutPanel2.Controls.Add(this.rtbFieldText);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 110);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1202, 943);
            this.flowLayoutPanel2.TabIndex = 2;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // ulblFind
            // 
            this.ulblFind.Location = new System.Drawing.Point(26, 38);
            this.ulblFind.Margin = new System.Windows.Forms.Padding(6, 38, 6, 6);
            this.ulblFind.Name = "ulblFind";
            this.ulblFind.Size = new System.Drawing.Size(200, 44);
            this.ulblFind.TabIndex = 0;
            this.ulblFind.Text = "Find what:";
            // 
            // txtboxFind
            // 
            this.txtboxFind.Location = new System.Drawing.Point(26, 94);
            this.txtboxFind.Margin = new System.Windows.Forms.Padding(6);
            this.txtboxFind.Name = "txtboxFind";
            this.txtboxFind.Size = new System.Drawing.Size(1108, 31);
            this.txtboxFind.TabIndex = 1;
            this.txtboxFind.Leave += new System.EventHandler(this.txtboxFind_Leave);
            // 
            // ulblReplace
            // 
            this.ulblReplace.Location = new System.Drawing.Point(26, 160);
            this.ulblReplace.Margin = new System.Windows.Forms.Padding(6, 29, 6, 6);
            this.ulblReplace.Name = "ulblReplace";
            this.ulblReplace.Size = new System.Drawing.Size(200, 44);
            this.ulblReplace.TabIndex = 2;
            this.ulblReplace.Text = "Replace with:";
            // 
            // txtboxReplace
            // 
            this.txtboxReplace.Location = new System.Drawing.Point(26, 216);
            this.txtboxReplace.Margin = new System.Windows.Forms.Padding(6);
            this.txtboxReplace.Name = "txtboxReplace";
            this.txtboxReplace.Size = new System.Drawing.Size(1108, 31);
            this.txtboxReplace.TabIndex = 3;
            // 
            // rtbFieldText
            // 
            this.rtbFieldText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbFieldText.Location = new System.Drawing.Point(26, 291);
            this.rtbFieldText.Margin = new System.Windows.Forms.Padding(6, 38, 6, 6);
            this.rtbFieldText.Name = "rtbFieldText";
            this.rtbFieldText.Size = new System.Drawing.Size(1108, 591);
            this.rtbFieldText.TabIndex = 4;
            this.rtbFieldText.Text = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblField);
            this.flowLayoutPanel1.Controls.Add(this.ultraCombo1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 44);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 19, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1574, 66);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ulblField
            // 
            this.ulblField.AutoSize = true;
            this.ulblField.Location = new System.Drawing.Point(26, 25);
            this.ulblField.Margin = new System.Windows.Forms.Padding(6);
            this.ulblField.Name = "ulblField";
            this.ulblField.Size = new System.Drawing.Size(357, 27);
            this.ulblField.TabIndex = 0;
            this.ulblField.Text = "Choose a Field to Find and Replace:";
            // 
            // ultraCombo1
            // 
            this.ultraCombo1.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraCombo1.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 200;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ultraCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraCombo1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraCombo1.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraCombo1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultraCombo1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraCombo1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraCombo1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraCombo1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraCombo1.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraCombo1.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraCombo1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraCombo1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCombo1.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraCombo1.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultraCombo1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraCombo1.DisplayLayout.Override.CellPadding = 0;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraCombo1.DisplayLayout.Override.GroupByRowAppearance = appearance2;
            appearance8.TextHAlignAsString = "Left";
            this.ultraCombo1.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultraCombo1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraCombo1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraCombo1.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraCombo1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraCombo1.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraCombo1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraCombo1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraCombo1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraCombo1.Location = new System.Drawing.Point(395, 25);
            this.ultraCombo1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraCombo1.Name = "ultraCombo1";
            this.ultraCombo1.Size = new System.Drawing.Size(400, 35);
            this.ultraCombo1.TabIndex = 1;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "Finding Details"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "Finding Comments"})});
            // 
            // ulblTitle
            // 
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(6);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(1574, 44);
            this.ulblTitle.TabIndex = 0;
            this.ulblTitle.Text = "Find and replace text in Finding Details, Comments, or Mitigations";
            // 
            // _PopupFindReplace_UltraFormManager_Dock_Area_Left
            // 
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 13;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 59);
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(6);
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.Name = "_PopupFindReplace_UltraFormManager_Dock_Area_Left";
            this._PopupFindReplace_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(13, 1053);
            // 
            // _PopupFindReplace_UltraFormManager_Dock_Area_Right
            // 
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 13;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1587, 59);
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(6);
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.Name = "_PopupFindReplace_UltraFormManager_Dock_Area_Right";
            this._PopupFindReplace_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(13, 1053);
            // 
            // _PopupFindReplace_UltraFormManager_Dock_Area_Top
            // 
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(6);
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.Name = "_PopupFindReplace_UltraFormManager_Dock_Area_Top";
            this._PopupFindReplace_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1600, 59);
            // 
            // _PopupFindReplace_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 13;
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 1112);
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(6);
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.Name = "_PopupFindReplace_UltraFormManager_Dock_Area_Bottom";
            this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1600, 13);
            // 
            // PopupFindReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1600, 1125);
            this.Controls.Add(this.PopupFindReplace_Fill_Panel);
            this.Controls.Add(this._PopupFindReplace_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupFindReplace_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupFindReplace_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupFindReplace_UltraFormManager_Dock_Area_Bottom);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PopupFindReplace";
            this.ShowIcon = false;
            this.Text = "PopupFindReplace";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupFindReplace_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupFindReplace_Fill_Panel.ClientArea.PerformLayout();
            this.PopupFindReplace_Fill_Panel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupFindReplace_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupFindReplace_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupFindReplace_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupFindReplace_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupFindReplace_UltraFormManager_Dock_Area_Bottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnFind;
        private Infragistics.Win.Misc.UltraButton ubtnReplace;
        private Infragistics.Win.Misc.UltraButton ubtnReplaceAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ulblFind;
        private System.Windows.Forms.TextBox txtboxFind;
        private Infragistics.Win.Misc.UltraLabel ulblReplace;
        private System.Windows.Forms.TextBox txtboxReplace;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblField;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private System.Windows.Forms.RichTextBox rtbFieldText;
    }
}
