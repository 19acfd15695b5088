namespace ZentaTia
{
    partial class ucOpenNessus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnOpenNessus;
        private Infragistics.Win.Misc.UltraButton ubtnOpenNessusFolder;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmbPreviousFolders;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugNessus;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraLabel ulblCCIPatch;
        private System.Windows.Forms.TextBox txtboxCCIPatch;
        private Infragistics.Win.Misc.UltraLabel ulblCCIAllOther;
        private System.Windows.Forms.TextBox txtboxCCIOther;

        private Infragistics.Win.Misc.UltraButton ubtnHelpFolder;
        private Infragistics.Win.Misc.UltraButton ubtnHelpZips;
        private Infragistics.Win.Misc.UltraButton ubtnHelpCCIPatch;

        private System.Windows.Forms.CheckBox chkboxAddHostnames;
        private System.Windows.Forms.CheckBox chkboxRemoveFQDN;
        private System.Windows.Forms.CheckBox chkboxAddDescriptions;
        private Infragistics.Win.Misc.UltraButton ubtnHelpOpenNessus;
        private Infragistics.Win.Misc.UltraButton ubtnHelpAddHostname;
        private Infragistics.Win.Misc.UltraButton ubtnHelpRemoveFQDN;
        private Infragistics.Win.Misc.UltraButton ubtnHelpAddTargetComment;
        private Infragistics.Win.Misc.UltraButton ubtnDashScanStatus;
        private Infragistics.Win.Misc.UltraButton ubtnDashTestplan;
        private Infragistics.Win.Misc.UltraButton ubtnDashPOAM;
        private Infragistics.Win.Misc.UltraButton ubtnDashPlugin;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.CheckBox chkboxMRU;
        private Infragistics.Win.Misc.UltraButton ubtnHelpMRU;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbNessusControls;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadNessusControls;
        private Infragistics.Win.Misc.UltraLabel ulblNessusControlMap;
        private Infragistics.Win.Misc.UltraLabel ulblControlMapDescription;
        private Infragistics.Win.Misc.UltraButton ubtnOpenDVL;
        private Infragistics.Win.Misc.UltraButton ubtnHelpDVL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnCreateChecklist;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnOpenNessus_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Open one or more Nessus files, or zips of Nessus files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnOpenNessusFolder_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Select a folder and load all .nessus files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpFolder_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpFolder_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpZips_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpZips_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnOpenDVL_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Select one or more zips to load Nessus files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpDVL_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpDVL_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnCreateChecklist_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Select one or more zips to load Nessus files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo chkboxMRU_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Select to load most recently loaded Nessus files on open", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpMRU_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpMRU_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo chkboxAddHostnames_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Select to Add Hostnames based on Testplan entries", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpAddHostname_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpAddHostname_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo chkboxRemoveFQDN_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Select to automatically remove FQDN from Hostname field", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpRemoveFQDN_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpRemoveFQDN_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo chkboxAddDescriptions_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Select to Add Target Comments based on Testplan entries", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpAddTargetComment_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpAddTargetComment_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashScanStatus_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashPlugin_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashPOAM_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashTestplan_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpOpenNessus_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ultraWinEditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ultraWinEditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ufteLoadNessusControls_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load Nessus Control Mapping XML from controlmaps.example", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo txtboxCCIPatch_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Default CCI for patches", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo txtboxCCIOther_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Default CCI for all other findings", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance ubtnHelpCCIPatch_Appearance = new Infragistics.Win.Appearance();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOpenNessus = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOpenNessusFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpFolder = new Infragistics.Win.Misc.UltraButton();
            this.ucmbPreviousFolders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ubtnHelpZips = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOpenDVL = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpDVL = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCreateChecklist = new Infragistics.Win.Misc.UltraButton();
            this.chkboxMRU = new System.Windows.Forms.CheckBox();
            this.ubtnHelpMRU = new Infragistics.Win.Misc.UltraButton();
            this.chkboxAddHostnames = new System.Windows.Forms.CheckBox();
            this.ubtnHelpAddHostname = new Infragistics.Win.Misc.UltraButton();
            this.chkboxRemoveFQDN = new System.Windows.Forms.CheckBox();
            this.ubtnHelpRemoveFQDN = new Infragistics.Win.Misc.UltraButton();
            this.chkboxAddDescriptions = new System.Windows.Forms.CheckBox();
            this.ubtnHelpAddTargetComment = new Infragistics.Win.Misc.UltraButton();
            this.ugNessus = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashScanStatus = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashPlugin = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashPOAM = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashTestplan = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOpenNessus = new Infragistics.Win.Misc.UltraButton();
            this.uegbNessusControls = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblNessusControlMap = new Infragistics.Win.Misc.UltraLabel();
            this.ufteLoadNessusControls = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblControlMapDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCCIPatch = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxCCIPatch = new System.Windows.Forms.TextBox();
            this.ulblCCIAllOther = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxCCIOther = new System.Windows.Forms.TextBox();
            this.ubtnHelpCCIPatch = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmbPreviousFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugNessus)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbNessusControls)).BeginInit();
            this.uegbNessusControls.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(1241, 14);
            this.ulblTitle.TabIndex = 0;
            this.ulblTitle.Text = "Use the options below to open one or more .NESSUS files for review";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenNessus);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpZips);
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenNessusFolder);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpFolder);
            this.flowLayoutPanel1.Controls.Add(this.ucmbPreviousFolders);
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenDVL);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpDVL);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCreateChecklist);
            this.flowLayoutPanel1.Controls.Add(this.chkboxMRU);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpMRU);
            this.flowLayoutPanel1.Controls.Add(this.chkboxAddHostnames);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpAddHostname);
            this.flowLayoutPanel1.Controls.Add(this.chkboxRemoveFQDN);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpRemoveFQDN);
            this.flowLayoutPanel1.Controls.Add(this.chkboxAddDescriptions);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpAddTargetComment);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(15);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1241, 142);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ubtnOpenNessus
            // 
            this.ubtnOpenNessus.AutoSize = true;
            this.ubtnOpenNessus.Location = new System.Drawing.Point(25, 20);
            this.ubtnOpenNessus.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            this.ubtnOpenNessus.Name = "ubtnOpenNessus";
            this.ubtnOpenNessus.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOpenNessus.Size = new System.Drawing.Size(160, 34);
            this.ubtnOpenNessus.TabIndex = 1;
            this.ubtnOpenNessus.Text = "Open .NESSUS/ZIPs";
            ubtnOpenNessus_ToolTip.ToolTipTitle = "Open one or more Nessus files, or zips of Nessus files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnOpenNessus, ubtnOpenNessus_ToolTip);
            this.ubtnOpenNessus.Click += new System.EventHandler(this.ubtnOpenNessus_Click);
            // 
            // ubtnOpenNessusFolder
            // 
            this.ubtnOpenNessusFolder.AutoSize = true;
            this.ubtnOpenNessusFolder.Location = new System.Drawing.Point(170, 20);
            this.ubtnOpenNessusFolder.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            this.ubtnOpenNessusFolder.Name = "ubtnOpenNessusFolder";
            this.ubtnOpenNessusFolder.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOpenNessusFolder.Size = new System.Drawing.Size(156, 34);
            this.ubtnOpenNessusFolder.TabIndex = 2;
            this.ubtnOpenNessusFolder.Text = "Find .NESSUS in Folder";
            ubtnOpenNessusFolder_ToolTip.ToolTipTitle = "Select a folder and load all .nessus files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnOpenNessusFolder, ubtnOpenNessusFolder_ToolTip);
            this.ubtnOpenNessusFolder.Click += new System.EventHandler(this.ubtnOpenNessusFolder_Click);
            // 
            // ubtnHelpFolder
            // 
            ubtnHelpFolder_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpFolder_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpFolder_Appearance.FontData.Name = "Webdings";
            ubtnHelpFolder_Appearance.TextHAlignAsString = "Center";
            ubtnHelpFolder_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpFolder.Appearance = ubtnHelpFolder_Appearance;
            this.ubtnHelpFolder.AutoSize = true;
            this.ubtnHelpFolder.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpFolder.Location = new System.Drawing.Point(330, 30);
            this.ubtnHelpFolder.Margin = new System.Windows.Forms.Padding(0, 15, 20, 5);
            this.ubtnHelpFolder.Name = "ubtnHelpFolder";
            this.ubtnHelpFolder.ShowFocusRect = false;
            this.ubtnHelpFolder.ShowOutline = false;
            this.ubtnHelpFolder.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpFolder.TabIndex = 28;
            this.ubtnHelpFolder.Text = "i";
            ubtnHelpFolder_ToolTip.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpFolder, ubtnHelpFolder_ToolTip);
            this.ubtnHelpFolder.UseAppStyling = false;
            this.ubtnHelpFolder.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpFolder.Click += new System.EventHandler(this.ubtnHelpFolder_Click);
            // 
            // ucmbPreviousFolders
            // 
            this.ucmbPreviousFolders.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmbPreviousFolders.Location = new System.Drawing.Point(384, 24);
            this.ucmbPreviousFolders.Margin = new System.Windows.Forms.Padding(10, 9, 20, 5);
            this.ucmbPreviousFolders.Name = "ucmbPreviousFolders";
            this.ucmbPreviousFolders.NullText = "Reload a previous folder ...";
            this.ucmbPreviousFolders.Size = new System.Drawing.Size(450, 27);
            this.ucmbPreviousFolders.TabIndex = 3;
            this.ucmbPreviousFolders.ValueChanged += new System.EventHandler(this.ucmbPreviousFolders_ValueChanged);
            // 
            // ubtnHelpZips
            // 
            ubtnHelpZips_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpZips_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpZips_Appearance.FontData.Name = "Webdings";
            ubtnHelpZips_Appearance.TextHAlignAsString = "Center";
            ubtnHelpZips_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpZips.Appearance = ubtnHelpZips_Appearance;
            this.ubtnHelpZips.AutoSize = true;
            this.ubtnHelpZips.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpZips.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpZips.Location = new System.Drawing.Point(521, 30);
            this.ubtnHelpZips.Margin = new System.Windows.Forms.Padding(0, 15, 20, 5);
            this.ubtnHelpZips.Name = "ubtnHelpZips";
            this.ubtnHelpZips.ShowFocusRect = false;
            this.ubtnHelpZips.ShowOutline = false;
            this.ubtnHelpZips.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpZips.TabIndex = 29;
            this.ubtnHelpZips.Text = "i";
            ubtnHelpZips_ToolTip.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpZips, ubtnHelpZips_ToolTip);
            this.ubtnHelpZips.UseAppStyling = false;
            this.ubtnHelpZips.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpZips.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpZips.Click += new System.EventHandler(this.ubtnHelpZips_Click);
            // 
            // ubtnOpenDVL
            // 
            this.ubtnOpenDVL.AutoSize = true;
            this.ubtnOpenDVL.Location = new System.Drawing.Point(575, 20);
            this.ubtnOpenDVL.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            this.ubtnOpenDVL.Name = "ubtnOpenDVL";
            this.ubtnOpenDVL.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOpenDVL.Size = new System.Drawing.Size(87, 34);
            this.ubtnOpenDVL.TabIndex = 39;
            this.ubtnOpenDVL.Text = "Open DVL";
            ubtnOpenDVL_ToolTip.ToolTipTitle = "Select one or more zips to load Nessus files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnOpenDVL, ubtnOpenDVL_ToolTip);
            this.ubtnOpenDVL.Click += new System.EventHandler(this.ubtnOpenDVL_Click);
            // 
            // ubtnHelpDVL
            // 
            ubtnHelpDVL_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpDVL_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpDVL_Appearance.FontData.Name = "Webdings";
            ubtnHelpDVL_Appearance.TextHAlignAsString = "Center";
            ubtnHelpDVL_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpDVL.Appearance = ubtnHelpDVL_Appearance;
            this.ubtnHelpDVL.AutoSize = true;
            this.ubtnHelpDVL.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpDVL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpDVL.Location = new System.Drawing.Point(666, 30);
            this.ubtnHelpDVL.Margin = new System.Windows.Forms.Padding(0, 15, 40, 5);
            this.ubtnHelpDVL.Name = "ubtnHelpDVL";
            this.ubtnHelpDVL.ShowFocusRect = false;
            this.ubtnHelpDVL.ShowOutline = false;
            this.ubtnHelpDVL.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpDVL.TabIndex = 40;
            this.ubtnHelpDVL.Text = "i";
            ubtnHelpDVL_ToolTip.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpDVL, ubtnHelpDVL_ToolTip);
            this.ubtnHelpDVL.UseAppStyling = false;
            this.ubtnHelpDVL.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpDVL.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ubtnCreateChecklist
            // 
            this.ubtnCreateChecklist.AutoSize = true;
            this.ubtnCreateChecklist.Location = new System.Drawing.Point(740, 20);
            this.ubtnCreateChecklist.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ubtnCreateChecklist.Name = "ubtnCreateChecklist";
            this.ubtnCreateChecklist.Padding = new System.Drawing.Size(10, 5);
            this.ubtnCreateChecklist.Size = new System.Drawing.Size(126, 34);
            this.ubtnCreateChecklist.TabIndex = 42;
            this.ubtnCreateChecklist.Text = "Create CKL\\CKLB";
            ubtnCreateChecklist_ToolTip.ToolTipTitle = "Select one or more zips to load Nessus files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCreateChecklist, ubtnCreateChecklist_ToolTip);
            this.ubtnCreateChecklist.Click += new System.EventHandler(this.ubtnCreateChecklist_Click);
            // 
            // chkboxMRU
            // 
            this.chkboxMRU.AutoSize = true;
            this.chkboxMRU.Location = new System.Drawing.Point(879, 18);
            this.chkboxMRU.Name = "chkboxMRU";
            this.chkboxMRU.Padding = new System.Windows.Forms.Padding(10, 9, 0, 0);
            this.chkboxMRU.Size = new System.Drawing.Size(325, 26);
            this.chkboxMRU.TabIndex = 37;
            this.chkboxMRU.Text = "Load most recently used Nessus files when application opens";
            chkboxMRU_ToolTip.ToolTipTitle = "Select to load most recently loaded Nessus files on open";
            this.ultraToolTipManager1.SetUltraToolTip(this.chkboxMRU, chkboxMRU_ToolTip);
            this.chkboxMRU.UseVisualStyleBackColor = true;
            this.chkboxMRU.CheckedChanged += new System.EventHandler(this.chkboxMRU_CheckedChanged);
            // 
            // ubtnHelpMRU
            // 
            this.ubtnHelpMRU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ubtnHelpMRU_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpMRU_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpMRU_Appearance.FontData.Name = "Webdings";
            ubtnHelpMRU_Appearance.TextHAlignAsString = "Center";
            ubtnHelpMRU_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpMRU.Appearance = ubtnHelpMRU_Appearance;
            this.ubtnHelpMRU.AutoSize = true;
            this.ubtnHelpMRU.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.flowLayoutPanel1.SetFlowBreak(this.ubtnHelpMRU, true);
            this.ubtnHelpMRU.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpMRU.Location = new System.Drawing.Point(15, 64);
            this.ubtnHelpMRU.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.ubtnHelpMRU.Name = "ubtnHelpMRU";
            this.ubtnHelpMRU.ShowFocusRect = false;
            this.ubtnHelpMRU.ShowOutline = false;
            this.ubtnHelpMRU.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpMRU.TabIndex = 38;
            this.ubtnHelpMRU.Text = "i";
            ubtnHelpMRU_ToolTip.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpMRU, ubtnHelpMRU_ToolTip);
            this.ubtnHelpMRU.UseAppStyling = false;
            this.ubtnHelpMRU.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpMRU.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpMRU.Click += new System.EventHandler(this.ubtnHelpMRU_Click);
            // 
            // chkboxAddHostnames
            // 
            this.chkboxAddHostnames.AutoSize = true;
            this.chkboxAddHostnames.Location = new System.Drawing.Point(18, 94);
            this.chkboxAddHostnames.Name = "chkboxAddHostnames";
            this.chkboxAddHostnames.Padding = new System.Windows.Forms.Padding(10, 9, 0, 0);
            this.chkboxAddHostnames.Size = new System.Drawing.Size(182, 26);
            this.chkboxAddHostnames.TabIndex = 5;
            this.chkboxAddHostnames.Text = "Add Hostnames from Test Plan";
            chkboxAddHostnames_ToolTip.ToolTipTitle = "Select to Add Hostnames based on Testplan entries";
            this.ultraToolTipManager1.SetUltraToolTip(this.chkboxAddHostnames, chkboxAddHostnames_ToolTip);
            this.chkboxAddHostnames.UseVisualStyleBackColor = true;
            this.chkboxAddHostnames.CheckedChanged += new System.EventHandler(this.chkboxAddHostnames_CheckedChanged);
            // 
            // ubtnHelpAddHostname
            // 
            this.ubtnHelpAddHostname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ubtnHelpAddHostname_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpAddHostname_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpAddHostname_Appearance.FontData.Name = "Webdings";
            ubtnHelpAddHostname_Appearance.TextHAlignAsString = "Center";
            ubtnHelpAddHostname_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpAddHostname.Appearance = ubtnHelpAddHostname_Appearance;
            this.ubtnHelpAddHostname.AutoSize = true;
            this.ubtnHelpAddHostname.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpAddHostname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpAddHostname.Location = new System.Drawing.Point(203, 101);
            this.ubtnHelpAddHostname.Margin = new System.Windows.Forms.Padding(0, 10, 4, 5);
            this.ubtnHelpAddHostname.Name = "ubtnHelpAddHostname";
            this.ubtnHelpAddHostname.ShowFocusRect = false;
            this.ubtnHelpAddHostname.ShowOutline = false;
            this.ubtnHelpAddHostname.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpAddHostname.TabIndex = 34;
            this.ubtnHelpAddHostname.Text = "i";
            ubtnHelpAddHostname_ToolTip.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpAddHostname, ubtnHelpAddHostname_ToolTip);
            this.ubtnHelpAddHostname.UseAppStyling = false;
            this.ubtnHelpAddHostname.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpAddHostname.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpAddHostname.Click += new System.EventHandler(this.ubtnHelpAddHostname_Click);
            // 
            // chkboxRemoveFQDN
            // 
            this.chkboxRemoveFQDN.AutoSize = true;
            this.chkboxRemoveFQDN.Location = new System.Drawing.Point(235, 96);
            this.chkboxRemoveFQDN.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxRemoveFQDN.Name = "chkboxRemoveFQDN";
            this.chkboxRemoveFQDN.Padding = new System.Windows.Forms.Padding(22, 9, 0, 0);
            this.chkboxRemoveFQDN.Size = new System.Drawing.Size(195, 26);
            this.chkboxRemoveFQDN.TabIndex = 6;
            this.chkboxRemoveFQDN.Text = "Remove FQDN from Hostname";
            chkboxRemoveFQDN_ToolTip.ToolTipTitle = "Select to automatically remove FQDN from Hostname field";
            this.ultraToolTipManager1.SetUltraToolTip(this.chkboxRemoveFQDN, chkboxRemoveFQDN_ToolTip);
            this.chkboxRemoveFQDN.UseVisualStyleBackColor = true;
            this.chkboxRemoveFQDN.CheckedChanged += new System.EventHandler(this.chkboxRemoveFQDN_CheckedChanged);
            // 
            // ubtnHelpRemoveFQDN
            // 
            this.ubtnHelpRemoveFQDN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ubtnHelpRemoveFQDN_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpRemoveFQDN_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpRemoveFQDN_Appearance.FontData.Name = "Webdings";
            ubtnHelpRemoveFQDN_Appearance.TextHAlignAsString = "Center";
            ubtnHelpRemoveFQDN_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpRemoveFQDN.Appearance = ubtnHelpRemoveFQDN_Appearance;
            this.ubtnHelpRemoveFQDN.AutoSize = true;
            this.ubtnHelpRemoveFQDN.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpRemoveFQDN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpRemoveFQDN.Location = new System.Drawing.Point(434, 101);
            this.ubtnHelpRemoveFQDN.Margin = new System.Windows.Forms.Padding(0, 10, 4, 5);
            this.ubtnHelpRemoveFQDN.Name = "ubtnHelpRemoveFQDN";
            this.ubtnHelpRemoveFQDN.ShowFocusRect = false;
            this.ubtnHelpRemoveFQDN.ShowOutline = false;
            this.ubtnHelpRemoveFQDN.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpRemoveFQDN.TabIndex = 35;
            this.ubtnHelpRemoveFQDN.Text = "i";
            ubtnHelpRemoveFQDN_ToolTip.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpRemoveFQDN, ubtnHelpRemoveFQDN_ToolTip);
            this.ubtnHelpRemoveFQDN.UseAppStyling = false;
            this.ubtnHelpRemoveFQDN.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpRemoveFQDN.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpRemoveFQDN.Click += new System.EventHandler(this.ubtnHelpRemoveFQDN_Click);
            // 
            // chkboxAddDescriptions
            // 
            this.chkboxAddDescriptions.AutoSize = true;
            this.chkboxAddDescriptions.Location = new System.Drawing.Point(466, 96);
            this.chkboxAddDescriptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxAddDescriptions.Name = "chkboxAddDescriptions";
            this.chkboxAddDescriptions.Padding = new System.Windows.Forms.Padding(22, 9, 0, 0);
            this.chkboxAddDescriptions.Size = new System.Drawing.Size(295, 26);
            this.chkboxAddDescriptions.TabIndex = 7;
            this.chkboxAddDescriptions.Text = "Add Target Comment from Testplan to Nessus Hosts";
            chkboxAddDescriptions_ToolTip.ToolTipTitle = "Select to Add Target Comments based on Testplan entries";
            this.ultraToolTipManager1.SetUltraToolTip(this.chkboxAddDescriptions, chkboxAddDescriptions_ToolTip);
            this.chkboxAddDescriptions.UseVisualStyleBackColor = true;
            this.chkboxAddDescriptions.CheckedChanged += new System.EventHandler(this.chkboxAddDescriptions_CheckedChanged);
            // 
            // ubtnHelpAddTargetComment
            // 
            this.ubtnHelpAddTargetComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ubtnHelpAddTargetComment_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpAddTargetComment_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpAddTargetComment_Appearance.FontData.Name = "Webdings";
            ubtnHelpAddTargetComment_Appearance.TextHAlignAsString = "Center";
            ubtnHelpAddTargetComment_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpAddTargetComment.Appearance = ubtnHelpAddTargetComment_Appearance;
            this.ubtnHelpAddTargetComment.AutoSize = true;
            this.ubtnHelpAddTargetComment.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpAddTargetComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpAddTargetComment.Location = new System.Drawing.Point(765, 101);
            this.ubtnHelpAddTargetComment.Margin = new System.Windows.Forms.Padding(0, 10, 4, 5);
            this.ubtnHelpAddTargetComment.Name = "ubtnHelpAddTargetComment";
            this.ubtnHelpAddTargetComment.ShowFocusRect = false;
            this.ubtnHelpAddTargetComment.ShowOutline = false;
            this.ubtnHelpAddTargetComment.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpAddTargetComment.TabIndex = 36;
            this.ubtnHelpAddTargetComment.Text = "i";
            ubtnHelpAddTargetComment_ToolTip.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpAddTargetComment, ubtnHelpAddTargetComment_ToolTip);
            this.ubtnHelpAddTargetComment.UseAppStyling = false;
            this.ubtnHelpAddTargetComment.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpAddTargetComment.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpAddTargetComment.Click += new System.EventHandler(this.ubtnHelpAddTargetComment_Click);
            // 
            // ugNessus
            // 
            appearance86.BackColor = System.Drawing.SystemColors.Window;
            appearance86.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugNessus.DisplayLayout.Appearance = appearance86;
            this.ugNessus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugNessus.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance87.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance87.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance87.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNessus.DisplayLayout.GroupByBox.Appearance = appearance87;
            appearance88.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNessus.DisplayLayout.GroupByBox.BandLabelAppearance = appearance88;
            this.ugNessus.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance89.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance89.BackColor2 = System.Drawing.SystemColors.Control;
            appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance89.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNessus.DisplayLayout.GroupByBox.PromptAppearance = appearance89;
            this.ugNessus.DisplayLayout.MaxColScrollRegions = 1;
            this.ugNessus.DisplayLayout.MaxRowScrollRegions = 1;
            appearance90.BackColor = System.Drawing.SystemColors.Window;
            appearance90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugNessus.DisplayLayout.Override.ActiveCellAppearance = appearance90;
            appearance91.BackColor = System.Drawing.SystemColors.Highlight;
            appearance91.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugNessus.DisplayLayout.Override.ActiveRowAppearance = appearance91;
            this.ugNessus.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugNessus.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            this.ugNessus.DisplayLayout.Override.CardAreaAppearance = appearance92;
            appearance93.BorderColor = System.Drawing.Color.Silver;
            appearance93.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugNessus.DisplayLayout.Override.CellAppearance = appearance93;
            this.ugNessus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugNessus.DisplayLayout.Override.CellPadding = 0;
            appearance94.BackColor = System.Drawing.SystemColors.Control;
            appearance94.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance94.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance94.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance94.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNessus.DisplayLayout.Override.GroupByRowAppearance = appearance94;
            appearance95.TextHAlignAsString = "Left";
            this.ugNessus.DisplayLayout.Override.HeaderAppearance = appearance95;
            this.ugNessus.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugNessus.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            appearance96.BorderColor = System.Drawing.Color.Silver;
            this.ugNessus.DisplayLayout.Override.RowAppearance = appearance96;
            this.ugNessus.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance97.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugNessus.DisplayLayout.Override.TemplateAddRowAppearance = appearance97;
            this.ugNessus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugNessus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugNessus.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugNessus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugNessus.Location = new System.Drawing.Point(0, 381);
            this.ugNessus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugNessus.Name = "ugNessus";
            this.ugNessus.Size = new System.Drawing.Size(1241, 739);
            this.ugNessus.TabIndex = 14;
            this.ugNessus.Text = "ultraGrid1";
            this.ugNessus.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugNessus_InitializeLayout);
            this.ugNessus.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugNessus_AfterSelectChange);
            this.ugNessus.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugNessus_BeforeCellUpdate);
            this.ugNessus.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugNessus_DoubleClickCell);
            this.ugNessus.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugNessus_AfterSortChange);
            this.ugNessus.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugNessus_AfterColPosChanged);
            this.ugNessus.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugNessus_AfterRowFilterChanged);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugNessus);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelpOpenNessus);
            this.ultraPanel1.ClientArea.Controls.Add(this.uegbNessusControls);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1241, 1120);
            this.ultraPanel1.TabIndex = 4;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(377, 603);
            this.ultraProgressBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(468, 49);
            this.ultraProgressBar1.TabIndex = 25;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 96.61563F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.384367F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 346);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1241, 35);
            this.tableLayoutPanel1.TabIndex = 70;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashScanStatus);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashPlugin);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashPOAM);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashTestplan);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(458, 35);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // ubtnDashScanStatus
            // 
            this.ubtnDashScanStatus.Location = new System.Drawing.Point(10, 0);
            this.ubtnDashScanStatus.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashScanStatus.Name = "ubtnDashScanStatus";
            this.ubtnDashScanStatus.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashScanStatus.TabIndex = 8;
            this.ubtnDashScanStatus.Text = "SCAN STATUS";
            ubtnDashScanStatus_ToolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashScanStatus, ubtnDashScanStatus_ToolTip);
            this.ubtnDashScanStatus.Click += new System.EventHandler(this.ubtnDashScanStatus_Click);
            // 
            // ubtnDashPlugin
            // 
            this.ubtnDashPlugin.Location = new System.Drawing.Point(122, 0);
            this.ubtnDashPlugin.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashPlugin.Name = "ubtnDashPlugin";
            this.ubtnDashPlugin.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashPlugin.TabIndex = 9;
            this.ubtnDashPlugin.Text = "PLUGIN STATUS";
            ubtnDashPlugin_ToolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashPlugin, ubtnDashPlugin_ToolTip);
            this.ubtnDashPlugin.Click += new System.EventHandler(this.ubtnDashPlugin_Click);
            // 
            // ubtnDashPOAM
            // 
            this.ubtnDashPOAM.Location = new System.Drawing.Point(234, 0);
            this.ubtnDashPOAM.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashPOAM.Name = "ubtnDashPOAM";
            this.ubtnDashPOAM.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashPOAM.TabIndex = 10;
            this.ubtnDashPOAM.Text = "POA&&M";
            ubtnDashPOAM_ToolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashPOAM, ubtnDashPOAM_ToolTip);
            this.ubtnDashPOAM.Click += new System.EventHandler(this.ubtnDashPOAM_Click);
            // 
            // ubtnDashTestplan
            // 
            this.ubtnDashTestplan.Location = new System.Drawing.Point(346, 0);
            this.ubtnDashTestplan.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashTestplan.Name = "ubtnDashTestplan";
            this.ubtnDashTestplan.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashTestplan.TabIndex = 11;
            this.ubtnDashTestplan.Text = "TESTPLAN";
            ubtnDashTestplan_ToolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashTestplan, ubtnDashTestplan_ToolTip);
            this.ubtnDashTestplan.Click += new System.EventHandler(this.ubtnDashTestplan_Click);
            // 
            // ubtnHelpOpenNessus
            // 
            this.ubtnHelpOpenNessus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ubtnHelpOpenNessus_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpOpenNessus_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpOpenNessus_Appearance.FontData.Name = "Webdings";
            ubtnHelpOpenNessus_Appearance.TextHAlignAsString = "Center";
            ubtnHelpOpenNessus_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpOpenNessus.Appearance = ubtnHelpOpenNessus_Appearance;
            this.ubtnHelpOpenNessus.AutoSize = true;
            this.ubtnHelpOpenNessus.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOpenNessus.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpOpenNessus.Location = new System.Drawing.Point(1203, 3);
            this.ubtnHelpOpenNessus.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.ubtnHelpOpenNessus.Name = "ubtnHelpOpenNessus";
            this.ubtnHelpOpenNessus.ShowFocusRect = false;
            this.ubtnHelpOpenNessus.ShowOutline = false;
            this.ubtnHelpOpenNessus.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelpOpenNessus.TabIndex = 33;
            this.ubtnHelpOpenNessus.Text = "i";
            this.ubtnHelpOpenNessus.UseAppStyling = false;
            this.ubtnHelpOpenNessus.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOpenNessus.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOpenNessus.Click += new System.EventHandler(this.ubtnHelpOpenNessus_Click);
            // 
            // uegbNessusControls
            // 
            // 
            // uegbNessusControls.ExpandedAreaPanel
            // 
            this.uegbNessusControls.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbNessusControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbNessusControls.ExpandedSize = new System.Drawing.Size(1241, 190);
            this.uegbNessusControls.Location = new System.Drawing.Point(0, 156);
            this.uegbNessusControls.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbNessusControls.Name = "uegbNessusControls";
            this.uegbNessusControls.Size = new System.Drawing.Size(1241, 190);
            this.uegbNessusControls.TabIndex = 69;
            this.uegbNessusControls.Text = "Choose Nessus Controls";
            this.uegbNessusControls.ExpandedStateChanged += new System.EventHandler(this.uegbNessusControls_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            // 
            // ultraExpandableGroupBoxPanel2.ClientArea
            // 
            this.ultraExpandableGroupBoxPanel2.AutoSize = true;
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel8);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel6);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(1235, 168);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.ulblNessusControlMap);
            this.flowLayoutPanel8.Controls.Add(this.ufteLoadNessusControls);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 79);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(1235, 78);
            this.flowLayoutPanel8.TabIndex = 64;
            this.flowLayoutPanel8.Resize += new System.EventHandler(this.flowLayoutPanel8_Resize);
            // 
            // ulblNessusControlMap
            // 
            this.ulblNessusControlMap.AutoSize = true;
            this.ulblNessusControlMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel8.SetFlowBreak(this.ulblNessusControlMap, true);
            this.ulblNessusControlMap.Location = new System.Drawing.Point(15, 5);
            this.ulblNessusControlMap.Margin = new System.Windows.Forms.Padding(15, 5, 4, 5);
            this.ulblNessusControlMap.Name = "ulblNessusControlMap";
            this.ulblNessusControlMap.Padding = new System.Drawing.Size(5, 0);
            this.ulblNessusControlMap.Size = new System.Drawing.Size(243, 14);
            this.ulblNessusControlMap.TabIndex = 67;
            this.ulblNessusControlMap.Text = "STIGrevolution Nessus Control Mapping XML";
            // 
            // ufteLoadNessusControls
            // 
            this.ufteLoadNessusControls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance85.TextVAlignAsString = "Middle";
            this.ufteLoadNessusControls.Appearance = appearance85;
            appearance113.TextHAlignAsString = "Center";
            appearance113.TextVAlignAsString = "Middle";
            ultraWinEditorButton1.Appearance = appearance113;
            ultraWinEditorButton1.Key = "Browse";
            ultraWinEditorButton1.Text = "Browse";
            ultraWinEditorButton1.Width = 100;
            this.ufteLoadNessusControls.ButtonsLeft.Add(ultraWinEditorButton1);
            appearance114.FontData.BoldAsString = "True";
            appearance114.TextHAlignAsString = "Center";
            appearance114.TextVAlignAsString = "Middle";
            ultraWinEditorButton2.Appearance = appearance114;
            ultraWinEditorButton2.Key = "Clear";
            ultraWinEditorButton2.Text = "X";
            ultraWinEditorButton2.Width = 30;
            this.ufteLoadNessusControls.ButtonsRight.Add(ultraWinEditorButton2);
            this.ufteLoadNessusControls.Location = new System.Drawing.Point(20, 39);
            this.ufteLoadNessusControls.Margin = new System.Windows.Forms.Padding(20, 0, 4, 5);
            this.ufteLoadNessusControls.Name = "ufteLoadNessusControls";
            this.ufteLoadNessusControls.Padding = new System.Drawing.Size(1, 3);
            this.ufteLoadNessusControls.Size = new System.Drawing.Size(800, 34);
            this.ufteLoadNessusControls.TabIndex = 66;
            ufteLoadNessusControls_ToolTip.ToolTipTitle = "Load Nessus Control Mapping XML from controlmaps.example";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteLoadNessusControls, ufteLoadNessusControls_ToolTip);
            this.ufteLoadNessusControls.Value = "Click browse to select STIGrevolution Nessus control mapping XML ....";
            this.ufteLoadNessusControls.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadNessusControls_EditorButtonClick);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.ulblControlMapDescription);
            this.flowLayoutPanel6.Controls.Add(this.ulblCCIPatch);
            this.flowLayoutPanel6.Controls.Add(this.txtboxCCIPatch);
            this.flowLayoutPanel6.Controls.Add(this.ulblCCIAllOther);
            this.flowLayoutPanel6.Controls.Add(this.txtboxCCIOther);
            this.flowLayoutPanel6.Controls.Add(this.ubtnHelpCCIPatch);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(0, 9, 0, 16);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(1235, 79);
            this.flowLayoutPanel6.TabIndex = 62;
            // 
            // ulblControlMapDescription
            // 
            this.ulblControlMapDescription.AutoSize = true;
            this.flowLayoutPanel6.SetFlowBreak(this.ulblControlMapDescription, true);
            this.ulblControlMapDescription.Location = new System.Drawing.Point(15, 14);
            this.ulblControlMapDescription.Margin = new System.Windows.Forms.Padding(15, 5, 4, 5);
            this.ulblControlMapDescription.Name = "ulblControlMapDescription";
            this.ulblControlMapDescription.Padding = new System.Drawing.Size(5, 0);
            this.ulblControlMapDescription.Size = new System.Drawing.Size(372, 14);
            this.ulblControlMapDescription.TabIndex = 31;
            this.ulblControlMapDescription.Text = "If no control mapping XML is loaded, the following defaults will be used:";
            // 
            // ulblCCIPatch
            // 
            this.ulblCCIPatch.AutoSize = true;
            this.ulblCCIPatch.Location = new System.Drawing.Point(35, 38);
            this.ulblCCIPatch.Margin = new System.Windows.Forms.Padding(35, 5, 4, 5);
            this.ulblCCIPatch.Name = "ulblCCIPatch";
            this.ulblCCIPatch.Padding = new System.Drawing.Size(5, 0);
            this.ulblCCIPatch.Size = new System.Drawing.Size(131, 14);
            this.ulblCCIPatch.TabIndex = 0;
            this.ulblCCIPatch.Text = "CCI for Patch Findings:";
            // 
            // txtboxCCIPatch
            // 
            this.txtboxCCIPatch.Location = new System.Drawing.Point(174, 38);
            this.txtboxCCIPatch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtboxCCIPatch.Name = "txtboxCCIPatch";
            this.txtboxCCIPatch.Size = new System.Drawing.Size(150, 20);
            this.txtboxCCIPatch.TabIndex = 13;
            txtboxCCIPatch_ToolTip.ToolTipTitle = "Default CCI for patches";
            this.ultraToolTipManager1.SetUltraToolTip(this.txtboxCCIPatch, txtboxCCIPatch_ToolTip);
            this.txtboxCCIPatch.TextChanged += new System.EventHandler(this.txtboxCCIPatch_TextChanged);
            // 
            // ulblCCIAllOther
            // 
            this.ulblCCIAllOther.AutoSize = true;
            this.ulblCCIAllOther.Location = new System.Drawing.Point(358, 38);
            this.ulblCCIAllOther.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ulblCCIAllOther.Name = "ulblCCIAllOther";
            this.ulblCCIAllOther.Padding = new System.Drawing.Size(5, 0);
            this.ulblCCIAllOther.Size = new System.Drawing.Size(146, 14);
            this.ulblCCIAllOther.TabIndex = 2;
            this.ulblCCIAllOther.Text = "CCI for All Other Findings:";
            // 
            // txtboxCCIOther
            // 
            this.txtboxCCIOther.Location = new System.Drawing.Point(512, 38);
            this.txtboxCCIOther.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtboxCCIOther.Name = "txtboxCCIOther";
            this.txtboxCCIOther.Size = new System.Drawing.Size(154, 20);
            this.txtboxCCIOther.TabIndex = 12;
            txtboxCCIOther_ToolTip.ToolTipTitle = "Default CCI for all other findings";
            this.ultraToolTipManager1.SetUltraToolTip(this.txtboxCCIOther, txtboxCCIOther_ToolTip);
            this.txtboxCCIOther.TextChanged += new System.EventHandler(this.txtboxCCIOther_TextChanged);
            // 
            // ubtnHelpCCIPatch
            // 
            ubtnHelpCCIPatch_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ubtnHelpCCIPatch_Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            ubtnHelpCCIPatch_Appearance.FontData.Name = "Webdings";
            ubtnHelpCCIPatch_Appearance.TextHAlignAsString = "Center";
            ubtnHelpCCIPatch_Appearance.TextVAlignAsString = "Middle";
            this.ubtnHelpCCIPatch.Appearance = ubtnHelpCCIPatch_Appearance;
            this.ubtnHelpCCIPatch.AutoSize = true;
            this.ubtnHelpCCIPatch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpCCIPatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpCCIPatch.Location = new System.Drawing.Point(670, 38);
            this.ubtnHelpCCIPatch.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.ubtnHelpCCIPatch.Name = "ubtnHelpCCIPatch";
            this.ubtnHelpCCIPatch.ShowFocusRect = false;
            this.ubtnHelpCCIPatch.ShowOutline = false;
            this.ubtnHelpCCIPatch.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpCCIPatch.TabIndex = 30;
            this.ubtnHelpCCIPatch.Text = "i";
            this.ubtnHelpCCIPatch.UseAppStyling = false;
            this.ubtnHelpCCIPatch.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpCCIPatch.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpCCIPatch.Click += new System.EventHandler(this.ubtnHelpCCIPatch_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucOpenNessus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucOpenNessus";
            this.Size = new System.Drawing.Size(1241, 1120);
            this.Load += new System.EventHandler(this.ucOpenNessus_Load);
            this.VisibleChanged += new System.EventHandler(this.ucOpenNessus_VisibleChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmbPreviousFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugNessus)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbNessusControls)).EndInit();
            this.uegbNessusControls.ResumeLayout(false);
            this.uegbNessusControls.PerformLayout();
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
