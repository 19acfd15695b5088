/*
 * A dialog that turns STIG compliance results from loaded Nessus files into new checklist files.
 * On load it fills the checklist-type combo, asks NessusSTIGtoChecklistService to load the
 * selected Nessus files, and shows the returned per-host summary in the grid. The Create
 * Checklists button passes that same summary table, the chosen type and a user-picked folder to
 * the service to create files, then to update those files from the Nessus findings. The summary is
 * held in _summaryTable, so creation depends on loading having finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using static ZentaTia.DataServices.updateCKLService;
using ZentaTia.Properties;

namespace ZentaTia.Pages.Popups
{
    public class PopupNessusSTIGtoCKL : Form
    {
        /// <summary>
        /// Null until InitializeAsync finishes, which is why the click handler checks for null as
        /// well as for zero rows.
        /// </summary>
        private DataTable _summaryTable;

        private System.ComponentModel.IContainer components;
        private Label ulblMain;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private UltraGrid ultraGrid1;
        private UltraButton ubtnCreateAll;
        private UltraLabel ultraLabel1;
        private UltraCombo ucmboChecklistType;
        private UltraFormManager ultraFormManager1;
        private UltraFormDockArea _PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left;
        private UltraFormDockArea _PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right;
        private UltraFormDockArea _PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top;
        private UltraFormDockArea _PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom;

        public PopupNessusSTIGtoCKL()
        {
            InitializeComponent();
            setColors();
            // Loading runs from the Load event rather than the constructor, so the controls exist
            // and the form has a handle before data binding and message boxes.
            Load += PopupNessusSTIGtoCKL_Load;
        }

        private async void PopupNessusSTIGtoCKL_Load(object sender, EventArgs e)
        {
            await InitializeAsync();
        }

        /// <summary>
        /// Builds the combo source first, so a type is selected even when the summary turns out
        /// empty.
        /// </summary>
        private async Task InitializeAsync()
        {
            var checklistTypes = new DataTable();
            checklistTypes.Columns.Add("Checklist Type", typeof(string));
            checklistTypes.Rows.Add(".ckl");
            checklistTypes.Rows.Add(".cklb");
            ucmboChecklistType.DataSource = checklistTypes;
            ucmboChecklistType.DisplayMember = "Checklist Type";
            ucmboChecklistType.ValueMember = "Checklist Type";
            // The table's column name is used for both display and value, so Value is the bare
            // extension string that the click handler reads back.
            ucmboChecklistType.Value = ".ckl";

            // ConfigureAwait(true) resumes on the UI thread, which is needed because the following
            // lines set grid and form state.
            await NessusSTIGtoChecklistService.LoadSelectedNessusStigFilesAsync(null, CancellationToken.None).ConfigureAwait(true);
            DataTable summary = await NessusSTIGtoChecklistService.BuildHostnameBenchmarkStigIdSummaryAsync(CancellationToken.None).ConfigureAwait(true);
            _summaryTable = summary;
            ultraGrid1.DataSource = _summaryTable;

            // With no rows, this returns before the "STIG Available" scan, so only one message is
            // shown.
            if (_summaryTable.Rows.Count == 0)
            {
                MessageBox.Show(
                    "No STIG compliance results were found in the loaded Nessus files." + Environment.NewLine + Environment.NewLine +
                    "This feature uses compliance scan results (scans run with DISA STIG audit files). Vulnerability-only scan results do not contain the STIG data needed to create checklists.",
                    "Nessus STIG to Checklist",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // A null cell counts as empty and the match ignores case and spaces: " yes " passes,
            // "No" does not. This only informs the user; the grid stays bound and the button still
            // works.
            if (!_summaryTable.AsEnumerable().Any(r =>
                    string.Equals((r.Field<string>("STIG Available") ?? "").Trim(), "Yes", StringComparison.OrdinalIgnoreCase)))
            {
                MessageBox.Show(
                    "STIG compliance results were found, but none of the STIG IDs match a STIG in the STIG Library." + Environment.NewLine + Environment.NewLine +
                    "Load the matching STIGs on the STIG Library tab, then reopen this window.",
                    "Nessus STIG to Checklist",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Each style call is awaited in turn, and the Settings-based fonts and colors are applied
        /// only after all four calls complete.
        /// </summary>
        private async void setColors()
        {
            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleLabel(ultraLabel1);
            await style.styleButton(ubtnCreateAll);
            await style.styleUltraCombo(ucmboChecklistType);

            // The header label is two points larger than the general font: a 9pt setting gives an
            // 11pt bold title.
            float fontSize = Settings.Default.FontAllOther.Size;
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2f, FontStyle.Bold);
            ulblMain.ForeColor = Settings.Default.ColorTextSubTab;
            BackColor = Settings.Default.ColorSubTab;
            Font = Settings.Default.FontChecklist;

            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
        }

        private async void ubtnCreateAll_Click(object sender, EventArgs e)
        {
            // Guards against a click before loading finished or after an empty load.
            if (_summaryTable == null || _summaryTable.Rows.Count == 0)
            {
                MessageBox.Show("No STIG findings summary is available to create checklists.", "Create Checklists", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A null value falls back to ".ckl", and ".CKLB " normalizes to ".cklb". Any other
            // text, such as typed input, is rejected below.
            string checklistType = (ucmboChecklistType.Value ?? ".ckl").ToString().Trim().ToLowerInvariant();
            if (checklistType != ".ckl" && checklistType != ".cklb")
            {
                MessageBox.Show("Please select a checklist type (.ckl or .cklb).", "Create Checklists", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (var fbd = new FolderBrowserDialog { Description = "Select output folder for created checklists" })
            {
                // The folder dialog starts at the last saved folder when there is one. This
                // handler never writes that setting back.
                if (!string.IsNullOrEmpty(Settings.Default.LastFolderPath))
                {
                    fbd.SelectedPath = Settings.Default.LastFolderPath;
                }

                // Cancelling or choosing a blank path exits before the cursor changes, so the
                // finally block is not needed on that path.
                if (fbd.ShowDialog(this) != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    IReadOnlyList<NessusSTIGtoChecklistService.CreatedChecklistResult> created =
                        await NessusSTIGtoChecklistService.CreateChecklistsFromSummaryAsync(_summaryTable, checklistType, fbd.SelectedPath, null, CancellationToken.None).ConfigureAwait(true);

                    // The update step gets the same folder and file type as the creation step, so
                    // it works on the files just written.
                    var config = new CKLUpdateConfig
                    {
                        MatchOnVulnID = true,
                        UpdateStatusOnVulnID = true,
                        CreateNewFiles = true,
                        NewCKLLocation = fbd.SelectedPath,
                        FileType = checklistType
                    };

                    await NessusSTIGtoChecklistService.UpdateCreatedChecklistsFromNessusFindingsAsync(created, fbd.SelectedPath, config, null, CancellationToken.None).ConfigureAwait(true);

                    // The count comes from the creation step only; the update step's outcome is
                    // not reported here.
                    MessageBox.Show(string.Format("Created: {0}", created.Count), "Create Checklists", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // An exception from either step ends the run and shows only its message. Files
                    // created before the failure stay on disk.
                    MessageBox.Show(ex.Message, "Create Checklists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Resets the wait cursor whether the run succeeded or failed.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Disposing components also disposes ultraFormManager1, since it was constructed with that
        /// container.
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
        /// Docked controls claim form edges starting from the last one added. The dock areas
        /// therefore take the outer edges, followed top-down by the title label, the button row and
        /// the empty spacer panel, with the grid filling the rest. The combo's "Checklist Type"
        /// band matches the column created in InitializeAsync.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Checklist Type");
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ulblMain = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.ubtnCreateAll = new UltraButton();
            this.ultraLabel1 = new UltraLabel();
            this.ucmboChecklistType = new UltraCombo();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.ultraGrid1 = new UltraGrid();
            this.ultraFormManager1 = new UltraFormManager(this.components);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left = new UltraFormDockArea();
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right = new UltraFormDockArea();
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top = new UltraFormDockArea();
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom = new UltraFormDockArea();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ucmboChecklistType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraFormManager1).BeginInit();
            this.SuspendLayout();
            //
            // ulblMain
            //
            this.ulblMain.AutoSize = true;
            this.ulblMain.Dock = DockStyle.Top;
            this.ulblMain.Location = new Point(8, 32);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new Size(437, 13);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "The below hosts and STIGs were found in Nessus results, use options to create CKL\\CKLB";
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.ubtnCreateAll);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel1);
            this.flowLayoutPanel1.Controls.Add(this.ucmboChecklistType);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Location = new Point(8, 45);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(0, 10, 0, 0);
            this.flowLayoutPanel1.Size = new Size(561, 52);
            this.flowLayoutPanel1.TabIndex = 1;
            //
            // ubtnCreateAll
            //
            this.ubtnCreateAll.Location = new Point(3, 13);
            this.ubtnCreateAll.Name = "ubtnCreateAll";
            this.ubtnCreateAll.Size = new Size(75, 23);
            this.ubtnCreateAll.TabIndex = 0;
            this.ubtnCreateAll.Text = "Create Checklists";
            this.ubtnCreateAll.Click += new EventHandler(this.ubtnCreateAll_Click);
            //
            // ultraLabel1
            //
            this.ultraLabel1.Location = new Point(101, 13);
            this.ultraLabel1.Margin = new Padding(20, 3, 3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(100, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Checklist Type:";
            //
            // ucmboChecklistType
            //
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ucmboChecklistType.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1 });
            this.ucmboChecklistType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboChecklistType.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ucmboChecklistType.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ucmboChecklistType.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ucmboChecklistType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ucmboChecklistType.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ucmboChecklistType.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ucmboChecklistType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboChecklistType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ucmboChecklistType.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ucmboChecklistType.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ucmboChecklistType.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ucmboChecklistType.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ucmboChecklistType.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ucmboChecklistType.DisplayLayout.Override.CellAppearance = appearance8;
            this.ucmboChecklistType.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ucmboChecklistType.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.ucmboChecklistType.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ucmboChecklistType.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ucmboChecklistType.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ucmboChecklistType.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ucmboChecklistType.DisplayLayout.Override.RowAppearance = appearance11;
            this.ucmboChecklistType.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ucmboChecklistType.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ucmboChecklistType.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ucmboChecklistType.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ucmboChecklistType.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ucmboChecklistType.Location = new Point(207, 13);
            this.ucmboChecklistType.Name = "ucmboChecklistType";
            this.ucmboChecklistType.Size = new Size(80, 22);
            this.ucmboChecklistType.TabIndex = 1;
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.Dock = DockStyle.Top;
            this.flowLayoutPanel2.Location = new Point(8, 97);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(561, 29);
            this.flowLayoutPanel2.TabIndex = 2;
            //
            // ultraGrid1
            //
            appearance13.BackColor = SystemColors.Window;
            appearance13.BorderColor = SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance13;
            this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance14.BackColor = SystemColors.ActiveBorder;
            appearance14.BackColor2 = SystemColors.ControlDark;
            appearance14.BackGradientStyle = GradientStyle.Vertical;
            appearance14.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance16.BackColor = SystemColors.ControlLightLight;
            appearance16.BackColor2 = SystemColors.Control;
            appearance16.BackGradientStyle = GradientStyle.Horizontal;
            appearance16.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = SystemColors.Window;
            appearance17.ForeColor = SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = SystemColors.Highlight;
            appearance18.ForeColor = SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance19.BackColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = Color.Silver;
            appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = SystemColors.Control;
            appearance21.BackColor2 = SystemColors.ControlDark;
            appearance21.BackGradientAlignment = GradientAlignment.Element;
            appearance21.BackGradientStyle = GradientStyle.Horizontal;
            appearance21.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = SystemColors.Window;
            appearance23.BorderColor = Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance23;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance24.BackColor = SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Location = new Point(8, 126);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(561, 325);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.Text = "ultraGrid1";
            //
            // ultraFormManager1
            //
            this.ultraFormManager1.Form = this;
            //
            // _PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left
            //
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.Location = new Point(0, 32);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.Name = "_PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left";
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left.Size = new Size(8, 419);
            //
            // _PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right
            //
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.Location = new Point(569, 32);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.Name = "_PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right";
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right.Size = new Size(8, 419);
            //
            // _PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top
            //
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top.Location = new Point(0, 0);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top.Name = "_PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top";
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top.Size = new Size(577, 32);
            //
            // _PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom
            //
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.Location = new Point(0, 451);
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.Name = "_PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom";
            this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom.Size = new Size(577, 8);
            //
            // PopupNessusSTIGtoCKL
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(577, 459);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.ulblMain);
            this.Controls.Add(this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupNessusSTIGtoCKL_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupNessusSTIGtoCKL";
            this.ShowIcon = false;
            this.Text = "Create CKL\\CKLB from Nessus STIG Findings";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ucmboChecklistType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraFormManager1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
