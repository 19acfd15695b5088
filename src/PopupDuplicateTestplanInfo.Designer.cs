namespace ZentaTia
{
    partial class PopupDuplicateTestplanInfo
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
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupDuplicateTestplanInfo_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnAddSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupDuplicateTestplanInfo_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupDuplicateTestplanInfo_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // PopupDuplicateTestplanInfo_Fill_Panel
            // 
            this.PopupDuplicateTestplanInfo_Fill_Panel.ClientArea.Controls.Add(this.ultraGrid1);
            this.PopupDuplicateTestplanInfo_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.PopupDuplicateTestplanInfo_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel1);
            this.PopupDuplicateTestplanInfo_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupDuplicateTestplanInfo_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupDuplicateTestplanInfo_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.PopupDuplicateTestplanInfo_Fill_Panel.Name = "PopupDuplicateTestplanInfo_Fill_Panel";
            this.PopupDuplicateTestplanInfo_Fill_Panel.Size = new System.Drawing.Size(784, 410);
            this.PopupDuplicateTestplanInfo_Fill_Panel.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 358);
            this.ultraGrid1.TabIndex = 2;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 29);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ubtnAddSelected
            // 
            this.ubtnAddSelected.Location = new System.Drawing.Point(3, 3);
            this.ubtnAddSelected.Name = "ubtnAddSelected";
            this.ubtnAddSelected.Size = new System.Drawing.Size(110, 23);
            this.ubtnAddSelected.TabIndex = 0;
            this.ubtnAddSelected.Text = "Add Selected";
            this.ubtnAddSelected.Click += new System.EventHandler(this.ubtnAddSelected_Click);
            // 
            // ubtnAddAll
            // 
            this.ubtnAddAll.Location = new System.Drawing.Point(119, 3);
            this.ubtnAddAll.Name = "ubtnAddAll";
            this.ubtnAddAll.Size = new System.Drawing.Size(110, 23);
            this.ubtnAddAll.TabIndex = 1;
            this.ubtnAddAll.Text = "Add All";
            this.ubtnAddAll.Click += new System.EventHandler(this.ubtnAddAll_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(784, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";
            // 
            // _PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Left
            // 
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Left.Name = "_PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Left";
            // 
            // _PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Right
            // 
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Right.Name = "_PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Right";
            // 
            // _PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Top
            // 
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Top.Name = "_PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Top";
            // 
            // _PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Bottom.Name = "_PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Bottom";
            // 
            // PopupDuplicateTestplanInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.PopupDuplicateTestplanInfo_Fill_Panel);
            this.Controls.Add(this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupDuplicateTestplanInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hosts from Test Plan";
            this.Load += new System.EventHandler(this.PopupDuplicateTestplanInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupDuplicateTestplanInfo_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupDuplicateTestplanInfo_Fill_Panel.ClientArea.PerformLayout();
            this.PopupDuplicateTestplanInfo_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupDuplicateTestplanInfo_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupDuplicateTestplanInfo_UltraFormManager_Dock_Area_Bottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraButton ubtnAddSelected;
        private Infragistics.Win.Misc.UltraButton ubtnAddAll;
    }
}
