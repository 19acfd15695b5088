namespace ZentaTia
{
    partial class EULA
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtAgreement;
        private Infragistics.Win.Misc.UltraButton ubtnAccept;
        private Infragistics.Win.Misc.UltraButton ubtnDecline;
        private System.Windows.Forms.FlowLayoutPanel flowButtons;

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
            this.txtAgreement = new System.Windows.Forms.TextBox();
            this.ubtnAccept = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDecline = new Infragistics.Win.Misc.UltraButton();
            this.flowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtAgreement
            // 
            this.txtAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAgreement.Multiline = true;
            this.txtAgreement.ReadOnly = true;
            this.txtAgreement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAgreement.Name = "txtAgreement";
            this.txtAgreement.TabIndex = 0;
            this.txtAgreement.Text = "END USER LICENSE AGREEMENT\r\n\r\nSTIGRevolution is licensed, not sold. It runs only with a license key activated for this computer. By selecting \"I Accept\" you agree to use it under the terms of your license. Select \"Decline\" to close the program.";
            // 
            // ubtnAccept
            // 
            this.ubtnAccept.AutoSize = true;
            this.ubtnAccept.Name = "ubtnAccept";
            this.ubtnAccept.Size = new System.Drawing.Size(100, 30);
            this.ubtnAccept.TabIndex = 1;
            this.ubtnAccept.Text = "I Accept";
            this.ubtnAccept.Click += new System.EventHandler(this.ubtnAccept_Click);
            // 
            // ubtnDecline
            // 
            this.ubtnDecline.AutoSize = true;
            this.ubtnDecline.Name = "ubtnDecline";
            this.ubtnDecline.Size = new System.Drawing.Size(100, 30);
            this.ubtnDecline.TabIndex = 2;
            this.ubtnDecline.Text = "Decline";
            this.ubtnDecline.Click += new System.EventHandler(this.ubtnDecline_Click);
            // 
            // flowButtons
            // 
            this.flowButtons.AutoSize = true;
            this.flowButtons.Controls.Add(this.ubtnDecline);
            this.flowButtons.Controls.Add(this.ubtnAccept);
            this.flowButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowButtons.Name = "flowButtons";
            this.flowButtons.Padding = new System.Windows.Forms.Padding(5);
            // 
            // EULA
            // 
            this.AcceptButton = this.ubtnAccept;
            this.CancelButton = this.ubtnDecline;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.txtAgreement);
            this.Controls.Add(this.flowButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EULA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STIGRevolution License Agreement";
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
