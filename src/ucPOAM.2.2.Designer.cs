namespace ZentaTia
{
    partial class ucPOAM
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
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
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint31 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint32 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint33 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint37 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint38 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint40 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            ucmboRAsevCatIII.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ucmboRAsevCatIII.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginX = 1;
            gridBagConstraint1.OriginY = 4;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAsevCatIII, gridBagConstraint1);
            this.ucmboRAsevCatIII.Location = new System.Drawing.Point(79, 140);
            this.ucmboRAsevCatIII.Name = "ucmboRAsevCatIII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAsevCatIII, new System.Drawing.Size(102, 19));
            this.ucmboRAsevCatIII.Size = new System.Drawing.Size(123, 22);
            this.ucmboRAsevCatIII.TabIndex = 36;
            this.ucmboRAsevCatIII.ValueChanged += new System.EventHandler(this.ucmboRAsevCatIII_ValueChanged);
            this.ucmboRAsevCatII.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAsevCatII.DisplayLayout.Appearance = appearance1;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn9});
            this.ucmboRAsevCatII.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ucmboRAsevCatII.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAsevCatII.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevCatII.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAsevCatII.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ucmboRAsevCatII.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAsevCatII.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ucmboRAsevCatII.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAsevCatII.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAsevCatII.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAsevCatII.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ucmboRAsevCatII.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAsevCatII.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevCatII.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAsevCatII.DisplayLayout.Override.CellAppearance = appearance8;
            this.ucmboRAsevCatII.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAsevCatII.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevCatII.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ucmboRAsevCatII.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ucmboRAsevCatII.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAsevCatII.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAsevCatII.DisplayLayout.Override.RowAppearance = appearance11;
            this.ucmboRAsevCatII.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAsevCatII.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ucmboRAsevCatII.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAsevCatII.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAsevCatII.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 3;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAsevCatII, gridBagConstraint2);
            this.ucmboRAsevCatII.Location = new System.Drawing.Point(79, 109);
            this.ucmboRAsevCatII.Name = "ucmboRAsevCatII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAsevCatII, new System.Drawing.Size(102, 19));
            this.ucmboRAsevCatII.Size = new System.Drawing.Size(123, 22);
            this.ucmboRAsevCatII.TabIndex = 36;
            this.ucmboRAsevCatII.ValueChanged += new System.EventHandler(this.ucmboRAsevCatII_ValueChanged);
            this.ucmboRAsevCatI.DataSource = this.ultraDataSource1;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn10});
            this.ucmboRAsevCatI.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ucmboRAsevCatI.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAsevCatI.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevCatI.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAsevCatI.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ucmboRAsevCatI.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAsevCatI.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ucmboRAsevCatI.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAsevCatI.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAsevCatI.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAsevCatI.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ucmboRAsevCatI.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAsevCatI.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevCatI.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAsevCatI.DisplayLayout.Override.CellAppearance = appearance32;
            this.ucmboRAsevCatI.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAsevCatI.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevCatI.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ucmboRAsevCatI.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ucmboRAsevCatI.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAsevCatI.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAsevCatI.DisplayLayout.Override.RowAppearance = appearance35;
            this.ucmboRAsevCatI.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAsevCatI.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ucmboRAsevCatI.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAsevCatI.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAsevCatI.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 1;
            gridBagConstraint3.OriginY = 2;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAsevCatI, gridBagConstraint3);
            this.ucmboRAsevCatI.Location = new System.Drawing.Point(79, 77);
            this.ucmboRAsevCatI.Name = "ucmboRAsevCatI";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAsevCatI, new System.Drawing.Size(100, 19));
            this.ucmboRAsevCatI.Size = new System.Drawing.Size(123, 22);
            this.ucmboRAsevCatI.TabIndex = 35;
            this.ucmboRAsevCatI.ValueChanged += new System.EventHandler(this.ucmboRAsevCatI_ValueChanged);
            appearance37.TextVAlignAsString = "Middle";
            this.ulblRAVseverity.Appearance = appearance37;
            this.ulblRAVseverity.AutoSize = true;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Top = 5;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 0;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverity, gridBagConstraint4);
            this.ulblRAVseverity.Location = new System.Drawing.Point(10, 10);
            this.ulblRAVseverity.Name = "ulblRAVseverity";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverity, new System.Drawing.Size(58, 13));
            this.ulblRAVseverity.Size = new System.Drawing.Size(45, 14);
            this.ulblRAVseverity.TabIndex = 35;
            this.ulblRAVseverity.Text = "Severity";
            appearance38.TextVAlignAsString = "Middle";
            this.ulblRAVresidualCATIII.Appearance = appearance38;
            this.ulblRAVresidualCATIII.AutoSize = true;
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Left = 10;
            gridBagConstraint5.OriginX = 6;
            gridBagConstraint5.OriginY = 4;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidualCATIII, gridBagConstraint5);
            this.ulblRAVresidualCATIII.Location = new System.Drawing.Point(692, 140);
            this.ulblRAVresidualCATIII.Name = "ulblRAVresidualCATIII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidualCATIII, new System.Drawing.Size(70, 13));
            this.ulblRAVresidualCATIII.Size = new System.Drawing.Size(28, 14);
            this.ulblRAVresidualCATIII.TabIndex = 51;
            this.ulblRAVresidualCATIII.Text = "Low:";
            appearance39.TextVAlignAsString = "Middle";
            this.ulblRAVresidualCATII.Appearance = appearance39;
            this.ulblRAVresidualCATII.AutoSize = true;
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Left = 10;
            gridBagConstraint6.OriginX = 6;
            gridBagConstraint6.OriginY = 3;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidualCATII, gridBagConstraint6);
            this.ulblRAVresidualCATII.Location = new System.Drawing.Point(692, 109);
            this.ulblRAVresidualCATII.Name = "ulblRAVresidualCATII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidualCATII, new System.Drawing.Size(70, 13));
            this.ulblRAVresidualCATII.Size = new System.Drawing.Size(55, 14);
            this.ulblRAVresidualCATII.TabIndex = 51;
            this.ulblRAVresidualCATII.Text = "Moderate:";
            appearance40.TextVAlignAsString = "Middle";
            this.ulblRAVresidualCATI.Appearance = appearance40;
            this.ulblRAVresidualCATI.AutoSize = true;
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.Insets.Left = 10;
            gridBagConstraint7.OriginX = 6;
            gridBagConstraint7.OriginY = 2;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidualCATI, gridBagConstraint7);
            this.ulblRAVresidualCATI.Location = new System.Drawing.Point(692, 77);
            this.ulblRAVresidualCATI.Name = "ulblRAVresidualCATI";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidualCATI, new System.Drawing.Size(70, 13));
            this.ulblRAVresidualCATI.Size = new System.Drawing.Size(31, 14);
            this.ulblRAVresidualCATI.TabIndex = 50;
            this.ulblRAVresidualCATI.Text = "High:";
            appearance41.TextVAlignAsString = "Middle";
            this.ulblRAVimpactCATI.Appearance = appearance41;
            this.ulblRAVimpactCATI.AutoSize = true;
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.Insets.Left = 10;
            gridBagConstraint8.OriginX = 4;
            gridBagConstraint8.OriginY = 2;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpactCATI, gridBagConstraint8);
            this.ulblRAVimpactCATI.Location = new System.Drawing.Point(461, 77);
            this.ulblRAVimpactCATI.Name = "ulblRAVimpactCATI";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpactCATI, new System.Drawing.Size(80, 13));
            this.ulblRAVimpactCATI.Size = new System.Drawing.Size(31, 14);
            this.ulblRAVimpactCATI.TabIndex = 49;
            this.ulblRAVimpactCATI.Text = "High:";
            appearance42.TextVAlignAsString = "Middle";
            this.ulblRAVimpactCATIII.Appearance = appearance42;
            this.ulblRAVimpactCATIII.AutoSize = true;
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.Insets.Left = 10;
            gridBagConstraint9.OriginX = 4;
            gridBagConstraint9.OriginY = 4;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpactCATIII, gridBagConstraint9);
            this.ulblRAVimpactCATIII.Location = new System.Drawing.Point(461, 140);
            this.ulblRAVimpactCATIII.Name = "ulblRAVimpactCATIII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpactCATIII, new System.Drawing.Size(80, 13));
            this.ulblRAVimpactCATIII.Size = new System.Drawing.Size(28, 14);
            this.ulblRAVimpactCATIII.TabIndex = 49;
            this.ulblRAVimpactCATIII.Text = "Low:";
            appearance43.TextVAlignAsString = "Middle";
            this.ulblRAVimpactCATII.Appearance = appearance43;
            this.ulblRAVimpactCATII.AutoSize = true;
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.Insets.Left = 10;
            gridBagConstraint10.OriginX = 4;
            gridBagConstraint10.OriginY = 3;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpactCATII, gridBagConstraint10);
            this.ulblRAVimpactCATII.Location = new System.Drawing.Point(461, 109);
            this.ulblRAVimpactCATII.Name = "ulblRAVimpactCATII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpactCATII, new System.Drawing.Size(80, 13));
            this.ulblRAVimpactCATII.Size = new System.Drawing.Size(55, 14);
            this.ulblRAVimpactCATII.TabIndex = 48;
            this.ulblRAVimpactCATII.Text = "Moderate:";
            appearance44.TextVAlignAsString = "Middle";
            this.ulblRAVresidual.Appearance = appearance44;
            this.ulblRAVresidual.AutoSize = true;
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.Insets.Left = 10;
            gridBagConstraint11.Insets.Top = 5;
            gridBagConstraint11.OriginX = 6;
            gridBagConstraint11.OriginY = 0;
            gridBagConstraint11.SpanX = 2;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidual, gridBagConstraint11);
            this.ulblRAVresidual.Location = new System.Drawing.Point(692, 10);
            this.ulblRAVresidual.Name = "ulblRAVresidual";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidual, new System.Drawing.Size(194, 13));
            this.ulblRAVresidual.Size = new System.Drawing.Size(73, 14);
            this.ulblRAVresidual.TabIndex = 36;
            this.ulblRAVresidual.Text = "Residual Risk";
            appearance45.TextVAlignAsString = "Middle";
            this.ulblRAVimpact.Appearance = appearance45;
            this.ulblRAVimpact.AutoSize = true;
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.Insets.Left = 10;
            gridBagConstraint12.Insets.Top = 5;
            gridBagConstraint12.OriginX = 4;
            gridBagConstraint12.OriginY = 0;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpact, gridBagConstraint12);
            this.ulblRAVimpact.Location = new System.Drawing.Point(461, 10);
            this.ulblRAVimpact.Name = "ulblRAVimpact";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpact, new System.Drawing.Size(80, 13));
            this.ulblRAVimpact.Size = new System.Drawing.Size(38, 14);
            this.ulblRAVimpact.TabIndex = 35;
            this.ulblRAVimpact.Text = "Impact";
            appearance46.TextVAlignAsString = "Middle";
            this.ulblRAVrelevanceCATIII.Appearance = appearance46;
            this.ulblRAVrelevanceCATIII.AutoSize = true;
            gridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint13.Insets.Left = 10;
            gridBagConstraint13.OriginX = 2;
            gridBagConstraint13.OriginY = 4;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevanceCATIII, gridBagConstraint13);
            this.ulblRAVrelevanceCATIII.Location = new System.Drawing.Point(212, 140);
            this.ulblRAVrelevanceCATIII.Name = "ulblRAVrelevanceCATIII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevanceCATIII, new System.Drawing.Size(76, 13));
            this.ulblRAVrelevanceCATIII.Size = new System.Drawing.Size(28, 14);
            this.ulblRAVrelevanceCATIII.TabIndex = 45;
            this.ulblRAVrelevanceCATIII.Text = "Low:";
            appearance47.TextVAlignAsString = "Middle";
            this.ulblRAVrelevanceCATII.Appearance = appearance47;
            this.ulblRAVrelevanceCATII.AutoSize = true;
            gridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint14.Insets.Left = 10;
            gridBagConstraint14.OriginX = 2;
            gridBagConstraint14.OriginY = 3;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevanceCATII, gridBagConstraint14);
            this.ulblRAVrelevanceCATII.Location = new System.Drawing.Point(212, 109);
            this.ulblRAVrelevanceCATII.Name = "ulblRAVrelevanceCATII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevanceCATII, new System.Drawing.Size(76, 13));
            this.ulblRAVrelevanceCATII.Size = new System.Drawing.Size(55, 14);
            this.ulblRAVrelevanceCATII.TabIndex = 46;
            this.ulblRAVrelevanceCATII.Text = "Moderate:";
            appearance48.TextVAlignAsString = "Middle";
            this.ulblRAVrelevanceCATI.Appearance = appearance48;
            this.ulblRAVrelevanceCATI.AutoSize = true;
            gridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint15.Insets.Left = 10;
            gridBagConstraint15.OriginX = 2;
            gridBagConstraint15.OriginY = 2;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevanceCATI, gridBagConstraint15);
            this.ulblRAVrelevanceCATI.Location = new System.Drawing.Point(212, 77);
            this.ulblRAVrelevanceCATI.Name = "ulblRAVrelevanceCATI";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevanceCATI, new System.Drawing.Size(76, 13));
            this.ulblRAVrelevanceCATI.Size = new System.Drawing.Size(31, 14);
            this.ulblRAVrelevanceCATI.TabIndex = 47;
            this.ulblRAVrelevanceCATI.Text = "High:";
            appearance49.TextVAlignAsString = "Middle";
            this.ulblRAVseverityCATIII.Appearance = appearance49;
            this.ulblRAVseverityCATIII.AutoSize = true;
            gridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint16.OriginX = 0;
            gridBagConstraint16.OriginY = 4;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverityCATIII, gridBagConstraint16);
            this.ulblRAVseverityCATIII.Location = new System.Drawing.Point(10, 140);
            this.ulblRAVseverityCATIII.Name = "ulblRAVseverityCATIII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverityCATIII, new System.Drawing.Size(58, 13));
            this.ulblRAVseverityCATIII.Size = new System.Drawing.Size(28, 14);
            this.ulblRAVseverityCATIII.TabIndex = 39;
            this.ulblRAVseverityCATIII.Text = "Low:";
            appearance50.TextVAlignAsString = "Middle";
            this.ulblRAVseverityCATII.Appearance = appearance50;
            this.ulblRAVseverityCATII.AutoSize = true;
            gridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint17.OriginX = 0;
            gridBagConstraint17.OriginY = 3;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverityCATII, gridBagConstraint17);
            this.ulblRAVseverityCATII.Location = new System.Drawing.Point(10, 109);
            this.ulblRAVseverityCATII.Name = "ulblRAVseverityCATII";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverityCATII, new System.Drawing.Size(58, 13));
            this.ulblRAVseverityCATII.Size = new System.Drawing.Size(55, 14);
            this.ulblRAVseverityCATII.TabIndex = 39;
            this.ulblRAVseverityCATII.Text = "Moderate:";
            appearance51.TextVAlignAsString = "Middle";
            this.ulblRAVseverityCATI.Appearance = appearance51;
            this.ulblRAVseverityCATI.AutoSize = true;
            gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint18.OriginX = 0;
            gridBagConstraint18.OriginY = 2;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverityCATI, gridBagConstraint18);
            this.ulblRAVseverityCATI.Location = new System.Drawing.Point(10, 77);
            this.ulblRAVseverityCATI.Name = "ulblRAVseverityCATI";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverityCATI, new System.Drawing.Size(58, 13));
            this.ulblRAVseverityCATI.Size = new System.Drawing.Size(31, 14);
            this.ulblRAVseverityCATI.TabIndex = 39;
            this.ulblRAVseverityCATI.Text = "High:";
            appearance52.TextVAlignAsString = "Middle";
            this.ulblRAVrelevance.Appearance = appearance52;
            this.ulblRAVrelevance.AutoSize = true;
            gridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint19.Insets.Left = 10;
            gridBagConstraint19.Insets.Top = 5;
            gridBagConstraint19.OriginX = 2;
            gridBagConstraint19.OriginY = 0;
            gridBagConstraint19.SpanX = 2;
            ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevance, gridBagConstraint19);
            this.ulblRAVrelevance.Location = new System.Drawing.Point(212, 10);
            this.ulblRAVrelevance.Name = "ulblRAVrelevance";
            ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevance, new System.Drawing.Size(198, 20));
            this.ulblRAVrelevance.Size = new System.Drawing.Size(106, 14);
            this.ulblRAVrelevance.TabIndex = 32;
            this.ulblRAVrelevance.Text = "Relevance of Threat";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 68);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(943, 10);
            this.ultraPanel2.TabIndex = 38;
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox2.Expanded = false;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(943, 307);
            this.ultraExpandableGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(0, 45);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(943, 23);
            this.ultraExpandableGroupBox2.TabIndex = 32;
            this.ultraExpandableGroupBox2.Text = "Default POA&&M values";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraGridBagLayoutPanel5);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraGridBagLayoutPanel2);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(937, 283);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // ultraGridBagLayoutPanel5
            // 
            this.ultraGridBagLayoutPanel5.AutoSize = true;
            this.ultraGridBagLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel5.Name = "ultraGridBagLayoutPanel5";
            this.ultraGridBagLayoutPanel5.Size = new System.Drawing.Size(937, 0);
            this.ultraGridBagLayoutPanel5.TabIndex = 1;
            // 
            // ultraGridBagLayoutPanel2
            // 
            this.ultraGridBagLayoutPanel2.AutoSize = true;
            this.ultraGridBagLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteCompDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateVeryHighDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblVeryHigh);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateVeryHighDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateVeryHigh);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateVeryHigh);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteDateVeryHigh);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateCatIIIDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateAllDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateCatIIDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateAll);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateCatIDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteValPOCemail);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateIII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteValPOCphone);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblValPOCphone);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateI);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblValPOCemail);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateCatIII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteValPOClastname);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateCatII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateCatIII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDateCatI);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblValPOClastname);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteDateCatII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteValPOCfirstname);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateCatII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteDateCatIII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDateCatI);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblDateCatIII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblDateCatII);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblValPOCfirstname);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteDateCatI);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.uceMilestoneDatesSev);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.uceDatesSev);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteMilestoneDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblDateCatI);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblMilestoneDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblCompDate);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteValOffice);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.utxteValResources);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblValResources);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblValOfficeOrg);
            this.ultraGridBagLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel2.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel2.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel2.Name = "ultraGridBagLayoutPanel2";
            this.ultraGridBagLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ultraGridBagLayoutPanel2.Size = new System.Drawing.Size(937, 283);
            this.ultraGridBagLayoutPanel2.TabIndex = 0;
            // 
            // utxteCompDate
            // 
            appearance56.TextVAlignAsString = "Middle";
            this.utxteCompDate.Appearance = appearance56;
            gridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint23.OriginX = 1;
            gridBagConstraint23.OriginY = 3;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteCompDate, gridBagConstraint23);
            this.utxteCompDate.Location = new System.Drawing.Point(148, 99);
            this.utxteCompDate.MaximumSize = new System.Drawing.Size(200, 0);
            this.utxteCompDate.Name = "utxteCompDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteCompDate, new System.Drawing.Size(162, 18));
            this.utxteCompDate.Size = new System.Drawing.Size(176, 21);
            this.utxteCompDate.TabIndex = 38;
            this.utxteCompDate.Leave += new System.EventHandler(this.utxteCompDate_Leave);
            // 
            // ulblMilestoneDateVeryHighDate
            // 
            appearance57.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateVeryHighDate.Appearance = appearance57;
            this.ulblMilestoneDateVeryHighDate.AutoSize = true;
            gridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint24.OriginX = 4;
            gridBagConstraint24.OriginY = 5;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateVeryHighDate, gridBagConstraint24);
            this.ulblMilestoneDateVeryHighDate.Location = new System.Drawing.Point(750, 152);
            this.ulblMilestoneDateVeryHighDate.Name = "ulblMilestoneDateVeryHighDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateVeryHighDate, new System.Drawing.Size(31, 13));
            this.ulblMilestoneDateVeryHighDate.Size = new System.Drawing.Size(31, 27);
            this.ulblMilestoneDateVeryHighDate.TabIndex = 51;
            this.ulblMilestoneDateVeryHighDate.Text = "Date:";
            // 
            // ulblVeryHigh
            // 
            appearance58.TextVAlignAsString = "Middle";
            this.ulblVeryHigh.Appearance = appearance58;
            this.ulblVeryHigh.AutoSize = true;
            gridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint25.OriginX = 0;
            gridBagConstraint25.OriginY = 5;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblVeryHigh, gridBagConstraint25);
            this.ulblVeryHigh.Location = new System.Drawing.Point(10, 152);
            this.ulblVeryHigh.Name = "ulblVeryHigh";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblVeryHigh, new System.Drawing.Size(31, 13));
            this.ulblVeryHigh.Size = new System.Drawing.Size(57, 14);
            this.ulblVeryHigh.TabIndex = 40;
            this.ulblVeryHigh.Text = "Very High:";
            // 
            // utxteMilestoneDateVeryHighDate
            // 
            appearance59.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateVeryHighDate.Appearance = appearance59;
            gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint26.OriginX = 5;
            gridBagConstraint26.OriginY = 5;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateVeryHighDate, gridBagConstraint26);
            this.utxteMilestoneDateVeryHighDate.Location = new System.Drawing.Point(777, 152);
            this.utxteMilestoneDateVeryHighDate.Name = "utxteMilestoneDateVeryHighDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateVeryHighDate, new System.Drawing.Size(150, 20));
            this.utxteMilestoneDateVeryHighDate.Size = new System.Drawing.Size(150, 21);
            this.utxteMilestoneDateVeryHighDate.TabIndex = 45;
            this.utxteMilestoneDateVeryHighDate.Leave += new System.EventHandler(this.utxteMilestoneDateVeryHighDate_Leave);
            // 
            // utxteMilestoneDateVeryHigh
            // 
            appearance60.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateVeryHigh.Appearance = appearance60;
            gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint27.OriginX = 3;
            gridBagConstraint27.OriginY = 5;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateVeryHigh, gridBagConstraint27);
            this.utxteMilestoneDateVeryHigh.Location = new System.Drawing.Point(492, 152);
            this.utxteMilestoneDateVeryHigh.Name = "utxteMilestoneDateVeryHigh";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateVeryHigh, new System.Drawing.Size(258, 20));
            this.utxteMilestoneDateVeryHigh.Size = new System.Drawing.Size(258, 21);
            this.utxteMilestoneDateVeryHigh.TabIndex = 44;
            this.utxteMilestoneDateVeryHigh.ValueChanged += new System.EventHandler(this.utxteMilestoneDateVeryHigh_ValueChanged);
            // 
            // ulblMilestoneDateVeryHigh
            // 
            appearance61.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateVeryHigh.Appearance = appearance61;
            this.ulblMilestoneDateVeryHigh.AutoSize = true;
            gridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint28.Insets.Left = 10;
            gridBagConstraint28.OriginX = 2;
            gridBagConstraint28.OriginY = 5;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateVeryHigh, gridBagConstraint28);
            this.ulblMilestoneDateVeryHigh.Location = new System.Drawing.Point(334, 152);
            this.ulblMilestoneDateVeryHigh.Name = "ulblMilestoneDateVeryHigh";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateVeryHigh, new System.Drawing.Size(31, 13));
            this.ulblMilestoneDateVeryHigh.Size = new System.Drawing.Size(57, 14);
            this.ulblMilestoneDateVeryHigh.TabIndex = 48;
            this.ulblMilestoneDateVeryHigh.Text = "Very High:";
            // 
            // utxteDateVeryHigh
            // 
            appearance62.TextVAlignAsString = "Middle";
            this.utxteDateVeryHigh.Appearance = appearance62;
            gridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint29.OriginX = 1;
            gridBagConstraint29.OriginY = 5;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteDateVeryHigh, gridBagConstraint29);
            this.utxteDateVeryHigh.Location = new System.Drawing.Point(148, 152);
            this.utxteDateVeryHigh.MaximumSize = new System.Drawing.Size(200, 0);
            this.utxteDateVeryHigh.Name = "utxteDateVeryHigh";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteDateVeryHigh, new System.Drawing.Size(176, 20));
            this.utxteDateVeryHigh.Size = new System.Drawing.Size(176, 21);
            this.utxteDateVeryHigh.TabIndex = 43;
            this.utxteDateVeryHigh.Leave += new System.EventHandler(this.utxteDateVeryHigh_Leave);
            // 
            // utxteMilestoneDateCatIIIDate
            // 
            appearance63.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateCatIIIDate.Appearance = appearance63;
            gridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint30.OriginX = 5;
            gridBagConstraint30.OriginY = 8;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateCatIIIDate, gridBagConstraint30);
            this.utxteMilestoneDateCatIIIDate.Location = new System.Drawing.Point(777, 246);
            this.utxteMilestoneDateCatIIIDate.Name = "utxteMilestoneDateCatIIIDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateCatIIIDate, new System.Drawing.Size(171, 20));
            this.utxteMilestoneDateCatIIIDate.Size = new System.Drawing.Size(150, 21);
            this.utxteMilestoneDateCatIIIDate.TabIndex = 50;
            this.utxteMilestoneDateCatIIIDate.Leave += new System.EventHandler(this.utxteMilestoneDateCatIIIDate_Leave);
            // 
            // utxteMilestoneDateAllDate
            // 
            appearance64.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateAllDate.Appearance = appearance64;
            gridBagConstraint31.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint31.OriginX = 5;
            gridBagConstraint31.OriginY = 3;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateAllDate, gridBagConstraint31);
            this.utxteMilestoneDateAllDate.Location = new System.Drawing.Point(777, 99);
            this.utxteMilestoneDateAllDate.Name = "utxteMilestoneDateAllDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateAllDate, new System.Drawing.Size(156, 20));
            this.utxteMilestoneDateAllDate.Size = new System.Drawing.Size(150, 21);
            this.utxteMilestoneDateAllDate.TabIndex = 51;
            this.utxteMilestoneDateAllDate.Leave += new System.EventHandler(this.utxteMilestoneDateAllDate_Leave);
            // 
            // utxteMilestoneDateCatIIDate
            // 
            appearance65.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateCatIIDate.Appearance = appearance65;
            gridBagConstraint32.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint32.OriginX = 5;
            gridBagConstraint32.OriginY = 7;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateCatIIDate, gridBagConstraint32);
            this.utxteMilestoneDateCatIIDate.Location = new System.Drawing.Point(777, 215);
            this.utxteMilestoneDateCatIIDate.Name = "utxteMilestoneDateCatIIDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateCatIIDate, new System.Drawing.Size(171, 20));
            this.utxteMilestoneDateCatIIDate.Size = new System.Drawing.Size(150, 21);
            this.utxteMilestoneDateCatIIDate.TabIndex = 47;
            this.utxteMilestoneDateCatIIDate.Leave += new System.EventHandler(this.utxteMilestoneDateCatIIDate_Leave);
            // 
            // ulblMilestoneDateAll
            // 
            appearance66.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateAll.Appearance = appearance66;
            this.ulblMilestoneDateAll.AutoSize = true;
            gridBagConstraint33.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint33.OriginX = 4;
            gridBagConstraint33.OriginY = 3;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateAll, gridBagConstraint33);
            this.ulblMilestoneDateAll.Location = new System.Drawing.Point(750, 99);
            this.ulblMilestoneDateAll.Name = "ulblMilestoneDateAll";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateAll, new System.Drawing.Size(27, 13));
            this.ulblMilestoneDateAll.Size = new System.Drawing.Size(31, 27);
            this.ulblMilestoneDateAll.TabIndex = 51;
            this.ulblMilestoneDateAll.Text = "Date:";
            // 
            // utxteMilestoneDateCatIDate
            // 
            appearance67.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateCatIDate.Appearance = appearance67;
            gridBagConstraint34.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint34.OriginX = 5;
            gridBagConstraint34.OriginY = 6;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateCatIDate, gridBagConstraint34);
            this.utxteMilestoneDateCatIDate.Location = new System.Drawing.Point(777, 183);
            this.utxteMilestoneDateCatIDate.Name = "utxteMilestoneDateCatIDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateCatIDate, new System.Drawing.Size(171, 20));
            this.utxteMilestoneDateCatIDate.Size = new System.Drawing.Size(150, 21);
            this.utxteMilestoneDateCatIDate.TabIndex = 44;
            this.utxteMilestoneDateCatIDate.Leave += new System.EventHandler(this.utxteMilestoneDateCatIDate_Leave);
            // 
            // utxteValPOCemail
            // 
            appearance68.TextVAlignAsString = "Middle";
            this.utxteValPOCemail.Appearance = appearance68;
            gridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint35.OriginX = 1;
            gridBagConstraint35.OriginY = 2;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteValPOCemail, gridBagConstraint35);
            this.utxteValPOCemail.Location = new System.Drawing.Point(148, 67);
            this.utxteValPOCemail.MaximumSize = new System.Drawing.Size(200, 0);
            this.utxteValPOCemail.Name = "utxteValPOCemail";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteValPOCemail, new System.Drawing.Size(162, 18));
            this.utxteValPOCemail.Size = new System.Drawing.Size(176, 21);
            this.utxteValPOCemail.TabIndex = 36;
            this.utxteValPOCemail.ValueChanged += new System.EventHandler(this.utxteValPOCemail_ValueChanged);
            // 
            // ulblMilestoneDateIII
            // 
            appearance69.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateIII.Appearance = appearance69;
            this.ulblMilestoneDateIII.AutoSize = true;
            gridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint36.OriginX = 4;
            gridBagConstraint36.OriginY = 8;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateIII, gridBagConstraint36);
            this.ulblMilestoneDateIII.Location = new System.Drawing.Point(750, 246);
            this.ulblMilestoneDateIII.Name = "ulblMilestoneDateIII";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateIII, new System.Drawing.Size(31, 13));
            this.ulblMilestoneDateIII.Size = new System.Drawing.Size(31, 27);
            this.ulblMilestoneDateIII.TabIndex = 52;
            this.ulblMilestoneDateIII.Text = "Date:";
            // 
            // utxteValPOCphone
            // 
            appearance70.TextVAlignAsString = "Middle";
            this.utxteValPOCphone.Appearance = appearance70;
            gridBagConstraint37.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint37.OriginX = 3;
            gridBagConstraint37.OriginY = 2;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteValPOCphone, gridBagConstraint37);
            this.utxteValPOCphone.Location = new System.Drawing.Point(492, 67);
            this.utxteValPOCphone.Name = "utxteValPOCphone";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteValPOCphone, new System.Drawing.Size(293, 18));
            this.utxteValPOCphone.Size = new System.Drawing.Size(258, 21);
            this.utxteValPOCphone.TabIndex = 37;
            this.utxteValPOCphone.ValueChanged += new System.EventHandler(this.utxteValPOCphone_ValueChanged);
            // 
            // ulblMilestoneDateII
            // 
            appearance71.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateII.Appearance = appearance71;
            this.ulblMilestoneDateII.AutoSize = true;
            gridBagConstraint38.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint38.OriginX = 4;
            gridBagConstraint38.OriginY = 7;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateII, gridBagConstraint38);
            this.ulblMilestoneDateII.Location = new System.Drawing.Point(750, 215);
            this.ulblMilestoneDateII.Name = "ulblMilestoneDateII";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateII, new System.Drawing.Size(31, 13));
            this.ulblMilestoneDateII.Size = new System.Drawing.Size(31, 27);
            this.ulblMilestoneDateII.TabIndex = 51;
            this.ulblMilestoneDateII.Text = "Date:";
            // 
            // ulblValPOCphone
            // 
            appearance72.TextVAlignAsString = "Middle";
            this.ulblValPOCphone.Appearance = appearance72;
            this.ulblValPOCphone.AutoSize = true;
            gridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint39.Insets.Left = 10;
            gridBagConstraint39.OriginX = 2;
            gridBagConstraint39.OriginY = 2;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblValPOCphone, gridBagConstraint39);
            this.ulblValPOCphone.Location = new System.Drawing.Point(334, 67);
            this.ulblValPOCphone.Name = "ulblValPOCphone";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblValPOCphone, new System.Drawing.Size(179, 20));
            this.ulblValPOCphone.Size = new System.Drawing.Size(164, 27);
            this.ulblValPOCphone.TabIndex = 50;
            this.ulblValPOCphone.Text = "POC Phone Number (Optional):";
            // 
            // ulblMilestoneDateI
            // 
            appearance73.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateI.Appearance = appearance73;
            this.ulblMilestoneDateI.AutoSize = true;
            gridBagConstraint40.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint40.OriginX = 4;
            gridBagConstraint40.OriginY = 6;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateI, gridBagConstraint40);
            this.ulblMilestoneDateI.Location = new System.Drawing.Point(750, 183);
            this.ulblMilestoneDateI.Name = "ulblMilestoneDateI";
            ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateI, new System.Drawing.Size(31, 13));
            this.ulblMilestoneDateI.Size = new System.Drawing.Size(31, 27);
            this.ulblMilestoneDateI.TabIndex = 50;
            this.ulblMilestoneDateI.Text = "Date:";
            // 
            // ulblValPOCemail
            // 
            appearance74.TextVAlignAsString = "Middle";
            this.ulblValPOCemail.Appearance = appearance74;
            this.ulblValPOCemail.AutoSize = true;
        }
        #endregion
    }
}
