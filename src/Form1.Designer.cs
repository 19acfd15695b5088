namespace ZentaTia
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar2;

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
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.ultraStatusBar2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.SuspendLayout();
            // 
            // radPageView1
            // 
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.TabIndex = 0;
            // 
            // ultraStatusBar2
            // 
            this.ultraStatusBar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraStatusBar2.Name = "ultraStatusBar2";
            this.ultraStatusBar2.Size = new System.Drawing.Size(1280, 24);
            this.ultraStatusBar2.TabIndex = 1;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.radPageView1);
            this.Controls.Add(this.ultraStatusBar2);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STIGRevolution";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
