using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace ZentaTia
{
    partial class PopupMatch : global::System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        private global::Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupMatch_UltraFormManager_Dock_Area_Left;
        private global::Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupMatch_UltraFormManager_Dock_Area_Right;
        private global::Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupMatch_UltraFormManager_Dock_Area_Top;
        private global::Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupMatch_UltraFormManager_Dock_Area_Bottom;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private global::Infragistics.Win.Misc.UltraLabel ulblTitle;
        private global::Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupMatch_Fill_Panel;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraGridExcelExporter ultraGridExcelExporter1;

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
            this.components = new global::System.ComponentModel.Container();
            global::Infragistics.Win.Appearance appearance1 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance17 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance18 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance19 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance20 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance21 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance22 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance23 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance24 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance25 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance15 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance30 = new global::Infragistics.Win.Appearance();
            this.ultraGrid1 = new global::Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulblTitle = new global::Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new global::Infragistics.Win.Misc.UltraButton();
            this.ultraFormManager1 = new global::Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupMatch_Fill_Panel = new global::Infragistics.Win.Misc.UltraPanel();
            this._PopupMatch_UltraFormManager_Dock_Area_Left = new global::Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupMatch_UltraFormManager_Dock_Area_Right = new global::Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupMatch_UltraFormManager_Dock_Area_Top = new global::Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom = new global::Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraGridFilterUIProvider1 = new global::Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupMatch_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupMatch_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = global::System.Drawing.SystemColors.Window;
            appearance1.BorderColor = global::System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = global::Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = global::System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = global::System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = global::System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = global::Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = global::System.Drawing.SystemColors.Window;
            appearance20.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = global::System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = global::Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = global::Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = global::System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = global::System.Drawing.Color.Silver;
            appearance23.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance23;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = global::Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = global::System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = global::Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = global::Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = global::System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = global::Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = global::Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = global::System.Drawing.SystemColors.Window;
            appearance15.BorderColor = global::System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = global::Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.ScrollBounds = global::Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = global::Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = global::Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new global::System.Drawing.Point(16, 72);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new global::System.Drawing.Size(480, 328);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Location = new global::System.Drawing.Point(16, 16);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new global::System.Drawing.Size(314, 14);
            this.ulblTitle.TabIndex = 16;
            this.ulblTitle.Text = "Any checks that were not matched by RuleID are listed below.";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.Image = global::ZentaTia.Properties.Resources.excel;
            appearance30.ImageHAlign = global::Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = global::Infragistics.Win.VAlign.Middle;
            this.ultraButton1.Appearance = appearance30;
            this.ultraButton1.ImageSize = new global::System.Drawing.Size(28, 28);
            this.ultraButton1.Location = new global::System.Drawing.Point(456, 38);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new global::System.Drawing.Size(36, 36);
            this.ultraButton1.TabIndex = 17;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            global::Infragistics.Win.Appearance appearance3 = new global::Infragistics.Win.Appearance();
            appearance3.BackGradientStyle = global::Infragistics.Win.GradientStyle.None;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance = appearance3;
            // 
            // PopupMatch_Fill_Panel
            // 
            // 
            // PopupMatch_Fill_Panel.ClientArea
            // 
            this.PopupMatch_Fill_Panel.ClientArea.Controls.Add(this.ulblTitle);
            this.PopupMatch_Fill_Panel.ClientArea.Controls.Add(this.ultraGrid1);
            this.PopupMatch_Fill_Panel.ClientArea.Controls.Add(this.ultraButton1);
            this.PopupMatch_Fill_Panel.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.PopupMatch_Fill_Panel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.PopupMatch_Fill_Panel.Location = new global::System.Drawing.Point(8, 32);
            this.PopupMatch_Fill_Panel.Name = "PopupMatch_Fill_Panel";
            this.PopupMatch_Fill_Panel.Size = new global::System.Drawing.Size(509, 410);
            this.PopupMatch_Fill_Panel.TabIndex = 0;
            // 
            // _PopupMatch_UltraFormManager_Dock_Area_Left
            // 
            this._PopupMatch_UltraFormManager_Dock_Area_Left.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupMatch_UltraFormManager_Dock_Area_Left.BackColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupMatch_UltraFormManager_Dock_Area_Left.DockedPosition = global::Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupMatch_UltraFormManager_Dock_Area_Left.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._PopupMatch_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupMatch_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupMatch_UltraFormManager_Dock_Area_Left.Location = new global::System.Drawing.Point(0, 32);
            this._PopupMatch_UltraFormManager_Dock_Area_Left.Name = "_PopupMatch_UltraFormManager_Dock_Area_Left";
            this._PopupMatch_UltraFormManager_Dock_Area_Left.Size = new global::System.Drawing.Size(8, 410);
            // 
            // _PopupMatch_UltraFormManager_Dock_Area_Right
            // 
            this._PopupMatch_UltraFormManager_Dock_Area_Right.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupMatch_UltraFormManager_Dock_Area_Right.BackColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupMatch_UltraFormManager_Dock_Area_Right.DockedPosition = global::Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupMatch_UltraFormManager_Dock_Area_Right.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._PopupMatch_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupMatch_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupMatch_UltraFormManager_Dock_Area_Right.Location = new global::System.Drawing.Point(517, 32);
            this._PopupMatch_UltraFormManager_Dock_Area_Right.Name = "_PopupMatch_UltraFormManager_Dock_Area_Right";
            this._PopupMatch_UltraFormManager_Dock_Area_Right.Size = new global::System.Drawing.Size(8, 410);
            // 
            // _PopupMatch_UltraFormManager_Dock_Area_Top
            // 
            this._PopupMatch_UltraFormManager_Dock_Area_Top.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupMatch_UltraFormManager_Dock_Area_Top.BackColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupMatch_UltraFormManager_Dock_Area_Top.DockedPosition = global::Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupMatch_UltraFormManager_Dock_Area_Top.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._PopupMatch_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupMatch_UltraFormManager_Dock_Area_Top.Location = new global::System.Drawing.Point(0, 0);
            this._PopupMatch_UltraFormManager_Dock_Area_Top.Name = "_PopupMatch_UltraFormManager_Dock_Area_Top";
            this._PopupMatch_UltraFormManager_Dock_Area_Top.Size = new global::System.Drawing.Size(525, 32);
            // 
            // _PopupMatch_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.BackColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.DockedPosition = global::Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.Location = new global::System.Drawing.Point(0, 442);
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.Name = "_PopupMatch_UltraFormManager_Dock_Area_Bottom";
            this._PopupMatch_UltraFormManager_Dock_Area_Bottom.Size = new global::System.Drawing.Size(525, 8);
            // 
            // PopupMatch
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(525, 450);
            this.Controls.Add(this.PopupMatch_Fill_Panel);
            this.Controls.Add(this._PopupMatch_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupMatch_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupMatch_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupMatch_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupMatch";
            this.ShowIcon = false;
            this.Text = "Import Complete";
            this.Deactivate += new global::System.EventHandler(this.PopupMatch_Deactivate);
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupMatch_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupMatch_Fill_Panel.ClientArea.PerformLayout();
            this.PopupMatch_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
