using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl
    {
        private void InitializeComponentPart6()
        {
            //
            // ulblDateExported
            //
            this.ulblDateExported.TabIndex = 0;
            this.ulblDateExported.Text = "Date Exported:";

            //
            // ultraDropDown1
            //
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();

            appearance94.BackColor = SystemColors.Window;
            appearance94.BorderColor = SystemColors.InactiveCaption;
            ultraDropDown1.DisplayLayout.Appearance = appearance94;
            ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance95.BackColor = SystemColors.ActiveBorder;
            appearance95.BackColor2 = SystemColors.ControlDark;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance95.BorderColor = SystemColors.Window;
            ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance95;
            appearance96.ForeColor = SystemColors.GrayText;
            ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance96;
            ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance97.BackColor = SystemColors.ControlLightLight;
            appearance97.BackColor2 = SystemColors.Control;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance97.ForeColor = SystemColors.GrayText;
            ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance97;
            ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance98.BackColor = SystemColors.Window;
            appearance98.ForeColor = SystemColors.ControlText;
            ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance98;
            appearance99.BackColor = SystemColors.Highlight;
            appearance99.ForeColor = SystemColors.HighlightText;
            ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance99;
            ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance100.BackColor = SystemColors.Window;
            ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance100;
            appearance101.BorderColor = Color.Silver;
            appearance101.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance101;
            ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance102.BackColor = SystemColors.Control;
            appearance102.BackColor2 = SystemColors.ControlDark;
            appearance102.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance102.BorderColor = SystemColors.Window;
            ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance102;
            appearance103.TextHAlignAsString = "Left";
            ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance103;
            ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance104.BackColor = SystemColors.Window;
            appearance104.BorderColor = Color.Silver;
            ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance104;
            ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance105.BackColor = SystemColors.ControlLight;
            ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance105;
            ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ultraDropDown1.Location = new System.Drawing.Point(400, 688);
            ultraDropDown1.Name = "ultraDropDown1";
            ultraDropDown1.Size = new Size(371, 37);
            ultraDropDown1.TabIndex = 25;
            ultraDropDown1.Text = "ultraDropDown1";
            ultraDropDown1.Visible = false;

            // 
            // ucPOAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucPOAM";
            this.Size = new System.Drawing.Size(943, 728);
            this.Load += new System.EventHandler(this.ucPOAM_Load);
            this.VisibleChanged += new System.EventHandler(this.ucPOAM_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ugPOAM)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboPOAMtemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ultraExpandableGroupBox4.PerformLayout();
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel4)).EndInit();
            this.ultraGridBagLayoutPanel4.ResumeLayout(false);
            this.ultraGridBagLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteIDSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSeverityCheckType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkePlanMitigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteRecommendation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteThreatDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteClassification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePredisposing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkeAddComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkeAddDetails)).EndInit();
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBox3.PerformLayout();
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel3)).EndInit();
            this.ultraGridBagLayoutPanel3.ResumeLayout(false);
            this.ultraGridBagLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualVeryHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactVeryHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceVeryHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevVeryHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatIII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatIII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatIII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatIII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatI)).EndInit();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel2)).EndInit();
            this.ultraGridBagLayoutPanel2.ResumeLayout(false);
            this.ultraGridBagLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCompDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateVeryHighDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateVeryHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateVeryHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIIIDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateAllDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIIDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValPOCemail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValPOCphone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValPOClastname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValPOCfirstname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatIII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMilestoneDatesSev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDatesSev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValResources)).EndInit();
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBox1.PerformLayout();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ultraGridBagLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteExportedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSecCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteOMBprojID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCemail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCphone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSystemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDoDReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSystemProj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDoDComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateExported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
