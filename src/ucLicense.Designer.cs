namespace ZentaTia
{
    partial class ucLicense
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
            this.utxteStatus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblLicense = new Infragistics.Win.Misc.UltraLabel();
            this.utxteLicense = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblReturn = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnReturnLicense = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.utxteStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteLicense)).BeginInit();
            this.SuspendLayout();
            // 
            // utxteStatus
            // 
            this.utxteStatus.Location = new System.Drawing.Point(32, 8);
            this.utxteStatus.Multiline = true;
            this.utxteStatus.Name = "utxteStatus";
            this.utxteStatus.Size = new System.Drawing.Size(432, 176);
            this.utxteStatus.TabIndex = 6;
            // 
            // ulblLicense
            // 
            this.ulblLicense.Location = new System.Drawing.Point(32, 200);
            this.ulblLicense.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.ulblLicense.Name = "ulblLicense";
            this.ulblLicense.Size = new System.Drawing.Size(181, 26);
            this.ulblLicense.TabIndex = 7;
            this.ulblLicense.Text = "License Key";
            // 
            // utxteLicense
            // 
            this.utxteLicense.Location = new System.Drawing.Point(32, 239);
            this.utxteLicense.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.utxteLicense.Name = "utxteLicense";
            this.utxteLicense.Size = new System.Drawing.Size(349, 21);
            this.utxteLicense.TabIndex = 8;
            // 
            // ulblReturn
            // 
            this.ulblReturn.AutoSize = true;
            this.ulblReturn.Location = new System.Drawing.Point(504, 96);
            this.ulblReturn.Margin = new System.Windows.Forms.Padding(3, 50, 3, 3);
            this.ulblReturn.MaximumSize = new System.Drawing.Size(300, 0);
            this.ulblReturn.Name = "ulblReturn";
            this.ulblReturn.Size = new System.Drawing.Size(299, 39);
            this.ulblReturn.TabIndex = 10;
            this.ulblReturn.Text = "Clicking \"Return License\" will clear the activation of the license key on this computer. The application will no longer run on this computer until a license key is provided again.";
            // 
            // ubtnReturnLicense
            // 
            this.ubtnReturnLicense.AutoSize = true;
            this.ubtnReturnLicense.Location = new System.Drawing.Point(504, 24);
            this.ubtnReturnLicense.Name = "ubtnReturnLicense";
            this.ubtnReturnLicense.Padding = new System.Drawing.Size(5, 5);
            this.ubtnReturnLicense.Size = new System.Drawing.Size(100, 34);
            this.ubtnReturnLicense.TabIndex = 11;
            this.ubtnReturnLicense.Text = "Return License";
            this.ubtnReturnLicense.Click += new System.EventHandler(this.ubtnReturnLicense_Click);
            // 
            // ucLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.utxteStatus);
            this.Controls.Add(this.ulblLicense);
            this.Controls.Add(this.utxteLicense);
            this.Controls.Add(this.ulblReturn);
            this.Controls.Add(this.ubtnReturnLicense);
            this.Name = "ucLicense";
            this.Size = new System.Drawing.Size(810, 364);
            this.VisibleChanged += new System.EventHandler(this.ucLicense_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.utxteStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteLicense)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteStatus;
        private Infragistics.Win.Misc.UltraLabel ulblLicense;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteLicense;
        private Infragistics.Win.Misc.UltraLabel ulblReturn;
        private Infragistics.Win.Misc.UltraButton ubtnReturnLicense;
    }
}
