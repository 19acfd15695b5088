/*
 * Lists each test plan STIG entry next to the newest library version of the same STIGID, and lets
 * the user move entries to that version one row, the checked rows, or all rows at a time. The
 * constructor loads the test plan XML into xdoc, builds the grid columns, fills dt from a join of
 * the test plan table with a latest-version query over the library, and binds dt to the grid.
 * Every update path goes through updateSTIG, which hands the shared xdoc and the row's new values
 * to ucTestPlanCreate. Each path then reloads the test plan table and rebuilds dt so the grid
 * shows the result.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.DataServices;
using ZentaTia.Properties;

namespace ZentaTia
{
    public class PopupTestplanUpdateSTIG : Form
    {
        /// <summary>
        /// Test plan document loaded once in the constructor and passed to both ucTestPlanCreate
        /// calls for every row that is updated.
        /// </summary>
        private XDocument xdoc = new System.Xml.Linq.XDocument();
        /// <summary>
        /// Bound to the grid once in the constructor, so it is reused rather than replaced. Columns
        /// are added once, and rows are cleared and refilled by loadSTIGdata.
        /// </summary>
        private readonly System.Data.DataTable dt = new System.Data.DataTable();

        public PopupTestplanUpdateSTIG(string currtestplan)
        {
            // Controls must exist before setColors styles them, and columns must exist before
            // loadSTIGdata adds rows by position. The async methods are not awaited, so each runs
            // synchronously only up to its first incomplete await.
            InitializeComponent();
            CenterToParent();
            // Kept so the update handlers can reload this test plan's table after writing changes.
            testplan = currtestplan;
            xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            setColors();
            addDataTableColumns();
            loadSTIGdata();
            ultraGrid1.DataSource = dt;
            Style.setGridPromptTotal(ultraGrid1);
        }

        private string testplan = "";

        private async System.Threading.Tasks.Task setColors()
        {
            BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnUpdateSelected);
            await style.styleButton(ubtnUpdateAll);
            await style.styleLabel(ulblMain);
            // The main label gets the settings font two points larger and bold. It is set after
            // styleLabel(ulblMain), so this is the font that remains even if that call also sets a
            // font.
            ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, (Properties.Settings.Default.FontAllOther.Size + 2F), System.Drawing.FontStyle.Bold);
            await style.styleLabel(ulblSub);
            Text = "Update STIG version in Testplan";
            ulblMain.Text = "Use the options below to update STIGs to the versions loaded in the STIG Library";
            ulblSub.Text = "All items will be listed from test plan, use the \"Updated Version Available\" column to determine which items to update";
        }

        private void addDataTableColumns()
        {
            // Adding a column name that already exists throws, so a second call returns early
            // instead.
            if (dt.Columns.Count > 0)
                return;
            // The column order here must match the positional values in loadSTIGdata's Rows.Add.
            // Version and Release columns are float so they sort numerically.
            dt.Columns.Add("Select").DefaultValue = false;
            dt.Columns.Add("Update");
            dt.Columns.Add("Updated Version Available");
            dt.Columns.Add("Hostname");
            dt.Columns.Add("Title (Old)");
            dt.Columns.Add("Version (Old)", typeof(float));
            dt.Columns.Add("Release (Old)", typeof(float));
            dt.Columns.Add("STIGID (Old)");
            dt.Columns.Add("Title (New)");
            dt.Columns.Add("Version (New)", typeof(float));
            dt.Columns.Add("Release (New)", typeof(float));
            dt.Columns.Add("STIGID (New)");
        }

        private async System.Threading.Tasks.Task loadSTIGdata()
        {
            // Removes rows only; the columns and the grid binding stay in place.
            dt.Clear();

            // Sorts every library row by Version, then Release, both descending, and then groups
            // by STIGID. Grouping keeps that order, so the first row of each group is the newest.
            // For example, rows (1, 3) and (2, 1) for one STIGID sort as (2, 1), (1, 3), and 2/1
            // is picked. Title comes from that same first row.
            var latestVersionsSTIGS = from s in DataTables.tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                                      orderby s.Field<float>("Version") descending, s.Field<float>("Release") descending
                                      group s by s.Field<string>("STIGID") into grouped
                                      select new
                                      {
                                          STIGID = grouped.Key,
                                          Title = grouped.Select(v => v.Field<string>("Title")).FirstOrDefault(),
                                          Version = grouped.Select(v => v.Field<float>("Version")).FirstOrDefault(),
                                          Release = grouped.Select(v => v.Field<float>("Release")).FirstOrDefault()
                                      } into latest
                                      select latest;

            // Inner join: test plan rows whose STIGID has no library entry produce no grid row.
            // Each STIGID appears only once in the library query, so each test plan row yields at
            // most one grid row.
            var joinedLists = from tpstig in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                              join libstig in latestVersionsSTIGS.AsEnumerable() on tpstig["STIGID"] equals libstig.STIGID
                              select new
                              {
                                  TPSTIG = tpstig,
                                  LIBSTIG = libstig
                              };

            foreach (var joinedItem in joinedLists.ToList())
            {
                // Select starts unchecked, and "UPDATE" becomes the caption of the button cell
                // configured in InitializeLayout.
                dt.Rows.Add(false, "UPDATE", joinedItem.TPSTIG["Updated Version Available"], joinedItem.TPSTIG["Hostname"], joinedItem.TPSTIG["Title"], joinedItem.TPSTIG["Version"], joinedItem.TPSTIG["Release"], joinedItem.TPSTIG["STIGID"], joinedItem.LIBSTIG.Title, joinedItem.LIBSTIG.Version, joinedItem.LIBSTIG.Release, joinedItem.LIBSTIG.STIGID);
            }

            await Style.setGridPromptTotal(ultraGrid1);
        }

        private void updateSTIG(UltraGridRow row)
        {
            // Values are read from the displayed cell text. Hostname and the new STIGID identify
            // the test plan entry to change.
            string hostname = row.Cells["Hostname"].Text;
            string stigid = row.Cells["STIGID (New)"].Text;
            string stigtitle = row.Cells["Title (New)"].Text;
            // Parsing uses the invariant culture, so the text must use a period as the decimal
            // separator, or a FormatException is thrown.
            float version = float.Parse(row.Cells["Version (New)"].Text, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            float release = float.Parse(row.Cells["Release (New)"].Text, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

            // The entry is rewritten only when stigVersionCheck returns true for this hostname,
            // STIGID, version and release.
            if (ucTestPlanCreate.stigVersionCheck(xdoc, hostname, stigid, version, release))
            {
                ucTestPlanCreate.updateSTIG(xdoc, hostname, stigtitle, stigid, version.ToString(), release.ToString());
            }
        }

        private async void ubtnUpdateSelected_Click(object sender, EventArgs e)
        {
            // Enumerates data rows and group-by rows at every level, so rows nested under
            // OutlookGroupBy groupings are reached. The group rows themselves are skipped below.
            const GridRowType SkipRows = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (var row in ultraGrid1.Rows.GetRowEnumerator(SkipRows, null, null))
            {
                if (row.IsGroupByRow)
                {
                    continue;
                }

                try
                {
                    // bool.Parse accepts "True" or "False" in any case. Any failure for this row,
                    // including in updateSTIG, shows a message, and the loop goes on to the next
                    // row.
                    if (bool.Parse(row.Cells["Select"].Text))
                    {
                        updateSTIG(row);
                    }
                }
                catch
                {
                    MessageBox.Show("Error opening this item");
                }
            }

            // The test plan table is reloaded first, so the rebuilt grid compares against the
            // updated data.
            await loadTestplan.loadTestPlanDT(testplan);
            await loadSTIGdata();
        }

        /// <summary>
        /// Same walk as Update Selected but ignores the checkbox. Each failing row shows its own
        /// message, so three bad rows give three boxes.
        /// </summary>
        private async void ubtnUpdateAll_Click(object sender, EventArgs e)
        {
            const GridRowType SkipRows = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (var row in ultraGrid1.Rows.GetRowEnumerator(SkipRows, null, null))
            {
                if (row.IsGroupByRow)
                {
                    continue;
                }

                try
                {
                    updateSTIG(row);
                }
                catch
                {
                    MessageBox.Show("Error opening this item");
                }
            }

            await loadTestplan.loadTestPlanDT(testplan);
            await loadSTIGdata();
        }

        private async void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Shows the Update cells as always-visible buttons. Clicking one raises
            // ClickCellButton.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            // Header checkbox lets the user check or uncheck the Select column for all rows at
            // once.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only buttons in the Update column trigger an update.
            if (e.Cell.Column.Key != "Update")
                return;
            var ugrow = e.Cell.Row;
            updateSTIG(ugrow);
            await loadTestplan.loadTestPlanDT(testplan);
            loadSTIGdata();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Toggles Select on every selected data row, using the active row's current value. If the
        /// active row was checked, all selected rows become unchecked, and otherwise all become
        /// checked. If no selected row is active, newValue stays false and all become checked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool newValue = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow == false && row.IsActiveRow == true)
                {
                    newValue = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow == false)
                {
                    row.Cells["Select"].Value = !newValue;
                }
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns ultraFormManager1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Creates the controls and wires the grid and button events to the handlers above. The
        /// label texts set here are replaced by setColors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnUpdateSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulblSub
            // 
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Location = new System.Drawing.Point(0, 23);
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Size = new System.Drawing.Size(784, 23);
            this.ulblSub.TabIndex = 1;
            this.ulblSub.Text = "ultraLabel2";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(8, 32);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(784, 410);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraGrid1
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance17;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance24;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance27;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 103);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 307);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 57);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(784, 23);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "ultraLabel1";
            // 
            // ubtnUpdateSelected
            // 
            this.ubtnUpdateSelected.Location = new System.Drawing.Point(3, 3);
            this.ubtnUpdateSelected.Name = "ubtnUpdateSelected";
            this.ubtnUpdateSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnUpdateSelected.TabIndex = 0;
            this.ubtnUpdateSelected.Text = "Update Selected";
            this.ubtnUpdateSelected.Click += new System.EventHandler(this.ubtnUpdateSelected_Click);
            // 
            // ubtnUpdateAll
            // 
            this.ubtnUpdateAll.Location = new System.Drawing.Point(101, 3);
            this.ubtnUpdateAll.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ubtnUpdateAll.Name = "ubtnUpdateAll";
            this.ubtnUpdateAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnUpdateAll.TabIndex = 1;
            this.ubtnUpdateAll.Text = "Update All";
            this.ubtnUpdateAll.Click += new System.EventHandler(this.ubtnUpdateAll_Click);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left
            // 
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.Name = "_PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left";
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right
            // 
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.Name = "_PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right";
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top
            // 
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top.Name = "_PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top";
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.Name = "_PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom";
            this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // PopupTestplanUpdateSTIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupTestplanUpdateSTIG";
            this.ShowIcon = false;
            this.Text = "PopupTestplanUpdateSTIG";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container passed to the UltraFormManager constructor, so disposing the form also
        /// disposes the manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private UltraGrid ultraGrid1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateSelected;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateAll;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestplanUpdateSTIG_UltraFormManager_Dock_Area_Bottom;
    }
}
