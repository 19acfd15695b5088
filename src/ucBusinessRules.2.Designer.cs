namespace ZentaTia
{
    partial class ucBusinessRules
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxNessusAllports = new System.Windows.Forms.CheckBox();
            this.chkboxNessusScanAge = new System.Windows.Forms.CheckBox();
            this.txtboxScanAge = new System.Windows.Forms.TextBox();
            this.ulblNessusAgeDays = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxNessusDaysAllowed = new System.Windows.Forms.CheckBox();
            this.txtboxNessusScanPluginAge = new System.Windows.Forms.TextBox();
            this.chkboxNessusDaysFromPublication = new System.Windows.Forms.CheckBox();
            this.ulblNessusPublicationCritical = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxNessusCriticalAge = new System.Windows.Forms.TextBox();
            this.ulblNessusPublicationHigh = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxNessusHighAge = new System.Windows.Forms.TextBox();
            this.ulblNessusPublicationMedium = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxNessusMediumAge = new System.Windows.Forms.TextBox();
            this.ulblNessusPublicationLow = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxNessusLowAge = new System.Windows.Forms.TextBox();
            this.chkboxNessusDaysFromPublicationUsePatch = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblNessusRules = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnHelpNessusRules = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxNessusCritical = new System.Windows.Forms.CheckBox();
            this.chkboxNessusSTIGseverity = new System.Windows.Forms.CheckBox();
            this.chkboxNessusSTIGseverityHighestValue = new System.Windows.Forms.CheckBox();
            this.chkboxSeverityCATlevel = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSeverityValues = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnHelpSeverity = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxUserev5AP = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblGeneral = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(813, 517);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraProgressBar1.Location = new System.Drawing.Point(214, 325);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(394, 23);
            this.ultraProgressBar1.TabIndex = 9;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.chkboxNessusAllports);
            this.flowLayoutPanel4.Controls.Add(this.chkboxNessusScanAge);
            this.flowLayoutPanel4.Controls.Add(this.txtboxScanAge);
            this.flowLayoutPanel4.Controls.Add(this.ulblNessusAgeDays);
            this.flowLayoutPanel4.Controls.Add(this.chkboxNessusDaysAllowed);
            this.flowLayoutPanel4.Controls.Add(this.txtboxNessusScanPluginAge);
            this.flowLayoutPanel4.Controls.Add(this.chkboxNessusDaysFromPublication);
            this.flowLayoutPanel4.Controls.Add(this.ulblNessusPublicationCritical);
            this.flowLayoutPanel4.Controls.Add(this.txtboxNessusCriticalAge);
            this.flowLayoutPanel4.Controls.Add(this.ulblNessusPublicationHigh);
            this.flowLayoutPanel4.Controls.Add(this.txtboxNessusHighAge);
            this.flowLayoutPanel4.Controls.Add(this.ulblNessusPublicationMedium);
            this.flowLayoutPanel4.Controls.Add(this.txtboxNessusMediumAge);
            this.flowLayoutPanel4.Controls.Add(this.ulblNessusPublicationLow);
            this.flowLayoutPanel4.Controls.Add(this.txtboxNessusLowAge);
            this.flowLayoutPanel4.Controls.Add(this.chkboxNessusDaysFromPublicationUsePatch);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 303);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(813, 127);
            this.flowLayoutPanel4.TabIndex = 8;
            // 
            // chkboxNessusAllports
            // 
            this.chkboxNessusAllports.AutoSize = true;
            this.flowLayoutPanel4.SetFlowBreak(this.chkboxNessusAllports, true);
            this.chkboxNessusAllports.Location = new System.Drawing.Point(27, 3);
            this.chkboxNessusAllports.Name = "chkboxNessusAllports";
            this.chkboxNessusAllports.Size = new System.Drawing.Size(282, 17);
            this.chkboxNessusAllports.TabIndex = 0;
            this.chkboxNessusAllports.Text = "Require scan to use all ports (All, 0-65535, or 1-65535)";
            this.chkboxNessusAllports.UseVisualStyleBackColor = true;
            this.chkboxNessusAllports.CheckedChanged += new System.EventHandler(this.chkboxNessusAllports_CheckedChanged);
            // 
            // chkboxNessusScanAge
            // 
            this.chkboxNessusScanAge.AutoSize = true;
            this.chkboxNessusScanAge.Location = new System.Drawing.Point(27, 26);
            this.chkboxNessusScanAge.Name = "chkboxNessusScanAge";
            this.chkboxNessusScanAge.Size = new System.Drawing.Size(181, 17);
            this.chkboxNessusScanAge.TabIndex = 1;
            this.chkboxNessusScanAge.Text = "Require scan to be no older than";
            this.chkboxNessusScanAge.UseVisualStyleBackColor = true;
            this.chkboxNessusScanAge.CheckedChanged += new System.EventHandler(this.chkboxNessusScanAge_CheckedChanged);
            // 
            // txtboxScanAge
            // 
            this.txtboxScanAge.Location = new System.Drawing.Point(214, 26);
            this.txtboxScanAge.Name = "txtboxScanAge";
            this.txtboxScanAge.Size = new System.Drawing.Size(51, 20);
            this.txtboxScanAge.TabIndex = 4;
            this.txtboxScanAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxScanAge.Validated += new System.EventHandler(this.txtboxScanAge_Validated);
            // 
            // ulblNessusAgeDays
            // 
            this.flowLayoutPanel4.SetFlowBreak(this.ulblNessusAgeDays, true);
            this.ulblNessusAgeDays.Location = new System.Drawing.Point(271, 26);
            this.ulblNessusAgeDays.Name = "ulblNessusAgeDays";
            this.ulblNessusAgeDays.Padding = new System.Drawing.Size(0, 2);
            this.ulblNessusAgeDays.Size = new System.Drawing.Size(39, 23);
            this.ulblNessusAgeDays.TabIndex = 9;
            this.ulblNessusAgeDays.Text = "days";
            // 
            // chkboxNessusDaysAllowed
            // 
            this.chkboxNessusDaysAllowed.AutoSize = true;
            this.chkboxNessusDaysAllowed.Location = new System.Drawing.Point(27, 55);
            this.chkboxNessusDaysAllowed.Name = "chkboxNessusDaysAllowed";
            this.chkboxNessusDaysAllowed.Size = new System.Drawing.Size(269, 17);
            this.chkboxNessusDaysAllowed.TabIndex = 2;
            this.chkboxNessusDaysAllowed.Text = "Days allowed between Scan Data and Plugin Date:";
            this.chkboxNessusDaysAllowed.UseVisualStyleBackColor = true;
            this.chkboxNessusDaysAllowed.CheckedChanged += new System.EventHandler(this.chkboxNessusDaysAllowed_CheckedChanged);
            // 
            // txtboxNessusScanPluginAge
            // 
            this.flowLayoutPanel4.SetFlowBreak(this.txtboxNessusScanPluginAge, true);
            this.txtboxNessusScanPluginAge.Location = new System.Drawing.Point(302, 55);
            this.txtboxNessusScanPluginAge.Name = "txtboxNessusScanPluginAge";
            this.txtboxNessusScanPluginAge.Size = new System.Drawing.Size(51, 20);
            this.txtboxNessusScanPluginAge.TabIndex = 5;
            this.txtboxNessusScanPluginAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxNessusScanPluginAge.Validated += new System.EventHandler(this.txtboxNessusScanPluginAge_Validated);
            // 
            // chkboxNessusDaysFromPublication
            // 
            this.chkboxNessusDaysFromPublication.AutoSize = true;
            this.chkboxNessusDaysFromPublication.Location = new System.Drawing.Point(27, 81);
            this.chkboxNessusDaysFromPublication.Name = "chkboxNessusDaysFromPublication";
            this.chkboxNessusDaysFromPublication.Size = new System.Drawing.Size(368, 17);
            this.chkboxNessusDaysFromPublication.TabIndex = 3;
            this.chkboxNessusDaysFromPublication.Text = "Days allowed from publication date before loading plugin status as Open:";
            this.chkboxNessusDaysFromPublication.UseVisualStyleBackColor = true;
            this.chkboxNessusDaysFromPublication.CheckedChanged += new System.EventHandler(this.chkboxNessusDaysFromPublication_CheckedChanged);
            // 
            // ulblNessusPublicationCritical
            // 
            this.ulblNessusPublicationCritical.AutoSize = true;
            this.ulblNessusPublicationCritical.Location = new System.Drawing.Point(401, 82);
            this.ulblNessusPublicationCritical.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.ulblNessusPublicationCritical.Name = "ulblNessusPublicationCritical";
            this.ulblNessusPublicationCritical.Size = new System.Drawing.Size(39, 14);
            this.ulblNessusPublicationCritical.TabIndex = 13;
            this.ulblNessusPublicationCritical.Text = "Critical";
            // 
            // txtboxNessusCriticalAge
            // 
            this.txtboxNessusCriticalAge.Location = new System.Drawing.Point(446, 81);
            this.txtboxNessusCriticalAge.Name = "txtboxNessusCriticalAge";
            this.txtboxNessusCriticalAge.Size = new System.Drawing.Size(51, 20);
            this.txtboxNessusCriticalAge.TabIndex = 14;
            this.txtboxNessusCriticalAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxNessusCriticalAge.Validated += new System.EventHandler(this.txtboxNessusCriticalAge_Validated);
            // 
            // ulblNessusPublicationHigh
            // 
            this.ulblNessusPublicationHigh.AutoSize = true;
            this.ulblNessusPublicationHigh.Location = new System.Drawing.Point(503, 82);
            this.ulblNessusPublicationHigh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.ulblNessusPublicationHigh.Name = "ulblNessusPublicationHigh";
            this.ulblNessusPublicationHigh.Size = new System.Drawing.Size(28, 14);
            this.ulblNessusPublicationHigh.TabIndex = 10;
            this.ulblNessusPublicationHigh.Text = "High";
            // 
            // txtboxNessusHighAge
            // 
            this.txtboxNessusHighAge.Location = new System.Drawing.Point(537, 81);
            this.txtboxNessusHighAge.Name = "txtboxNessusHighAge";
            this.txtboxNessusHighAge.Size = new System.Drawing.Size(51, 20);
            this.txtboxNessusHighAge.TabIndex = 6;
            this.txtboxNessusHighAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxNessusHighAge.TextChanged += new System.EventHandler(this.txtboxNessusHighAge_TextChanged);
            // 
            // ulblNessusPublicationMedium
            // 
            this.ulblNessusPublicationMedium.AutoSize = true;
            this.ulblNessusPublicationMedium.Location = new System.Drawing.Point(594, 82);
            this.ulblNessusPublicationMedium.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.ulblNessusPublicationMedium.Name = "ulblNessusPublicationMedium";
            this.ulblNessusPublicationMedium.Size = new System.Drawing.Size(45, 14);
            this.ulblNessusPublicationMedium.TabIndex = 11;
            this.ulblNessusPublicationMedium.Text = "Medium";
            // 
            // txtboxNessusMediumAge
            // 
            this.txtboxNessusMediumAge.Location = new System.Drawing.Point(645, 81);
            this.txtboxNessusMediumAge.Name = "txtboxNessusMediumAge";
            this.txtboxNessusMediumAge.Size = new System.Drawing.Size(51, 20);
            this.txtboxNessusMediumAge.TabIndex = 7;
            this.txtboxNessusMediumAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxNessusMediumAge.Validated += new System.EventHandler(this.txtboxNessusMediumAge_Validated);
            // 
            // ulblNessusPublicationLow
            // 
            this.ulblNessusPublicationLow.AutoSize = true;
            this.ulblNessusPublicationLow.Location = new System.Drawing.Point(702, 82);
            this.ulblNessusPublicationLow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.ulblNessusPublicationLow.Name = "ulblNessusPublicationLow";
            this.ulblNessusPublicationLow.Size = new System.Drawing.Size(25, 14);
            this.ulblNessusPublicationLow.TabIndex = 12;
            this.ulblNessusPublicationLow.Text = "Low";
            // 
            // txtboxNessusLowAge
            // 
            this.flowLayoutPanel4.SetFlowBreak(this.txtboxNessusLowAge, true);
            this.txtboxNessusLowAge.Location = new System.Drawing.Point(733, 81);
            this.txtboxNessusLowAge.Name = "txtboxNessusLowAge";
            this.txtboxNessusLowAge.Size = new System.Drawing.Size(51, 20);
            this.txtboxNessusLowAge.TabIndex = 8;
            this.txtboxNessusLowAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxNessusLowAge.Validated += new System.EventHandler(this.txtboxNessusLowAge_Validated);
            // 
            // chkboxNessusDaysFromPublicationUsePatch
            // 
            this.chkboxNessusDaysFromPublicationUsePatch.AutoSize = true;
            this.chkboxNessusDaysFromPublicationUsePatch.Location = new System.Drawing.Point(27, 107);
            this.chkboxNessusDaysFromPublicationUsePatch.Name = "chkboxNessusDaysFromPublicationUsePatch";
            this.chkboxNessusDaysFromPublicationUsePatch.Size = new System.Drawing.Size(431, 17);
            this.chkboxNessusDaysFromPublicationUsePatch.TabIndex = 15;
            this.chkboxNessusDaysFromPublicationUsePatch.Text = "When calculating days allowed for status, use both plugin and patch publication dates";
            this.chkboxNessusDaysFromPublicationUsePatch.UseVisualStyleBackColor = true;
            this.chkboxNessusDaysFromPublicationUsePatch.CheckedChanged += new System.EventHandler(this.chkboxNessusDaysFromPublicationUsePatch_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblNessusRules);
            this.flowLayoutPanel3.Controls.Add(this.ubtnHelpNessusRules);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 260);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 5);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(813, 43);
            this.flowLayoutPanel3.TabIndex = 7;
            // 
            // ulblNessusRules
            // 
            this.ulblNessusRules.AutoSize = true;
            this.ulblNessusRules.Location = new System.Drawing.Point(3, 13);
            this.ulblNessusRules.Name = "ulblNessusRules";
            this.ulblNessusRules.Padding = new System.Drawing.Size(10, 0);
            this.ulblNessusRules.Size = new System.Drawing.Size(94, 14);
            this.ulblNessusRules.TabIndex = 3;
            this.ulblNessusRules.Text = "Nessus Rules";
            // 
            // ubtnHelpNessusRules
            // 
            this.ubtnHelpNessusRules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.FontData.Name = "Webdings";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ubtnHelpNessusRules.Appearance = appearance1;
            this.ubtnHelpNessusRules.AutoSize = true;
            this.ubtnHelpNessusRules.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.flowLayoutPanel3.SetFlowBreak(this.ubtnHelpNessusRules, true);
            this.ubtnHelpNessusRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpNessusRules.Location = new System.Drawing.Point(104, 10);
            this.ubtnHelpNessusRules.Margin = new System.Windows.Forms.Padding(4, 0, 4, 5);
            this.ubtnHelpNessusRules.Name = "ubtnHelpNessusRules";
            this.ubtnHelpNessusRules.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ubtnHelpNessusRules.ShowFocusRect = false;
            this.ubtnHelpNessusRules.ShowOutline = false;
            this.ubtnHelpNessusRules.Size = new System.Drawing.Size(28, 23);
            this.ubtnHelpNessusRules.TabIndex = 6;
            this.ubtnHelpNessusRules.Text = "i";
            this.ubtnHelpNessusRules.UseAppStyling = false;
            this.ubtnHelpNessusRules.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpNessusRules.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpNessusRules.Click += new System.EventHandler(this.ubtnHelpNessusRules_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.chkboxNessusCritical);
            this.flowLayoutPanel1.Controls.Add(this.chkboxNessusSTIGseverity);
            this.flowLayoutPanel1.Controls.Add(this.chkboxNessusSTIGseverityHighestValue);
            this.flowLayoutPanel1.Controls.Add(this.chkboxSeverityCATlevel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 168);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(813, 92);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // chkboxNessusCritical
            // 
            this.chkboxNessusCritical.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chkboxNessusCritical, true);
            this.chkboxNessusCritical.Location = new System.Drawing.Point(27, 3);
            this.chkboxNessusCritical.Name = "chkboxNessusCritical";
            this.chkboxNessusCritical.Size = new System.Drawing.Size(201, 17);
            this.chkboxNessusCritical.TabIndex = 0;
            this.chkboxNessusCritical.Text = "Treat Nessus Critical severity as High";
            this.chkboxNessusCritical.UseVisualStyleBackColor = true;
            this.chkboxNessusCritical.CheckedChanged += new System.EventHandler(this.chkboxNessusCritical_CheckedChanged);
            // 
            // chkboxNessusSTIGseverity
            // 
            this.chkboxNessusSTIGseverity.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chkboxNessusSTIGseverity, true);
            this.chkboxNessusSTIGseverity.Location = new System.Drawing.Point(27, 26);
            this.chkboxNessusSTIGseverity.Name = "chkboxNessusSTIGseverity";
            this.chkboxNessusSTIGseverity.Size = new System.Drawing.Size(345, 17);
            this.chkboxNessusSTIGseverity.TabIndex = 1;
            this.chkboxNessusSTIGseverity.Text = "Do not use Nessus \"STIG Severity\" for severity value when present";
            this.chkboxNessusSTIGseverity.UseVisualStyleBackColor = true;
            this.chkboxNessusSTIGseverity.CheckedChanged += new System.EventHandler(this.chkboxNessusSTIGseverity_CheckedChanged);
            // 
            // chkboxNessusSTIGseverityHighestValue
            // 
            this.chkboxNessusSTIGseverityHighestValue.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chkboxNessusSTIGseverityHighestValue, true);
            this.chkboxNessusSTIGseverityHighestValue.Location = new System.Drawing.Point(27, 49);
            this.chkboxNessusSTIGseverityHighestValue.Name = "chkboxNessusSTIGseverityHighestValue";
            this.chkboxNessusSTIGseverityHighestValue.Size = new System.Drawing.Size(449, 17);
            this.chkboxNessusSTIGseverityHighestValue.TabIndex = 3;
            this.chkboxNessusSTIGseverityHighestValue.Text = "When using Nessus \"STIG Severity\" use the highest value between all values for severity";
            this.chkboxNessusSTIGseverityHighestValue.UseVisualStyleBackColor = true;
            this.chkboxNessusSTIGseverityHighestValue.CheckedChanged += new System.EventHandler(this.chkboxNessusSTIGseverityHighestValue_CheckedChanged);
            // 
            // chkboxSeverityCATlevel
            // 
            this.chkboxSeverityCATlevel.AutoSize = true;
            this.chkboxSeverityCATlevel.Location = new System.Drawing.Point(27, 72);
            this.chkboxSeverityCATlevel.Name = "chkboxSeverityCATlevel";
            this.chkboxSeverityCATlevel.Size = new System.Drawing.Size(282, 17);
            this.chkboxSeverityCATlevel.TabIndex = 2;
            this.chkboxSeverityCATlevel.Text = "Display severity values as \"CAT I\", \"CAT II\", \"CAT III\"";
            this.chkboxSeverityCATlevel.UseVisualStyleBackColor = true;
            this.chkboxSeverityCATlevel.CheckedChanged += new System.EventHandler(this.chkboxSeverityCATlevel_CheckedChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ulblSeverityValues);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpSeverity);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 125);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 5);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(813, 43);
            this.flowLayoutPanel2.TabIndex = 6;
            // 
            // ulblSeverityValues
            // 
            this.ulblSeverityValues.AutoSize = true;
            this.ulblSeverityValues.Location = new System.Drawing.Point(3, 13);
            this.ulblSeverityValues.Name = "ulblSeverityValues";
            this.ulblSeverityValues.Padding = new System.Drawing.Size(10, 0);
            this.ulblSeverityValues.Size = new System.Drawing.Size(103, 14);
            this.ulblSeverityValues.TabIndex = 3;
            this.ulblSeverityValues.Text = "Severity Values";
            // 
            // ubtnHelpSeverity
            // 
            this.ubtnHelpSeverity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.FontData.Name = "Webdings";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ubtnHelpSeverity.Appearance = appearance2;
            this.ubtnHelpSeverity.AutoSize = true;
            this.ubtnHelpSeverity.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.flowLayoutPanel2.SetFlowBreak(this.ubtnHelpSeverity, true);
            this.ubtnHelpSeverity.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpSeverity.Location = new System.Drawing.Point(113, 10);
            this.ubtnHelpSeverity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 5);
            this.ubtnHelpSeverity.Name = "ubtnHelpSeverity";
            this.ubtnHelpSeverity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ubtnHelpSeverity.ShowFocusRect = false;
            this.ubtnHelpSeverity.ShowOutline = false;
            this.ubtnHelpSeverity.Size = new System.Drawing.Size(28, 23);
            this.ubtnHelpSeverity.TabIndex = 6;
            this.ubtnHelpSeverity.Text = "i";
            this.ubtnHelpSeverity.UseAppStyling = false;
            this.ubtnHelpSeverity.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpSeverity.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpSeverity.Click += new System.EventHandler(this.ubtnHelpSeverity_Click);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.FontData.Name = "Webdings";
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance3;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(778, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 5;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.chkboxUserev5AP);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 57);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(813, 68);
            this.flowLayoutPanel6.TabIndex = 11;
            // 
            // chkboxUserev5AP
            // 
            this.chkboxUserev5AP.AutoSize = true;
            this.flowLayoutPanel6.SetFlowBreak(this.chkboxUserev5AP, true);
            this.chkboxUserev5AP.Location = new System.Drawing.Point(27, 3);
            this.chkboxUserev5AP.Name = "chkboxUserev5AP";
            this.chkboxUserev5AP.Size = new System.Drawing.Size(172, 17);
            this.chkboxUserev5AP.TabIndex = 1;
            this.chkboxUserev5AP.Text = "Use rev 5 Control and AP Data";
            this.chkboxUserev5AP.UseVisualStyleBackColor = true;
            this.chkboxUserev5AP.CheckedChanged += new System.EventHandler(this.chkboxUserev5AP_CheckedChanged);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ulblGeneral);
            this.flowLayoutPanel5.Controls.Add(this.ultraButton1);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 5);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(813, 43);
            this.flowLayoutPanel5.TabIndex = 10;
            // 
            // ulblGeneral
            // 
            this.ulblGeneral.AutoSize = true;
            this.ulblGeneral.Location = new System.Drawing.Point(3, 13);
            this.ulblGeneral.Name = "ulblGeneral";
            this.ulblGeneral.Padding = new System.Drawing.Size(10, 0);
            this.ulblGeneral.Size = new System.Drawing.Size(65, 14);
            this.ulblGeneral.TabIndex = 3;
            this.ulblGeneral.Text = "General";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.FontData.Name = "Webdings";
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraButton1.Appearance = appearance4;
            this.ultraButton1.AutoSize = true;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.flowLayoutPanel5.SetFlowBreak(this.ultraButton1, true);
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(75, 10);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 5);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraButton1.ShowFocusRect = false;
            this.ultraButton1.ShowOutline = false;
            this.ultraButton1.Size = new System.Drawing.Size(28, 23);
            this.ultraButton1.TabIndex = 6;
            this.ultraButton1.Text = "i";
            this.ultraButton1.UseAppStyling = false;
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ulblMain
            // 
            this.ulblMain.AutoSize = true;
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(813, 14);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Configure business rules";
            // 
            // ucBusinessRules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucBusinessRules";
            this.Size = new System.Drawing.Size(813, 517);
            this.Load += new System.EventHandler(this.ucBusinessRules_Load);
            this.VisibleChanged += new System.EventHandler(this.ucBusinessRules_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private System.Windows.Forms.CheckBox chkboxNessusCritical;
        private System.Windows.Forms.CheckBox chkboxNessusSTIGseverity;
        private System.Windows.Forms.CheckBox chkboxSeverityCATlevel;
        private Infragistics.Win.Misc.UltraLabel ulblSeverityValues;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.CheckBox chkboxNessusAllports;
        private System.Windows.Forms.CheckBox chkboxNessusScanAge;
        private System.Windows.Forms.CheckBox chkboxNessusDaysAllowed;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ulblNessusRules;
        private Infragistics.Win.Misc.UltraButton ubtnHelpNessusRules;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnHelpSeverity;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.TextBox txtboxScanAge;
        private System.Windows.Forms.CheckBox chkboxNessusDaysFromPublication;
        private System.Windows.Forms.TextBox txtboxNessusScanPluginAge;
        private System.Windows.Forms.TextBox txtboxNessusHighAge;
        private System.Windows.Forms.TextBox txtboxNessusMediumAge;
        private System.Windows.Forms.TextBox txtboxNessusLowAge;
        private Infragistics.Win.Misc.UltraLabel ulblNessusAgeDays;
        private Infragistics.Win.Misc.UltraLabel ulblNessusPublicationCritical;
        private System.Windows.Forms.TextBox txtboxNessusCriticalAge;
        private Infragistics.Win.Misc.UltraLabel ulblNessusPublicationHigh;
        private Infragistics.Win.Misc.UltraLabel ulblNessusPublicationMedium;
        private Infragistics.Win.Misc.UltraLabel ulblNessusPublicationLow;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.CheckBox chkboxNessusSTIGseverityHighestValue;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.CheckBox chkboxUserev5AP;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ulblGeneral;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.CheckBox chkboxNessusDaysFromPublicationUsePatch;
    }
}
