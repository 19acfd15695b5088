namespace ZentaTia
{
    partial class ucContainerScans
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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnLoadCSV = new Infragistics.Win.Misc.UltraButton();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnLoadCVE = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(744, 521);
            this.ultraPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnLoadCSV);
            this.flowLayoutPanel1.Controls.Add(this.ubtnLoadCVE);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(744, 64);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ubtnLoadCSV
            // 
            this.ubtnLoadCSV.Location = new System.Drawing.Point(3, 3);
            this.ubtnLoadCSV.Name = "ubtnLoadCSV";
            this.ubtnLoadCSV.Size = new System.Drawing.Size(75, 23);
            this.ubtnLoadCSV.TabIndex = 0;
            this.ubtnLoadCSV.Text = "Load CSV";
            this.ubtnLoadCSV.Click += new System.EventHandler(this.ubtnLoadCSV_Click);
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(744, 23);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Load Container Scan Result";
            // 
            // ubtnLoadCVE
            // 
            this.ubtnLoadCVE.Location = new System.Drawing.Point(84, 3);
            this.ubtnLoadCVE.Name = "ubtnLoadCVE";
            this.ubtnLoadCVE.Size = new System.Drawing.Size(75, 23);
            this.ubtnLoadCVE.TabIndex = 1;
            this.ubtnLoadCVE.Text = "Load CVEs";
            this.ubtnLoadCVE.Click += new System.EventHandler(this.ubtnLoadCVE_Click);
            // 
            // ucContainerScans
            // 
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucContainerScans";
            this.Size = new System.Drawing.Size(744, 521);
            this.Load += new System.EventHandler(this.ucContainerScans_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnLoadCSV;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.Misc.UltraButton ubtnLoadCVE;
    }
}
