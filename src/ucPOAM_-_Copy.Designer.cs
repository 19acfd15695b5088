namespace ZentaTia
{
    partial class ucPOAM
    {
        private void InitializeComponentPart5()
        {
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint94 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint95 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint96 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint97 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint98 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint99 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint100 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint101 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint102 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint103 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint104 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint105 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint106 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint107 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint108 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint109 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint110 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint111 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint112 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint113 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint114 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint115 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint116 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint117 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint118 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint119 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint120 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint121 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint122 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint123 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint124 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint125 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint126 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint127 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint128 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint129 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint130 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint131 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint132 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint133 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint134 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint135 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint136 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint137 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint138 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint139 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint140 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint141 = new Infragistics.Win.Layout.GridBagConstraint();

            gridBagConstraint94.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint94.OriginX = 0;
            gridBagConstraint94.OriginY = 2;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblValPOCemail, gridBagConstraint94);
            this.ulblValPOCemail.Location = new System.Drawing.Point(10, 67);
            this.ulblValPOCemail.Name = "ulblValPOCemail";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblValPOCemail, new System.Drawing.Size(156, 20));
            this.ulblValPOCemail.Size = new System.Drawing.Size(116, 14);
            this.ulblValPOCemail.TabIndex = 49;
            this.ulblValPOCemail.Text = "POC Email (Optional):";
            appearance22.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateCatIII.Appearance = appearance22;
            gridBagConstraint95.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint95.OriginX = 3;
            gridBagConstraint95.OriginY = 8;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteMilestoneDateCatIII, gridBagConstraint95);
            this.utxteMilestoneDateCatIII.Location = new System.Drawing.Point(492, 246);
            this.utxteMilestoneDateCatIII.Name = "utxteMilestoneDateCatIII";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteMilestoneDateCatIII, new System.Drawing.Size(244, 20));
            this.utxteMilestoneDateCatIII.Size = new System.Drawing.Size(258, 21);
            this.utxteMilestoneDateCatIII.TabIndex = 49;
            this.utxteMilestoneDateCatIII.ValueChanged += new System.EventHandler(this.utxteMilestoneDateCatIII_ValueChanged);
            appearance23.TextVAlignAsString = "Middle";
            this.utxteValPOClastname.Appearance = appearance23;
            gridBagConstraint96.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint96.OriginX = 3;
            gridBagConstraint96.OriginY = 1;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteValPOClastname, gridBagConstraint96);
            this.utxteValPOClastname.Location = new System.Drawing.Point(492, 36);
            this.utxteValPOClastname.Name = "utxteValPOClastname";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteValPOClastname, new System.Drawing.Size(293, 18));
            this.utxteValPOClastname.Size = new System.Drawing.Size(258, 21);
            this.utxteValPOClastname.TabIndex = 35;
            this.utxteValPOClastname.ValueChanged += new System.EventHandler(this.utxteValPOClastname_ValueChanged);
            appearance24.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateCatII.Appearance = appearance24;
            gridBagConstraint97.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint97.OriginX = 3;
            gridBagConstraint97.OriginY = 7;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteMilestoneDateCatII, gridBagConstraint97);
            this.utxteMilestoneDateCatII.Location = new System.Drawing.Point(492, 215);
            this.utxteMilestoneDateCatII.Name = "utxteMilestoneDateCatII";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteMilestoneDateCatII, new System.Drawing.Size(244, 20));
            this.utxteMilestoneDateCatII.Size = new System.Drawing.Size(258, 21);
            this.utxteMilestoneDateCatII.TabIndex = 46;
            this.utxteMilestoneDateCatII.ValueChanged += new System.EventHandler(this.utxteMilestoneDateCatII_ValueChanged);
            appearance25.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateCatIII.Appearance = appearance25;
            this.ulblMilestoneDateCatIII.AutoSize = true;
            gridBagConstraint98.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint98.Insets.Left = 10;
            gridBagConstraint98.OriginX = 2;
            gridBagConstraint98.OriginY = 8;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblMilestoneDateCatIII, gridBagConstraint98);
            this.ulblMilestoneDateCatIII.Location = new System.Drawing.Point(334, 246);
            this.ulblMilestoneDateCatIII.Name = "ulblMilestoneDateCatIII";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblMilestoneDateCatIII, new System.Drawing.Size(42, 13));
            this.ulblMilestoneDateCatIII.Size = new System.Drawing.Size(28, 14);
            this.ulblMilestoneDateCatIII.TabIndex = 45;
            this.ulblMilestoneDateCatIII.Text = "Low:";
            appearance26.TextVAlignAsString = "Middle";
            this.utxteMilestoneDateCatI.Appearance = appearance26;
            gridBagConstraint99.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint99.OriginX = 3;
            gridBagConstraint99.OriginY = 6;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteMilestoneDateCatI, gridBagConstraint99);
            this.utxteMilestoneDateCatI.Location = new System.Drawing.Point(492, 183);
            this.utxteMilestoneDateCatI.Name = "utxteMilestoneDateCatI";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteMilestoneDateCatI, new System.Drawing.Size(244, 20));
            this.utxteMilestoneDateCatI.Size = new System.Drawing.Size(258, 21);
            this.utxteMilestoneDateCatI.TabIndex = 43;
            this.utxteMilestoneDateCatI.ValueChanged += new System.EventHandler(this.utxteMilestoneDateCatI_ValueChanged);
            appearance27.TextVAlignAsString = "Middle";
            this.ulblValPOClastname.Appearance = appearance27;
            this.ulblValPOClastname.AutoSize = true;
            gridBagConstraint100.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint100.Insets.Left = 10;
            gridBagConstraint100.OriginX = 2;
            gridBagConstraint100.OriginY = 1;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblValPOClastname, gridBagConstraint100);
            this.ulblValPOClastname.Location = new System.Drawing.Point(334, 36);
            this.ulblValPOClastname.Name = "ulblValPOClastname";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblValPOClastname, new System.Drawing.Size(179, 20));
            this.ulblValPOClastname.Size = new System.Drawing.Size(142, 14);
            this.ulblValPOClastname.TabIndex = 47;
            this.ulblValPOClastname.Text = "POC Last Name (Optional):";
            appearance28.TextVAlignAsString = "Middle";
            this.utxteDateCatII.Appearance = appearance28;
            gridBagConstraint101.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint101.OriginX = 1;
            gridBagConstraint101.OriginY = 7;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteDateCatII, gridBagConstraint101);
            this.utxteDateCatII.Location = new System.Drawing.Point(148, 215);
            this.utxteDateCatII.MaximumSize = new System.Drawing.Size(200, 0);
            this.utxteDateCatII.Name = "utxteDateCatII";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteDateCatII, new System.Drawing.Size(200, 20));
            this.utxteDateCatII.Size = new System.Drawing.Size(176, 21);
            this.utxteDateCatII.TabIndex = 45;
            this.utxteDateCatII.Leave += new System.EventHandler(this.utxteDateCatII_Leave);
            appearance29.TextVAlignAsString = "Middle";
            this.utxteValPOCfirstname.Appearance = appearance29;
            gridBagConstraint102.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint102.OriginX = 1;
            gridBagConstraint102.OriginY = 1;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteValPOCfirstname, gridBagConstraint102);
            this.utxteValPOCfirstname.Location = new System.Drawing.Point(148, 36);
            this.utxteValPOCfirstname.MaximumSize = new System.Drawing.Size(200, 0);
            this.utxteValPOCfirstname.Name = "utxteValPOCfirstname";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteValPOCfirstname, new System.Drawing.Size(162, 18));
            this.utxteValPOCfirstname.Size = new System.Drawing.Size(176, 21);
            this.utxteValPOCfirstname.TabIndex = 34;
            this.utxteValPOCfirstname.ValueChanged += new System.EventHandler(this.utxteValPOCfirstname_ValueChanged);
            appearance30.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateCatII.Appearance = appearance30;
            this.ulblMilestoneDateCatII.AutoSize = true;
            gridBagConstraint103.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint103.Insets.Left = 10;
            gridBagConstraint103.OriginX = 2;
            gridBagConstraint103.OriginY = 7;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblMilestoneDateCatII, gridBagConstraint103);
            this.ulblMilestoneDateCatII.Location = new System.Drawing.Point(334, 215);
            this.ulblMilestoneDateCatII.Name = "ulblMilestoneDateCatII";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblMilestoneDateCatII, new System.Drawing.Size(39, 13));
            this.ulblMilestoneDateCatII.Size = new System.Drawing.Size(55, 14);
            this.ulblMilestoneDateCatII.TabIndex = 46;
            this.ulblMilestoneDateCatII.Text = "Moderate:";
            appearance31.TextVAlignAsString = "Middle";
            this.utxteDateCatIII.Appearance = appearance31;
            gridBagConstraint104.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint104.OriginX = 1;
            gridBagConstraint104.OriginY = 8;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteDateCatIII, gridBagConstraint104);
            this.utxteDateCatIII.Location = new System.Drawing.Point(148, 246);
            this.utxteDateCatIII.MaximumSize = new System.Drawing.Size(200, 0);
            this.utxteDateCatIII.Name = "utxteDateCatIII";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteDateCatIII, new System.Drawing.Size(200, 20));
            this.utxteDateCatIII.Size = new System.Drawing.Size(176, 21);
            this.utxteDateCatIII.TabIndex = 48;
            this.utxteDateCatIII.Leave += new System.EventHandler(this.utxteDateCatIII_Leave);
            appearance32.TextVAlignAsString = "Middle";
            this.ulblMilestoneDateCatI.Appearance = appearance32;
            this.ulblMilestoneDateCatI.AutoSize = true;
            gridBagConstraint105.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint105.Insets.Left = 10;
            gridBagConstraint105.OriginX = 2;
            gridBagConstraint105.OriginY = 6;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblMilestoneDateCatI, gridBagConstraint105);
            this.ulblMilestoneDateCatI.Location = new System.Drawing.Point(334, 183);
            this.ulblMilestoneDateCatI.Name = "ulblMilestoneDateCatI";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblMilestoneDateCatI, new System.Drawing.Size(36, 13));
            this.ulblMilestoneDateCatI.Size = new System.Drawing.Size(31, 14);
            this.ulblMilestoneDateCatI.TabIndex = 47;
            this.ulblMilestoneDateCatI.Text = "High:";
            appearance33.TextVAlignAsString = "Middle";
            this.ulblDateCatIII.Appearance = appearance33;
            this.ulblDateCatIII.AutoSize = true;
            gridBagConstraint106.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint106.OriginX = 0;
            gridBagConstraint106.OriginY = 8;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblDateCatIII, gridBagConstraint106);
            this.ulblDateCatIII.Location = new System.Drawing.Point(10, 246);
            this.ulblDateCatIII.Name = "ulblDateCatIII";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblDateCatIII, new System.Drawing.Size(42, 13));
            this.ulblDateCatIII.Size = new System.Drawing.Size(28, 14);
            this.ulblDateCatIII.TabIndex = 39;
            this.ulblDateCatIII.Text = "Low:";
            appearance34.TextVAlignAsString = "Middle";
            this.ulblDateCatII.Appearance = appearance34;
            this.ulblDateCatII.AutoSize = true;
            gridBagConstraint107.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint107.OriginX = 0;
            gridBagConstraint107.OriginY = 7;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblDateCatII, gridBagConstraint107);
            this.ulblDateCatII.Location = new System.Drawing.Point(10, 215);
            this.ulblDateCatII.Name = "ulblDateCatII";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblDateCatII, new System.Drawing.Size(39, 13));
            this.ulblDateCatII.Size = new System.Drawing.Size(55, 14);
            this.ulblDateCatII.TabIndex = 39;
            this.ulblDateCatII.Text = "Moderate:";
            appearance35.TextVAlignAsString = "Middle";
            this.ulblValPOCfirstname.Appearance = appearance35;
            this.ulblValPOCfirstname.AutoSize = true;
            gridBagConstraint108.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint108.OriginX = 0;
            gridBagConstraint108.OriginY = 1;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblValPOCfirstname, gridBagConstraint108);
            this.ulblValPOCfirstname.Location = new System.Drawing.Point(10, 36);
            this.ulblValPOCfirstname.Name = "ulblValPOCfirstname";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblValPOCfirstname, new System.Drawing.Size(156, 20));
            this.ulblValPOCfirstname.Size = new System.Drawing.Size(143, 27);
            this.ulblValPOCfirstname.TabIndex = 45;
            this.ulblValPOCfirstname.Text = "POC First Name (Optional):";
            appearance36.TextVAlignAsString = "Middle";
            this.utxteDateCatI.Appearance = appearance36;
            gridBagConstraint109.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint109.OriginX = 1;
            gridBagConstraint109.OriginY = 6;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteDateCatI, gridBagConstraint109);
            this.utxteDateCatI.Location = new System.Drawing.Point(148, 183);
            this.utxteDateCatI.MaximumSize = new System.Drawing.Size(200, 0);
            this.utxteDateCatI.Name = "utxteDateCatI";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteDateCatI, new System.Drawing.Size(200, 20));
            this.utxteDateCatI.Size = new System.Drawing.Size(176, 21);
            this.utxteDateCatI.TabIndex = 42;
            this.utxteDateCatI.Leave += new System.EventHandler(this.utxteDateCatI_Leave);
            gridBagConstraint110.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint110.Insets.Left = 10;
            gridBagConstraint110.OriginX = 2;
            gridBagConstraint110.OriginY = 4;
            gridBagConstraint110.SpanX = 2;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(uceMilestoneDatesSev, gridBagConstraint110);
            this.uceMilestoneDatesSev.Location = new System.Drawing.Point(334, 130);
            this.uceMilestoneDatesSev.Name = "uceMilestoneDatesSev";
            ultraGridBagLayoutPanel2.SetPreferredSize(uceMilestoneDatesSev, new System.Drawing.Size(472, 14));
            this.uceMilestoneDatesSev.Size = new System.Drawing.Size(416, 22);
            this.uceMilestoneDatesSev.TabIndex = 41;
            this.uceMilestoneDatesSev.Text = "Use different milestones based on severity";
            this.uceMilestoneDatesSev.CheckedChanged += new System.EventHandler(this.uceMilestoneDatesSev_CheckedChanged);
            gridBagConstraint111.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint111.OriginX = 0;
            gridBagConstraint111.OriginY = 4;
            gridBagConstraint111.SpanX = 2;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(uceDatesSev, gridBagConstraint111);
            this.uceDatesSev.Location = new System.Drawing.Point(10, 130);
            this.uceDatesSev.Name = "uceDatesSev";
            ultraGridBagLayoutPanel2.SetPreferredSize(uceDatesSev, new System.Drawing.Size(318, 13));
            this.uceDatesSev.Size = new System.Drawing.Size(314, 22);
            this.uceDatesSev.TabIndex = 40;
            this.uceDatesSev.Text = "Use different dates based on severity";
            this.uceDatesSev.CheckedChanged += new System.EventHandler(this.uceDatesSev_CheckedChanged);
            appearance37.TextVAlignAsString = "Middle";
            this.utxteMilestoneDate.Appearance = appearance37;
            gridBagConstraint112.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint112.OriginX = 3;
            gridBagConstraint112.OriginY = 3;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteMilestoneDate, gridBagConstraint112);
            this.utxteMilestoneDate.Location = new System.Drawing.Point(492, 99);
            this.utxteMilestoneDate.Name = "utxteMilestoneDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteMilestoneDate, new System.Drawing.Size(293, 18));
            this.utxteMilestoneDate.Size = new System.Drawing.Size(258, 21);
            this.utxteMilestoneDate.TabIndex = 39;
            this.utxteMilestoneDate.ValueChanged += new System.EventHandler(this.utxteMilestoneDate_ValueChanged);
            appearance38.TextVAlignAsString = "Middle";
            this.ulblDateCatI.Appearance = appearance38;
            this.ulblDateCatI.AutoSize = true;
            gridBagConstraint113.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint113.OriginX = 0;
            gridBagConstraint113.OriginY = 6;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblDateCatI, gridBagConstraint113);
            this.ulblDateCatI.Location = new System.Drawing.Point(10, 183);
            this.ulblDateCatI.Name = "ulblDateCatI";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblDateCatI, new System.Drawing.Size(36, 13));
            this.ulblDateCatI.Size = new System.Drawing.Size(31, 14);
            this.ulblDateCatI.TabIndex = 39;
            this.ulblDateCatI.Text = "High:";
            appearance39.TextVAlignAsString = "Middle";
            this.ulblMilestoneDate.Appearance = appearance39;
            this.ulblMilestoneDate.AutoSize = true;
            gridBagConstraint114.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint114.Insets.Left = 10;
            gridBagConstraint114.OriginX = 2;
            gridBagConstraint114.OriginY = 3;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblMilestoneDate, gridBagConstraint114);
            this.ulblMilestoneDate.Location = new System.Drawing.Point(334, 99);
            this.ulblMilestoneDate.Name = "ulblMilestoneDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblMilestoneDate, new System.Drawing.Size(179, 13));
            this.ulblMilestoneDate.Size = new System.Drawing.Size(172, 27);
            this.ulblMilestoneDate.TabIndex = 43;
            this.ulblMilestoneDate.Text = "Milestones with Completion Date:";
            appearance40.TextVAlignAsString = "Middle";
            this.ulblCompDate.Appearance = appearance40;
            this.ulblCompDate.AutoSize = true;
            gridBagConstraint115.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint115.OriginX = 0;
            gridBagConstraint115.OriginY = 3;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblCompDate, gridBagConstraint115);
            this.ulblCompDate.Location = new System.Drawing.Point(10, 99);
            this.ulblCompDate.Name = "ulblCompDate";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblCompDate, new System.Drawing.Size(156, 13));
            this.ulblCompDate.Size = new System.Drawing.Size(148, 27);
            this.ulblCompDate.TabIndex = 38;
            this.ulblCompDate.Text = "Scheduled Completion Date:";
            appearance41.TextVAlignAsString = "Middle";
            this.utxteValOffice.Appearance = appearance41;
            gridBagConstraint116.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint116.OriginX = 1;
            gridBagConstraint116.OriginY = 0;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteValOffice, gridBagConstraint116);
            this.utxteValOffice.Location = new System.Drawing.Point(148, 5);
            this.utxteValOffice.MaximumSize = new System.Drawing.Size(200, 0);
            this.utxteValOffice.Name = "utxteValOffice";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteValOffice, new System.Drawing.Size(162, 18));
            this.utxteValOffice.Size = new System.Drawing.Size(176, 21);
            this.utxteValOffice.TabIndex = 32;
            this.utxteValOffice.ValueChanged += new System.EventHandler(this.utxteValOffice_ValueChanged);
            appearance42.TextVAlignAsString = "Middle";
            this.utxteValResources.Appearance = appearance42;
            gridBagConstraint117.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint117.OriginX = 3;
            gridBagConstraint117.OriginY = 0;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(utxteValResources, gridBagConstraint117);
            this.utxteValResources.Location = new System.Drawing.Point(492, 5);
            this.utxteValResources.Name = "utxteValResources";
            ultraGridBagLayoutPanel2.SetPreferredSize(utxteValResources, new System.Drawing.Size(293, 18));
            this.utxteValResources.Size = new System.Drawing.Size(258, 21);
            this.utxteValResources.TabIndex = 33;
            this.utxteValResources.ValueChanged += new System.EventHandler(this.utxteValResources_ValueChanged);
            appearance43.TextVAlignAsString = "Middle";
            this.ulblValResources.Appearance = appearance43;
            this.ulblValResources.AutoSize = true;
            gridBagConstraint118.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint118.Insets.Left = 10;
            gridBagConstraint118.OriginX = 2;
            gridBagConstraint118.OriginY = 0;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblValResources, gridBagConstraint118);
            this.ulblValResources.Location = new System.Drawing.Point(334, 5);
            this.ulblValResources.Name = "ulblValResources";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblValResources, new System.Drawing.Size(179, 20));
            this.ulblValResources.Size = new System.Drawing.Size(111, 14);
            this.ulblValResources.TabIndex = 32;
            this.ulblValResources.Text = "Resources:";
            appearance44.TextVAlignAsString = "Middle";
            this.ulblValOfficeOrg.Appearance = appearance44;
            this.ulblValOfficeOrg.AutoSize = true;
            gridBagConstraint119.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint119.OriginX = 0;
            gridBagConstraint119.OriginY = 0;
            ultraGridBagLayoutPanel2.SetGridBagConstraint(ulblValOfficeOrg, gridBagConstraint119);
            this.ulblValOfficeOrg.Location = new System.Drawing.Point(10, 5);
            this.ulblValOfficeOrg.Name = "ulblValOfficeOrg";
            ultraGridBagLayoutPanel2.SetPreferredSize(ulblValOfficeOrg, new System.Drawing.Size(156, 20));
            this.ulblValOfficeOrg.Size = new System.Drawing.Size(59, 14);
            this.ulblValOfficeOrg.TabIndex = 0;
            this.ulblValOfficeOrg.Text = "Office/Org:";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(943, 10);
            this.ultraPanel4.TabIndex = 40;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(943, 213);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 14);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(943, 21);
            this.ultraExpandableGroupBox1.TabIndex = 31;
            this.ultraExpandableGroupBox1.Text = "POA&&M Information";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSize = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(870, 125);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.AutoSize = true;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxteExportedBy);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxteSecCosts);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxteOMBprojID);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblSecurityCosts);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblOMB);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxtePOCemail);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxtePOCphone);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxtePOCName);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblPOCemail);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblPOCPhone);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblPOCName);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblSystemType);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxteSystemType);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxteDoDReg);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblDoDReg);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxteSystemProj);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxteDoDComponent);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblSysProj);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.utxteDateExported);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblDoDComp);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblExportedBy);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblDateExported);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(870, 125);
            this.ultraGridBagLayoutPanel1.TabIndex = 0;
            // 
            // utxteExportedBy
            // 
            appearance45.TextVAlignAsString = "Middle";
            this.utxteExportedBy.Appearance = appearance45;
            gridBagConstraint120.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint120.OriginX = 1;
            gridBagConstraint120.OriginY = 1;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxteExportedBy, gridBagConstraint120);
            this.utxteExportedBy.Location = new System.Drawing.Point(162, 28);
            this.utxteExportedBy.Name = "utxteExportedBy";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxteExportedBy, new System.Drawing.Size(180, 18));
            this.utxteExportedBy.Size = new System.Drawing.Size(180, 21);
            this.utxteExportedBy.TabIndex = 4;
            this.utxteExportedBy.TextChanged += new System.EventHandler(this.utxteExportedBy_TextChanged);
            // 
            // utxteSecCosts
            // 
            appearance46.TextVAlignAsString = "Middle";
            this.utxteSecCosts.Appearance = appearance46;
            gridBagConstraint121.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint121.OriginX = 5;
            gridBagConstraint121.OriginY = 3;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxteSecCosts, gridBagConstraint121);
            this.utxteSecCosts.Location = new System.Drawing.Point(699, 74);
            this.utxteSecCosts.Name = "utxteSecCosts";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxteSecCosts, new System.Drawing.Size(160, 18));
            this.utxteSecCosts.Size = new System.Drawing.Size(161, 21);
            this.utxteSecCosts.TabIndex = 9;
            this.utxteSecCosts.TextChanged += new System.EventHandler(this.utxteSecCosts_TextChanged);
            // 
            // utxteOMBprojID
            // 
            appearance47.TextVAlignAsString = "Middle";
            this.utxteOMBprojID.Appearance = appearance47;
            gridBagConstraint122.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint122.OriginX = 5;
            gridBagConstraint122.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxteOMBprojID, gridBagConstraint122);
            this.utxteOMBprojID.Location = new System.Drawing.Point(699, 5);
            this.utxteOMBprojID.Name = "utxteOMBprojID";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxteOMBprojID, new System.Drawing.Size(160, 18));
            this.utxteOMBprojID.Size = new System.Drawing.Size(161, 21);
            this.utxteOMBprojID.TabIndex = 3;
            this.utxteOMBprojID.TextChanged += new System.EventHandler(this.utxteOMBprojID_TextChanged);
            // 
            // ulblSecurityCosts
            // 
            appearance48.TextVAlignAsString = "Middle";
            this.ulblSecurityCosts.Appearance = appearance48;
            this.ulblSecurityCosts.AutoSize = true;
            gridBagConstraint123.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint123.Insets.Left = 10;
            gridBagConstraint123.OriginX = 4;
            gridBagConstraint123.OriginY = 3;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblSecurityCosts, gridBagConstraint123);
            this.ulblSecurityCosts.Location = new System.Drawing.Point(607, 74);
            this.ulblSecurityCosts.Name = "ulblSecurityCosts";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblSecurityCosts, new System.Drawing.Size(92, 20));
            this.ulblSecurityCosts.Size = new System.Drawing.Size(80, 14);
            this.ulblSecurityCosts.TabIndex = 27;
            this.ulblSecurityCosts.Text = "Security Costs:";
            // 
            // ulblOMB
            // 
            appearance49.TextVAlignAsString = "Middle";
            this.ulblOMB.Appearance = appearance49;
            this.ulblOMB.AutoSize = true;
            gridBagConstraint124.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint124.Insets.Left = 10;
            gridBagConstraint124.OriginX = 4;
            gridBagConstraint124.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblOMB, gridBagConstraint124);
            this.ulblOMB.Location = new System.Drawing.Point(607, 5);
            this.ulblOMB.Name = "ulblOMB";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblOMB, new System.Drawing.Size(92, 20));
            this.ulblOMB.Size = new System.Drawing.Size(86, 14);
            this.ulblOMB.TabIndex = 27;
            this.ulblOMB.Text = "OMB Project ID:";
            // 
            // utxtePOCemail
            // 
            appearance50.TextVAlignAsString = "Middle";
            this.utxtePOCemail.Appearance = appearance50;
            gridBagConstraint125.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint125.OriginX = 3;
            gridBagConstraint125.OriginY = 4;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxtePOCemail, gridBagConstraint125);
            this.utxtePOCemail.Location = new System.Drawing.Point(441, 97);
            this.utxtePOCemail.Name = "utxtePOCemail";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxtePOCemail, new System.Drawing.Size(156, 18));
            this.utxtePOCemail.Size = new System.Drawing.Size(156, 21);
            this.utxtePOCemail.TabIndex = 11;
            this.utxtePOCemail.TextChanged += new System.EventHandler(this.utxtePOCemail_TextChanged);
            // 
            // utxtePOCphone
            // 
            appearance51.TextVAlignAsString = "Middle";
            this.utxtePOCphone.Appearance = appearance51;
            gridBagConstraint126.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint126.OriginX = 3;
            gridBagConstraint126.OriginY = 3;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxtePOCphone, gridBagConstraint126);
            this.utxtePOCphone.Location = new System.Drawing.Point(441, 74);
            this.utxtePOCphone.Name = "utxtePOCphone";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxtePOCphone, new System.Drawing.Size(156, 18));
            this.utxtePOCphone.Size = new System.Drawing.Size(156, 21);
            this.utxtePOCphone.TabIndex = 8;
            this.utxtePOCphone.TextChanged += new System.EventHandler(this.utxtePOCphone_TextChanged);
            // 
            // utxtePOCName
            // 
            appearance52.TextVAlignAsString = "Middle";
            this.utxtePOCName.Appearance = appearance52;
            gridBagConstraint127.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint127.OriginX = 3;
            gridBagConstraint127.OriginY = 2;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxtePOCName, gridBagConstraint127);
            this.utxtePOCName.Location = new System.Drawing.Point(441, 51);
            this.utxtePOCName.Name = "utxtePOCName";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxtePOCName, new System.Drawing.Size(156, 18));
            this.utxtePOCName.Size = new System.Drawing.Size(156, 21);
            this.utxtePOCName.TabIndex = 6;
            this.utxtePOCName.TextChanged += new System.EventHandler(this.utxtePOCName_TextChanged);
            // 
            // ulblPOCemail
            // 
            appearance53.TextVAlignAsString = "Middle";
            this.ulblPOCemail.Appearance = appearance53;
            this.ulblPOCemail.AutoSize = true;
            gridBagConstraint128.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint128.Insets.Left = 10;
            gridBagConstraint128.OriginX = 2;
            gridBagConstraint128.OriginY = 4;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblPOCemail, gridBagConstraint128);
            this.ulblPOCemail.Location = new System.Drawing.Point(352, 97);
            this.ulblPOCemail.Name = "ulblPOCemail";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblPOCemail, new System.Drawing.Size(88, 20));
            this.ulblPOCemail.Size = new System.Drawing.Size(67, 14);
            this.ulblPOCemail.TabIndex = 26;
            this.ulblPOCemail.Text = "POC E-mail:";
            // 
            // ulblPOCPhone
            // 
            appearance54.TextVAlignAsString = "Middle";
            this.ulblPOCPhone.Appearance = appearance54;
            this.ulblPOCPhone.AutoSize = true;
            gridBagConstraint129.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint129.Insets.Left = 10;
            gridBagConstraint129.OriginX = 2;
            gridBagConstraint129.OriginY = 3;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblPOCPhone, gridBagConstraint129);
            this.ulblPOCPhone.Location = new System.Drawing.Point(352, 74);
            this.ulblPOCPhone.Name = "ulblPOCPhone";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblPOCPhone, new System.Drawing.Size(88, 20));
            this.ulblPOCPhone.Size = new System.Drawing.Size(68, 14);
            this.ulblPOCPhone.TabIndex = 26;
            this.ulblPOCPhone.Text = "POC Phone:";
            // 
            // ulblPOCName
            // 
            appearance55.TextVAlignAsString = "Middle";
            this.ulblPOCName.Appearance = appearance55;
            this.ulblPOCName.AutoSize = true;
            gridBagConstraint130.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint130.Insets.Left = 10;
            gridBagConstraint130.OriginX = 2;
            gridBagConstraint130.OriginY = 2;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblPOCName, gridBagConstraint130);
            this.ulblPOCName.Location = new System.Drawing.Point(352, 51);
            this.ulblPOCName.Name = "ulblPOCName";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblPOCName, new System.Drawing.Size(88, 20));
            this.ulblPOCName.Size = new System.Drawing.Size(65, 14);
            this.ulblPOCName.TabIndex = 26;
            this.ulblPOCName.Text = "POC Name:";
            // 
            // ulblSystemType
            // 
            appearance56.TextVAlignAsString = "Middle";
            this.ulblSystemType.Appearance = appearance56;
            this.ulblSystemType.AutoSize = true;
            gridBagConstraint131.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint131.Insets.Left = 10;
            gridBagConstraint131.OriginX = 2;
            gridBagConstraint131.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblSystemType, gridBagConstraint131);
            this.ulblSystemType.Location = new System.Drawing.Point(352, 5);
            this.ulblSystemType.Name = "ulblSystemType";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblSystemType, new System.Drawing.Size(88, 20));
            this.ulblSystemType.Size = new System.Drawing.Size(73, 14);
            this.ulblSystemType.TabIndex = 25;
            this.ulblSystemType.Text = "System Type:";
            // 
            // utxteSystemType
            // 
            appearance57.TextVAlignAsString = "Middle";
            this.utxteSystemType.Appearance = appearance57;
            gridBagConstraint132.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint132.OriginX = 3;
            gridBagConstraint132.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxteSystemType, gridBagConstraint132);
            this.utxteSystemType.Location = new System.Drawing.Point(441, 5);
            this.utxteSystemType.Name = "utxteSystemType";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxteSystemType, new System.Drawing.Size(156, 18));
            this.utxteSystemType.Size = new System.Drawing.Size(156, 21);
            this.utxteSystemType.TabIndex = 2;
            this.utxteSystemType.TextChanged += new System.EventHandler(this.utxteSystemType_TextChanged);
            // 
            // utxteDoDReg
            // 
            appearance58.TextVAlignAsString = "Middle";
            this.utxteDoDReg.Appearance = appearance58;
            gridBagConstraint133.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint133.OriginX = 1;
            gridBagConstraint133.OriginY = 4;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxteDoDReg, gridBagConstraint133);
            this.utxteDoDReg.Location = new System.Drawing.Point(162, 97);
            this.utxteDoDReg.Name = "utxteDoDReg";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxteDoDReg, new System.Drawing.Size(180, 18));
            this.utxteDoDReg.Size = new System.Drawing.Size(180, 21);
            this.utxteDoDReg.TabIndex = 10;
            this.utxteDoDReg.TextChanged += new System.EventHandler(this.utxteDoDReg_TextChanged);
            // 
            // ulblDoDReg
            // 
            appearance59.TextVAlignAsString = "Middle";
            this.ulblDoDReg.Appearance = appearance59;
            this.ulblDoDReg.AutoSize = true;
            gridBagConstraint134.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint134.OriginX = 0;
            gridBagConstraint134.OriginY = 4;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblDoDReg, gridBagConstraint134);
            this.ulblDoDReg.Location = new System.Drawing.Point(10, 97);
            this.ulblDoDReg.Name = "ulblDoDReg";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblDoDReg, new System.Drawing.Size(152, 20));
            this.ulblDoDReg.Size = new System.Drawing.Size(124, 14);
            this.ulblDoDReg.TabIndex = 26;
            this.ulblDoDReg.Text = "DoD IT Registration No:";
            // 
            // utxteSystemProj
            // 
            appearance60.TextVAlignAsString = "Middle";
            this.utxteSystemProj.Appearance = appearance60;
            gridBagConstraint135.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint135.OriginX = 1;
            gridBagConstraint135.OriginY = 3;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxteSystemProj, gridBagConstraint135);
            this.utxteSystemProj.Location = new System.Drawing.Point(162, 74);
            this.utxteSystemProj.Name = "utxteSystemProj";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxteSystemProj, new System.Drawing.Size(180, 18));
            this.utxteSystemProj.Size = new System.Drawing.Size(180, 21);
            this.utxteSystemProj.TabIndex = 7;
            this.utxteSystemProj.TextChanged += new System.EventHandler(this.utxteSystemProj_TextChanged);
            // 
            // utxteDoDComponent
            // 
            appearance61.TextVAlignAsString = "Middle";
            this.utxteDoDComponent.Appearance = appearance61;
            gridBagConstraint136.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint136.OriginX = 1;
            gridBagConstraint136.OriginY = 2;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxteDoDComponent, gridBagConstraint136);
            this.utxteDoDComponent.Location = new System.Drawing.Point(162, 51);
            this.utxteDoDComponent.Name = "utxteDoDComponent";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxteDoDComponent, new System.Drawing.Size(180, 18));
            this.utxteDoDComponent.Size = new System.Drawing.Size(180, 21);
            this.utxteDoDComponent.TabIndex = 5;
            this.utxteDoDComponent.TextChanged += new System.EventHandler(this.utxteDoDComponent_TextChanged);
            // 
            // ulblSysProj
            // 
            appearance62.TextVAlignAsString = "Middle";
            this.ulblSysProj.Appearance = appearance62;
            this.ulblSysProj.AutoSize = true;
            gridBagConstraint137.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint137.OriginX = 0;
            gridBagConstraint137.OriginY = 3;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblSysProj, gridBagConstraint137);
            this.ulblSysProj.Location = new System.Drawing.Point(10, 74);
            this.ulblSysProj.Name = "ulblSysProj";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblSysProj, new System.Drawing.Size(152, 20));
            this.ulblSysProj.Size = new System.Drawing.Size(123, 14);
            this.ulblSysProj.TabIndex = 25;
            this.ulblSysProj.Text = "System / Project Name:";
            // 
            // utxteDateExported
            // 
            appearance63.TextVAlignAsString = "Middle";
            this.utxteDateExported.Appearance = appearance63;
            gridBagConstraint138.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint138.OriginX = 1;
            gridBagConstraint138.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(utxteDateExported, gridBagConstraint138);
            this.utxteDateExported.Location = new System.Drawing.Point(162, 5);
            this.utxteDateExported.Name = "utxteDateExported";
            ultraGridBagLayoutPanel1.SetPreferredSize(utxteDateExported, new System.Drawing.Size(180, 18));
            this.utxteDateExported.Size = new System.Drawing.Size(180, 21);
            this.utxteDateExported.TabIndex = 1;
            this.utxteDateExported.TextChanged += new System.EventHandler(this.utxteDateExported_TextChanged);
            // 
            // ulblDoDComp
            // 
            appearance64.TextVAlignAsString = "Middle";
            this.ulblDoDComp.Appearance = appearance64;
            this.ulblDoDComp.AutoSize = true;
            gridBagConstraint139.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint139.OriginX = 0;
            gridBagConstraint139.OriginY = 2;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblDoDComp, gridBagConstraint139);
            this.ulblDoDComp.Location = new System.Drawing.Point(10, 51);
            this.ulblDoDComp.Name = "ulblDoDComp";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblDoDComp, new System.Drawing.Size(152, 20));
            this.ulblDoDComp.Size = new System.Drawing.Size(92, 14);
            this.ulblDoDComp.TabIndex = 25;
            this.ulblDoDComp.Text = "DoD Component:";
            // 
            // ulblExportedBy
            // 
            appearance65.TextVAlignAsString = "Middle";
            this.ulblExportedBy.Appearance = appearance65;
            this.ulblExportedBy.AutoSize = true;
            gridBagConstraint140.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint140.OriginX = 0;
            gridBagConstraint140.OriginY = 1;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblExportedBy, gridBagConstraint140);
            this.ulblExportedBy.Location = new System.Drawing.Point(10, 28);
            this.ulblExportedBy.Name = "ulblExportedBy";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblExportedBy, new System.Drawing.Size(152, 20));
            this.ulblExportedBy.Size = new System.Drawing.Size(69, 14);
            this.ulblExportedBy.TabIndex = 32;
            this.ulblExportedBy.Text = "Exported By:";
            // 
            // ulblDateExported
            // 
            appearance66.TextVAlignAsString = "Middle";
            this.ulblDateExported.Appearance = appearance66;
            this.ulblDateExported.AutoSize = true;
            gridBagConstraint141.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint141.OriginX = 0;
            gridBagConstraint141.OriginY = 0;
            ultraGridBagLayoutPanel1.SetGridBagConstraint(ulblDateExported, gridBagConstraint141);
            this.ulblDateExported.Location = new System.Drawing.Point(10, 5);
            this.ulblDateExported.Name = "ulblDateExported";
            ultraGridBagLayoutPanel1.SetPreferredSize(ulblDateExported, new System.Drawing.Size(152, 20));
            this.ulblDateExported.Size = new System.Drawing.Size(80, 14);
        }
    }
}
