namespace ZentaTia
{
    partial class LicenseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ulblStatus;
        private System.Windows.Forms.ProgressBar progressStartup;
        private System.Windows.Forms.FlowLayoutPanel panelKey;
        private Infragistics.Win.Misc.UltraLabel ulblKey;
        private System.Windows.Forms.TextBox utxtKey;
        private Infragistics.Win.Misc.UltraButton ubtnActivate;
        private Infragistics.Win.Misc.UltraButton ubtnExit;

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
            this.ulblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.progressStartup = new System.Windows.Forms.ProgressBar();
            this.panelKey = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblKey = new Infragistics.Win.Misc.UltraLabel();
            this.utxtKey = new System.Windows.Forms.TextBox();
            this.ubtnActivate = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExit = new Infragistics.Win.Misc.UltraButton();
            this.panelKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblStatus
            // 
            this.ulblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblStatus.Name = "ulblStatus";
            this.ulblStatus.Padding = new System.Drawing.Size(8, 8);
            this.ulblStatus.Size = new System.Drawing.Size(480, 60);
            this.ulblStatus.TabIndex = 0;
            // 
            // progressStartup
            // 
            this.progressStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressStartup.Name = "progressStartup";
            this.progressStartup.Size = new System.Drawing.Size(480, 20);
            this.progressStartup.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressStartup.Visible = false;
            // 
            // ulblKey
            // 
            this.ulblKey.AutoSize = true;
            this.ulblKey.Name = "ulblKey";
            this.ulblKey.Text = "License key:";
            // 
            // utxtKey
            // 
            this.utxtKey.Name = "utxtKey";
            this.utxtKey.Size = new System.Drawing.Size(300, 23);
            this.utxtKey.TabIndex = 1;
            // 
            // ubtnActivate
            // 
            this.ubtnActivate.AutoSize = true;
            this.ubtnActivate.Name = "ubtnActivate";
            this.ubtnActivate.Size = new System.Drawing.Size(100, 30);
            this.ubtnActivate.TabIndex = 2;
            this.ubtnActivate.Text = "Activate";
            this.ubtnActivate.Click += new System.EventHandler(this.ubtnActivate_Click);
            // 
            // ubtnExit
            // 
            this.ubtnExit.AutoSize = true;
            this.ubtnExit.Name = "ubtnExit";
            this.ubtnExit.Size = new System.Drawing.Size(100, 30);
            this.ubtnExit.TabIndex = 3;
            this.ubtnExit.Text = "Exit";
            this.ubtnExit.Click += new System.EventHandler(this.ubtnExit_Click);
            // 
            // panelKey
            // 
            this.panelKey.Controls.Add(this.ulblKey);
            this.panelKey.Controls.Add(this.utxtKey);
            this.panelKey.Controls.Add(this.ubtnActivate);
            this.panelKey.Controls.Add(this.ubtnExit);
            this.panelKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKey.Name = "panelKey";
            this.panelKey.Padding = new System.Windows.Forms.Padding(8);
            this.panelKey.Visible = false;
            // 
            // LicenseDialog
            // 
            this.AcceptButton = this.ubtnActivate;
            this.ClientSize = new System.Drawing.Size(480, 170);
            this.Controls.Add(this.panelKey);
            this.Controls.Add(this.progressStartup);
            this.Controls.Add(this.ulblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STIGRevolution License";
            this.Load += new System.EventHandler(this.LicenseDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LicenseDialog_FormClosing);
            this.panelKey.ResumeLayout(false);
            this.panelKey.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
