/*
 * Lays out designer controls in two grid-bag panels: threat, classification and predisposing
 * fields with their checkboxes, and a collapsed group box of risk-level combos. Each combo lists
 * the same five levels, and edits are reported through change handlers.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.Configuration.Attributes;
using DocumentFormat.OpenXml.Office2013.Excel;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.SpellChecker;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Microsoft.SqlServer.Server;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using Telerik.WinControls.UI;

namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl
    {
        /// <summary>
        /// Every combo binds ultraDataSource1, so changing its rows changes the choices in all of
        /// them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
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
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Level");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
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
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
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
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();

            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 0;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.chkboxControltoAP, gridBagConstraint1);
            this.chkboxControltoAP.Location = new System.Drawing.Point(10, 5);
            this.chkboxControltoAP.Margin = new System.Windows.Forms.Padding(20, 10, 10, 2);
            this.chkboxControltoAP.Name = "chkboxControltoAP";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.chkboxControltoAP, new System.Drawing.Size(236, 30));
            this.chkboxControltoAP.Size = new System.Drawing.Size(147, 17);
            this.chkboxControltoAP.TabIndex = 32;
            this.chkboxControltoAP.Text = "Use AP instead of Control";
            this.chkboxControltoAP.UseVisualStyleBackColor = true;
            this.chkboxControltoAP.CheckedChanged += new System.EventHandler(this.chkboxControltoAP_CheckedChanged);
            // 
            // utxteThreatDescription
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Bottom = 5;
            gridBagConstraint2.Insets.Top = 5;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 5;
            gridBagConstraint2.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxteThreatDescription, gridBagConstraint2);
            this.utxteThreatDescription.Location = new System.Drawing.Point(246, 181);
            this.utxteThreatDescription.Multiline = true;
            this.utxteThreatDescription.Name = "utxteThreatDescription";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxteThreatDescription, new System.Drawing.Size(681, 27));
            this.utxteThreatDescription.Size = new System.Drawing.Size(681, 27);
            this.utxteThreatDescription.TabIndex = 57;
            this.utxteThreatDescription.ValueChanged += new System.EventHandler(this.utxteThreatDescription_ValueChanged);
            // 
            // ulblThreatDescription
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulblThreatDescription.Appearance = appearance1;
            this.ulblThreatDescription.AutoSize = true;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 0;
            gridBagConstraint3.OriginY = 5;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblThreatDescription, gridBagConstraint3);
            this.ulblThreatDescription.Location = new System.Drawing.Point(10, 176);
            this.ulblThreatDescription.Name = "ulblThreatDescription";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblThreatDescription, new System.Drawing.Size(236, 37));
            this.ulblThreatDescription.Size = new System.Drawing.Size(100, 14);
            this.ulblThreatDescription.TabIndex = 55;
            this.ulblThreatDescription.Text = "Threat Description:";
            // 
            // ulblClassification
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulblClassification.Appearance = appearance2;
            this.ulblClassification.AutoSize = true;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 1;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblClassification, gridBagConstraint4);
            this.ulblClassification.Location = new System.Drawing.Point(10, 35);
            this.ulblClassification.Name = "ulblClassification";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblClassification, new System.Drawing.Size(236, 39));
            this.ulblClassification.Size = new System.Drawing.Size(118, 14);
            this.ulblClassification.TabIndex = 40;
            this.ulblClassification.Text = "Classification Marking:";
            // 
            // utxteClassification
            // 
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.OriginX = 1;
            gridBagConstraint5.OriginY = 1;
            gridBagConstraint5.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxteClassification, gridBagConstraint5);
            this.utxteClassification.Location = new System.Drawing.Point(246, 35);
            this.utxteClassification.Name = "utxteClassification";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxteClassification, new System.Drawing.Size(681, 39));
            this.utxteClassification.Size = new System.Drawing.Size(681, 21);
            this.utxteClassification.TabIndex = 51;
            this.utxteClassification.ValueChanged += new System.EventHandler(this.utxteClassification_ValueChanged);
            // 
            // utxtePredisposing
            // 
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Bottom = 5;
            gridBagConstraint6.Insets.Top = 5;
            gridBagConstraint6.OriginX = 1;
            gridBagConstraint6.OriginY = 4;
            gridBagConstraint6.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxtePredisposing, gridBagConstraint6);
            this.utxtePredisposing.Location = new System.Drawing.Point(246, 145);
            this.utxtePredisposing.Multiline = true;
            this.utxtePredisposing.Name = "utxtePredisposing";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxtePredisposing, new System.Drawing.Size(681, 26));
            this.utxtePredisposing.Size = new System.Drawing.Size(681, 26);
            this.utxtePredisposing.TabIndex = 56;
            this.utxtePredisposing.ValueChanged += new System.EventHandler(this.utxtePredisposing_ValueChanged);
            // 
            // uchkeAddComments
            // 
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.OriginX = 2;
            gridBagConstraint7.OriginY = 3;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.uchkeAddComments, gridBagConstraint7);
            this.uchkeAddComments.Location = new System.Drawing.Point(557, 111);
            this.uchkeAddComments.Name = "uchkeAddComments";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.uchkeAddComments, new System.Drawing.Size(370, 29));
            this.uchkeAddComments.Size = new System.Drawing.Size(370, 29);
            this.uchkeAddComments.TabIndex = 53;
            this.uchkeAddComments.Text = "Add Finding Comments to Mitigations";
            this.uchkeAddComments.CheckedChanged += new System.EventHandler(this.uchkeAddComments_CheckedChanged);
            // 
            // uchkeAddDetails
            // 
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.OriginX = 0;
            gridBagConstraint8.OriginY = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.uchkeAddDetails, gridBagConstraint8);
            this.uchkeAddDetails.Location = new System.Drawing.Point(10, 74);
            this.uchkeAddDetails.Name = "uchkeAddDetails";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.uchkeAddDetails, new System.Drawing.Size(236, 37));
            this.uchkeAddDetails.Size = new System.Drawing.Size(236, 37);
            this.uchkeAddDetails.TabIndex = 52;
            this.uchkeAddDetails.Text = "Add Finding Details to Mitigation";
            this.uchkeAddDetails.CheckedChanged += new System.EventHandler(this.uchkeAddDetails_CheckedChanged);
            // 
            // ulblPredisposing
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulblPredisposing.Appearance = appearance3;
            this.ulblPredisposing.AutoSize = true;
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.OriginX = 0;
            gridBagConstraint9.OriginY = 4;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblPredisposing, gridBagConstraint9);
            this.ulblPredisposing.Location = new System.Drawing.Point(10, 140);
            this.ulblPredisposing.Name = "ulblPredisposing";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblPredisposing, new System.Drawing.Size(236, 36));
            this.ulblPredisposing.Size = new System.Drawing.Size(124, 14);
            this.ulblPredisposing.TabIndex = 39;
            this.ulblPredisposing.Text = "Predisposing Condition:";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 99);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(943, 10);
            this.ultraPanel3.TabIndex = 39;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox3.Expanded = false;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(943, 199);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(0, 78);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(943, 21);
            this.ultraExpandableGroupBox3.TabIndex = 37;
            this.ultraExpandableGroupBox3.Text = "Default Risk Assessment Values (Based on Raw Severity)";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.AutoSize = true;
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraGridBagLayoutPanel3);
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(937, 177);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel3.Visible = false;
            // 
            // ultraGridBagLayoutPanel3
            // 
            this.ultraGridBagLayoutPanel3.AutoSize = true;
            this.ultraGridBagLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidualVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpactVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevanceVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAresidualVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAimpactVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRArelevanceVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverityVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAsevVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAresidualCatI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAimpactCatI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAresidualCatIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAresidualCatII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAimpactCatIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAimpactCatII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRArelevanceCatIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRArelevanceCatII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRArelevanceCatI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAsevCatIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAsevCatII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAsevCatI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverity);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidualCATIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidualCATII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidualCATI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpactCATI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpactCATIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpactCATII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidual);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpact);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevanceCATIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevanceCATII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevanceCATI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverityCATIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverityCATII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverityCATI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevance);
            this.ultraGridBagLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel3.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel3.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel3.Name = "ultraGridBagLayoutPanel3";
            this.ultraGridBagLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ultraGridBagLayoutPanel3.Size = new System.Drawing.Size(937, 177);
            this.ultraGridBagLayoutPanel3.TabIndex = 0;
            // 
            // ulblRAVresidualVeryHigh
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulblRAVresidualVeryHigh.Appearance = appearance5;
            this.ulblRAVresidualVeryHigh.AutoSize = true;
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.Insets.Left = 10;
            gridBagConstraint10.OriginX = 6;
            gridBagConstraint10.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidualVeryHigh, gridBagConstraint10);
            this.ulblRAVresidualVeryHigh.Location = new System.Drawing.Point(692, 46);
            this.ulblRAVresidualVeryHigh.Name = "ulblRAVresidualVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidualVeryHigh, new System.Drawing.Size(70, 13));
            this.ulblRAVresidualVeryHigh.Size = new System.Drawing.Size(57, 14);
            this.ulblRAVresidualVeryHigh.TabIndex = 59;
            this.ulblRAVresidualVeryHigh.Text = "Very High:";
            // 
            // ulblRAVimpactVeryHigh
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ulblRAVimpactVeryHigh.Appearance = appearance6;
            this.ulblRAVimpactVeryHigh.AutoSize = true;
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.Insets.Left = 10;
            gridBagConstraint11.OriginX = 4;
            gridBagConstraint11.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpactVeryHigh, gridBagConstraint11);
            this.ulblRAVimpactVeryHigh.Location = new System.Drawing.Point(461, 46);
            this.ulblRAVimpactVeryHigh.Name = "ulblRAVimpactVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpactVeryHigh, new System.Drawing.Size(80, 13));
            this.ulblRAVimpactVeryHigh.Size = new System.Drawing.Size(57, 14);
            this.ulblRAVimpactVeryHigh.TabIndex = 58;
            this.ulblRAVimpactVeryHigh.Text = "Very High:";
            // 
            // ulblRAVrelevanceVeryHigh
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.ulblRAVrelevanceVeryHigh.Appearance = appearance7;
            this.ulblRAVrelevanceVeryHigh.AutoSize = true;
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.Insets.Left = 10;
            gridBagConstraint12.OriginX = 2;
            gridBagConstraint12.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevanceVeryHigh, gridBagConstraint12);
            this.ulblRAVrelevanceVeryHigh.Location = new System.Drawing.Point(212, 46);
            this.ulblRAVrelevanceVeryHigh.Name = "ulblRAVrelevanceVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevanceVeryHigh, new System.Drawing.Size(76, 13));
            this.ulblRAVrelevanceVeryHigh.Size = new System.Drawing.Size(57, 14);
            this.ulblRAVrelevanceVeryHigh.TabIndex = 57;
            this.ulblRAVrelevanceVeryHigh.Text = "Very High:";
            // 
            // ucmboRAresidualVeryHigh
            // 
            this.ucmboRAresidualVeryHigh.DataSource = this.ultraDataSource1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ucmboRAresidualVeryHigh.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboRAresidualVeryHigh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAresidualVeryHigh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresidualVeryHigh.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAresidualVeryHigh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ucmboRAresidualVeryHigh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAresidualVeryHigh.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ucmboRAresidualVeryHigh.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAresidualVeryHigh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.CellAppearance = appearance14;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.RowAppearance = appearance17;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAresidualVeryHigh.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ucmboRAresidualVeryHigh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAresidualVeryHigh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAresidualVeryHigh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint13.OriginX = 7;
            gridBagConstraint13.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAresidualVeryHigh, gridBagConstraint13);
            this.ucmboRAresidualVeryHigh.Location = new System.Drawing.Point(778, 46);
            this.ucmboRAresidualVeryHigh.Name = "ucmboRAresidualVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAresidualVeryHigh, new System.Drawing.Size(100, 19));
            this.ucmboRAresidualVeryHigh.Size = new System.Drawing.Size(149, 22);
            this.ucmboRAresidualVeryHigh.TabIndex = 56;
            this.ucmboRAresidualVeryHigh.ValueChanged += new System.EventHandler(this.ucmboRAresidualVeryHigh_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "Very Low"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "Low"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "Moderate"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "High"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "Very High"})});
            // 
            // ucmboRAimpactVeryHigh
            // 
            this.ucmboRAimpactVeryHigh.DataSource = this.ultraDataSource1;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.ucmboRAimpactVeryHigh.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ucmboRAimpactVeryHigh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAimpactVeryHigh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpactVeryHigh.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAimpactVeryHigh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ucmboRAimpactVeryHigh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAimpactVeryHigh.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.ucmboRAimpactVeryHigh.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAimpactVeryHigh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.CellAppearance = appearance25;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlignAsString = "Left";
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.RowAppearance = appearance28;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAimpactVeryHigh.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.ucmboRAimpactVeryHigh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAimpactVeryHigh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAimpactVeryHigh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint14.OriginX = 5;
            gridBagConstraint14.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAimpactVeryHigh, gridBagConstraint14);
            this.ucmboRAimpactVeryHigh.Location = new System.Drawing.Point(559, 46);
            this.ucmboRAimpactVeryHigh.Name = "ucmboRAimpactVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAimpactVeryHigh, new System.Drawing.Size(100, 19));
            this.ucmboRAimpactVeryHigh.Size = new System.Drawing.Size(123, 22);
            this.ucmboRAimpactVeryHigh.TabIndex = 55;
            this.ucmboRAimpactVeryHigh.ValueChanged += new System.EventHandler(this.ucmboRAimpactVeryHigh_ValueChanged);
            // 
            // ucmboRArelevanceVeryHigh
            // 
            this.ucmboRArelevanceVeryHigh.DataSource = this.ultraDataSource1;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn3});
            this.ucmboRArelevanceVeryHigh.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ucmboRArelevanceVeryHigh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.CellAppearance = appearance36;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.RowAppearance = appearance39;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint15.OriginX = 3;
            gridBagConstraint15.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRArelevanceVeryHigh, gridBagConstraint15);
            this.ucmboRArelevanceVeryHigh.Location = new System.Drawing.Point(305, 46);
            this.ucmboRArelevanceVeryHigh.Name = "ucmboRArelevanceVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRArelevanceVeryHigh, new System.Drawing.Size(100, 19));
            this.ucmboRArelevanceVeryHigh.Size = new System.Drawing.Size(146, 22);
            this.ucmboRArelevanceVeryHigh.TabIndex = 54;
            this.ucmboRArelevanceVeryHigh.ValueChanged += new System.EventHandler(this.ucmboRArelevanceVeryHigh_ValueChanged);
            // 
            // ulblRAVseverityVeryHigh
            // 
            appearance41.TextVAlignAsString = "Middle";
            this.ulblRAVseverityVeryHigh.Appearance = appearance41;
            this.ulblRAVseverityVeryHigh.AutoSize = true;
            gridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint16.OriginX = 0;
            gridBagConstraint16.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverityVeryHigh, gridBagConstraint16);
            this.ulblRAVseverityVeryHigh.Location = new System.Drawing.Point(10, 46);
            this.ulblRAVseverityVeryHigh.Name = "ulblRAVseverityVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverityVeryHigh, new System.Drawing.Size(58, 13));
            this.ulblRAVseverityVeryHigh.Size = new System.Drawing.Size(57, 14);
            this.ulblRAVseverityVeryHigh.TabIndex = 53;
            this.ulblRAVseverityVeryHigh.Text = "Very High:";
            // 
            // ucmboRAsevVeryHigh
            // 
            this.ucmboRAsevVeryHigh.DataSource = this.ultraDataSource1;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn4});
            this.ucmboRAsevVeryHigh.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ucmboRAsevVeryHigh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAsevVeryHigh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevVeryHigh.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAsevVeryHigh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.ucmboRAsevVeryHigh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAsevVeryHigh.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.ucmboRAsevVeryHigh.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAsevVeryHigh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.ActiveCellAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            appearance46.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.ActiveRowAppearance = appearance46;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.CardAreaAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.CellAppearance = appearance48;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance50.TextHAlignAsString = "Left";
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.RowAppearance = appearance51;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.ucmboRAsevVeryHigh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAsevVeryHigh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAsevVeryHigh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint17.OriginX = 1;
            gridBagConstraint17.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAsevVeryHigh, gridBagConstraint17);
            this.ucmboRAsevVeryHigh.Location = new System.Drawing.Point(79, 46);
            this.ucmboRAsevVeryHigh.Name = "ucmboRAsevVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAsevVeryHigh, new System.Drawing.Size(100, 19));
            this.ucmboRAsevVeryHigh.Size = new System.Drawing.Size(123, 22);
            this.ucmboRAsevVeryHigh.TabIndex = 52;
            this.ucmboRAsevVeryHigh.ValueChanged += new System.EventHandler(this.ucmboRAsevVeryHigh_ValueChanged);
            // 
            // ucmboRAresidualCatI
            // 
            this.ucmboRAresidualCatI.DataSource = this.ultraDataSource1;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAresidualCatI.DisplayLayout.Appearance = appearance53;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn5});
            this.ucmboRAresidualCatI.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ucmboRAresidualCatI.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAresidualCatI.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresidualCatI.DisplayLayout.GroupByBox.Appearance = appearance54;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAresidualCatI.DisplayLayout.GroupByBox.BandLabelAppearance = appearance55;
            this.ucmboRAresidualCatI.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance56.BackColor2 = System.Drawing.SystemColors.Control;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAresidualCatI.DisplayLayout.GroupByBox.PromptAppearance = appearance56;
            this.ucmboRAresidualCatI.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAresidualCatI.DisplayLayout.MaxRowScrollRegions = 1;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAresidualCatI.DisplayLayout.Override.ActiveCellAppearance = appearance57;
            appearance58.BackColor = System.Drawing.SystemColors.Highlight;
            appearance58.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAresidualCatI.DisplayLayout.Override.ActiveRowAppearance = appearance58;
            this.ucmboRAresidualCatI.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAresidualCatI.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresidualCatI.DisplayLayout.Override.CardAreaAppearance = appearance59;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAresidualCatI.DisplayLayout.Override.CellAppearance = appearance60;
            this.ucmboRAresidualCatI.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAresidualCatI.DisplayLayout.Override.CellPadding = 0;
            appearance61.BackColor = System.Drawing.SystemColors.Control;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresidualCatI.DisplayLayout.Override.GroupByRowAppearance = appearance61;
            appearance62.TextHAlignAsString = "Left";
            this.ucmboRAresidualCatI.DisplayLayout.Override.HeaderAppearance = appearance62;
            this.ucmboRAresidualCatI.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAresidualCatI.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAresidualCatI.DisplayLayout.Override.RowAppearance = appearance63;
            this.ucmboRAresidualCatI.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAresidualCatI.DisplayLayout.Override.TemplateAddRowAppearance = appearance64;
            this.ucmboRAresidualCatI.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAresidualCatI.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAresidualCatI.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint18.OriginX = 7;
            gridBagConstraint18.OriginY = 2;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAresidualCatI, gridBagConstraint18);
            this.ucmboRAresidualCatI.Location = new System.Drawing.Point(778, 77);
            this.ucmboRAresidualCatI.Name = "ucmboRAresidualCatI";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAresidualCatI, new System.Drawing.Size(102, 19));
            this.ucmboRAresidualCatI.Size = new System.Drawing.Size(149, 22);
            this.ucmboRAresidualCatI.TabIndex = 36;
            this.ucmboRAresidualCatI.ValueChanged += new System.EventHandler(this.ucmboRAresidualCatI_ValueChanged);
            // 
            // ucmboRAimpactCatI
            // 
            this.ucmboRAimpactCatI.DataSource = this.ultraDataSource1;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAimpactCatI.DisplayLayout.Appearance = appearance65;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn6});
            this.ucmboRAimpactCatI.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ucmboRAimpactCatI.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAimpactCatI.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance66.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance66.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpactCatI.DisplayLayout.GroupByBox.Appearance = appearance66;
            appearance67.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAimpactCatI.DisplayLayout.GroupByBox.BandLabelAppearance = appearance67;
            this.ucmboRAimpactCatI.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance68.BackColor2 = System.Drawing.SystemColors.Control;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAimpactCatI.DisplayLayout.GroupByBox.PromptAppearance = appearance68;
            this.ucmboRAimpactCatI.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAimpactCatI.DisplayLayout.MaxRowScrollRegions = 1;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAimpactCatI.DisplayLayout.Override.ActiveCellAppearance = appearance69;
            appearance70.BackColor = System.Drawing.SystemColors.Highlight;
            appearance70.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAimpactCatI.DisplayLayout.Override.ActiveRowAppearance = appearance70;
            this.ucmboRAimpactCatI.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAimpactCatI.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpactCatI.DisplayLayout.Override.CardAreaAppearance = appearance71;
            appearance72.BorderColor = System.Drawing.Color.Silver;
            appearance72.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAimpactCatI.DisplayLayout.Override.CellAppearance = appearance72;
            this.ucmboRAimpactCatI.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAimpactCatI.DisplayLayout.Override.CellPadding = 0;
        }
    }
}
