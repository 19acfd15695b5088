/*
 * Shows ACAS scan status rows in a grid, with a toolbar to export to Excel, choose columns, clear
 * filters and reset the layout. Each time the control becomes visible it reloads the scan status
 * and rebinds the grid to the shared table tablesReview._dtReviewACASstatus. It then refreshes the
 * prompt total and the column-chooser state. Sorting, moving columns, filtering, choosing columns
 * and clearing filters each pass the grid and the control's Name to SaveGridAsXML. Grid events add
 * a Troubleshoot button column, color the status cells of each row, and open popups on button
 * clicks and double-clicks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using static ZentaTia.Grid_Functions.GridSorting;

namespace ZentaTia
{
    public class ucReviewACASstatus : BaseUserControl
    {
        /// <summary>
        /// Container that owns ultraToolTipManager1, so Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraPanel ultraPanel1;
        private UltraGrid ultraGrid1;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraButton ubtnExportExcel;
        /// <summary>
        /// Besides opening the chooser, this button is passed to columnsHidden after each rebind or
        /// column choice.
        /// </summary>
        private UltraButton ubtnColumnChoose;
        private UltraButton ubtnClrFilters;
        /// <summary>
        /// Filter indicator, made visible from Style.filterState whenever the grid's filters may
        /// have changed.
        /// </summary>
        private PictureBox pbFilter;
        private UltraButton ubtnReset;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraLabel ulblMain;
        private UltraButton ubtnHelp;

        /// <summary>
        /// InitializeComponent builds the controls and wires every event handler below, so it must
        /// run before any of them can fire.
        /// </summary>
        public ucReviewACASstatus()
        {
            InitializeComponent();
        }

        // Load event for the user control
        private async void ucReviewACASstatus_Load(object sender, EventArgs e)
        {
            // Load events and set colors asynchronously
            System.Threading.Tasks.Task t3 = loadEvents();
            // Both tasks are started before either is awaited, so loadEvents and SetColors are in
            // flight together; WhenAll waits for both.
            System.Threading.Tasks.Task t1 = SetColors();
            await System.Threading.Tasks.Task.WhenAll(t3, t1);
        }

        // Visible changed event for the user control
        private async void ucReviewACASstatus_VisibleChanged(object sender, EventArgs e)
        {
            // Return if the user control is not visible
            if (!Visible) return;

            // Load ACAS scan status asynchronously
            loadReviewACASstatus loadreviewacasstatus = new loadReviewACASstatus();
            // The load is awaited before binding, so the grid is given the table after it has been
            // filled. Binding raises InitializeLayout and InitializeRow.
            await loadreviewacasstatus.loadACASscanstatus();
            ultraGrid1.DataSource = tablesReview._dtReviewACASstatus;

            // Set grid prompt total and hide columns
            await Style.setGridPromptTotal(ultraGrid1);
            // Hidden-column handling runs after binding because it works on the columns the new
            // data source creates.
            Style style = new Style();
            style.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }

        // Load events asynchronously
        private async System.Threading.Tasks.Task loadEvents()
        {
            // Every style change raised by ucOptions reruns SetColors on this control.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            // Show filter picture box if the grid has filters
            pbFilter.Visible = Style.filterState(ultraGrid1);
        }

        // Set colors asynchronously
        private async System.Threading.Tasks.Task SetColors()
        {
            // Set padding for the panel client area
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // Apply preset style to the grid
            Style style = new Style();
            // The grid font is assigned after the preset, so the font from settings wins if the
            // preset also sets one.
            await style.applyPreset(ultraGrid1);
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;

            // Style the main label
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            await style.styleLabel(ulblMain);
            // The heading is bold and two points larger than the general font, for example 10 pt
            // becomes 12 pt. It is set after styleLabel so it overrides that call.
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            // Style the grid buttons
            UltraButton[] ultraButtons = { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            // ubtnHelp is not in this list, so it keeps its own Webdings appearance from
            // InitializeComponent.
            foreach (UltraButton button in ultraButtons)
            {
                await style.styleButtonGrid(button);
            }
        }

        // Event handler for clicking the "Clear Filters" button
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Clear all filters in the grid
            foreach (UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
            {
                // Filters are cleared in every band, not only the first.
                band.ColumnFilters.ClearAllFilters();
            }

            // Save the grid layout to XML
            var gridLayout = ultraGrid1;
            Style style = new Style();
            // The layout is saved after clearing, so the saved state no longer holds the removed
            // filters.
            style.SaveGridAsXML(gridLayout, Name);

            // Hide the filter picture box and set grid prompt total
            pbFilter.Hide();
            // The visible row count changes once filters are gone, so the prompt total is
            // recomputed.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        // Event handler for clicking the "Choose Columns" button
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var colChooserDialog = Style.colChooserDialog(ultraGrid1);
            // The chooser is shown non-modally, so saving waits for this FormClosing handler
            // rather than following Show.
            colChooserDialog.FormClosing += ColumnChoose_FormClosing;
            colChooserDialog.Show();
        }

        // Event handler for closing the column chooser dialog
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var gridLayout = ultraGrid1;
            Style style = new Style();
            style.SaveGridAsXML(gridLayout, Name);
            // Runs after the save so the button reflects the columns just chosen.
            style.columnsHidden(gridLayout, ubtnColumnChoose);
        }

        // Event handler for clicking the "Export to Excel" button
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ultraGrid1);
        }

        // Event handler for changing the column positions in the grid
        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            // sender is ultraGrid1 here, because this handler is wired to that grid only.
            style.SaveGridAsXML(sender, Name);
        }

        // Event handler for changing the sorting in the grid
        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        // Event handler for changing the row filters in the grid
        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
            // Both the indicator and the total depend on the new filter state, so both are
            // refreshed after each filter change.
            pbFilter.Visible = Style.filterState(ultraGrid1);
            await Style.setGridPromptTotal(ultraGrid1);
        }

        // Event handler for initializing the layout of the grid
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            // The shared layout setup runs first, and the column-specific settings below then
            // override it. The columns named below are expected in the bound table.
            style.gridIntializeLayout(grid, Name, null, null, true, null);
            pbFilter.Visible = Style.filterState(ultraGrid1);
            // Troubleshoot is turned into an always-visible, centered button column, which
            // ultraGrid1_ClickCellButton handles.
            grid.DisplayLayout.Bands[0].Columns["Troubleshoot"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Troubleshoot"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Troubleshoot"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Troubleshoot"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // HostIP sorts with IPColumnSortComparer instead of the grid's default comparison.
            grid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");

        }

        // Event handler for clicking on a cell button in the grid
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Reads host, IP and status from the row of the clicked button and passes them to
            // PopupScanStatus.
            String strHost = e.Cell.Row.Cells["Host"].Text;
            String strHostIP = e.Cell.Row.Cells["HostIP"].Text;
            String strStatus = e.Cell.Row.Cells["Scan Status"].Text;
            PopupScanStatus popupForm = new PopupScanStatus(strHost, strHostIP, strStatus);
            // ShowDialog blocks until the popup closes.
            popupForm.ShowDialog();
        }

        // Event handler for initializing a row in the grid
        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only the exact, case-sensitive text "true" gets the good color; any other value gets
            // the bad color.
            if(e.Row.Cells["Credentialed Scan"].Value.ToString() != "true")
            {
                e.Row.Cells["Credentialed Scan"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                e.Row.Cells["Credentialed Scan"].Appearance.ForeColor = Color.White;
            }
            else
            {
                e.Row.Cells["Credentialed Scan"].Appearance.BackColor = Properties.Settings.Default.ColorStatusGood;
                e.Row.Cells["Credentialed Scan"].Appearance.ForeColor = Color.White;
            }

            UltraGridCell ugc = e.Row.Cells["Scan Status"];
            // Each prefix is tested separately. "Good" maps to good, "Suspect" to warn, and both
            // "Bad" and "Error" to bad. A status matching none of the four keeps the grid's
            // default appearance.
            if (ugc.Value.ToString().StartsWith("Good"))
            {
                e.Row.Cells["Scan Status"].Appearance.BackColor = Properties.Settings.Default.ColorStatusGood;
                e.Row.Cells["Scan Status"].Appearance.ForeColor = Color.White;
            }
            if (ugc.Value.ToString().StartsWith("Suspect"))
            {
                e.Row.Cells["Scan Status"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                e.Row.Cells["Scan Status"].Appearance.ForeColor = Color.White;
            }
            if (ugc.Value.ToString().StartsWith("Bad"))
            {
                e.Row.Cells["Scan Status"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                e.Row.Cells["Scan Status"].Appearance.ForeColor = Color.White;
            }
            if (ugc.Value.ToString().StartsWith("Error"))
            {
                e.Row.Cells["Scan Status"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                e.Row.Cells["Scan Status"].Appearance.ForeColor = Color.White;
            }

            // Centering applies to every row, whichever color branch ran.
            e.Row.Cells["Credentialed Scan"].Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        // Event handler for clicking the "Reset" button
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            // Reset the grid and reload data
            Style style = new Style();
            // After the reset the same shared table is bound again, then the total and
            // column-chooser state are refreshed as when the control becomes visible.
            await style.resetGrid(ultraGrid1, Name);
            ultraGrid1.DataSource = tablesReview._dtReviewACASstatus;
            await Style.setGridPromptTotal(ultraGrid1);
            style.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }

        // Event handler for double-clicking on a cell in the grid
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Get the cell text and IP address
            string cellText = e.Cell.Text;
            // Double-clicking any cell opens PopupForm with that cell's text and the row's host
            // text.
            string IPaddy = e.Cell.Row.Cells["host"].Text;

            // Open a popup form with the cell text and IP address
            PopupForm form = new PopupForm(cellText, IPaddy);
            form.ShowDialog();
        }

        // Event handler for clicking on the "Help" button
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Open the help popup for this page
            classPopupHelp.popupHelp("43-001").Show(sender as Control, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// Releases the component container, and with it the tooltip manager, before the base
        /// control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposing components also disposes ultraToolTipManager1, which was created in
                // that container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked children are laid out from the last one added, so ulblMain sits at the top
        /// (height 23), flowLayoutPanel1 below it (46), and the grid fills what remains: 687 - 23 -
        /// 46 = 618. The flow panel runs right to left, so Export is the rightmost button and the
        /// filter picture is the leftmost item.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearanceHelp = new Infragistics.Win.Appearance();
            UltraToolTipInfo toolTipHelp = new UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearanceGridLayout = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByBandLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByPrompt = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceExportExcel = new Infragistics.Win.Appearance();
            UltraToolTipInfo toolTipExportExcel = new UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearanceColumnChoose = new Infragistics.Win.Appearance();
            UltraToolTipInfo toolTipColumnChoose = new UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearanceClrFilters = new Infragistics.Win.Appearance();
            UltraToolTipInfo toolTipClrFilters = new UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearanceReset = new Infragistics.Win.Appearance();
            UltraToolTipInfo toolTipReset = new UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo toolTipFilter = new UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.Default);
            ultraPanel1 = new UltraPanel();
            ubtnHelp = new UltraButton();
            ultraGrid1 = new UltraGrid();
            flowLayoutPanel1 = new FlowLayoutPanel();
            ubtnExportExcel = new UltraButton();
            ubtnColumnChoose = new UltraButton();
            ubtnClrFilters = new UltraButton();
            ubtnReset = new UltraButton();
            pbFilter = new PictureBox();
            ulblMain = new UltraLabel();
            ultraToolTipManager1 = new UltraToolTipManager(components);
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGrid1).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbFilter).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(ubtnHelp);
            ultraPanel1.ClientArea.Controls.Add(ultraGrid1);
            ultraPanel1.ClientArea.Controls.Add(flowLayoutPanel1);
            ultraPanel1.ClientArea.Controls.Add(ulblMain);
            ultraPanel1.Dock = DockStyle.Fill;
            ultraPanel1.Location = new Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new Size(1031, 687);
            ultraPanel1.TabIndex = 0;
            // 
            // ubtnHelp
            // 
            ubtnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearanceHelp.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearanceHelp.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearanceHelp.FontData.Name = "Webdings";
            appearanceHelp.TextHAlignAsString = "Center";
            appearanceHelp.TextVAlignAsString = "Middle";
            ubtnHelp.Appearance = appearanceHelp;
            ubtnHelp.AutoSize = true;
            ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnHelp.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ubtnHelp.Location = new Point(996, 0);
            ubtnHelp.Margin = new Padding(4, 5, 4, 5);
            ubtnHelp.Name = "ubtnHelp";
            ubtnHelp.ShowFocusRect = false;
            ubtnHelp.ShowOutline = false;
            ubtnHelp.Size = new Size(35, 29);
            ubtnHelp.TabIndex = 6;
            ubtnHelp.Text = "i";
            toolTipHelp.Enabled = Infragistics.Win.DefaultableBoolean.True;
            toolTipHelp.ToolTipTitle = "Click here for more information";
            ultraToolTipManager1.SetUltraToolTip(ubtnHelp, toolTipHelp);
            ubtnHelp.UseAppStyling = false;
            ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ubtnHelp.Click += new EventHandler(ubtnHelp_Click);
            // 
            // ultraGrid1
            // 
            appearanceGridLayout.BackColor = SystemColors.Window;
            appearanceGridLayout.BorderColor = SystemColors.InactiveCaption;
            ultraGrid1.DisplayLayout.Appearance = appearanceGridLayout;
            ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearanceGroupByBox.BackColor = SystemColors.ActiveBorder;
            appearanceGroupByBox.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByBox.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceGroupByBox.BorderColor = SystemColors.Window;
            ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
            appearanceGroupByBandLabel.ForeColor = SystemColors.GrayText;
            ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceGroupByBandLabel;
            ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearanceGroupByPrompt.BackColor = SystemColors.ControlLightLight;
            appearanceGroupByPrompt.BackColor2 = SystemColors.Control;
            appearanceGroupByPrompt.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearanceGroupByPrompt.ForeColor = SystemColors.GrayText;
            ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearanceGroupByPrompt;
            ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceActiveCell.BackColor = SystemColors.Window;
            appearanceActiveCell.ForeColor = SystemColors.ControlText;
            ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
            appearanceActiveRow.BackColor = SystemColors.Highlight;
            appearanceActiveRow.ForeColor = SystemColors.HighlightText;
            ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearanceCardArea.BackColor = SystemColors.Window;
            ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceCell.BorderColor = Color.Silver;
            appearanceCell.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGrid1.DisplayLayout.Override.CellAppearance = appearanceCell;
            ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearanceGroupByRow.BackColor = SystemColors.Control;
            appearanceGroupByRow.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByRow.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearanceGroupByRow.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearanceGroupByRow.BorderColor = SystemColors.Window;
            ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
            appearanceHeader.TextHAlignAsString = "Left";
            ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearanceRow.BackColor = SystemColors.Window;
            appearanceRow.BorderColor = Color.Silver;
            ultraGrid1.DisplayLayout.Override.RowAppearance = appearanceRow;
            ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearanceTemplateAddRow.BackColor = SystemColors.ControlLight;
            ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
            ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultraGrid1.Dock = DockStyle.Fill;
            ultraGrid1.Location = new Point(0, 69);
            ultraGrid1.Name = "ultraGrid1";
            ultraGrid1.Size = new Size(1031, 618);
            ultraGrid1.TabIndex = 1;
            ultraGrid1.Text = "ultraGrid1";
            ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(ultraGrid1_InitializeLayout);
            ultraGrid1.InitializeRow += new InitializeRowEventHandler(ultraGrid1_InitializeRow);
            ultraGrid1.ClickCellButton += new CellEventHandler(ultraGrid1_ClickCellButton);
            ultraGrid1.DoubleClickCell += new DoubleClickCellEventHandler(ultraGrid1_DoubleClickCell);
            ultraGrid1.AfterSortChange += new BandEventHandler(ultraGrid1_AfterSortChange);
            ultraGrid1.AfterColPosChanged += new AfterColPosChangedEventHandler(ultraGrid1_AfterColPosChanged);
            ultraGrid1.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(ultraGrid1_AfterRowFilterChanged);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(ubtnExportExcel);
            flowLayoutPanel1.Controls.Add(ubtnColumnChoose);
            flowLayoutPanel1.Controls.Add(ubtnClrFilters);
            flowLayoutPanel1.Controls.Add(ubtnReset);
            flowLayoutPanel1.Controls.Add(pbFilter);
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(0, 23);
            flowLayoutPanel1.Margin = new Padding(3, 3, 3, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(1031, 46);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // ubtnExportExcel
            // 
            ubtnExportExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearanceExportExcel.Image = Properties.Resources.excel;
            appearanceExportExcel.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearanceExportExcel.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ubtnExportExcel.Appearance = appearanceExportExcel;
            ubtnExportExcel.ImageSize = new Size(28, 28);
            ubtnExportExcel.Location = new Point(993, 10);
            ubtnExportExcel.Margin = new Padding(2, 10, 2, 0);
            ubtnExportExcel.Name = "ubtnExportExcel";
            ubtnExportExcel.Size = new Size(36, 36);
            ubtnExportExcel.TabIndex = 32;
            toolTipExportExcel.ToolTipTitle = "Export to Excel";
            ultraToolTipManager1.SetUltraToolTip(ubtnExportExcel, toolTipExportExcel);
            ubtnExportExcel.Click += new EventHandler(ubtnExportExcel_Click);
            // 
            // ubtnColumnChoose
            // 
            ubtnColumnChoose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearanceColumnChoose.Image = Properties.Resources.columnchooserblack;
            appearanceColumnChoose.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearanceColumnChoose.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ubtnColumnChoose.Appearance = appearanceColumnChoose;
            ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnColumnChoose.ImageSize = new Size(28, 28);
            ubtnColumnChoose.Location = new Point(953, 10);
            ubtnColumnChoose.Margin = new Padding(2, 10, 2, 0);
            ubtnColumnChoose.Name = "ubtnColumnChoose";
            ubtnColumnChoose.Size = new Size(36, 36);
            ubtnColumnChoose.TabIndex = 31;
            toolTipColumnChoose.ToolTipTitle = "Choose Columns";
            ultraToolTipManager1.SetUltraToolTip(ubtnColumnChoose, toolTipColumnChoose);
            ubtnColumnChoose.Click += new EventHandler(ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            ubtnClrFilters.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearanceClrFilters.Image = Properties.Resources.clearfilterblack;
            appearanceClrFilters.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearanceClrFilters.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ubtnClrFilters.Appearance = appearanceClrFilters;
            ubtnClrFilters.ImageSize = new Size(28, 28);
            ubtnClrFilters.Location = new Point(913, 10);
            ubtnClrFilters.Margin = new Padding(2, 10, 2, 0);
            ubtnClrFilters.Name = "ubtnClrFilters";
            ubtnClrFilters.Size = new Size(36, 36);
            ubtnClrFilters.TabIndex = 33;
            toolTipClrFilters.ToolTipTitle = "Clear All Filters";
            ultraToolTipManager1.SetUltraToolTip(ubtnClrFilters, toolTipClrFilters);
            ubtnClrFilters.Click += new EventHandler(ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            ubtnReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearanceReset.Image = Properties.Resources.reset;
            appearanceReset.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearanceReset.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ubtnReset.Appearance = appearanceReset;
            ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtnReset.ImageSize = new Size(28, 28);
            ubtnReset.Location = new Point(873, 10);
            ubtnReset.Margin = new Padding(2, 10, 2, 0);
            ubtnReset.Name = "ubtnReset";
            ubtnReset.Size = new Size(36, 36);
            ubtnReset.TabIndex = 35;
            toolTipReset.ToolTipTitle = "Reset Grid to Default Layout";
            ultraToolTipManager1.SetUltraToolTip(ubtnReset, toolTipReset);
            ubtnReset.UseAppStyling = false;
            ubtnReset.Click += new EventHandler(ubtnReset_Click);
            // 
            // pbFilter
            // 
            pbFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbFilter.BackgroundImage = Properties.Resources.filtered;
            pbFilter.BackgroundImageLayout = ImageLayout.Stretch;
            pbFilter.Location = new Point(836, 10);
            pbFilter.Margin = new Padding(3, 10, 3, 3);
            pbFilter.Name = "pbFilter";
            pbFilter.Size = new Size(32, 32);
            pbFilter.SizeMode = PictureBoxSizeMode.AutoSize;
            pbFilter.TabIndex = 34;
            pbFilter.TabStop = false;
            toolTipFilter.ToolTipTitle = "Grid is filtered";
            ultraToolTipManager1.SetUltraToolTip(pbFilter, toolTipFilter);
            // 
            // ulblMain
            // 
            ulblMain.Dock = DockStyle.Top;
            ulblMain.Location = new Point(0, 0);
            ulblMain.Name = "ulblMain";
            ulblMain.Size = new Size(1031, 23);
            ulblMain.TabIndex = 3;
            ulblMain.Text = "Review status of currently loaded Nessus files";
            // 
            // ultraToolTipManager1
            // 
            ultraToolTipManager1.ContainingControl = this;
            // 
            // ucReviewACASstatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(ultraPanel1);
            this.Name = "ucReviewACASstatus";
            this.Size = new Size(1031, 687);
            this.Load += new EventHandler(ucReviewACASstatus_Load);
            this.VisibleChanged += new EventHandler(ucReviewACASstatus_VisibleChanged);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ClientArea.PerformLayout();
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGrid1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbFilter).EndInit();
            this.ResumeLayout(false);
        }
    }
}
