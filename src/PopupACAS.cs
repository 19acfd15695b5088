/*
 * Shows a grid of ACAS findings related to one rule and copies each row's plugin output into that
 * rule's entry in a checklist XML file. The constructor binds the DataTable, records the rule id
 * in a static field and restores the checkbox choices from user settings. A row's Copy button or
 * the copy-all button calls addPluginOutputToCKL, which finds the VULN whose Rule_ID matches,
 * rewrites FINDING_DETAILS and/or COMMENTS by prepend, append or replace, saves the file and hands
 * it to loadCKLs. The grid must carry Hostname, PluginOutput, Filename and Copy columns.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ZentaTia.DataLoading;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZentaTia
{
    public class PopupACAS : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this form; each constructor
        /// overwrites it, and addPluginOutputToCKL matches against whichever rule id was set last.
        /// </summary>
        public static string currruleid = "";

        private IContainer components;
        private UltraGrid ultraGrid1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private CheckBox chkboxReplace;
        private CheckBox chkboxAppend;
        private CheckBox chkboxPrepend;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private UltraLabel ulblCopyTo;
        private UltraButton ubtnExportExcel;
        private UltraLabel ulblTitle;
        private UltraFormManager ultraFormManager1;
        private UltraFormDockArea _PopupGrid_UltraFormManager_Dock_Area_Top;
        private UltraFormDockArea _PopupGrid_UltraFormManager_Dock_Area_Bottom;
        private UltraFormDockArea _PopupGrid_UltraFormManager_Dock_Area_Left;
        private UltraFormDockArea _PopupGrid_UltraFormManager_Dock_Area_Right;
        private UltraLabel ulblAction;
        private UltraButton ubtnCopy;
        private CheckBox chkboxFindingDetails;
        private CheckBox chkboxComments;
        private UltraPanel ultraPanel2;
        private FlowLayoutPanel flowLayoutPanel3;

        public PopupACAS(DataTable dt, string ruleid, string title)
        {
            InitializeComponent();
            CenterToParent();

            //fill data grid view
            ultraGrid1.DataSource = dt;
            currruleid = ruleid;

            //handle checkbox settings
            chkboxPrepend.Checked = Properties.Settings.Default.PopupACASprepend;
            chkboxAppend.Checked = Properties.Settings.Default.PopupACASapend;
            chkboxReplace.Checked = Properties.Settings.Default.PopupACASreplace;
            chkboxFindingDetails.Checked = Properties.Settings.Default.PopupACASdetails;
            chkboxComments.Checked = Properties.Settings.Default.PopupACAScomments;

            //style
            this.Text = ruleid;
            this.ulblTitle.Text = "Related ACAS findings for " + ruleid + " - " + title;
            this.BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontChecklist;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
            Style st = new Style();
            st.applyPreset(ultraGrid1);
            st.styleButton(ubtnCopy);
            foreach (UltraLabel ul in new UltraLabel[] { ulblAction, ulblCopyTo, ulblTitle })
            {
                ul.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ul.ForeColor = Properties.Settings.Default.ColorChecklistText;
                ul.Font = Properties.Settings.Default.FontAllOther;
            }
            // Runs after the label loop so the title keeps its own font, two points larger than
            // the checklist font and bold, instead of FontAllOther.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontChecklist.FontFamily, Properties.Settings.Default.FontChecklist.Size + 2, FontStyle.Bold);
            foreach (CheckBox cb in new CheckBox[] { chkboxReplace, chkboxAppend, chkboxPrepend, chkboxFindingDetails, chkboxComments })
            {
                st.styleCheckbox(cb);
            }
        }

        #region export

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            //save Excel file
            var savingpath = new SaveFileDialog { Filter = "Excel|*.xlsx", Title = "Save output to Excel" };
            savingpath.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing is exported.
            if (savingpath.FileName == "")
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            ultraGridExcelExporter1.Export(ultraGrid1, savingpath.FileName);
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region plugin output to ckl

        /// <summary>
        /// Opens the cell's text in a modal PopupForm, with bare "\n" turned into
        /// Environment.NewLine so it shows as separate lines, and writes PopupText back into the
        /// cell once the form closes.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            //show popup with content in cell
            var cellText = e.Cell.Text;
            var hostname = e.Cell.Row.Cells["Hostname"].Text;
            var newpopup = new PopupForm(cellText.Replace("\n",Environment.NewLine),hostname);
            newpopup.ShowDialog();
            var popupText = newpopup.PopupText;
            e.Cell.Value = popupText;
        }

        private void chkboxPrepend_CheckedChanged(object sender, EventArgs e)
        {
            //update user setting
            if (chkboxPrepend.Checked)
            {
                // Setting the other boxes' CheckState raises their own handlers, which save their
                // false values, so one click persists all three mode settings.
                chkboxAppend.CheckState = CheckState.Unchecked;
                chkboxReplace.CheckState = CheckState.Unchecked;
            }
            Properties.Settings.Default.PopupACASprepend = chkboxPrepend.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxAppend_CheckedChanged(object sender, EventArgs e)
        {
            //update user setting
            if (chkboxAppend.Checked)
            {
                chkboxPrepend.CheckState = CheckState.Unchecked;
                chkboxReplace.CheckState = CheckState.Unchecked;
            }
            Properties.Settings.Default.PopupACASapend = chkboxAppend.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxReplace_CheckedChanged(object sender, EventArgs e)
        {
            //update user setting
            if (chkboxReplace.Checked)
            {
                chkboxAppend.CheckState = CheckState.Unchecked;
                chkboxPrepend.CheckState = CheckState.Unchecked;
            }
            Properties.Settings.Default.PopupACASreplace = chkboxReplace.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Fires for any button cell; only the Copy column acts, using the PluginOutput and
        /// Filename values from the same row.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Copy") { return; }
            Cursor.Current = Cursors.WaitCursor;
            //get plugin output and file
            var pOutput = e.Cell.Row.Cells["PluginOutput"].Text;
            var filename = e.Cell.Row.Cells["Filename"].Text;
            //load the CKL file to write rule to. write to fd and/or comments
            addPluginOutputToCKL(filename, pOutput);
            // addPluginOutputToCKL is async void and not awaited: it has loaded, edited and saved
            // the file before returning here, but its reload continues after the cursor is reset.
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// async void, so callers cannot await it or catch its exceptions. Single throws when zero
        /// or more than one Rule_ID entry holds currruleid, and a load or lookup failure is shown
        /// in a message box with the file left untouched. el is the matching STIG_DATA element, and
        /// its parent VULN holds the fields that are edited.
        /// </summary>
        private async void addPluginOutputToCKL(string fname, string poutput)
        {
            XDocument xdoc;
            XElement el;
            try
            {
                //load the CKL as xdoc object
                xdoc = XDocument.Load(fname);

                //get the node for the specific rule
                el = xdoc.Descendants("VULN")
                    .Elements("STIG_DATA")
                    .Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID")
                    .Single(i => i.Element("ATTRIBUTE_DATA")?.Value == currruleid);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            //update finding details
            if (chkboxFindingDetails.Checked)
            {
                // The mode handlers clear the other two boxes when one is checked, so only one
                // branch runs. With no mode checked, no field changes, yet the file is still saved
                // and reloaded.
                if (chkboxPrepend.Checked && el.Parent != null)
                {
                    // Text is joined with no separator: with existing details "old" and output
                    // "new", prepend gives "newold" and append gives "oldnew".
                    el.Parent.Element("FINDING_DETAILS").Value = poutput +
                                                                 (el.Parent.Element("FINDING_DETAILS")?.Value);
                }

                if (chkboxAppend.Checked && el.Parent != null)
                {
                    el.Parent.Element("FINDING_DETAILS").Value += poutput;
                }

                if (chkboxReplace.Checked && el.Parent != null)
                {
                    el.Parent.Element("FINDING_DETAILS").Value = poutput;
                }
            }

            //update comments
            if (chkboxComments.Checked)
            {
                if (chkboxPrepend.Checked && el.Parent != null)
                {
                    // Same three modes as the finding details, applied to COMMENTS; when both
                    // boxes are checked, the same output goes into both fields.
                    el.Parent.Element("COMMENTS").Value = poutput + el.Parent.Element("COMMENTS").Value;
                }

                if (chkboxAppend.Checked && el.Parent != null)
                {
                    el.Parent.Element("COMMENTS").Value += poutput;
                }

                if (chkboxReplace.Checked && el.Parent != null)
                {
                    el.Parent.Element("COMMENTS").Value = poutput;
                }
            }

            //set savefile options
            var settings = new System.Xml.XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            settings.IndentChars = "\t";

            //save the file
            using (var writer = System.Xml.XmlWriter.Create(fname, settings))
            {
                xdoc.Save(writer);
            }

            //refresh CKL
            await loadCKLs.RemoveCKL(fname);
            var loadckls = new loadCKLs();
            var ckllist = new List<string> { fname };
            await loadckls.loadCKLsAsync(ckllist);
        }

        /// <summary>
        /// Each call runs synchronously up to its first await, so the rows are written one after
        /// another: two rows naming the same file both end up in it, because the second call loads
        /// the file the first already saved. Their reloads are not awaited and may overlap.
        /// </summary>
        private void ubtnCopy_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                //get plugin output and file
                var pOutput = row.Cells["PluginOutput"].Text;
                var filename = row.Cells["Filename"].Text;
                //load the CKL file to write rule to. write to fd and/or comments
                addPluginOutputToCKL(filename, pOutput);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion


        /// <summary>
        /// Only saves the choice; the Finding Details and Comments boxes do not exclude each other.
        /// </summary>
        private void chkboxFindingDetails_CheckStateChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PopupACASdetails = chkboxFindingDetails.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxComments_CheckStateChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PopupACAScomments = chkboxComments.Checked;
            Properties.Settings.Default.Save();
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // An empty grid is left as is, so the Filename and Copy columns are not looked up.
            if (ultraGrid1.Rows.Count <= 0)
            {
                return;
            }
            // Filename is hidden but still read by the copy handlers; Copy is shown as an
            // always-visible button 80 pixels wide.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Filename"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Copy"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Copy"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Copy"].Width = 80;
        }

        /// <summary>
        /// components owns the form manager and the Excel exporter created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Docked-top controls are added with the title panel last, so it docks
        /// first: title, mode options, field options, then the button panel, with the grid filling
        /// what remains. The checkbox handlers are wired here, before the constructor restores
        /// their states.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ulblCopyTo = new Infragistics.Win.Misc.UltraLabel();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupGrid_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupGrid_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupGrid_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.chkboxReplace = new System.Windows.Forms.CheckBox();
            this.chkboxAppend = new System.Windows.Forms.CheckBox();
            this.chkboxPrepend = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxFindingDetails = new System.Windows.Forms.CheckBox();
            this.chkboxComments = new System.Windows.Forms.CheckBox();
            this.ubtnCopy = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblAction = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblCopyTo
            // 
            this.ulblCopyTo.AutoSize = true;
            this.ulblCopyTo.Location = new System.Drawing.Point(3, 3);
            this.ulblCopyTo.Name = "ulblCopyTo";
            this.ulblCopyTo.Padding = new System.Drawing.Size(10, 0);
            this.ulblCopyTo.Size = new System.Drawing.Size(342, 14);
            this.ulblCopyTo.TabIndex = 3;
            this.ulblCopyTo.Text = "For each Host, copy ACAS Plugin Output to the following fields: ";
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Location = new System.Drawing.Point(3, 3);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(60, 14);
            this.ulblTitle.TabIndex = 0;
            this.ulblTitle.Text = "ultraLabel1";
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::ZentaTia.Properties.Resources.excel;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance1;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(742, 15);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(37, 39);
            this.ubtnExportExcel.TabIndex = 14;
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ultraGrid1
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance2;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(8, 161);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 281);
            this.ultraGrid1.TabIndex = 10;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupGrid_UltraFormManager_Dock_Area_Top
            // 
            this._PopupGrid_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupGrid_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupGrid_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupGrid_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupGrid_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupGrid_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupGrid_UltraFormManager_Dock_Area_Top.Name = "_PopupGrid_UltraFormManager_Dock_Area_Top";
            this._PopupGrid_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupGrid_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.Name = "_PopupGrid_UltraFormManager_Dock_Area_Bottom";
            this._PopupGrid_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // _PopupGrid_UltraFormManager_Dock_Area_Left
            // 
            this._PopupGrid_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupGrid_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupGrid_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupGrid_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupGrid_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupGrid_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupGrid_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupGrid_UltraFormManager_Dock_Area_Left.Name = "_PopupGrid_UltraFormManager_Dock_Area_Left";
            this._PopupGrid_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupGrid_UltraFormManager_Dock_Area_Right
            // 
            this._PopupGrid_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupGrid_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupGrid_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupGrid_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupGrid_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupGrid_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupGrid_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupGrid_UltraFormManager_Dock_Area_Right.Name = "_PopupGrid_UltraFormManager_Dock_Area_Right";
            this._PopupGrid_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 410);
            // 
            // chkboxReplace
            // 
            this.chkboxReplace.AutoSize = true;
            this.chkboxReplace.Location = new System.Drawing.Point(382, 13);
            this.chkboxReplace.Name = "chkboxReplace";
            this.chkboxReplace.Size = new System.Drawing.Size(66, 17);
            this.chkboxReplace.TabIndex = 13;
            this.chkboxReplace.Text = "Replace";
            this.chkboxReplace.UseVisualStyleBackColor = true;
            this.chkboxReplace.CheckedChanged += new System.EventHandler(this.chkboxReplace_CheckedChanged);
            // 
            // chkboxAppend
            // 
            this.chkboxAppend.AutoSize = true;
            this.chkboxAppend.Location = new System.Drawing.Point(313, 13);
            this.chkboxAppend.Name = "chkboxAppend";
            this.chkboxAppend.Size = new System.Drawing.Size(63, 17);
            this.chkboxAppend.TabIndex = 11;
            this.chkboxAppend.Text = "Append";
            this.chkboxAppend.UseVisualStyleBackColor = true;
            this.chkboxAppend.CheckedChanged += new System.EventHandler(this.chkboxAppend_CheckedChanged);
            // 
            // chkboxPrepend
            // 
            this.chkboxPrepend.AutoSize = true;
            this.chkboxPrepend.Location = new System.Drawing.Point(241, 13);
            this.chkboxPrepend.Name = "chkboxPrepend";
            this.chkboxPrepend.Size = new System.Drawing.Size(66, 17);
            this.chkboxPrepend.TabIndex = 9;
            this.chkboxPrepend.Text = "Prepend";
            this.chkboxPrepend.UseVisualStyleBackColor = true;
            this.chkboxPrepend.CheckedChanged += new System.EventHandler(this.chkboxPrepend_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblCopyTo);
            this.flowLayoutPanel1.Controls.Add(this.chkboxFindingDetails);
            this.flowLayoutPanel1.Controls.Add(this.chkboxComments);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 85);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 23);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // chkboxFindingDetails
            // 
            this.chkboxFindingDetails.AutoSize = true;
            this.chkboxFindingDetails.Location = new System.Drawing.Point(351, 3);
            this.chkboxFindingDetails.Name = "chkboxFindingDetails";
            this.chkboxFindingDetails.Size = new System.Drawing.Size(95, 17);
            this.chkboxFindingDetails.TabIndex = 10;
            this.chkboxFindingDetails.Text = "Finding Details";
            this.chkboxFindingDetails.UseVisualStyleBackColor = true;
            this.chkboxFindingDetails.CheckStateChanged += new System.EventHandler(this.chkboxFindingDetails_CheckStateChanged);
            // 
            // chkboxComments
            // 
            this.chkboxComments.AutoSize = true;
            this.chkboxComments.Location = new System.Drawing.Point(452, 3);
            this.chkboxComments.Name = "chkboxComments";
            this.chkboxComments.Size = new System.Drawing.Size(75, 17);
            this.chkboxComments.TabIndex = 11;
            this.chkboxComments.Text = "Comments";
            this.chkboxComments.UseVisualStyleBackColor = true;
            this.chkboxComments.CheckStateChanged += new System.EventHandler(this.chkboxComments_CheckStateChanged);
            // 
            // ubtnCopy
            // 
            this.ubtnCopy.AutoSize = true;
            this.ubtnCopy.Location = new System.Drawing.Point(8, 11);
            this.ubtnCopy.Name = "ubtnCopy";
            this.ubtnCopy.Padding = new System.Drawing.Size(10, 0);
            this.ubtnCopy.Size = new System.Drawing.Size(121, 24);
            this.ubtnCopy.TabIndex = 5;
            this.ubtnCopy.Text = "Copy to All Hosts";
            this.ubtnCopy.Click += new System.EventHandler(this.ubtnCopy_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ulblAction);
            this.flowLayoutPanel2.Controls.Add(this.chkboxPrepend);
            this.flowLayoutPanel2.Controls.Add(this.chkboxAppend);
            this.flowLayoutPanel2.Controls.Add(this.chkboxReplace);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(8, 52);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(784, 33);
            this.flowLayoutPanel2.TabIndex = 23;
            // 
            // ulblAction
            // 
            this.ulblAction.AutoSize = true;
            this.ulblAction.Location = new System.Drawing.Point(3, 13);
            this.ulblAction.Name = "ulblAction";
            this.ulblAction.Padding = new System.Drawing.Size(10, 0);
            this.ulblAction.Size = new System.Drawing.Size(232, 14);
            this.ulblAction.TabIndex = 24;
            this.ulblAction.Text = "When copying Plugin Output to CKL field:";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ubtnCopy);
            this.ultraPanel2.ClientArea.Controls.Add(this.ubtnExportExcel);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(8, 108);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(784, 53);
            this.ultraPanel2.TabIndex = 33;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblTitle);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(8, 32);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(784, 20);
            this.flowLayoutPanel3.TabIndex = 38;
            // 
            // PopupACAS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this._PopupGrid_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupGrid_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupGrid_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupGrid_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupACAS";
            this.ShowIcon = false;
            this.Text = "PopupACAS";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
