namespace ZentaTia
{
    partial class Popup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _Popup_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _Popup_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _Popup_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _Popup_UltraFormManager_Dock_Area_Bottom;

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
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._Popup_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._Popup_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._Popup_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._Popup_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _Popup_UltraFormManager_Dock_Area_Left
            // 
            this._Popup_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Popup_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Popup_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._Popup_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Popup_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._Popup_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._Popup_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._Popup_UltraFormManager_Dock_Area_Left.Name = "_Popup_UltraFormManager_Dock_Area_Left";
            this._Popup_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 360);
            // 
            // _Popup_UltraFormManager_Dock_Area_Right
            // 
            this._Popup_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Popup_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Popup_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._Popup_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Popup_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._Popup_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._Popup_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(632, 32);
            this._Popup_UltraFormManager_Dock_Area_Right.Name = "_Popup_UltraFormManager_Dock_Area_Right";
            this._Popup_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 360);
            // 
            // _Popup_UltraFormManager_Dock_Area_Top
            // 
            this._Popup_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Popup_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Popup_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._Popup_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Popup_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._Popup_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Popup_UltraFormManager_Dock_Area_Top.Name = "_Popup_UltraFormManager_Dock_Area_Top";
            this._Popup_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(640, 32);
            // 
            // _Popup_UltraFormManager_Dock_Area_Bottom
            // 
            this._Popup_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Popup_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Popup_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._Popup_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Popup_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._Popup_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._Popup_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 392);
            this._Popup_UltraFormManager_Dock_Area_Bottom.Name = "_Popup_UltraFormManager_Dock_Area_Bottom";
            this._Popup_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(640, 8);
            // 
            // Popup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this._Popup_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._Popup_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._Popup_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._Popup_UltraFormManager_Dock_Area_Bottom);
            this.Name = "Popup";
            this.ShowIcon = false;
            this.Text = "Popup";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
