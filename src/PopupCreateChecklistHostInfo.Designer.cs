namespace ZentaTia
{
    partial class PopupCreateChecklistHostInfo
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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblHostname = new Infragistics.Win.Misc.UltraLabel();
            this.ulblIP = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMAC = new Infragistics.Win.Misc.UltraLabel();
            this.ulblFQDN = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxHostname = new System.Windows.Forms.TextBox();
            this.txtboxIP = new System.Windows.Forms.TextBox();
            this.txtboxMAC = new System.Windows.Forms.TextBox();
            this.txtboxFQDN = new System.Windows.Forms.TextBox();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnAddHostInformation = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(8, 32);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(561, 328);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(561, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Enter host information for the checklist below";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblHostname);
            this.flowLayoutPanel1.Controls.Add(this.txtboxHostname);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(561, 46);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ulblIP);
            this.flowLayoutPanel2.Controls.Add(this.txtboxIP);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 69);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(561, 46);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblMAC);
            this.flowLayoutPanel3.Controls.Add(this.txtboxMAC);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 115);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(561, 46);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ulblFQDN);
            this.flowLayoutPanel4.Controls.Add(this.txtboxFQDN);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 161);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(561, 46);
            this.flowLayoutPanel4.TabIndex = 4;
            // 
            // ulblHostname
            // 
            this.ulblHostname.AutoSize = true;
            this.ulblHostname.Location = new System.Drawing.Point(10, 13);
            this.ulblHostname.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulblHostname.Name = "ulblHostname";
            this.ulblHostname.Size = new System.Drawing.Size(59, 14);
            this.ulblHostname.TabIndex = 1;
            this.ulblHostname.Text = "Hostname:";
            // 
            // ulblIP
            // 
            this.ulblIP.AutoSize = true;
            this.ulblIP.Location = new System.Drawing.Point(10, 13);
            this.ulblIP.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulblIP.Name = "ulblIP";
            this.ulblIP.Size = new System.Drawing.Size(18, 14);
            this.ulblIP.TabIndex = 2;
            this.ulblIP.Text = "IP:";
            // 
            // ulblMAC
            // 
            this.ulblMAC.AutoSize = true;
            this.ulblMAC.Location = new System.Drawing.Point(10, 13);
            this.ulblMAC.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulblMAC.Name = "ulblMAC";
            this.ulblMAC.Size = new System.Drawing.Size(32, 14);
            this.ulblMAC.TabIndex = 2;
            this.ulblMAC.Text = "MAC:";
            // 
            // ulblFQDN
            // 
            this.ulblFQDN.AutoSize = true;
            this.ulblFQDN.Location = new System.Drawing.Point(10, 13);
            this.ulblFQDN.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulblFQDN.Name = "ulblFQDN";
            this.ulblFQDN.Size = new System.Drawing.Size(39, 14);
            this.ulblFQDN.TabIndex = 2;
            this.ulblFQDN.Text = "FQDN:";
            // 
            // txtboxHostname
            // 
            this.txtboxHostname.Location = new System.Drawing.Point(75, 13);
            this.txtboxHostname.Name = "txtboxHostname";
            this.txtboxHostname.Size = new System.Drawing.Size(334, 20);
            this.txtboxHostname.TabIndex = 2;
            // 
            // txtboxIP
            // 
            this.txtboxIP.Location = new System.Drawing.Point(34, 13);
            this.txtboxIP.Name = "txtboxIP";
            this.txtboxIP.Size = new System.Drawing.Size(334, 20);
            this.txtboxIP.TabIndex = 3;
            // 
            // txtboxMAC
            // 
            this.txtboxMAC.Location = new System.Drawing.Point(48, 13);
            this.txtboxMAC.Name = "txtboxMAC";
            this.txtboxMAC.Size = new System.Drawing.Size(334, 20);
            this.txtboxMAC.TabIndex = 3;
            // 
            // txtboxFQDN
            // 
            this.txtboxFQDN.Location = new System.Drawing.Point(55, 13);
            this.txtboxFQDN.Name = "txtboxFQDN";
            this.txtboxFQDN.Size = new System.Drawing.Size(334, 20);
            this.txtboxFQDN.TabIndex = 3;
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left
            // 
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.Name = "_PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left";
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 328);
            // 
            // _PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right
            // 
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(569, 32);
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.Name = "_PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right";
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 328);
            // 
            // _PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top
            // 
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top.Name = "_PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top";
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(577, 32);
            // 
            // _PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 360);
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.Name = "_PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom";
            this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(577, 8);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ubtnAddHostInformation);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 207);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(561, 49);
            this.flowLayoutPanel5.TabIndex = 5;
            // 
            // ubtnAddHostInformation
            // 
            this.ubtnAddHostInformation.Location = new System.Drawing.Point(20, 23);
            this.ubtnAddHostInformation.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ubtnAddHostInformation.Name = "ubtnAddHostInformation";
            this.ubtnAddHostInformation.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddHostInformation.TabIndex = 0;
            this.ubtnAddHostInformation.Text = "Add Host Information";
            this.ubtnAddHostInformation.Click += new System.EventHandler(this.ubtnAddHostInformation_Click);
            // 
            // PopupCreateChecklistHostInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 368);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupCreateChecklistHostInfo";
            this.ShowIcon = false;
            this.Text = "Enter Host Information";
            this.Load += new System.EventHandler(this.PopupCreateChecklistHostInfo_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblFQDN;
        private System.Windows.Forms.TextBox txtboxFQDN;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ulblMAC;
        private System.Windows.Forms.TextBox txtboxMAC;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ulblIP;
        private System.Windows.Forms.TextBox txtboxIP;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblHostname;
        private System.Windows.Forms.TextBox txtboxHostname;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupCreateChecklistHostInfo_UltraFormManager_Dock_Area_Bottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraButton ubtnAddHostInformation;
    }
}
