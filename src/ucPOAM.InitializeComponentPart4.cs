#pragma warning disable 1591

namespace ZentaTia
{
	partial class ucPOAM
	{
		private void InitializeComponentPart4()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint125 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand73 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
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
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint126 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand74 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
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
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint127 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint128 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint129 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint130 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint131 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint132 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint133 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint134 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint135 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint136 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint137 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint138 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint139 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint140 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint141 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint142 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint143 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint144 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint145 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint146 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint147 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint148 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint149 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint150 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint151 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint152 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint153 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint154 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint155 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint156 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint157 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint158 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint159 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint160 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint161 = new Infragistics.Win.Layout.GridBagConstraint();
			appearance1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ucmboRAsevCatIII.DisplayLayout.Override.TemplateAddRowAppearance = appearance1;
			this.ucmboRAsevCatIII.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ucmboRAsevCatIII.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ucmboRAsevCatIII.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			gridBagConstraint125.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint125.OriginX = 1;
			gridBagConstraint125.OriginY = 4;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAsevCatIII, gridBagConstraint125);
			this.ucmboRAsevCatIII.Location = new System.Drawing.Point(79, 140);
			this.ucmboRAsevCatIII.Name = "ucmboRAsevCatIII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAsevCatIII, new System.Drawing.Size(102, 19));
			this.ucmboRAsevCatIII.Size = new System.Drawing.Size(123, 22);
			this.ucmboRAsevCatIII.TabIndex = 36;
			this.ucmboRAsevCatIII.ValueChanged += new System.EventHandler(this.ucmboRAsevCatIII_ValueChanged);
			// 
			// ucmboRAsevCatII
			// 
			this.ucmboRAsevCatII.DataSource = this.ultraDataSource1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ucmboRAsevCatII.DisplayLayout.Appearance = appearance2;
			ultraGridColumn145.Header.VisiblePosition = 0;
			ultraGridBand73.Columns.AddRange(new object[] {
            ultraGridColumn145});
			this.ucmboRAsevCatII.DisplayLayout.BandsSerializer.Add(ultraGridBand73);
			this.ucmboRAsevCatII.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ucmboRAsevCatII.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.ucmboRAsevCatII.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ucmboRAsevCatII.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.ucmboRAsevCatII.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ucmboRAsevCatII.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.ucmboRAsevCatII.DisplayLayout.MaxColScrollRegions = 1;
			this.ucmboRAsevCatII.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ucmboRAsevCatII.DisplayLayout.Override.ActiveCellAppearance = appearance6;
			appearance7.BackColor = System.Drawing.SystemColors.Highlight;
			appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ucmboRAsevCatII.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			this.ucmboRAsevCatII.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ucmboRAsevCatII.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			this.ucmboRAsevCatII.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ucmboRAsevCatII.DisplayLayout.Override.CellAppearance = appearance9;
			this.ucmboRAsevCatII.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ucmboRAsevCatII.DisplayLayout.Override.CellPadding = 0;
			appearance10.BackColor = System.Drawing.SystemColors.Control;
			appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance10.BorderColor = System.Drawing.SystemColors.Window;
			this.ucmboRAsevCatII.DisplayLayout.Override.GroupByRowAppearance = appearance10;
			appearance11.TextHAlignAsString = "Left";
			this.ucmboRAsevCatII.DisplayLayout.Override.HeaderAppearance = appearance11;
			this.ucmboRAsevCatII.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ucmboRAsevCatII.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			this.ucmboRAsevCatII.DisplayLayout.Override.RowAppearance = appearance12;
			this.ucmboRAsevCatII.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ucmboRAsevCatII.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			this.ucmboRAsevCatII.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ucmboRAsevCatII.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ucmboRAsevCatII.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			gridBagConstraint126.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint126.OriginX = 1;
			gridBagConstraint126.OriginY = 3;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAsevCatII, gridBagConstraint126);
			this.ucmboRAsevCatII.Location = new System.Drawing.Point(79, 109);
			this.ucmboRAsevCatII.Name = "ucmboRAsevCatII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAsevCatII, new System.Drawing.Size(102, 19));
			this.ucmboRAsevCatII.Size = new System.Drawing.Size(123, 22);
			this.ucmboRAsevCatII.TabIndex = 36;
			this.ucmboRAsevCatII.ValueChanged += new System.EventHandler(this.ucmboRAsevCatII_ValueChanged);
			// 
			// ucmboRAsevCatI
			// 
			this.ucmboRAsevCatI.DataSource = this.ultraDataSource1;
			ultraGridColumn146.Header.VisiblePosition = 0;
			ultraGridBand74.Columns.AddRange(new object[] {
            ultraGridColumn146});
			this.ucmboRAsevCatI.DisplayLayout.BandsSerializer.Add(ultraGridBand74);
			this.ucmboRAsevCatI.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ucmboRAsevCatI.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.ucmboRAsevCatI.DisplayLayout.GroupByBox.Appearance = appearance15;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ucmboRAsevCatI.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
			this.ucmboRAsevCatI.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ucmboRAsevCatI.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			this.ucmboRAsevCatI.DisplayLayout.MaxColScrollRegions = 1;
			this.ucmboRAsevCatI.DisplayLayout.MaxRowScrollRegions = 1;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ucmboRAsevCatI.DisplayLayout.Override.ActiveCellAppearance = appearance18;
			appearance19.BackColor = System.Drawing.SystemColors.Highlight;
			appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ucmboRAsevCatI.DisplayLayout.Override.ActiveRowAppearance = appearance19;
			this.ucmboRAsevCatI.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ucmboRAsevCatI.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			this.ucmboRAsevCatI.DisplayLayout.Override.CardAreaAppearance = appearance20;
			appearance21.BorderColor = System.Drawing.Color.Silver;
			appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ucmboRAsevCatI.DisplayLayout.Override.CellAppearance = appearance21;
			this.ucmboRAsevCatI.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ucmboRAsevCatI.DisplayLayout.Override.CellPadding = 0;
			appearance22.BackColor = System.Drawing.SystemColors.Control;
			appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance22.BorderColor = System.Drawing.SystemColors.Window;
			this.ucmboRAsevCatI.DisplayLayout.Override.GroupByRowAppearance = appearance22;
			appearance23.TextHAlignAsString = "Left";
			this.ucmboRAsevCatI.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.ucmboRAsevCatI.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ucmboRAsevCatI.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.Color.Silver;
			this.ucmboRAsevCatI.DisplayLayout.Override.RowAppearance = appearance24;
			this.ucmboRAsevCatI.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ucmboRAsevCatI.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
			this.ucmboRAsevCatI.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ucmboRAsevCatI.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ucmboRAsevCatI.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			gridBagConstraint127.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint127.OriginX = 1;
			gridBagConstraint127.OriginY = 2;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAsevCatI, gridBagConstraint127);
			this.ucmboRAsevCatI.Location = new System.Drawing.Point(79, 77);
			this.ucmboRAsevCatI.Name = "ucmboRAsevCatI";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAsevCatI, new System.Drawing.Size(100, 19));
			this.ucmboRAsevCatI.Size = new System.Drawing.Size(123, 22);
			this.ucmboRAsevCatI.TabIndex = 35;
			this.ucmboRAsevCatI.ValueChanged += new System.EventHandler(this.ucmboRAsevCatI_ValueChanged);
			// 
			// ulblRAVseverity
			// 
			appearance26.TextVAlignAsString = "Middle";
			this.ulblRAVseverity.Appearance = appearance26;
			this.ulblRAVseverity.AutoSize = true;
			gridBagConstraint128.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint128.Insets.Top = 5;
			gridBagConstraint128.OriginX = 0;
			gridBagConstraint128.OriginY = 0;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverity, gridBagConstraint128);
			this.ulblRAVseverity.Location = new System.Drawing.Point(10, 10);
			this.ulblRAVseverity.Name = "ulblRAVseverity";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverity, new System.Drawing.Size(58, 13));
			this.ulblRAVseverity.Size = new System.Drawing.Size(45, 14);
			this.ulblRAVseverity.TabIndex = 35;
			this.ulblRAVseverity.Text = "Severity";
			// 
			// ulblRAVresidualCATIII
			// 
			appearance27.TextVAlignAsString = "Middle";
			this.ulblRAVresidualCATIII.Appearance = appearance27;
			this.ulblRAVresidualCATIII.AutoSize = true;
			gridBagConstraint129.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint129.Insets.Left = 10;
			gridBagConstraint129.OriginX = 6;
			gridBagConstraint129.OriginY = 4;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidualCATIII, gridBagConstraint129);
			this.ulblRAVresidualCATIII.Location = new System.Drawing.Point(692, 140);
			this.ulblRAVresidualCATIII.Name = "ulblRAVresidualCATIII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidualCATIII, new System.Drawing.Size(70, 13));
			this.ulblRAVresidualCATIII.Size = new System.Drawing.Size(28, 14);
			this.ulblRAVresidualCATIII.TabIndex = 51;
			this.ulblRAVresidualCATIII.Text = "Low:";
			// 
			// ulblRAVresidualCATII
			// 
			appearance28.TextVAlignAsString = "Middle";
			this.ulblRAVresidualCATII.Appearance = appearance28;
			this.ulblRAVresidualCATII.AutoSize = true;
			gridBagConstraint130.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint130.Insets.Left = 10;
			gridBagConstraint130.OriginX = 6;
			gridBagConstraint130.OriginY = 3;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidualCATII, gridBagConstraint130);
			this.ulblRAVresidualCATII.Location = new System.Drawing.Point(692, 109);
			this.ulblRAVresidualCATII.Name = "ulblRAVresidualCATII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidualCATII, new System.Drawing.Size(70, 13));
			this.ulblRAVresidualCATII.Size = new System.Drawing.Size(55, 14);
			this.ulblRAVresidualCATII.TabIndex = 51;
			this.ulblRAVresidualCATII.Text = "Moderate:";
			// 
			// ulblRAVresidualCATI
			// 
			appearance29.TextVAlignAsString = "Middle";
			this.ulblRAVresidualCATI.Appearance = appearance29;
			this.ulblRAVresidualCATI.AutoSize = true;
			gridBagConstraint131.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint131.Insets.Left = 10;
			gridBagConstraint131.OriginX = 6;
			gridBagConstraint131.OriginY = 2;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidualCATI, gridBagConstraint131);
			this.ulblRAVresidualCATI.Location = new System.Drawing.Point(692, 77);
			this.ulblRAVresidualCATI.Name = "ulblRAVresidualCATI";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidualCATI, new System.Drawing.Size(70, 13));
			this.ulblRAVresidualCATI.Size = new System.Drawing.Size(31, 14);
			this.ulblRAVresidualCATI.TabIndex = 50;
			this.ulblRAVresidualCATI.Text = "High:";
			// 
			// ulblRAVimpactCATI
			// 
			appearance30.TextVAlignAsString = "Middle";
			this.ulblRAVimpactCATI.Appearance = appearance30;
			this.ulblRAVimpactCATI.AutoSize = true;
			gridBagConstraint132.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint132.Insets.Left = 10;
			gridBagConstraint132.OriginX = 4;
			gridBagConstraint132.OriginY = 2;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpactCATI, gridBagConstraint132);
			this.ulblRAVimpactCATI.Location = new System.Drawing.Point(461, 77);
			this.ulblRAVimpactCATI.Name = "ulblRAVimpactCATI";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpactCATI, new System.Drawing.Size(80, 13));
			this.ulblRAVimpactCATI.Size = new System.Drawing.Size(31, 14);
			this.ulblRAVimpactCATI.TabIndex = 49;
			this.ulblRAVimpactCATI.Text = "High:";
			// 
			// ulblRAVimpactCATIII
			// 
			appearance31.TextVAlignAsString = "Middle";
			this.ulblRAVimpactCATIII.Appearance = appearance31;
			this.ulblRAVimpactCATIII.AutoSize = true;
			gridBagConstraint133.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint133.Insets.Left = 10;
			gridBagConstraint133.OriginX = 4;
			gridBagConstraint133.OriginY = 4;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpactCATIII, gridBagConstraint133);
			this.ulblRAVimpactCATIII.Location = new System.Drawing.Point(461, 140);
			this.ulblRAVimpactCATIII.Name = "ulblRAVimpactCATIII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpactCATIII, new System.Drawing.Size(80, 13));
			this.ulblRAVimpactCATIII.Size = new System.Drawing.Size(28, 14);
			this.ulblRAVimpactCATIII.TabIndex = 49;
			this.ulblRAVimpactCATIII.Text = "Low:";
			// 
			// ulblRAVimpactCATII
			// 
			appearance32.TextVAlignAsString = "Middle";
			this.ulblRAVimpactCATII.Appearance = appearance32;
			this.ulblRAVimpactCATII.AutoSize = true;
			gridBagConstraint134.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint134.Insets.Left = 10;
			gridBagConstraint134.OriginX = 4;
			gridBagConstraint134.OriginY = 3;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpactCATII, gridBagConstraint134);
			this.ulblRAVimpactCATII.Location = new System.Drawing.Point(461, 109);
			this.ulblRAVimpactCATII.Name = "ulblRAVimpactCATII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpactCATII, new System.Drawing.Size(80, 13));
			this.ulblRAVimpactCATII.Size = new System.Drawing.Size(55, 14);
			this.ulblRAVimpactCATII.TabIndex = 48;
			this.ulblRAVimpactCATII.Text = "Moderate:";
			// 
			// ulblRAVresidual
			// 
			appearance33.TextVAlignAsString = "Middle";
			this.ulblRAVresidual.Appearance = appearance33;
			this.ulblRAVresidual.AutoSize = true;
			gridBagConstraint135.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint135.Insets.Left = 10;
			gridBagConstraint135.Insets.Top = 5;
			gridBagConstraint135.OriginX = 6;
			gridBagConstraint135.OriginY = 0;
			gridBagConstraint135.SpanX = 2;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVresidual, gridBagConstraint135);
			this.ulblRAVresidual.Location = new System.Drawing.Point(692, 10);
			this.ulblRAVresidual.Name = "ulblRAVresidual";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVresidual, new System.Drawing.Size(194, 13));
			this.ulblRAVresidual.Size = new System.Drawing.Size(73, 14);
			this.ulblRAVresidual.TabIndex = 36;
			this.ulblRAVresidual.Text = "Residual Risk";
			// 
			// ulblRAVimpact
			// 
			appearance34.TextVAlignAsString = "Middle";
			this.ulblRAVimpact.Appearance = appearance34;
			this.ulblRAVimpact.AutoSize = true;
			gridBagConstraint136.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint136.Insets.Left = 10;
			gridBagConstraint136.Insets.Top = 5;
			gridBagConstraint136.OriginX = 4;
			gridBagConstraint136.OriginY = 0;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVimpact, gridBagConstraint136);
			this.ulblRAVimpact.Location = new System.Drawing.Point(461, 10);
			this.ulblRAVimpact.Name = "ulblRAVimpact";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVimpact, new System.Drawing.Size(80, 13));
			this.ulblRAVimpact.Size = new System.Drawing.Size(38, 14);
			this.ulblRAVimpact.TabIndex = 35;
			this.ulblRAVimpact.Text = "Impact";
			// 
			// ulblRAVrelevanceCATIII
			// 
			appearance35.TextVAlignAsString = "Middle";
			this.ulblRAVrelevanceCATIII.Appearance = appearance35;
			this.ulblRAVrelevanceCATIII.AutoSize = true;
			gridBagConstraint137.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint137.Insets.Left = 10;
			gridBagConstraint137.OriginX = 2;
			gridBagConstraint137.OriginY = 4;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevanceCATIII, gridBagConstraint137);
			this.ulblRAVrelevanceCATIII.Location = new System.Drawing.Point(212, 140);
			this.ulblRAVrelevanceCATIII.Name = "ulblRAVrelevanceCATIII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevanceCATIII, new System.Drawing.Size(76, 13));
			this.ulblRAVrelevanceCATIII.Size = new System.Drawing.Size(28, 14);
			this.ulblRAVrelevanceCATIII.TabIndex = 45;
			this.ulblRAVrelevanceCATIII.Text = "Low:";
			// 
			// ulblRAVrelevanceCATII
			// 
			appearance36.TextVAlignAsString = "Middle";
			this.ulblRAVrelevanceCATII.Appearance = appearance36;
			this.ulblRAVrelevanceCATII.AutoSize = true;
			gridBagConstraint138.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint138.Insets.Left = 10;
			gridBagConstraint138.OriginX = 2;
			gridBagConstraint138.OriginY = 3;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevanceCATII, gridBagConstraint138);
			this.ulblRAVrelevanceCATII.Location = new System.Drawing.Point(212, 109);
			this.ulblRAVrelevanceCATII.Name = "ulblRAVrelevanceCATII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevanceCATII, new System.Drawing.Size(76, 13));
			this.ulblRAVrelevanceCATII.Size = new System.Drawing.Size(55, 14);
			this.ulblRAVrelevanceCATII.TabIndex = 46;
			this.ulblRAVrelevanceCATII.Text = "Moderate:";
			// 
			// ulblRAVrelevanceCATI
			// 
			appearance37.TextVAlignAsString = "Middle";
			this.ulblRAVrelevanceCATI.Appearance = appearance37;
			this.ulblRAVrelevanceCATI.AutoSize = true;
			gridBagConstraint139.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint139.Insets.Left = 10;
			gridBagConstraint139.OriginX = 2;
			gridBagConstraint139.OriginY = 2;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevanceCATI, gridBagConstraint139);
			this.ulblRAVrelevanceCATI.Location = new System.Drawing.Point(212, 77);
			this.ulblRAVrelevanceCATI.Name = "ulblRAVrelevanceCATI";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevanceCATI, new System.Drawing.Size(76, 13));
			this.ulblRAVrelevanceCATI.Size = new System.Drawing.Size(31, 14);
			this.ulblRAVrelevanceCATI.TabIndex = 47;
			this.ulblRAVrelevanceCATI.Text = "High:";
			// 
			// ulblRAVseverityCATIII
			// 
			appearance38.TextVAlignAsString = "Middle";
			this.ulblRAVseverityCATIII.Appearance = appearance38;
			this.ulblRAVseverityCATIII.AutoSize = true;
			gridBagConstraint140.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint140.OriginX = 0;
			gridBagConstraint140.OriginY = 4;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverityCATIII, gridBagConstraint140);
			this.ulblRAVseverityCATIII.Location = new System.Drawing.Point(10, 140);
			this.ulblRAVseverityCATIII.Name = "ulblRAVseverityCATIII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverityCATIII, new System.Drawing.Size(58, 13));
			this.ulblRAVseverityCATIII.Size = new System.Drawing.Size(28, 14);
			this.ulblRAVseverityCATIII.TabIndex = 39;
			this.ulblRAVseverityCATIII.Text = "Low:";
			// 
			// ulblRAVseverityCATII
			// 
			appearance39.TextVAlignAsString = "Middle";
			this.ulblRAVseverityCATII.Appearance = appearance39;
			this.ulblRAVseverityCATII.AutoSize = true;
			gridBagConstraint141.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint141.OriginX = 0;
			gridBagConstraint141.OriginY = 3;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverityCATII, gridBagConstraint141);
			this.ulblRAVseverityCATII.Location = new System.Drawing.Point(10, 109);
			this.ulblRAVseverityCATII.Name = "ulblRAVseverityCATII";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverityCATII, new System.Drawing.Size(58, 13));
			this.ulblRAVseverityCATII.Size = new System.Drawing.Size(55, 14);
			this.ulblRAVseverityCATII.TabIndex = 39;
			this.ulblRAVseverityCATII.Text = "Moderate:";
			// 
			// ulblRAVseverityCATI
			// 
			appearance40.TextVAlignAsString = "Middle";
			this.ulblRAVseverityCATI.Appearance = appearance40;
			this.ulblRAVseverityCATI.AutoSize = true;
			gridBagConstraint142.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint142.OriginX = 0;
			gridBagConstraint142.OriginY = 2;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVseverityCATI, gridBagConstraint142);
			this.ulblRAVseverityCATI.Location = new System.Drawing.Point(10, 77);
			this.ulblRAVseverityCATI.Name = "ulblRAVseverityCATI";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVseverityCATI, new System.Drawing.Size(58, 13));
			this.ulblRAVseverityCATI.Size = new System.Drawing.Size(31, 14);
			this.ulblRAVseverityCATI.TabIndex = 39;
			this.ulblRAVseverityCATI.Text = "High:";
			// 
			// ulblRAVrelevance
			// 
			appearance41.TextVAlignAsString = "Middle";
			this.ulblRAVrelevance.Appearance = appearance41;
			this.ulblRAVrelevance.AutoSize = true;
			gridBagConstraint143.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint143.Insets.Left = 10;
			gridBagConstraint143.Insets.Top = 5;
			gridBagConstraint143.OriginX = 2;
			gridBagConstraint143.OriginY = 0;
			gridBagConstraint143.SpanX = 2;
			this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevance, gridBagConstraint143);
			this.ulblRAVrelevance.Location = new System.Drawing.Point(212, 10);
			this.ulblRAVrelevance.Name = "ulblRAVrelevance";
			this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevance, new System.Drawing.Size(198, 20));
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
			appearance42.TextVAlignAsString = "Middle";
			this.utxteCompDate.Appearance = appearance42;
			gridBagConstraint144.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint144.OriginX = 1;
			gridBagConstraint144.OriginY = 3;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteCompDate, gridBagConstraint144);
			this.utxteCompDate.Location = new System.Drawing.Point(148, 99);
			this.utxteCompDate.MaximumSize = new System.Drawing.Size(200, 0);
			this.utxteCompDate.Name = "utxteCompDate";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteCompDate, new System.Drawing.Size(162, 18));
			this.utxteCompDate.Size = new System.Drawing.Size(176, 21);
			this.utxteCompDate.TabIndex = 38;
			this.utxteCompDate.Leave += new System.EventHandler(this.utxteCompDate_Leave);
			// 
			// ulblMilestoneDateVeryHighDate
			// 
			appearance43.TextVAlignAsString = "Middle";
			this.ulblMilestoneDateVeryHighDate.Appearance = appearance43;
			this.ulblMilestoneDateVeryHighDate.AutoSize = true;
			gridBagConstraint145.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint145.OriginX = 4;
			gridBagConstraint145.OriginY = 5;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateVeryHighDate, gridBagConstraint145);
			this.ulblMilestoneDateVeryHighDate.Location = new System.Drawing.Point(750, 152);
			this.ulblMilestoneDateVeryHighDate.Name = "ulblMilestoneDateVeryHighDate";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateVeryHighDate, new System.Drawing.Size(31, 13));
			this.ulblMilestoneDateVeryHighDate.Size = new System.Drawing.Size(31, 27);
			this.ulblMilestoneDateVeryHighDate.TabIndex = 51;
			this.ulblMilestoneDateVeryHighDate.Text = "Date:";
			// 
			// ulblVeryHigh
			// 
			appearance44.TextVAlignAsString = "Middle";
			this.ulblVeryHigh.Appearance = appearance44;
			this.ulblVeryHigh.AutoSize = true;
			gridBagConstraint146.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint146.OriginX = 0;
			gridBagConstraint146.OriginY = 5;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblVeryHigh, gridBagConstraint146);
			this.ulblVeryHigh.Location = new System.Drawing.Point(10, 152);
			this.ulblVeryHigh.Name = "ulblVeryHigh";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblVeryHigh, new System.Drawing.Size(31, 13));
			this.ulblVeryHigh.Size = new System.Drawing.Size(57, 14);
			this.ulblVeryHigh.TabIndex = 40;
			this.ulblVeryHigh.Text = "Very High:";
			// 
			// utxteMilestoneDateVeryHighDate
			// 
			appearance45.TextVAlignAsString = "Middle";
			this.utxteMilestoneDateVeryHighDate.Appearance = appearance45;
			gridBagConstraint147.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint147.OriginX = 5;
			gridBagConstraint147.OriginY = 5;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateVeryHighDate, gridBagConstraint147);
			this.utxteMilestoneDateVeryHighDate.Location = new System.Drawing.Point(777, 152);
			this.utxteMilestoneDateVeryHighDate.Name = "utxteMilestoneDateVeryHighDate";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateVeryHighDate, new System.Drawing.Size(150, 20));
			this.utxteMilestoneDateVeryHighDate.Size = new System.Drawing.Size(150, 21);
			this.utxteMilestoneDateVeryHighDate.TabIndex = 45;
			this.utxteMilestoneDateVeryHighDate.Leave += new System.EventHandler(this.utxteMilestoneDateVeryHighDate_Leave);
			// 
			// utxteMilestoneDateVeryHigh
			// 
			appearance46.TextVAlignAsString = "Middle";
			this.utxteMilestoneDateVeryHigh.Appearance = appearance46;
			gridBagConstraint148.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint148.OriginX = 3;
			gridBagConstraint148.OriginY = 5;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateVeryHigh, gridBagConstraint148);
			this.utxteMilestoneDateVeryHigh.Location = new System.Drawing.Point(492, 152);
			this.utxteMilestoneDateVeryHigh.Name = "utxteMilestoneDateVeryHigh";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateVeryHigh, new System.Drawing.Size(258, 20));
			this.utxteMilestoneDateVeryHigh.Size = new System.Drawing.Size(258, 21);
			this.utxteMilestoneDateVeryHigh.TabIndex = 44;
			this.utxteMilestoneDateVeryHigh.ValueChanged += new System.EventHandler(this.utxteMilestoneDateVeryHigh_ValueChanged);
			// 
			// ulblMilestoneDateVeryHigh
			// 
			appearance47.TextVAlignAsString = "Middle";
			this.ulblMilestoneDateVeryHigh.Appearance = appearance47;
			this.ulblMilestoneDateVeryHigh.AutoSize = true;
			gridBagConstraint149.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint149.Insets.Left = 10;
			gridBagConstraint149.OriginX = 2;
			gridBagConstraint149.OriginY = 5;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateVeryHigh, gridBagConstraint149);
			this.ulblMilestoneDateVeryHigh.Location = new System.Drawing.Point(334, 152);
			this.ulblMilestoneDateVeryHigh.Name = "ulblMilestoneDateVeryHigh";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateVeryHigh, new System.Drawing.Size(31, 13));
			this.ulblMilestoneDateVeryHigh.Size = new System.Drawing.Size(57, 14);
			this.ulblMilestoneDateVeryHigh.TabIndex = 48;
			this.ulblMilestoneDateVeryHigh.Text = "Very High:";
			// 
			// utxteDateVeryHigh
			// 
			appearance48.TextVAlignAsString = "Middle";
			this.utxteDateVeryHigh.Appearance = appearance48;
			gridBagConstraint150.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint150.OriginX = 1;
			gridBagConstraint150.OriginY = 5;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteDateVeryHigh, gridBagConstraint150);
			this.utxteDateVeryHigh.Location = new System.Drawing.Point(148, 152);
			this.utxteDateVeryHigh.MaximumSize = new System.Drawing.Size(200, 0);
			this.utxteDateVeryHigh.Name = "utxteDateVeryHigh";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteDateVeryHigh, new System.Drawing.Size(176, 20));
			this.utxteDateVeryHigh.Size = new System.Drawing.Size(176, 21);
			this.utxteDateVeryHigh.TabIndex = 43;
			this.utxteDateVeryHigh.Leave += new System.EventHandler(this.utxteDateVeryHigh_Leave);
			// 
			// utxteMilestoneDateCatIIIDate
			// 
			appearance49.TextVAlignAsString = "Middle";
			this.utxteMilestoneDateCatIIIDate.Appearance = appearance49;
			gridBagConstraint151.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint151.OriginX = 5;
			gridBagConstraint151.OriginY = 8;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateCatIIIDate, gridBagConstraint151);
			this.utxteMilestoneDateCatIIIDate.Location = new System.Drawing.Point(777, 246);
			this.utxteMilestoneDateCatIIIDate.Name = "utxteMilestoneDateCatIIIDate";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateCatIIIDate, new System.Drawing.Size(171, 20));
			this.utxteMilestoneDateCatIIIDate.Size = new System.Drawing.Size(150, 21);
			this.utxteMilestoneDateCatIIIDate.TabIndex = 50;
			this.utxteMilestoneDateCatIIIDate.Leave += new System.EventHandler(this.utxteMilestoneDateCatIIIDate_Leave);
			// 
			// utxteMilestoneDateAllDate
			// 
			appearance50.TextVAlignAsString = "Middle";
			this.utxteMilestoneDateAllDate.Appearance = appearance50;
			gridBagConstraint152.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint152.OriginX = 5;
			gridBagConstraint152.OriginY = 3;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateAllDate, gridBagConstraint152);
			this.utxteMilestoneDateAllDate.Location = new System.Drawing.Point(777, 99);
			this.utxteMilestoneDateAllDate.Name = "utxteMilestoneDateAllDate";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateAllDate, new System.Drawing.Size(156, 20));
			this.utxteMilestoneDateAllDate.Size = new System.Drawing.Size(150, 21);
			this.utxteMilestoneDateAllDate.TabIndex = 51;
			this.utxteMilestoneDateAllDate.Leave += new System.EventHandler(this.utxteMilestoneDateAllDate_Leave);
			// 
			// utxteMilestoneDateCatIIDate
			// 
			appearance51.TextVAlignAsString = "Middle";
			this.utxteMilestoneDateCatIIDate.Appearance = appearance51;
			gridBagConstraint153.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint153.OriginX = 5;
			gridBagConstraint153.OriginY = 7;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateCatIIDate, gridBagConstraint153);
			this.utxteMilestoneDateCatIIDate.Location = new System.Drawing.Point(777, 215);
			this.utxteMilestoneDateCatIIDate.Name = "utxteMilestoneDateCatIIDate";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateCatIIDate, new System.Drawing.Size(171, 20));
			this.utxteMilestoneDateCatIIDate.Size = new System.Drawing.Size(150, 21);
			this.utxteMilestoneDateCatIIDate.TabIndex = 47;
			this.utxteMilestoneDateCatIIDate.Leave += new System.EventHandler(this.utxteMilestoneDateCatIIDate_Leave);
			// 
			// ulblMilestoneDateAll
			// 
			appearance52.TextVAlignAsString = "Middle";
			this.ulblMilestoneDateAll.Appearance = appearance52;
			this.ulblMilestoneDateAll.AutoSize = true;
			gridBagConstraint154.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint154.OriginX = 4;
			gridBagConstraint154.OriginY = 3;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateAll, gridBagConstraint154);
			this.ulblMilestoneDateAll.Location = new System.Drawing.Point(750, 99);
			this.ulblMilestoneDateAll.Name = "ulblMilestoneDateAll";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateAll, new System.Drawing.Size(27, 13));
			this.ulblMilestoneDateAll.Size = new System.Drawing.Size(31, 27);
			this.ulblMilestoneDateAll.TabIndex = 51;
			this.ulblMilestoneDateAll.Text = "Date:";
			// 
			// utxteMilestoneDateCatIDate
			// 
			appearance53.TextVAlignAsString = "Middle";
			this.utxteMilestoneDateCatIDate.Appearance = appearance53;
			gridBagConstraint155.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint155.OriginX = 5;
			gridBagConstraint155.OriginY = 6;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteMilestoneDateCatIDate, gridBagConstraint155);
			this.utxteMilestoneDateCatIDate.Location = new System.Drawing.Point(777, 183);
			this.utxteMilestoneDateCatIDate.Name = "utxteMilestoneDateCatIDate";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteMilestoneDateCatIDate, new System.Drawing.Size(171, 20));
			this.utxteMilestoneDateCatIDate.Size = new System.Drawing.Size(150, 21);
			this.utxteMilestoneDateCatIDate.TabIndex = 44;
			this.utxteMilestoneDateCatIDate.Leave += new System.EventHandler(this.utxteMilestoneDateCatIDate_Leave);
			// 
			// utxteValPOCemail
			// 
			appearance54.TextVAlignAsString = "Middle";
			this.utxteValPOCemail.Appearance = appearance54;
			gridBagConstraint156.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint156.OriginX = 1;
			gridBagConstraint156.OriginY = 2;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteValPOCemail, gridBagConstraint156);
			this.utxteValPOCemail.Location = new System.Drawing.Point(148, 67);
			this.utxteValPOCemail.MaximumSize = new System.Drawing.Size(200, 0);
			this.utxteValPOCemail.Name = "utxteValPOCemail";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteValPOCemail, new System.Drawing.Size(162, 18));
			this.utxteValPOCemail.Size = new System.Drawing.Size(176, 21);
			this.utxteValPOCemail.TabIndex = 36;
			this.utxteValPOCemail.ValueChanged += new System.EventHandler(this.utxteValPOCemail_ValueChanged);
			// 
			// ulblMilestoneDateIII
			// 
			appearance55.TextVAlignAsString = "Middle";
			this.ulblMilestoneDateIII.Appearance = appearance55;
			this.ulblMilestoneDateIII.AutoSize = true;
			gridBagConstraint157.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint157.OriginX = 4;
			gridBagConstraint157.OriginY = 8;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateIII, gridBagConstraint157);
			this.ulblMilestoneDateIII.Location = new System.Drawing.Point(750, 246);
			this.ulblMilestoneDateIII.Name = "ulblMilestoneDateIII";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateIII, new System.Drawing.Size(31, 13));
			this.ulblMilestoneDateIII.Size = new System.Drawing.Size(31, 27);
			this.ulblMilestoneDateIII.TabIndex = 52;
			this.ulblMilestoneDateIII.Text = "Date:";
			// 
			// utxteValPOCphone
			// 
			appearance56.TextVAlignAsString = "Middle";
			this.utxteValPOCphone.Appearance = appearance56;
			gridBagConstraint158.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint158.OriginX = 3;
			gridBagConstraint158.OriginY = 2;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.utxteValPOCphone, gridBagConstraint158);
			this.utxteValPOCphone.Location = new System.Drawing.Point(492, 67);
			this.utxteValPOCphone.Name = "utxteValPOCphone";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.utxteValPOCphone, new System.Drawing.Size(293, 18));
			this.utxteValPOCphone.Size = new System.Drawing.Size(258, 21);
			this.utxteValPOCphone.TabIndex = 37;
			this.utxteValPOCphone.ValueChanged += new System.EventHandler(this.utxteValPOCphone_ValueChanged);
			// 
			// ulblMilestoneDateII
			// 
			appearance57.TextVAlignAsString = "Middle";
			this.ulblMilestoneDateII.Appearance = appearance57;
			this.ulblMilestoneDateII.AutoSize = true;
			gridBagConstraint159.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint159.OriginX = 4;
			gridBagConstraint159.OriginY = 7;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateII, gridBagConstraint159);
			this.ulblMilestoneDateII.Location = new System.Drawing.Point(750, 215);
			this.ulblMilestoneDateII.Name = "ulblMilestoneDateII";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblMilestoneDateII, new System.Drawing.Size(31, 13));
			this.ulblMilestoneDateII.Size = new System.Drawing.Size(31, 27);
			this.ulblMilestoneDateII.TabIndex = 51;
			this.ulblMilestoneDateII.Text = "Date:";
			// 
			// ulblValPOCphone
			// 
			appearance58.TextVAlignAsString = "Middle";
			this.ulblValPOCphone.Appearance = appearance58;
			this.ulblValPOCphone.AutoSize = true;
			gridBagConstraint160.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint160.Insets.Left = 10;
			gridBagConstraint160.OriginX = 2;
			gridBagConstraint160.OriginY = 2;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblValPOCphone, gridBagConstraint160);
			this.ulblValPOCphone.Location = new System.Drawing.Point(334, 67);
			this.ulblValPOCphone.Name = "ulblValPOCphone";
			this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblValPOCphone, new System.Drawing.Size(179, 20));
			this.ulblValPOCphone.Size = new System.Drawing.Size(164, 27);
			this.ulblValPOCphone.TabIndex = 50;
			this.ulblValPOCphone.Text = "POC Phone Number (Optional):";
			// 
			// ulblMilestoneDateI
			// 
			appearance59.TextVAlignAsString = "Middle";
			this.ulblMilestoneDateI.Appearance = appearance59;
			this.ulblMilestoneDateI.AutoSize = true;
			gridBagConstraint161.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint161.OriginX = 4;
			gridBagConstraint161.OriginY = 6;
			this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblMilestoneDateI, gridBagConstraint161);
			this.ulblMilestoneDateI.Location = new System.Drawing.Point(750, 183);
			this.ulblMilestoneDateI.Name = "ulblMilestoneDateI";
		}
	}
}
