namespace ZentaTia
{
    partial class PopupExcelImport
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
            this.PopupExcelImport_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxHeaderRow = new System.Windows.Forms.CheckBox();
            this.numHeaderRow = new System.Windows.Forms.NumericUpDown();
            this.ucmboSheets = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._PopupExcelImport_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupExcelImport_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupExcelImport_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupExcelImport_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupExcelImport_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupExcelImport_Fill_Panel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeaderRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSheets)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // PopupExcelImport_Fill_Panel
            // 
            this.PopupExcelImport_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.PopupExcelImport_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.PopupExcelImport_Fill_Panel.ClientArea.Controls.Add(this.ucmboSheets);
            this.PopupExcelImport_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel1);
            this.PopupExcelImport_Fill_Panel.ClientArea.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.PopupExcelImport_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupExcelImport_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupExcelImport_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.PopupExcelImport_Fill_Panel.Name = "PopupExcelImport_Fill_Panel";
            this.PopupExcelImport_Fill_Panel.Size = new System.Drawing.Size(484, 200);
            this.PopupExcelImport_Fill_Panel.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubtnOK);
            this.flowLayoutPanel2.Controls.Add(this.ubtnCancel);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(20, 120);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(444, 50);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // ubtnOK
            // 
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(120, 40);
            this.ubtnOK.TabIndex = 0;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(120, 40);
            this.ubtnCancel.TabIndex = 1;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.chkboxHeaderRow);
            this.flowLayoutPanel1.Controls.Add(this.numHeaderRow);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 80);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(444, 40);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // chkboxHeaderRow
            // 
            this.chkboxHeaderRow.AutoSize = true;
            this.chkboxHeaderRow.Name = "chkboxHeaderRow";
            this.chkboxHeaderRow.TabIndex = 0;
            this.chkboxHeaderRow.Text = "The column headers are in row";
            this.chkboxHeaderRow.CheckedChanged += new System.EventHandler(this.chkboxHeaderRow_CheckedChanged);
            // 
            // numHeaderRow
            // 
            this.numHeaderRow.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numHeaderRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numHeaderRow.Name = "numHeaderRow";
            this.numHeaderRow.Size = new System.Drawing.Size(80, 25);
            this.numHeaderRow.TabIndex = 1;
            this.numHeaderRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ucmboSheets
            // 
            this.ucmboSheets.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucmboSheets.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmboSheets.Location = new System.Drawing.Point(20, 50);
            this.ucmboSheets.Name = "ucmboSheets";
            this.ucmboSheets.Size = new System.Drawing.Size(444, 30);
            this.ucmboSheets.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(444, 40);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Select the worksheet to import";
            // 
            // _PopupExcelImport_UltraFormManager_Dock_Area_Left
            // 
            this._PopupExcelImport_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupExcelImport_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupExcelImport_UltraFormManager_Dock_Area_Left.Name = "_PopupExcelImport_UltraFormManager_Dock_Area_Left";
            // 
            // _PopupExcelImport_UltraFormManager_Dock_Area_Right
            // 
            this._PopupExcelImport_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupExcelImport_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupExcelImport_UltraFormManager_Dock_Area_Right.Name = "_PopupExcelImport_UltraFormManager_Dock_Area_Right";
            // 
            // _PopupExcelImport_UltraFormManager_Dock_Area_Top
            // 
            this._PopupExcelImport_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupExcelImport_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupExcelImport_UltraFormManager_Dock_Area_Top.Name = "_PopupExcelImport_UltraFormManager_Dock_Area_Top";
            // 
            // _PopupExcelImport_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupExcelImport_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupExcelImport_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupExcelImport_UltraFormManager_Dock_Area_Bottom.Name = "_PopupExcelImport_UltraFormManager_Dock_Area_Bottom";
            // 
            // PopupExcelImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 240);
            this.Controls.Add(this.PopupExcelImport_Fill_Panel);
            this.Controls.Add(this._PopupExcelImport_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupExcelImport_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupExcelImport_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupExcelImport_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupExcelImport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import from Excel";
            this.Load += new System.EventHandler(this.PopupExcelImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupExcelImport_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupExcelImport_Fill_Panel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeaderRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSheets)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupExcelImport_Fill_Panel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmboSheets;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox chkboxHeaderRow;
        private System.Windows.Forms.NumericUpDown numHeaderRow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupExcelImport_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupExcelImport_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupExcelImport_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupExcelImport_UltraFormManager_Dock_Area_Bottom;
    }
}
