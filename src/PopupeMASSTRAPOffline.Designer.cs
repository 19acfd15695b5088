namespace ZentaTia
{
    partial class PopupeMASSTRAPOffline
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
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
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupeMASSTRAPOffline_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.uegbImplementationGuidance = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.utxteImplementationGuidance = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uegbAssessmentProcedure = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.utxteAssessmentProcedure = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uegbCCIDefinition = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.utxteCCIDefinition = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uegbControlInformation = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.utxteControlInformation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uegbControlImplementationNarrative = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.utxteControlImplementationNarrative = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uegbOfflineInformation = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.utxteTestResult = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFrequency = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboFrequency = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboStatus = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblTestStatus = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblControlAcronym = new Infragistics.Win.Misc.UltraLabel();
            this.utxteControlAcronym = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblAPAcronym = new Infragistics.Win.Misc.UltraLabel();
            this.utxteAPAcronym = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblCCI = new Infragistics.Win.Misc.UltraLabel();
            this.utxteCCI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblControlImplementation = new Infragistics.Win.Misc.UltraLabel();
            this.utxteControlImplementation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblInherited = new Infragistics.Win.Misc.UltraLabel();
            this.utxteInherited = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblRemoteInheritance = new Infragistics.Win.Misc.UltraLabel();
            this.utxteRemoteInheritance = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnAddAPs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportSLCM = new Infragistics.Win.Misc.UltraButton();
            this.ubtnConvertRev5 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupeMASSTRAPOffline_Fill_Panel.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbImplementationGuidance)).BeginInit();
            this.uegbImplementationGuidance.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteImplementationGuidance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAssessmentProcedure)).BeginInit();
            this.uegbAssessmentProcedure.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteAssessmentProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCCIDefinition)).BeginInit();
            this.uegbCCIDefinition.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCCIDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbControlInformation)).BeginInit();
            this.uegbControlInformation.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteControlInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbControlImplementationNarrative)).BeginInit();
            this.uegbControlImplementationNarrative.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteControlImplementationNarrative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbOfflineInformation)).BeginInit();
            this.uegbOfflineInformation.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteTestResult)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboStatus)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteControlAcronym)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteAPAcronym)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteControlImplementation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteInherited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteRemoteInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraFormManager1
            //
            this.ultraFormManager1.Form = this;
            //
            // PopupeMASSTRAPOffline_Fill_Panel
            //
            // 
            // PopupeMASSTRAPOffline_Fill_Panel.ClientArea
            // 
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(this.ultraPanel1);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(this.ultraSplitter1);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel1);
            this.PopupeMASSTRAPOffline_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupeMASSTRAPOffline_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupeMASSTRAPOffline_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.PopupeMASSTRAPOffline_Fill_Panel.Name = "PopupeMASSTRAPOffline_Fill_Panel";
            this.PopupeMASSTRAPOffline_Fill_Panel.Size = new System.Drawing.Size(947, 751);
            this.PopupeMASSTRAPOffline_Fill_Panel.TabIndex = 0;
            //
            // ultraPanel1
            //
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 126);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(947, 625);
            this.ultraPanel1.TabIndex = 51;
            //
            // ultraSplitter2
            //
            this.ultraSplitter2.Location = new System.Drawing.Point(349, 0);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 625);
            this.ultraSplitter2.TabIndex = 50;
            //
            // ultraPanel2
            //
            this.ultraPanel2.AutoScroll = true;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbImplementationGuidance);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbAssessmentProcedure);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbCCIDefinition);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbControlInformation);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbControlImplementationNarrative);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbOfflineInformation);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(349, 0);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(2,2,2,2);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(598, 625);
            this.ultraPanel2.TabIndex = 12;
            //
            // uegbImplementationGuidance
            //
            this.uegbImplementationGuidance.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.uegbImplementationGuidance.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbImplementationGuidance.ExpandedSize = new System.Drawing.Size(581, 67);
            this.uegbImplementationGuidance.Location = new System.Drawing.Point(0, 651);
            this.uegbImplementationGuidance.Name = "uegbImplementationGuidance";
            this.uegbImplementationGuidance.Size = new System.Drawing.Size(581, 67);
            this.uegbImplementationGuidance.TabIndex = 55;
            this.uegbImplementationGuidance.Text = "Implementation Guidance";
            //
            // ultraExpandableGroupBoxPanel4
            //
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.utxteImplementationGuidance);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(575, 45);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            //
            // utxteImplementationGuidance
            //
            this.utxteImplementationGuidance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utxteImplementationGuidance.Location = new System.Drawing.Point(0, 0);
            this.utxteImplementationGuidance.Name = "utxteImplementationGuidance";
            this.utxteImplementationGuidance.Size = new System.Drawing.Size(575, 21);
            this.utxteImplementationGuidance.TabIndex = 1;
            //
            // uegbAssessmentProcedure
            //
            this.uegbAssessmentProcedure.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.uegbAssessmentProcedure.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbAssessmentProcedure.ExpandedSize = new System.Drawing.Size(581, 89);
            this.uegbAssessmentProcedure.Location = new System.Drawing.Point(0, 562);
            this.uegbAssessmentProcedure.Name = "uegbAssessmentProcedure";
            this.uegbAssessmentProcedure.Size = new System.Drawing.Size(581, 89);
            this.uegbAssessmentProcedure.TabIndex = 56;
            this.uegbAssessmentProcedure.Text = "Assessment Procedure";
            //
            // ultraExpandableGroupBoxPanel5
            //
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.utxteAssessmentProcedure);
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(575, 67);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            //
            // utxteAssessmentProcedure
            //
            this.utxteAssessmentProcedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utxteAssessmentProcedure.Location = new System.Drawing.Point(0, 0);
            this.utxteAssessmentProcedure.Name = "utxteAssessmentProcedure";
            this.utxteAssessmentProcedure.Size = new System.Drawing.Size(575, 21);
            this.utxteAssessmentProcedure.TabIndex = 1;
            //
            // uegbCCIDefinition
            //
            this.uegbCCIDefinition.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.uegbCCIDefinition.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCCIDefinition.ExpandedSize = new System.Drawing.Size(581, 89);
            this.uegbCCIDefinition.Location = new System.Drawing.Point(0, 473);
            this.uegbCCIDefinition.Name = "uegbCCIDefinition";
            this.uegbCCIDefinition.Size = new System.Drawing.Size(581, 89);
            this.uegbCCIDefinition.TabIndex = 54;
            this.uegbCCIDefinition.Text = "CCI Definition";
            //
            // ultraExpandableGroupBoxPanel3
            //
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.utxteCCIDefinition);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(575, 67);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            //
            // utxteCCIDefinition
            //
            this.utxteCCIDefinition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utxteCCIDefinition.Location = new System.Drawing.Point(0, 0);
            this.utxteCCIDefinition.Name = "utxteCCIDefinition";
            this.utxteCCIDefinition.Size = new System.Drawing.Size(575, 21);
            this.utxteCCIDefinition.TabIndex = 1;
            //
            // uegbControlInformation
            //
            this.uegbControlInformation.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.uegbControlInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbControlInformation.ExpandedSize = new System.Drawing.Size(581, 89);
            this.uegbControlInformation.Location = new System.Drawing.Point(0, 384);
            this.uegbControlInformation.Name = "uegbControlInformation";
            this.uegbControlInformation.Size = new System.Drawing.Size(581, 89);
            this.uegbControlInformation.TabIndex = 57;
            this.uegbControlInformation.Text = "Control Information";
            //
            // ultraExpandableGroupBoxPanel6
            //
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.utxteControlInformation);
            this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel6.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.ultraExpandableGroupBoxPanel6.Size = new System.Drawing.Size(575, 67);
            this.ultraExpandableGroupBoxPanel6.TabIndex = 0;
            //
            // utxteControlInformation
            //
            this.utxteControlInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utxteControlInformation.Location = new System.Drawing.Point(0, 0);
            this.utxteControlInformation.Name = "utxteControlInformation";
            this.utxteControlInformation.Size = new System.Drawing.Size(575, 21);
            this.utxteControlInformation.TabIndex = 0;
            //
            // uegbControlImplementationNarrative
            //
            this.uegbControlImplementationNarrative.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbControlImplementationNarrative.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbControlImplementationNarrative.ExpandedSize = new System.Drawing.Size(581, 89);
            this.uegbControlImplementationNarrative.Location = new System.Drawing.Point(0, 295);
            this.uegbControlImplementationNarrative.Name = "uegbControlImplementationNarrative";
            this.uegbControlImplementationNarrative.Size = new System.Drawing.Size(581, 89);
            this.uegbControlImplementationNarrative.TabIndex = 53;
            this.uegbControlImplementationNarrative.Text = "Control Implementation Narrative";
            //
            // ultraExpandableGroupBoxPanel2
            //
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.utxteControlImplementationNarrative);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(575, 67);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            //
            // utxteControlImplementationNarrative
            //
            this.utxteControlImplementationNarrative.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utxteControlImplementationNarrative.Location = new System.Drawing.Point(0, 0);
            this.utxteControlImplementationNarrative.Name = "utxteControlImplementationNarrative";
            this.utxteControlImplementationNarrative.Size = new System.Drawing.Size(575, 21);
            this.utxteControlImplementationNarrative.TabIndex = 1;
            //
            // uegbOfflineInformation
            //
            this.uegbOfflineInformation.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbOfflineInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbOfflineInformation.ExpandedSize = new System.Drawing.Size(581, 187);
            this.uegbOfflineInformation.Location = new System.Drawing.Point(0, 108);
            this.uegbOfflineInformation.Name = "uegbOfflineInformation";
            this.uegbOfflineInformation.Size = new System.Drawing.Size(581, 187);
            this.uegbOfflineInformation.TabIndex = 52;
            this.uegbOfflineInformation.Text = "Offline Information (Editable)";
            //
            // ultraExpandableGroupBoxPanel1
            //
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.utxteTestResult);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel5);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(575, 165);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            //
            // utxteTestResult
            //
            editorButton1.Text = "Edit";
            this.utxteTestResult.ButtonsLeft.Add(editorButton1);
            this.utxteTestResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.utxteTestResult.Location = new System.Drawing.Point(0, 68);
            this.utxteTestResult.Multiline = true;
            this.utxteTestResult.Name = "utxteTestResult";
            this.utxteTestResult.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.utxteTestResult.Size = new System.Drawing.Size(575, 110);
            this.utxteTestResult.TabIndex = 12;
            this.utxteTestResult.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.utxteTestResult_EditorButtonClick);
            this.utxteTestResult.Leave += new System.EventHandler(this.utxteTestResult_Leave);
            //
            // flowLayoutPanel5
            //
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ulblFrequency);
            this.flowLayoutPanel5.Controls.Add(this.ucmboFrequency);
            this.flowLayoutPanel5.Controls.Add(this.ulblStatus);
            this.flowLayoutPanel5.Controls.Add(this.ucmboStatus);
            this.flowLayoutPanel5.Controls.Add(this.ulblTestStatus);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(575, 68);
            this.flowLayoutPanel5.TabIndex = 0;
            //
            // ulblFrequency
            //
            this.ulblFrequency.Location = new System.Drawing.Point(13, 13);
            this.ulblFrequency.Name = "ulblFrequency";
            this.ulblFrequency.Size = new System.Drawing.Size(100, 23);
            this.ulblFrequency.TabIndex = 6;
            this.ulblFrequency.Text = "Frequency:";
            //
            // ucmboFrequency
            //
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboFrequency.DisplayLayout.Appearance = appearance1;
            this.ucmboFrequency.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboFrequency.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFrequency.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFrequency.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ucmboFrequency.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFrequency.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ucmboFrequency.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboFrequency.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboFrequency.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboFrequency.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ucmboFrequency.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboFrequency.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboFrequency.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboFrequency.DisplayLayout.Override.CellAppearance = appearance8;
            this.ucmboFrequency.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboFrequency.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFrequency.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ucmboFrequency.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ucmboFrequency.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboFrequency.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ucmboFrequency.DisplayLayout.Override.RowAppearance = appearance11;
            this.ucmboFrequency.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboFrequency.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ucmboFrequency.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboFrequency.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboFrequency.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboFrequency.Location = new System.Drawing.Point(119, 13);
            this.ucmboFrequency.Name = "ucmboFrequency";
            this.ucmboFrequency.Size = new System.Drawing.Size(147, 22);
            this.ucmboFrequency.TabIndex = 12;
            this.ucmboFrequency.ValueChanged += new System.EventHandler(this.ucmboFrequency_ValueChanged);
            //
            // ulblStatus
            //
            this.ulblStatus.Location = new System.Drawing.Point(272, 13);
            this.ulblStatus.Name = "ulblStatus";
            this.ulblStatus.Size = new System.Drawing.Size(100, 23);
            this.ulblStatus.TabIndex = 7;
            this.ulblStatus.Text = "Status:";
            //
            // ucmboStatus
            //
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboStatus.DisplayLayout.Appearance = appearance13;
            this.ucmboStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboStatus.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboStatus.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboStatus.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ucmboStatus.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboStatus.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ucmboStatus.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboStatus.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboStatus.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboStatus.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ucmboStatus.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboStatus.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboStatus.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboStatus.DisplayLayout.Override.CellAppearance = appearance20;
            this.ucmboStatus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboStatus.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboStatus.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ucmboStatus.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ucmboStatus.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboStatus.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ucmboStatus.DisplayLayout.Override.RowAppearance = appearance23;
            this.ucmboStatus.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboStatus.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ucmboStatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboStatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboStatus.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.flowLayoutPanel5.SetFlowBreak(this.ucmboStatus, true);
            this.ucmboStatus.Location = new System.Drawing.Point(378, 13);
            this.ucmboStatus.Name = "ucmboStatus";
            this.ucmboStatus.Size = new System.Drawing.Size(147, 22);
            this.ucmboStatus.TabIndex = 13;
            this.ucmboStatus.ValueChanged += new System.EventHandler(this.ucmboStatus_ValueChanged);
            //
            // ulblTestStatus
            //
            this.ulblTestStatus.Location = new System.Drawing.Point(13, 42);
            this.ulblTestStatus.Name = "ulblTestStatus";
            this.ulblTestStatus.Size = new System.Drawing.Size(100, 23);
            this.ulblTestStatus.TabIndex = 8;
            this.ulblTestStatus.Text = "Test Result:";
            //
            // flowLayoutPanel4
            //
            this.flowLayoutPanel4.Controls.Add(this.ulblControlAcronym);
            this.flowLayoutPanel4.Controls.Add(this.utxteControlAcronym);
            this.flowLayoutPanel4.Controls.Add(this.ulblAPAcronym);
            this.flowLayoutPanel4.Controls.Add(this.utxteAPAcronym);
            this.flowLayoutPanel4.Controls.Add(this.ulblCCI);
            this.flowLayoutPanel4.Controls.Add(this.utxteCCI);
            this.flowLayoutPanel4.Controls.Add(this.ulblControlImplementation);
            this.flowLayoutPanel4.Controls.Add(this.utxteControlImplementation);
            this.flowLayoutPanel4.Controls.Add(this.ulblInherited);
            this.flowLayoutPanel4.Controls.Add(this.utxteInherited);
            this.flowLayoutPanel4.Controls.Add(this.ulblRemoteInheritance);
            this.flowLayoutPanel4.Controls.Add(this.utxteRemoteInheritance);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(581, 108);
            this.flowLayoutPanel4.TabIndex = 52;
            //
            // ulblControlAcronym
            //
            this.ulblControlAcronym.Location = new System.Drawing.Point(13, 13);
            this.ulblControlAcronym.Name = "ulblControlAcronym";
            this.ulblControlAcronym.Size = new System.Drawing.Size(100, 23);
            this.ulblControlAcronym.TabIndex = 0;
            this.ulblControlAcronym.Text = "Control Acronym";
            //
            // utxteControlAcronym
            //
            this.utxteControlAcronym.Location = new System.Drawing.Point(119, 13);
            this.utxteControlAcronym.Name = "utxteControlAcronym";
            this.utxteControlAcronym.Size = new System.Drawing.Size(100, 21);
            this.utxteControlAcronym.TabIndex = 6;
            //
            // ulblAPAcronym
            //
            this.ulblAPAcronym.Location = new System.Drawing.Point(225, 13);
            this.ulblAPAcronym.Name = "ulblAPAcronym";
            this.ulblAPAcronym.Size = new System.Drawing.Size(100, 23);
            this.ulblAPAcronym.TabIndex = 1;
            this.ulblAPAcronym.Text = "AP Acronym";
            //
            // utxteAPAcronym
            //
            this.utxteAPAcronym.Location = new System.Drawing.Point(331, 13);
            this.utxteAPAcronym.Name = "utxteAPAcronym";
            this.utxteAPAcronym.Size = new System.Drawing.Size(100, 21);
            this.utxteAPAcronym.TabIndex = 7;
            //
            // ulblCCI
            //
            this.ulblCCI.Location = new System.Drawing.Point(437, 13);
            this.ulblCCI.Name = "ulblCCI";
            this.ulblCCI.Size = new System.Drawing.Size(100, 23);
            this.ulblCCI.TabIndex = 2;
            this.ulblCCI.Text = "CCI";
            //
            // utxteCCI
            //
            this.utxteCCI.Location = new System.Drawing.Point(13, 42);
            this.utxteCCI.Name = "utxteCCI";
            this.utxteCCI.Multiline = true;
            this.utxteCCI.ReadOnly = true;
            this.utxteCCI.Size = new System.Drawing.Size(300, 21);
            this.utxteCCI.TabIndex = 8;
            //
            // ulblControlImplementation
            //
            this.ulblControlImplementation.Location = new System.Drawing.Point(119, 42);
            this.ulblControlImplementation.Name = "ulblControlImplementation";
            this.ulblControlImplementation.Size = new System.Drawing.Size(100, 23);
            this.ulblControlImplementation.TabIndex = 3;
            this.ulblControlImplementation.Text = "Control Implementation Status";
            //
            // utxteControlImplementation
            //
            this.utxteControlImplementation.Location = new System.Drawing.Point(225, 42);
            this.utxteControlImplementation.Name = "utxteControlImplementation";
            this.utxteControlImplementation.Size = new System.Drawing.Size(126, 21);
            this.utxteControlImplementation.TabIndex = 9;
            //
            // ulblInherited
            //
            this.ulblInherited.Location = new System.Drawing.Point(357, 42);
            this.ulblInherited.Name = "ulblInherited";
            this.ulblInherited.Size = new System.Drawing.Size(100, 23);
            this.ulblInherited.TabIndex = 4;
            this.ulblInherited.Text = "Inherited";
            //
            // utxteInherited
            //
            this.utxteInherited.Location = new System.Drawing.Point(463, 42);
            this.utxteInherited.Name = "utxteInherited";
            this.utxteInherited.Size = new System.Drawing.Size(100, 21);
            this.utxteInherited.TabIndex = 10;
            //
            // ulblRemoteInheritance
            //
            this.ulblRemoteInheritance.Location = new System.Drawing.Point(13, 71);
            this.ulblRemoteInheritance.Name = "ulblRemoteInheritance";
            this.ulblRemoteInheritance.Size = new System.Drawing.Size(100, 23);
            this.ulblRemoteInheritance.TabIndex = 5;
            this.ulblRemoteInheritance.Text = "Remote Inheritance Instance";
            //
            // utxteRemoteInheritance
            //
            this.utxteRemoteInheritance.Location = new System.Drawing.Point(119, 71);
            this.utxteRemoteInheritance.Name = "utxteRemoteInheritance";
            this.utxteRemoteInheritance.Size = new System.Drawing.Size(100, 21);
            this.utxteRemoteInheritance.TabIndex = 11;
            //
            // ultraGrid1
            //
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance25;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance32;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance35;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(349, 625);
            this.ultraGrid1.TabIndex = 49;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            //
            // ultraSplitter1
            //
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 118);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 46;
            this.ultraSplitter1.Size = new System.Drawing.Size(947, 8);
            this.ultraSplitter1.TabIndex = 50;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddAPs);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportSLCM);
            this.flowLayoutPanel1.Controls.Add(this.ubtnConvertRev5);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(947, 49);
            this.flowLayoutPanel1.TabIndex = 1;
            //
            // ubtnAddAPs
            //
            this.ubtnAddAPs.Location = new System.Drawing.Point(13, 13);
            this.ubtnAddAPs.Name = "ubtnAddAPs";
            this.ubtnAddAPs.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddAPs.TabIndex = 1;
            this.ubtnAddAPs.Text = "Add APs from TR Export";
            this.ubtnAddAPs.Click += new System.EventHandler(this.ubtnAddAPs_Click);
            //
            // ubtnImportSLCM
            //
            this.ubtnImportSLCM.Location = new System.Drawing.Point(94, 13);
            this.ubtnImportSLCM.Name = "ubtnImportSLCM";
            this.ubtnImportSLCM.Size = new System.Drawing.Size(75, 23);
            this.ubtnImportSLCM.TabIndex = 0;
            this.ubtnImportSLCM.Text = "Import SLCM Frequency";
            this.ubtnImportSLCM.Click += new System.EventHandler(this.ubtnImportSLCM_Click);
            //
            // ubtnConvertRev5
            //
            this.ubtnConvertRev5.Location = new System.Drawing.Point(175, 13);
            this.ubtnConvertRev5.Name = "ubtnConvertRev5";
            this.ubtnConvertRev5.Size = new System.Drawing.Size(75, 23);
            this.ubtnConvertRev5.TabIndex = 2;
            this.ubtnConvertRev5.Text = "Convert Rev 4 to Rev 5";
            this.ubtnConvertRev5.Click += new System.EventHandler(this.ubtnConvertRev5_Click);
            //
            // ultraLabel1
            //
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(947, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";
            //
            // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left
            //
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left";
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 751);
            //
            // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right
            //
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(955, 32);
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right";
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 751);
            //
            // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top
            //
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top";
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(963, 32);
            //
            // _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom
            //
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 783);
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Name = "_PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom";
            this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(963, 8);
            //
            // PopupeMASSTRAPOffline
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 791);
            this.Controls.Add(this.PopupeMASSTRAPOffline_Fill_Panel);
            this.Controls.Add(this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupeMASSTRAPOffline";
            this.ShowIcon = false;
            this.Text = "PopupeMASSTRAPOffline";
            this.Load += new System.EventHandler(this.PopupeMASSTRAPOffline_Load);
            this.Resize += new System.EventHandler(this.PopupeMASSTRAPOffline_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupeMASSTRAPOffline_Fill_Panel.ClientArea.PerformLayout();
            this.PopupeMASSTRAPOffline_Fill_Panel.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbImplementationGuidance)).EndInit();
            this.uegbImplementationGuidance.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteImplementationGuidance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAssessmentProcedure)).EndInit();
            this.uegbAssessmentProcedure.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteAssessmentProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCCIDefinition)).EndInit();
            this.uegbCCIDefinition.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCCIDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbControlInformation)).EndInit();
            this.uegbControlInformation.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteControlInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbControlImplementationNarrative)).EndInit();
            this.uegbControlImplementationNarrative.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteControlImplementationNarrative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbOfflineInformation)).EndInit();
            this.uegbOfflineInformation.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteTestResult)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboStatus)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteControlAcronym)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteAPAcronym)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteControlImplementation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteInherited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteRemoteInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupeMASSTRAPOffline_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupeMASSTRAPOffline_UltraFormManager_Dock_Area_Bottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraButton ubtnImportSLCM;
        private Infragistics.Win.Misc.UltraButton ubtnAddAPs;
        private Infragistics.Win.Misc.UltraButton ubtnConvertRev5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbAssessmentProcedure;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbImplementationGuidance;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCCIDefinition;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbControlImplementationNarrative;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbOfflineInformation;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbControlInformation;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ulblFrequency;
        private Infragistics.Win.Misc.UltraLabel ulblStatus;
        private Infragistics.Win.Misc.UltraLabel ulblTestStatus;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteImplementationGuidance;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteAssessmentProcedure;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteCCIDefinition;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteControlImplementationNarrative;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteControlInformation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteTestResult;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboFrequency;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboStatus;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblControlAcronym;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteControlAcronym;
        private Infragistics.Win.Misc.UltraLabel ulblAPAcronym;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteAPAcronym;
        private Infragistics.Win.Misc.UltraLabel ulblCCI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteCCI;
        private Infragistics.Win.Misc.UltraLabel ulblControlImplementation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteControlImplementation;
        private Infragistics.Win.Misc.UltraLabel ulblInherited;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteInherited;
        private Infragistics.Win.Misc.UltraLabel ulblRemoteInheritance;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteRemoteInheritance;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
    }
}
