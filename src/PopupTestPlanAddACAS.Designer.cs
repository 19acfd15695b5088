using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia
{
    partial class PopupTestPlanAddACAS
    {
        private System.ComponentModel.IContainer components;

        private UltraPanel ultraPanel1;
        private UltraGrid ultraGrid1;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraButton ubtnAddSelected;
        private UltraButton ubtnAddAll;
        private UltraLabel ulblSub;
        private UltraLabel ulblMain;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;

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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnAddSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(784, 410);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(784, 23);
            this.ulblMain.TabIndex = 0;
            // 
            // ulblSub
            // 
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Size = new System.Drawing.Size(784, 23);
            this.ulblSub.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 45);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            // 
            // ubtnAddSelected
            // 
            this.ubtnAddSelected.Name = "ubtnAddSelected";
            this.ubtnAddSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddSelected.TabIndex = 0;
            this.ubtnAddSelected.Text = "Add Selected";
            this.ubtnAddSelected.Click += new System.EventHandler(this.ubtnAddSelected_Click);
            // 
            // ubtnAddAll
            // 
            this.ubtnAddAll.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ubtnAddAll.Name = "ubtnAddAll";
            this.ubtnAddAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddAll.TabIndex = 1;
            this.ubtnAddAll.Text = "Add All";
            this.ubtnAddAll.Click += new System.EventHandler(this.ubtnAddAll_Click);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // PopupTestPlanAddACAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "PopupTestPlanAddACAS";
            this.Text = "PopupTestPlanAddACAS";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
