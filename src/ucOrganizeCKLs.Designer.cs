#region Using Directives
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Drawing;

#endregion //Using Directives

namespace ZentaTia
{
    partial class ucOrganizeCKLs
    {
        private System.ComponentModel.IContainer components = null;

        #region Infragistics Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ulblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOrganizeFilesHost = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOrganizeHost = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOrganizeFilesSTIG = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOrganizeSTIG = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCopytoFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpCopyToFolder = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOrganizebyHostmove = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOrganizeHostmove = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOrganizebySTIGmove = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOrganizeSTIGmove = new Infragistics.Win.Misc.UltraButton();
            this.ubtnMoveToFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpMoveToFolder = new Infragistics.Win.Misc.UltraButton();
            this.ulblMove = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ulblCopy = new Infragistics.Win.Misc.UltraLabel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.flowLayoutPanel1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblDescription
            // 
            this.ulblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblDescription.Location = new System.Drawing.Point(0, 0);
            this.ulblDescription.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblDescription.Name = "ulblDescription";
            this.ulblDescription.Size = new System.Drawing.Size(1020, 35);
            this.ulblDescription.TabIndex = 0;
            this.ulblDescription.Text = "Use the options below to copy CKLs/CKLBs to a new folder with the structure based" +
    " on hostname or STIG";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnOrganizeFilesHost);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpOrganizeHost);
            this.flowLayoutPanel1.Controls.Add(this.ubtnOrganizeFilesSTIG);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpOrganizeSTIG);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCopytoFolder);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpCopyToFolder);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 49);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1020, 95);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ubtnOrganizeFilesHost
            // 
            this.ubtnOrganizeFilesHost.AutoSize = true;
            this.ubtnOrganizeFilesHost.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOrganizeFilesHost.Location = new System.Drawing.Point(15, 15);
            this.ubtnOrganizeFilesHost.Margin = new System.Windows.Forms.Padding(15, 15, 4, 5);
            this.ubtnOrganizeFilesHost.Name = "ubtnOrganizeFilesHost";
            this.ubtnOrganizeFilesHost.Padding = new System.Drawing.Size(3, 0);
            this.ubtnOrganizeFilesHost.Size = new System.Drawing.Size(161, 29);
            this.ubtnOrganizeFilesHost.TabIndex = 29;
            this.ubtnOrganizeFilesHost.Text = "Organize Files by Host";
            this.ubtnOrganizeFilesHost.Click += new System.EventHandler(this.ubtnOrganizeFilesHost_Click);
            // 
            // ubtnHelpOrganizeHost
            // 
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.FontData.Name = "Webdings";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ubtnHelpOrganizeHost.Appearance = appearance1;
            this.ubtnHelpOrganizeHost.AutoSize = true;
            this.ubtnHelpOrganizeHost.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOrganizeHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ubtnHelpOrganizeHost.Location = new System.Drawing.Point(180, 15);
            this.ubtnHelpOrganizeHost.Margin = new System.Windows.Forms.Padding(0, 15, 30, 5);
            this.ubtnHelpOrganizeHost.Name = "ubtnHelpOrganizeHost";
            this.ubtnHelpOrganizeHost.ShowFocusRect = false;
            this.ubtnHelpOrganizeHost.ShowOutline = false;
            this.ubtnHelpOrganizeHost.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOrganizeHost.TabIndex = 31;
            this.ubtnHelpOrganizeHost.Text = "i";
            this.ubtnHelpOrganizeHost.UseAppStyling = false;
            this.ubtnHelpOrganizeHost.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOrganizeHost.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOrganizeHost.Click += new System.EventHandler(this.ubtnHelpOrganizeHost_Click);
            // 
            // ubtnOrganizeFilesSTIG
            // 
            this.ubtnOrganizeFilesSTIG.AutoSize = true;
            this.ubtnOrganizeFilesSTIG.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOrganizeFilesSTIG.Location = new System.Drawing.Point(249, 15);
            this.ubtnOrganizeFilesSTIG.Margin = new System.Windows.Forms.Padding(15, 15, 4, 5);
            this.ubtnOrganizeFilesSTIG.Name = "ubtnOrganizeFilesSTIG";
            this.ubtnOrganizeFilesSTIG.Padding = new System.Drawing.Size(3, 0);
            this.ubtnOrganizeFilesSTIG.Size = new System.Drawing.Size(161, 29);
            this.ubtnOrganizeFilesSTIG.TabIndex = 30;
            this.ubtnOrganizeFilesSTIG.Text = "Organize Files by STIG";
            this.ubtnOrganizeFilesSTIG.Click += new System.EventHandler(this.ubtnOrganizeFilesSTIG_Click);
            // 
            // ubtnHelpOrganizeSTIG
            // 
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.FontData.Name = "Webdings";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ubtnHelpOrganizeSTIG.Appearance = appearance2;
            this.ubtnHelpOrganizeSTIG.AutoSize = true;
            this.ubtnHelpOrganizeSTIG.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOrganizeSTIG.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ubtnHelpOrganizeSTIG.Location = new System.Drawing.Point(414, 15);
            this.ubtnHelpOrganizeSTIG.Margin = new System.Windows.Forms.Padding(0, 15, 30, 5);
            this.ubtnHelpOrganizeSTIG.Name = "ubtnHelpOrganizeSTIG";
            this.ubtnHelpOrganizeSTIG.ShowFocusRect = false;
            this.ubtnHelpOrganizeSTIG.ShowOutline = false;
            this.ubtnHelpOrganizeSTIG.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOrganizeSTIG.TabIndex = 32;
            this.ubtnHelpOrganizeSTIG.Text = "i";
            this.ubtnHelpOrganizeSTIG.UseAppStyling = false;
            this.ubtnHelpOrganizeSTIG.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOrganizeSTIG.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOrganizeSTIG.Click += new System.EventHandler(this.ubtnHelpOrganizeSTIG_Click);
            // 
            // ubtnCopytoFolder
            // 
            this.ubtnCopytoFolder.AutoSize = true;
            this.ubtnCopytoFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCopytoFolder.Location = new System.Drawing.Point(483, 15);
            this.ubtnCopytoFolder.Margin = new System.Windows.Forms.Padding(15, 15, 4, 5);
            this.ubtnCopytoFolder.Name = "ubtnCopytoFolder";
            this.ubtnCopytoFolder.Padding = new System.Drawing.Size(3, 0);
            this.ubtnCopytoFolder.Size = new System.Drawing.Size(191, 29);
            this.ubtnCopytoFolder.TabIndex = 33;
            this.ubtnCopytoFolder.Text = "Copy CKLs/CKLBs to Folder";
            this.ubtnCopytoFolder.Click += new System.EventHandler(this.ubtnCopytoFolder_Click);
            // 
            // ubtnHelpCopyToFolder
            // 
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.FontData.Name = "Webdings";
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ubtnHelpCopyToFolder.Appearance = appearance3;
            this.ubtnHelpCopyToFolder.AutoSize = true;
            this.ubtnHelpCopyToFolder.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpCopyToFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ubtnHelpCopyToFolder.Location = new System.Drawing.Point(678, 15);
            this.ubtnHelpCopyToFolder.Margin = new System.Windows.Forms.Padding(0, 15, 4, 5);
            this.ubtnHelpCopyToFolder.Name = "ubtnHelpCopyToFolder";
            this.ubtnHelpCopyToFolder.ShowFocusRect = false;
            this.ubtnHelpCopyToFolder.ShowOutline = false;
            this.ubtnHelpCopyToFolder.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpCopyToFolder.TabIndex = 34;
            this.ubtnHelpCopyToFolder.Text = "i";
            this.ubtnHelpCopyToFolder.UseAppStyling = false;
            this.ubtnHelpCopyToFolder.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpCopyToFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpCopyToFolder.Click += new System.EventHandler(this.ubtnHelpCopyToFolder_Click);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMove);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblCopy);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblDescription);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1020, 395);
            this.ultraPanel1.TabIndex = 2;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubtnOrganizebyHostmove);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpOrganizeHostmove);
            this.flowLayoutPanel2.Controls.Add(this.ubtnOrganizebySTIGmove);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpOrganizeSTIGmove);
            this.flowLayoutPanel2.Controls.Add(this.ubtnMoveToFolder);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpMoveToFolder);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 158);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1020, 95);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // ubtnOrganizebyHostmove
            // 
            this.ubtnOrganizebyHostmove.AutoSize = true;
            this.ubtnOrganizebyHostmove.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOrganizebyHostmove.Location = new System.Drawing.Point(15, 15);
            this.ubtnOrganizebyHostmove.Margin = new System.Windows.Forms.Padding(15, 15, 4, 5);
            this.ubtnOrganizebyHostmove.Name = "ubtnOrganizebyHostmove";
            this.ubtnOrganizebyHostmove.Padding = new System.Drawing.Size(3, 0);
            this.ubtnOrganizebyHostmove.Size = new System.Drawing.Size(161, 29);
            this.ubtnOrganizebyHostmove.TabIndex = 29;
            this.ubtnOrganizebyHostmove.Text = "Organize Files by Host";
            this.ubtnOrganizebyHostmove.Click += new System.EventHandler(this.ubtnOrganizebyHostmove_Click);
            // 
            // ubtnHelpOrganizeHostmove
            // 
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.FontData.Name = "Webdings";
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ubtnHelpOrganizeHostmove.Appearance = appearance4;
            this.ubtnHelpOrganizeHostmove.AutoSize = true;
            this.ubtnHelpOrganizeHostmove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOrganizeHostmove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ubtnHelpOrganizeHostmove.Location = new System.Drawing.Point(180, 15);
            this.ubtnHelpOrganizeHostmove.Margin = new System.Windows.Forms.Padding(0, 15, 30, 5);
            this.ubtnHelpOrganizeHostmove.Name = "ubtnHelpOrganizeHostmove";
            this.ubtnHelpOrganizeHostmove.ShowFocusRect = false;
            this.ubtnHelpOrganizeHostmove.ShowOutline = false;
            this.ubtnHelpOrganizeHostmove.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOrganizeHostmove.TabIndex = 31;
            this.ubtnHelpOrganizeHostmove.Text = "i";
            this.ubtnHelpOrganizeHostmove.UseAppStyling = false;
            this.ubtnHelpOrganizeHostmove.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOrganizeHostmove.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOrganizeHostmove.Click += new System.EventHandler(this.ubtnHelpOrganizeHostmove_Click);
            // 
            // ubtnOrganizebySTIGmove
            // 
            this.ubtnOrganizebySTIGmove.AutoSize = true;
            this.ubtnOrganizebySTIGmove.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOrganizebySTIGmove.Location = new System.Drawing.Point(249, 15);
            this.ubtnOrganizebySTIGmove.Margin = new System.Windows.Forms.Padding(15, 15, 4, 5);
            this.ubtnOrganizebySTIGmove.Name = "ubtnOrganizebySTIGmove";
            this.ubtnOrganizebySTIGmove.Padding = new System.Drawing.Size(3, 0);
            this.ubtnOrganizebySTIGmove.Size = new System.Drawing.Size(161, 29);
            this.ubtnOrganizebySTIGmove.TabIndex = 30;
            this.ubtnOrganizebySTIGmove.Text = "Organize Files by STIG";
            this.ubtnOrganizebySTIGmove.Click += new System.EventHandler(this.ubtnOrganizebySTIGmove_Click);
            // 
            // ubtnHelpOrganizeSTIGmove
            // 
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance5.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.FontData.Name = "Webdings";
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ubtnHelpOrganizeSTIGmove.Appearance = appearance5;
            this.ubtnHelpOrganizeSTIGmove.AutoSize = true;
            this.ubtnHelpOrganizeSTIGmove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOrganizeSTIGmove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ubtnHelpOrganizeSTIGmove.Location = new System.Drawing.Point(414, 15);
            this.ubtnHelpOrganizeSTIGmove.Margin = new System.Windows.Forms.Padding(0, 15, 30, 5);
            this.ubtnHelpOrganizeSTIGmove.Name = "ubtnHelpOrganizeSTIGmove";
            this.ubtnHelpOrganizeSTIGmove.ShowFocusRect = false;
            this.ubtnHelpOrganizeSTIGmove.ShowOutline = false;
            this.ubtnHelpOrganizeSTIGmove.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOrganizeSTIGmove.TabIndex = 32;
            this.ubtnHelpOrganizeSTIGmove.Text = "i";
            this.ubtnHelpOrganizeSTIGmove.UseAppStyling = false;
            this.ubtnHelpOrganizeSTIGmove.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOrganizeSTIGmove.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOrganizeSTIGmove.Click += new System.EventHandler(this.ubtnHelpOrganizeSTIGmove_Click);
            // 
            // ubtnMoveToFolder
            // 
            this.ubtnMoveToFolder.AutoSize = true;
            this.ubtnMoveToFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnMoveToFolder.Location = new System.Drawing.Point(483, 15);
            this.ubtnMoveToFolder.Margin = new System.Windows.Forms.Padding(15, 15, 4, 5);
            this.ubtnMoveToFolder.Name = "ubtnMoveToFolder";
            this.ubtnMoveToFolder.Padding = new System.Drawing.Size(3, 0);
            this.ubtnMoveToFolder.Size = new System.Drawing.Size(195, 29);
            this.ubtnMoveToFolder.TabIndex = 33;
            this.ubtnMoveToFolder.Text = "Move CKLs/CKLBs to Folder";
            this.ubtnMoveToFolder.Click += new System.EventHandler(this.ubtnMoveToFolder_Click);
            // 
            // ubtnHelpMoveToFolder
            // 
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance6.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance6.FontData.Name = "Webdings";
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.ubtnHelpMoveToFolder.Appearance = appearance6;
            this.ubtnHelpMoveToFolder.AutoSize = true;
            this.ubtnHelpMoveToFolder.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpMoveToFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ubtnHelpMoveToFolder.Location = new System.Drawing.Point(682, 15);
            this.ubtnHelpMoveToFolder.Margin = new System.Windows.Forms.Padding(0, 15, 4, 5);
            this.ubtnHelpMoveToFolder.Name = "ubtnHelpMoveToFolder";
            this.ubtnHelpMoveToFolder.ShowFocusRect = false;
            this.ubtnHelpMoveToFolder.ShowOutline = false;
            this.ubtnHelpMoveToFolder.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpMoveToFolder.TabIndex = 34;
            this.ubtnHelpMoveToFolder.Text = "i";
            this.ubtnHelpMoveToFolder.UseAppStyling = false;
            this.ubtnHelpMoveToFolder.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpMoveToFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpMoveToFolder.Click += new System.EventHandler(this.ubtnHelpMoveToFolder_Click);
            // 
            // ulblMove
            // 
            this.ulblMove.AutoSize = true;
            this.ulblMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMove.Location = new System.Drawing.Point(0, 144);
            this.ulblMove.Name = "ulblMove";
            this.ulblMove.Padding = new System.Drawing.Size(15, 0);
            this.ulblMove.Size = new System.Drawing.Size(1020, 14);
            this.ulblMove.TabIndex = 7;
            this.ulblMove.Text = "Move";
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance7.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance7.FontData.Name = "Webdings";
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance7;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.ubtnHelp.Location = new System.Drawing.Point(982, 2);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.SupportsZooming = false;
            this.ubtnHelp.TabIndex = 5;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ulblCopy
            // 
            this.ulblCopy.AutoSize = true;
            this.ulblCopy.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCopy.Location = new System.Drawing.Point(0, 35);
            this.ulblCopy.Name = "ulblCopy";
            this.ulblCopy.Padding = new System.Drawing.Size(15, 0);
            this.ulblCopy.Size = new System.Drawing.Size(1020, 14);
            this.ulblCopy.TabIndex = 6;
            this.ulblCopy.Text = "Copy";
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraProgressBar1.Location = new System.Drawing.Point(205, 279);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(508, 23);
            this.ultraProgressBar1.TabIndex = 9;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ucOrganizeCKLs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucOrganizeCKLs";
            this.Size = new System.Drawing.Size(1020, 395);
            this.Load += new System.EventHandler(this.ucOrganizeCKLs_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Infragistics Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Infragistics.Win.Misc.UltraLabel ulblDescription;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraButton ubtnOrganizeFilesHost;
        private UltraButton ubtnHelpOrganizeHost;
        private UltraButton ubtnOrganizeFilesSTIG;
        private UltraButton ubtnHelpOrganizeSTIG;
        private UltraPanel ultraPanel1;
        private UltraButton ubtnHelp;
        private UltraButton ubtnCopytoFolder;
        private UltraButton ubtnHelpCopyToFolder;
        private FlowLayoutPanel flowLayoutPanel2;
        private UltraButton ubtnOrganizebyHostmove;
        private UltraButton ubtnHelpOrganizeHostmove;
        private UltraButton ubtnOrganizebySTIGmove;
        private UltraButton ubtnHelpOrganizeSTIGmove;
        private UltraButton ubtnMoveToFolder;
        private UltraButton ubtnHelpMoveToFolder;
        private UltraLabel ulblMove;
        private UltraLabel ulblCopy;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
    }
}
