namespace ZentaTia
{
    partial class PopupMRU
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupMRU_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ubtnNo = new Infragistics.Win.Misc.UltraButton();
            this.ubtnYes = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._PopupMRU_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupMRU_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupMRU_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupMRU_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupMRU_Fill_Panel.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // PopupMRU_Fill_Panel
            // 
            this.PopupMRU_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel2);
            this.PopupMRU_Fill_Panel.ClientArea.Controls.Add(this.ultraPanel1);
            this.PopupMRU_Fill_Panel.ClientArea.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.PopupMRU_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel1);
            this.PopupMRU_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupMRU_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupMRU_Fill_Panel.Location = new System.Drawing.Point(13, 59);
            this.PopupMRU_Fill_Panel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.PopupMRU_Fill_Panel.Name = "PopupMRU_Fill_Panel";
            this.PopupMRU_Fill_Panel.Size = new System.Drawing.Size(840, 455);
            this.PopupMRU_Fill_Panel.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 260);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(840, 44);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Loading .....";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 197);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(840, 63);
            this.ultraPanel1.TabIndex = 3;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraProgressBar1.Location = new System.Drawing.Point(0, 0);
            this.ultraProgressBar1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(840, 63);
            this.ultraProgressBar1.TabIndex = 2;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ubtnNo);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ubtnYes);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 47);
            this.ultraGridBagLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(840, 150);
            this.ultraGridBagLayoutPanel1.TabIndex = 2;
            // 
            // ubtnNo
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Left = 20;
            gridBagConstraint1.OriginX = 2;
            gridBagConstraint1.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ubtnNo, gridBagConstraint1);
            this.ubtnNo.Location = new System.Drawing.Point(440, 53);
            this.ubtnNo.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ubtnNo.Name = "ubtnNo";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ubtnNo, new System.Drawing.Size(150, 44));
            this.ubtnNo.Size = new System.Drawing.Size(150, 44);
            this.ubtnNo.TabIndex = 1;
            this.ubtnNo.Text = "No";
            this.ubtnNo.Click += new System.EventHandler(this.ubtnNo_Click);
            // 
            // ubtnYes
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Right = 20;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 0;
            gridBagConstraint2.SpanX = 2;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ubtnYes, gridBagConstraint2);
            this.ubtnYes.Location = new System.Drawing.Point(250, 53);
            this.ubtnYes.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ubtnYes.Name = "ubtnYes";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ubtnYes, new System.Drawing.Size(150, 44));
            this.ubtnYes.Size = new System.Drawing.Size(150, 44);
            this.ubtnYes.TabIndex = 0;
            this.ubtnYes.Text = "Yes";
            this.ubtnYes.Click += new System.EventHandler(this.ubtnYes_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(10, 10);
            this.ultraLabel1.Size = new System.Drawing.Size(840, 47);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";
            // 
            // _PopupMRU_UltraFormManager_Dock_Area_Left
            // 
            this._PopupMRU_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupMRU_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupMRU_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupMRU_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupMRU_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupMRU_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 13;
            this._PopupMRU_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 59);
            this._PopupMRU_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._PopupMRU_UltraFormManager_Dock_Area_Left.Name = "_PopupMRU_UltraFormManager_Dock_Area_Left";
            this._PopupMRU_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(13, 455);
            // 
            // _PopupMRU_UltraFormManager_Dock_Area_Right
            // 
            this._PopupMRU_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupMRU_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupMRU_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupMRU_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupMRU_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupMRU_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 13;
            this._PopupMRU_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(853, 59);
            this._PopupMRU_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._PopupMRU_UltraFormManager_Dock_Area_Right.Name = "_PopupMRU_UltraFormManager_Dock_Area_Right";
            this._PopupMRU_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(13, 455);
            // 
            // _PopupMRU_UltraFormManager_Dock_Area_Top
            // 
            this._PopupMRU_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupMRU_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupMRU_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupMRU_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupMRU_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupMRU_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupMRU_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._PopupMRU_UltraFormManager_Dock_Area_Top.Name = "_PopupMRU_UltraFormManager_Dock_Area_Top";
            this._PopupMRU_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(866, 59);
            // 
            // _PopupMRU_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 13;
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 514);
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.Name = "_PopupMRU_UltraFormManager_Dock_Area_Bottom";
            this._PopupMRU_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(866, 13);
            // 
            // PopupMRU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 527);
            this.Controls.Add(this.PopupMRU_Fill_Panel);
            this.Controls.Add(this._PopupMRU_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupMRU_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupMRU_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupMRU_UltraFormManager_Dock_Area_Bottom);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "PopupMRU";
            this.ShowIcon = false;
            this.Text = "Load Files from Last Session?";
            this.Load += new System.EventHandler(this.PopupMRU_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupMRU_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupMRU_Fill_Panel.ClientArea.PerformLayout();
            this.PopupMRU_Fill_Panel.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupMRU_Fill_Panel;
        private Infragistics.Win.Misc.UltraButton ubtnYes;
        private Infragistics.Win.Misc.UltraButton ubtnNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupMRU_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupMRU_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupMRU_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupMRU_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
    }
}
