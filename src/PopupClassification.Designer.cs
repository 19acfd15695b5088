using System.Drawing;
using System.Windows.Forms;

namespace ZentaTia
{
    public class PopupClassification : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupClassification_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupClassification_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupClassification_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupClassification_UltraFormManager_Dock_Area_Bottom;

        public PopupClassification()
        {
            InitializeComponent();
            CenterToParent();
            BackColor = Properties.Settings.Default.ColorSubTab;
            Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }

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
            this._PopupClassification_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupClassification_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupClassification_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupClassification_UltraFormManager_Dock_Area_Left
            // 
            this._PopupClassification_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupClassification_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupClassification_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupClassification_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupClassification_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupClassification_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupClassification_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupClassification_UltraFormManager_Dock_Area_Left.Name = "_PopupClassification_UltraFormManager_Dock_Area_Left";
            this._PopupClassification_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupClassification_UltraFormManager_Dock_Area_Right
            // 
            this._PopupClassification_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupClassification_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupClassification_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupClassification_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupClassification_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupClassification_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupClassification_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupClassification_UltraFormManager_Dock_Area_Right.Name = "_PopupClassification_UltraFormManager_Dock_Area_Right";
            this._PopupClassification_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupClassification_UltraFormManager_Dock_Area_Top
            // 
            this._PopupClassification_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupClassification_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupClassification_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupClassification_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupClassification_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupClassification_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupClassification_UltraFormManager_Dock_Area_Top.Name = "_PopupClassification_UltraFormManager_Dock_Area_Top";
            this._PopupClassification_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupClassification_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.Name = "_PopupClassification_UltraFormManager_Dock_Area_Bottom";
            this._PopupClassification_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // PopupClassification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this._PopupClassification_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupClassification_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupClassification_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupClassification_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupClassification";
            this.Text = "PopupClassification";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
