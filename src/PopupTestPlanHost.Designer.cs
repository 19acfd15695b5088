using System.ComponentModel;

namespace ZentaTia
{
    partial class PopupTestPlanHost
    {
        private IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupTestPlanHost_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestPlanHost_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestPlanHost_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestPlanHost_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel ulblHost;
        private System.Windows.Forms.TextBox txtboxHost;
        private Infragistics.Win.Misc.UltraLabel ulblIP;
        private System.Windows.Forms.TextBox txtboxIP;
        private Infragistics.Win.Misc.UltraLabel ulblMAC;
        private System.Windows.Forms.TextBox txtboxMAC;
        private Infragistics.Win.Misc.UltraLabel ulblFQDN;
        private System.Windows.Forms.TextBox txtboxFQDN;
        private Infragistics.Win.Misc.UltraLabel ulblComment;
        private System.Windows.Forms.TextBox txtboxComment;
        private Infragistics.Win.Misc.UltraLabel ulblOS;
        private System.Windows.Forms.TextBox txtboxOS;
        private Infragistics.Win.Misc.UltraLabel ulblMan;
        private System.Windows.Forms.TextBox txtboxMan;
        private Infragistics.Win.Misc.UltraLabel ulblModel;
        private System.Windows.Forms.TextBox txtboxModel;
        private Infragistics.Win.Misc.UltraLabel ulblFirmware;
        private System.Windows.Forms.TextBox txtboxFirmware;
        private Infragistics.Win.Misc.UltraLabel ulblIA;
        private Infragistics.Win.Misc.UltraLabel ulblNSA;
        private System.Windows.Forms.TextBox txtboxNSA;
        private System.Windows.Forms.ComboBox cmboIA;
        private Infragistics.Win.Misc.UltraLabel ulblVirtual;
        private System.Windows.Forms.ComboBox cmboVirtual;
        private Infragistics.Win.Misc.UltraLabel ulblAssetType;
        private System.Windows.Forms.ComboBox cmboAssetType;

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
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblHost = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxHost = new System.Windows.Forms.TextBox();
            this.ulblIP = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxIP = new System.Windows.Forms.TextBox();
            this.ulblMAC = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxMAC = new System.Windows.Forms.TextBox();
            this.ulblFQDN = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxFQDN = new System.Windows.Forms.TextBox();
            this.ulblComment = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxComment = new System.Windows.Forms.TextBox();
            this.ulblAssetType = new Infragistics.Win.Misc.UltraLabel();
            this.cmboAssetType = new System.Windows.Forms.ComboBox();
            this.ulblOS = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxOS = new System.Windows.Forms.TextBox();
            this.ulblMan = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxMan = new System.Windows.Forms.TextBox();
            this.ulblModel = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxModel = new System.Windows.Forms.TextBox();
            this.ulblFirmware = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxFirmware = new System.Windows.Forms.TextBox();
            this.ulblIA = new Infragistics.Win.Misc.UltraLabel();
            this.cmboIA = new System.Windows.Forms.ComboBox();
            this.ulblNSA = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxNSA = new System.Windows.Forms.TextBox();
            this.ulblVirtual = new Infragistics.Win.Misc.UltraLabel();
            this.cmboVirtual = new System.Windows.Forms.ComboBox();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupTestPlanHost_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupTestPlanHost_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupTestPlanHost_Fill_Panel.SuspendLayout();
            this.SuspendLayout();

            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.ulblHost);
            this.flowLayoutPanel1.Controls.Add(this.txtboxHost);
            this.flowLayoutPanel1.Controls.Add(this.ulblIP);
            this.flowLayoutPanel1.Controls.Add(this.txtboxIP);
            this.flowLayoutPanel1.Controls.Add(this.ulblMAC);
            this.flowLayoutPanel1.Controls.Add(this.txtboxMAC);
            this.flowLayoutPanel1.Controls.Add(this.ulblFQDN);
            this.flowLayoutPanel1.Controls.Add(this.txtboxFQDN);
            this.flowLayoutPanel1.Controls.Add(this.ulblComment);
            this.flowLayoutPanel1.Controls.Add(this.txtboxComment);
            this.flowLayoutPanel1.Controls.Add(this.ulblAssetType);
            this.flowLayoutPanel1.Controls.Add(this.cmboAssetType);
            this.flowLayoutPanel1.Controls.Add(this.ulblOS);
            this.flowLayoutPanel1.Controls.Add(this.txtboxOS);
            this.flowLayoutPanel1.Controls.Add(this.ulblMan);
            this.flowLayoutPanel1.Controls.Add(this.txtboxMan);
            this.flowLayoutPanel1.Controls.Add(this.ulblModel);
            this.flowLayoutPanel1.Controls.Add(this.txtboxModel);
            this.flowLayoutPanel1.Controls.Add(this.ulblFirmware);
            this.flowLayoutPanel1.Controls.Add(this.txtboxFirmware);
            this.flowLayoutPanel1.Controls.Add(this.ulblIA);
            this.flowLayoutPanel1.Controls.Add(this.cmboIA);
            this.flowLayoutPanel1.Controls.Add(this.ulblNSA);
            this.flowLayoutPanel1.Controls.Add(this.txtboxNSA);
            this.flowLayoutPanel1.Controls.Add(this.ulblVirtual);
            this.flowLayoutPanel1.Controls.Add(this.cmboVirtual);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(291, 563);
            this.flowLayoutPanel1.TabIndex = 0;

            // ulblHost
            this.ulblHost.AutoSize = true;
            this.ulblHost.Location = new System.Drawing.Point(7, 6);
            this.ulblHost.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblHost.Name = "ulblHost";
            this.ulblHost.Size = new System.Drawing.Size(27, 14);
            this.ulblHost.TabIndex = 0;
            this.ulblHost.Text = "Host";

            // txtboxHost
            this.txtboxHost.Location = new System.Drawing.Point(7, 24);
            this.txtboxHost.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxHost.Name = "txtboxHost";
            this.txtboxHost.Size = new System.Drawing.Size(252, 20);
            this.txtboxHost.TabIndex = 1;
            this.txtboxHost.Leave += new System.EventHandler(this.txtboxHost_Leave);

            // ulblIP
            this.ulblIP.AutoSize = true;
            this.ulblIP.Location = new System.Drawing.Point(7, 52);
            this.ulblIP.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblIP.Name = "ulblIP";
            this.ulblIP.Size = new System.Drawing.Size(15, 14);
            this.ulblIP.TabIndex = 2;
            this.ulblIP.Text = "IP";

            // txtboxIP
            this.txtboxIP.Location = new System.Drawing.Point(7, 70);
            this.txtboxIP.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxIP.Name = "txtboxIP";
            this.txtboxIP.Size = new System.Drawing.Size(252, 20);
            this.txtboxIP.TabIndex = 3;
            this.txtboxIP.Leave += new System.EventHandler(this.txtboxIP_Leave);

            // ulblMAC
            this.ulblMAC.AutoSize = true;
            this.ulblMAC.Location = new System.Drawing.Point(7, 98);
            this.ulblMAC.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblMAC.Name = "ulblMAC";
            this.ulblMAC.Size = new System.Drawing.Size(29, 14);
            this.ulblMAC.TabIndex = 4;
            this.ulblMAC.Text = "MAC";

            // txtboxMAC
            this.txtboxMAC.Location = new System.Drawing.Point(7, 116);
            this.txtboxMAC.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxMAC.Name = "txtboxMAC";
            this.txtboxMAC.Size = new System.Drawing.Size(252, 20);
            this.txtboxMAC.TabIndex = 5;
            this.txtboxMAC.Leave += new System.EventHandler(this.txtboxMAC_Leave);

            // ulblFQDN
            this.ulblFQDN.AutoSize = true;
            this.ulblFQDN.Location = new System.Drawing.Point(7, 144);
            this.ulblFQDN.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblFQDN.Name = "ulblFQDN";
            this.ulblFQDN.Size = new System.Drawing.Size(36, 14);
            this.ulblFQDN.TabIndex = 6;
            this.ulblFQDN.Text = "FQDN";

            // txtboxFQDN
            this.txtboxFQDN.Location = new System.Drawing.Point(7, 162);
            this.txtboxFQDN.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxFQDN.Name = "txtboxFQDN";
            this.txtboxFQDN.Size = new System.Drawing.Size(252, 20);
            this.txtboxFQDN.TabIndex = 7;
            this.txtboxFQDN.Leave += new System.EventHandler(this.txtboxFQDN_Leave);

            // ulblComment
            this.ulblComment.AutoSize = true;
            this.ulblComment.Location = new System.Drawing.Point(7, 190);
            this.ulblComment.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblComment.Name = "ulblComment";
            this.ulblComment.Size = new System.Drawing.Size(89, 14);
            this.ulblComment.TabIndex = 8;
            this.ulblComment.Text = "Target Comment";

            // txtboxComment
            this.txtboxComment.Location = new System.Drawing.Point(7, 208);
            this.txtboxComment.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxComment.Name = "txtboxComment";
            this.txtboxComment.Size = new System.Drawing.Size(252, 20);
            this.txtboxComment.TabIndex = 9;
            this.txtboxComment.Leave += new System.EventHandler(this.txtboxComment_Leave);

            // ulblAssetType
            this.ulblAssetType.AutoSize = true;
            this.ulblAssetType.Location = new System.Drawing.Point(7, 236);
            this.ulblAssetType.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblAssetType.Name = "ulblAssetType";
            this.ulblAssetType.Size = new System.Drawing.Size(61, 14);
            this.ulblAssetType.TabIndex = 27;
            this.ulblAssetType.Text = "Asset Type";

            // cmboAssetType
            this.cmboAssetType.FormattingEnabled = true;
            this.cmboAssetType.Items.AddRange(new object[] { "Computing", "Non-Computing" });
            this.cmboAssetType.Location = new System.Drawing.Point(7, 254);
            this.cmboAssetType.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.cmboAssetType.Name = "cmboAssetType";
            this.cmboAssetType.Size = new System.Drawing.Size(191, 21);
            this.cmboAssetType.TabIndex = 26;
            this.cmboAssetType.TextChanged += new System.EventHandler(this.cmboAssetType_TextChanged);

            // ulblOS
            this.ulblOS.AutoSize = true;
            this.ulblOS.Location = new System.Drawing.Point(7, 283);
            this.ulblOS.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblOS.Name = "ulblOS";
            this.ulblOS.Size = new System.Drawing.Size(21, 14);
            this.ulblOS.TabIndex = 10;
            this.ulblOS.Text = "OS";

            // txtboxOS
            this.txtboxOS.Location = new System.Drawing.Point(7, 301);
            this.txtboxOS.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxOS.Name = "txtboxOS";
            this.txtboxOS.Size = new System.Drawing.Size(252, 20);
            this.txtboxOS.TabIndex = 11;
            this.txtboxOS.Leave += new System.EventHandler(this.txtboxOS_Leave);

            // ulblMan
            this.ulblMan.AutoSize = true;
            this.ulblMan.Location = new System.Drawing.Point(7, 329);
            this.ulblMan.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblMan.Name = "ulblMan";
            this.ulblMan.Size = new System.Drawing.Size(71, 14);
            this.ulblMan.TabIndex = 12;
            this.ulblMan.Text = "Manufacturer";

            // txtboxMan
            this.txtboxMan.Location = new System.Drawing.Point(7, 347);
            this.txtboxMan.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxMan.Name = "txtboxMan";
            this.txtboxMan.Size = new System.Drawing.Size(252, 20);
            this.txtboxMan.TabIndex = 13;
            this.txtboxMan.Leave += new System.EventHandler(this.txtboxMan_Leave);

            // ulblModel
            this.ulblModel.AutoSize = true;
            this.ulblModel.Location = new System.Drawing.Point(7, 375);
            this.ulblModel.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblModel.Name = "ulblModel";
            this.ulblModel.Size = new System.Drawing.Size(78, 14);
            this.ulblModel.TabIndex = 14;
            this.ulblModel.Text = "Model Number";

            // txtboxModel
            this.txtboxModel.Location = new System.Drawing.Point(7, 393);
            this.txtboxModel.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxModel.Name = "txtboxModel";
            this.txtboxModel.Size = new System.Drawing.Size(252, 20);
            this.txtboxModel.TabIndex = 15;
            this.txtboxModel.Leave += new System.EventHandler(this.txtboxModel_Leave);

            // ulblFirmware
            this.ulblFirmware.AutoSize = true;
            this.ulblFirmware.Location = new System.Drawing.Point(7, 421);
            this.ulblFirmware.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblFirmware.Name = "ulblFirmware";
            this.ulblFirmware.Size = new System.Drawing.Size(93, 14);
            this.ulblFirmware.TabIndex = 16;
            this.ulblFirmware.Text = "Firmware Version";

            // txtboxFirmware
            this.txtboxFirmware.Location = new System.Drawing.Point(7, 439);
            this.txtboxFirmware.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxFirmware.Name = "txtboxFirmware";
            this.txtboxFirmware.Size = new System.Drawing.Size(252, 20);
            this.txtboxFirmware.TabIndex = 17;
            this.txtboxFirmware.Leave += new System.EventHandler(this.txtboxFirmware_Leave);

            // ulblIA
            this.ulblIA.AutoSize = true;
            this.ulblIA.Location = new System.Drawing.Point(7, 467);
            this.ulblIA.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblIA.Name = "ulblIA";
            this.ulblIA.Size = new System.Drawing.Size(93, 14);
            this.ulblIA.TabIndex = 18;
            this.ulblIA.Text = "IA or IA Enabled?";

            // cmboIA
            this.cmboIA.FormattingEnabled = true;
            this.cmboIA.Items.AddRange(new object[] { "Yes", "No" });
            this.cmboIA.Location = new System.Drawing.Point(7, 485);
            this.cmboIA.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.cmboIA.Name = "cmboIA";
            this.cmboIA.Size = new System.Drawing.Size(82, 21);
            this.cmboIA.TabIndex = 25;
            this.cmboIA.TextChanged += new System.EventHandler(this.cmboIA_TextChanged);

            // ulblNSA
            this.ulblNSA.AutoSize = true;
            this.ulblNSA.Location = new System.Drawing.Point(7, 514);
            this.ulblNSA.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblNSA.Name = "ulblNSA";
            this.ulblNSA.Size = new System.Drawing.Size(158, 14);
            this.ulblNSA.TabIndex = 20;
            this.ulblNSA.Text = "NSA Approved Process Status";

            // txtboxNSA
            this.txtboxNSA.Location = new System.Drawing.Point(7, 532);
            this.txtboxNSA.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.txtboxNSA.Name = "txtboxNSA";
            this.txtboxNSA.Size = new System.Drawing.Size(252, 20);
            this.txtboxNSA.TabIndex = 21;
            this.txtboxNSA.Leave += new System.EventHandler(this.txtboxNSA_Leave);

            // ulblVirtual
            this.ulblVirtual.AutoSize = true;
            this.ulblVirtual.Location = new System.Drawing.Point(268, 6);
            this.ulblVirtual.Margin = new System.Windows.Forms.Padding(7, 6, 2, 2);
            this.ulblVirtual.Name = "ulblVirtual";
            this.ulblVirtual.Size = new System.Drawing.Size(36, 14);
            this.ulblVirtual.TabIndex = 22;
            this.ulblVirtual.Text = "Virtual";

            // cmboVirtual
            this.cmboVirtual.FormattingEnabled = true;
            this.cmboVirtual.Items.AddRange(new object[] { "Yes", "No" });
            this.cmboVirtual.Location = new System.Drawing.Point(268, 24);
            this.cmboVirtual.Margin = new System.Windows.Forms.Padding(7, 2, 2, 2);
            this.cmboVirtual.Name = "cmboVirtual";
            this.cmboVirtual.Size = new System.Drawing.Size(82, 21);
            this.cmboVirtual.TabIndex = 24;
            this.cmboVirtual.TextChanged += new System.EventHandler(this.cmboVirtual_TextChanged);

            // ultraFormManager1
            this.ultraFormManager1.Form = this;

            // PopupTestPlanHost_Fill_Panel
            this.PopupTestPlanHost_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.PopupTestPlanHost_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupTestPlanHost_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupTestPlanHost_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.PopupTestPlanHost_Fill_Panel.Margin = new System.Windows.Forms.Padding(2);
            this.PopupTestPlanHost_Fill_Panel.Name = "PopupTestPlanHost_Fill_Panel";
            this.PopupTestPlanHost_Fill_Panel.Size = new System.Drawing.Size(291, 563);
            this.PopupTestPlanHost_Fill_Panel.TabIndex = 0;

            // _PopupTestPlanHost_UltraFormManager_Dock_Area_Left
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(2);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.Name = "_PopupTestPlanHost_UltraFormManager_Dock_Area_Left";
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 563);

            // _PopupTestPlanHost_UltraFormManager_Dock_Area_Right
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(299, 32);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(2);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.Name = "_PopupTestPlanHost_UltraFormManager_Dock_Area_Right";
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 563);

            // _PopupTestPlanHost_UltraFormManager_Dock_Area_Top
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(2);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.Name = "_PopupTestPlanHost_UltraFormManager_Dock_Area_Top";
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(307, 32);

            // _PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 595);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(2);
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.Name = "_PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom";
            this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(307, 8);

            // PopupTestPlanHost
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 603);
            this.Controls.Add(this.PopupTestPlanHost_Fill_Panel);
            this.Controls.Add(this._PopupTestPlanHost_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupTestPlanHost_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupTestPlanHost_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupTestPlanHost_UltraFormManager_Dock_Area_Bottom);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PopupTestPlanHost";
            this.ShowIcon = false;
            this.Text = "Edit Host Information";
            this.Deactivate += new System.EventHandler(this.PopupTestPlanHost_Deactivate);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupTestPlanHost_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupTestPlanHost_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
