/*
 * A popup form that compares field values read from a Visio diagram with the hosts in the loaded
 * test plan and writes chosen Visio values back into the plan. The constructor receives a mapping
 * table of "testplanfield"/"visiofield" pairs and keeps it in dtupdates. loadData uses that
 * mapping to build one grid row per test plan hostname, with a "(Testplan)" and a "(Visio)" column
 * for each mapped field and an "All fields match?" summary. Visio values come from
 * VisioDocumentReaderXML._dtShapes, flattened by createVisioDT, and plan values come from
 * tablesTestPlan._dtTestPlan. Both update paths load the current plan XDocument, call
 * ucTestPlanCreate.updateHostValue for each "(Visio)" column, reload the plan file and rebuild the
 * grid.
 */
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using ZentaTia.CustomClasses;
using Infragistics.Win;
using Microsoft.VisualBasic.FileIO;
using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using ZentaTia.CustomElements;
using ZentaTia.DialogBoxes;
using ZentaTia.FileAttachments;
using ZentaTia.Properties;

namespace ZentaTia.Testplan
{
    public class PopupVisioCompare : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateSelected;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateAll;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        /// <summary>
        /// The four dock areas are the frame regions drawn by ultraFormManager1 around the client
        /// area, at the left, right, top and bottom.
        /// </summary>
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupVisioCompare_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupVisioCompare_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupVisioCompare_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupVisioCompare_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraButton ubtnNotInTestplan;

        /// <summary>
        /// The dt argument must have string columns "testplanfield" and "visiofield", one row per
        /// mapped field. The row whose testplanfield is "Hostname" names the Visio label that
        /// identifies each shape's host.
        /// </summary>
        public PopupVisioCompare(DataTable dt)
        {
            InitializeComponent();
            CenterToParent();
            this.Text = "Compare Visio to Testplan";
            ulblMain.Text = "Update values in testplan below using values from Visio. Updated values will appear in testplan once complete";
            BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontGrid;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
            // SetColors and loadData are started without being awaited, so the constructor does
            // not wait for any part of them that completes later.
            SetColors();
            // The mapping is kept so the update handlers and the not-in-testplan button can
            // rebuild or re-query with it later.
            dtupdates = dt;
            loadData(dt);
            // Recounts the grid's row-total prompt each time the user changes a column filter.
            ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); });
        }

        /// <summary>
        /// Applies the shared Style presets one after another to the grid, the three buttons and
        /// the header label.
        /// </summary>
        private async Task SetColors()
        {

            Style style = new Style();

            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnUpdateAll);
            await style.styleButton(ubtnUpdateSelected);
            await style.styleButton(ubtnNotInTestplan);
            await style.styleLabel(ulblMain);


        }

        /// <summary>
        /// Writes every "(Visio)" column of the row that holds a value back to the plan under the bare
        /// field name. For example, "IP (Visio)" updates field "IP" for this row's Hostname.
        /// </summary>
        private void updateHost(XDocument xdoc, UltraGridRow row)
        {
            // The Hostname cell text is the key that updateHostValue uses to find the host in the
            // plan document.
            string HostName = row.Cells["Hostname"].Text;

            foreach (UltraGridCell cell in row.Cells)
            {
                String fieldname = cell.Column.Key;

                if (fieldname.Contains("(Visio)"))
                {
                    string fN = fieldname.Replace(" (Visio)", "");
                    // The "as string" cast yields null for DBNull cells, and that null is passed
                    // on to updateHostValue unchanged.
                    string newVal = cell.Value as string;

                    ucTestPlanCreate.updateHostValue(xdoc, HostName, fN, newVal);

                }

            }
        }

        private DataTable dtupdates = new DataTable();
        /// <summary>
        /// Builds the comparison table in three passes: it fills the "(Visio)" columns, marks hosts
        /// found in the diagram, then fills the "(Testplan)" columns and records mismatches.
        /// Finally it binds the table to the grid.
        /// </summary>
        private async Task loadData(DataTable dt)
        {
            DataTable dtUpdateView = createUpdateDT(dt);

            // FirstOrDefault gives null when no mapping row targets "Hostname"; the resulting
            // label name is handed to createVisioDT to pick each shape's host value.
            string HostnameField = (from DataRow dr2 in dt.AsEnumerable()
                                    where dr2.Field<string>("testplanfield") == "Hostname"
                                    select new
                                    {
                                        hostfield = dr2.Field<string>("visiofield").ToString()
                                    }).FirstOrDefault()?.hostfield;


            DataTable dtVisioData = await createVisioDT(HostnameField);

            foreach (DataRow dr in dt.Rows)
            {
                //Update values match via Testplan Hostname
                string visiofield = dr.Field<string>("visiofield");

                if (HostnameField != visiofield)
                {
                    var join = (from host in dtUpdateView.AsEnumerable()
                                join data in dtVisioData.AsEnumerable().Where(w => w.Field<string>("Label") == visiofield)
                                    on host.Field<string>("Hostname")?.ToLower()
                                    equals data.Field<string>("Hostname")?.ToLower()
                                select new { HOST = host, DATA = data }).ToList();

                    string visiofieldupdate = dr.Field<string>("testplanfield").ToString() + " (Visio)";

                    join.ForEach(item => item.HOST[visiofieldupdate] = item.DATA.Field<string>("Value"));
                }

            }

            //Let's determine if host name matches and all fields match
            var joinHostnameMatches = (
                from host in dtUpdateView.AsEnumerable()
                join data in dtVisioData.AsEnumerable().Where(w => w.Field<string>("Hostname") != null)
                    on host.Field<string>("Hostname").ToLower()
                    equals data.Field<string>("Hostname").ToLower()
                select new { HOST = host, DATA = data }
                ).ToList();

            // A host with at least one diagram row under the same hostname, ignoring case, becomes
            // "Yes". The others keep the column default "Asset Not Found in Diagram", and later
            // mismatch passes leave that value alone.
            joinHostnameMatches.ForEach(m =>
            {
                m.HOST["All fields match?"] = "Yes";
            });


            // The join to plan rows grouped by Hostname is rebuilt on each pass of the loop, once
            // per mapping row.
            foreach (DataRow dr in dt.Rows)
            {
                //Join each field together
                var join = (
                    from host in dtUpdateView.AsEnumerable()
                    join data in ZentaTia.DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().GroupBy(g => g.Field<string>("Hostname"))
                    on host.Field<string>("Hostname").ToLower()
                        equals data.Key.ToLower()
                    select new { HOST = host, DATA = data }
                    ).ToList();

                if (dr.Field<string>("testplanfield") != "Hostname")
                {
                    // Only the first plan row of each hostname group supplies the "(Testplan)"
                    // value.
                    var hostfield = dr.Field<string>("testplanfield") + " (Testplan)";
                    var origfield = dr.Field<string>("testplanfield");

                    //Update first field
                    join.ForEach(item => item.HOST[hostfield] =
                        item.DATA.Select(s => s.Field<string>(origfield)).FirstOrDefault()
                    );



                    //compare testplan to visio
                    var newhostfield = dr.Field<string>("testplanfield") + " (Visio)";
                    // A null plan value is compared as "", and a DBNull Visio cell's ToString is
                    // also "", so a field missing on both sides counts as matching.
                    var matches = join
                        .Where(w => (w.DATA.Select(s => s.Field<string>(origfield)).FirstOrDefault() ?? "") != w.HOST[newhostfield].ToString()).ToList();

                    // Example of the status changes: "Yes" becomes "No - IP", and a later mismatch
                    // on Port makes it "No - IP, Port". "Asset Not Found in Diagram" never
                    // changes.
                    matches.ForEach(m => m.HOST["All fields match?"] = m.HOST["All fields match?"].ToString() != "Asset Not Found in Diagram" ? (m.HOST["All fields match?"].ToString().StartsWith("Yes") ? "No - " + origfield : m.HOST["All fields match?"].ToString() + ", " + origfield) : "Asset Not Found in Diagram");
                }
            }

            // Column styling is done after binding because the band's columns only exist once
            // DataSource is set. Clicks on the "Update" button column reach
            // ultraGrid1_ClickCellButton.
            ultraGrid1.DataSource = dtUpdateView;
            await Style.setGridPromptTotal(ultraGrid1);

            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].Header.Appearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Update"].CellAppearance.TextHAlign = HAlign.Center;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;

        }

        private async Task<DataTable> createVisioDT(string hostnamecol)
        {
            // Create your DataTable
            DataTable newDataTable = new DataTable();
            newDataTable.Columns.Add("Hostname", typeof(string));
            newDataTable.Columns.Add("Label", typeof(string));
            newDataTable.Columns.Add("Value", typeof(string));

            var grpd = from dr in VisioDocumentReaderXML._dtShapes.AsEnumerable()
                       group dr by dr.Field<string>("Shape") into s
                       select s;

            var mapped = grpd.SelectMany(s =>
                s.Select(row =>
                {
                    // The lookup is repeated for every row of the shape; every row in the same
                    // shape gets the same hostname.
                    var hostname = s.FirstOrDefault(r => r.Field<string>("Label") == hostnamecol)?.Field<string>("Value");
                    var label = row.Field<string>("Label");
                    var value = row.Field<string>("Value");

                    return new { Hostname = hostname, Label = label, Value = value };
                })
            );

            // Populate the DataTable
            foreach (var data in mapped)
            {
                newDataTable.Rows.Add(data.Hostname, data.Label, data.Value);
            }

            return newDataTable;
        }

        /// <summary>
        /// Builds an empty-valued grid schema: fixed Select, Update, Hostname and status columns,
        /// one row per distinct plan hostname, then a column pair per mapped field.
        /// </summary>
        private static DataTable createUpdateDT(DataTable dt)
        {

            DataTable dtTemplate = new DataTable();

            dtTemplate.Columns.Add("Select").DefaultValue = false;
            dtTemplate.Columns.Add("Update", typeof(string)).DefaultValue = "UPDATE";
            dtTemplate.Columns.Add("Hostname", typeof(string));



            dtTemplate.Columns.Add("All fields match?", typeof(string)).DefaultValue = "Asset Not Found in Diagram";

            var hostname = (from DataRow dr2 in ZentaTia.DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().ToList()
                            group dr2 by dr2.Field<string>("Hostname") into g
                            select g);

            foreach (var h in hostname.ToList())
            {
                // The three values fill Select, Update and Hostname in column order, and "All
                // fields match?" takes its default.
                dtTemplate.Rows.Add(new object[]{
                dtTemplate.Columns["Select"].DefaultValue,
                dtTemplate.Columns["Update"].DefaultValue,
                h.Key
                });
            }

            // These columns are added after the rows exist, so every existing row holds DBNull in
            // them until loadData fills them. A testplanfield listed twice would make Columns.Add
            // throw for the duplicate name.
            foreach (DataRow dr in dt.Rows)
            {
                var fieldname = dr.Field<string>("testplanfield");
                if (fieldname != "Hostname")
                {
                    dtTemplate.Columns.Add(fieldname + " (Testplan)", typeof(string));
                    dtTemplate.Columns.Add(fieldname + " (Visio)", typeof(string));
                }
            }


            return dtTemplate;
        }

        /// <summary>
        /// Loads the plan named by the ucTestPlanCurrPlan setting. On failure it shows a message
        /// and returns null, and each caller then returns without writing anything.
        /// </summary>
        private XDocument xdoctestplan()
        {
            string CurrPlan = Settings.Default.ucTestPlanCurrPlan;
            XDocument currentGDoc = TestplanLoadService.LoadTestplanXDocument(CurrPlan);

            if (currentGDoc == null)
            {
                MessageBox.Show("Unable to load test plan " + CurrPlan, "Unable to Load Test Plan");
                return null;
            }

            return currentGDoc;
        }


        /// <summary>
        /// Writes back every row whose Select cell parses as true. The grid uses OutlookGroupBy
        /// view, so group-by header rows are enumerated as well and skipped here.
        /// </summary>
        private async void ubtnUpdateSelected_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            XDocument XDoc = xdoctestplan();

            if (XDoc == null)
            {
                return;
            }

            var rowtype = (GridRowType.DataRow | GridRowType.GroupByRow);
            foreach (UltraGridRow ugr in ultraGrid1.Rows.GetRowEnumerator(rowtype, null, null))
            {
                if (!ugr.IsGroupByRow)
                {
                    // Any exception for a row, from parsing Select or from the write, shows a
                    // message and moves on to the next row. Rows that were already written stay
                    // written.
                    try
                    {
                        if (Boolean.Parse(ugr.Cells["Select"].Text))
                        {
                            updateHost(XDoc, ugr);
                        }

                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }

                }

            }




            // After writing, the current plan file is reloaded and the grid is rebuilt from the
            // kept mapping.
            await TestplanLoadService.LoadTestplanFile(Settings.Default.ucTestPlanCurrPlan);
            loadData(dtupdates);
            await Style.setGridPromptTotal(ultraGrid1);


            Cursor.Current = Cursors.Default;
        }

        private void ubtnUpdateAll_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only clicks in the "Update" button column act; other cell buttons are ignored.
        /// </summary>
        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Update")
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;

            string hostname1 = e.Cell.Row.Cells["Hostname"].Text;

            XDocument XDoc = xdoctestplan();

            if (XDoc == null)
            {
                return;
            }

            // Same write-back as updateHost, but only for the row whose Update button was clicked.
            // Values are read from the cell value, so a cell with no value writes nothing.
            foreach (UltraGridCell cell in e.Cell.Row.Cells)
            {
                String fieldname = cell.Column.Key;

                if (fieldname.Contains("(Visio)"))
                {
                    string fN = fieldname.Replace(" (Visio)", "");
                    string newVal = e.Cell.Row.Cells[fieldname].Value as string;

                    ucTestPlanCreate.updateHostValue(XDoc, hostname1, fN, newVal);
                }

            }

            await TestplanLoadService.LoadTestplanFile(Settings.Default.ucTestPlanCurrPlan);

            await loadData(dtupdates);
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Toggles Select for the whole selection together. It takes the active row's Select value
        /// (false if the active row is not selected) and sets every selected data row to the
        /// inverse. Example: an active row that is checked clears all selected rows.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool currentVal = false;

            foreach (var row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    currentVal = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }

            }

            foreach (var row in ultraGrid1.Selected.Rows)
            {

                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !currentVal;
                }




            }
        }

        /// <summary>
        /// Lists diagram hostnames that have no plan row. This uses the same hostname-label lookup
        /// as loadData and a group join that keeps Visio rows with no case-insensitive plan match.
        /// Distinct compares exactly, so "SRV1" and "srv1" would both appear.
        /// </summary>
        private async void ubtnNotInTestplan_Click(object sender, EventArgs e)
        {

            DataTable dtHosts = new DataTable();
            dtHosts.Columns.Add("Hostname", typeof(string));

            var HostnameField = (from DataRow dr2 in dtupdates.AsEnumerable()
                                 where dr2.Field<string>("testplanfield") == "Hostname"
                                 select new
                                 {
                                     hostfield = dr2.Field<string>("visiofield").ToString()
                                 }).FirstOrDefault()?.hostfield;

            var hostnamenotInTP = (await createVisioDT(HostnameField)).AsEnumerable()
                                         .Where(w => w.Field<string>("Hostname") != null)
                                         .GroupJoin(tablesTestPlan._dtTestPlan.AsEnumerable(),
                                             visioHost => visioHost.Field<string>("Hostname").ToLower(),
                                             testPlanHost => testPlanHost.Field<string>("Hostname").ToLower(),
                                             (visioHost, testPlanHosts) => new { VisioHost = visioHost, TestPlanHosts = testPlanHosts })
                                         .Where(joinResult => !joinResult.TestPlanHosts.Any())
                                         .Select(joinResult => joinResult.VisioHost.Field<string>("Hostname"))
                                         .Distinct().ToList();

            foreach (var h in hostnamenotInTP.ToList())
            {
                dtHosts.Rows.Add(new object[]
                {
                    h
                });
            }




            // PopupGrid is opened non-modally, so this form stays usable while the list is shown.
            PopupGrid pg = new PopupGrid(dtHosts, "Assets Not in Testplan", "Assets in the diagram not listed in the testplan");
            pg.Show();

        }

        /// <summary>
        /// Disposes the designer container, which holds ultraFormManager1, before the base form
        /// cleanup.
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
        /// Designer layout: the label takes a full line with a flow break, the three buttons sit
        /// below it in the top panel, and the grid fills the remaining client area inside the
        /// form-manager frame.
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnUpdateSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ubtnNotInTestplan = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblMain);
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateAll);
            this.flowLayoutPanel1.Controls.Add(this.ubtnNotInTestplan);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 32);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 58);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ulblMain
            // 
            this.ulblMain.AutoSize = true;
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.SetFlowBreak(this.ulblMain, true);
            this.ulblMain.Location = new System.Drawing.Point(3, 3);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(60, 14);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "ultraLabel1";
            // 
            // ubtnUpdateSelected
            // 
            this.ubtnUpdateSelected.Location = new System.Drawing.Point(3, 32);
            this.ubtnUpdateSelected.Name = "ubtnUpdateSelected";
            this.ubtnUpdateSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnUpdateSelected.TabIndex = 1;
            this.ubtnUpdateSelected.Text = "Update Selected";
            this.ubtnUpdateSelected.Click += new System.EventHandler(this.ubtnUpdateSelected_Click);
            // 
            // ubtnUpdateAll
            // 
            this.ubtnUpdateAll.Location = new System.Drawing.Point(84, 32);
            this.ubtnUpdateAll.Name = "ubtnUpdateAll";
            this.ubtnUpdateAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnUpdateAll.TabIndex = 2;
            this.ubtnUpdateAll.Text = "Update All";
            this.ubtnUpdateAll.Click += new System.EventHandler(this.ubtnUpdateAll_Click);
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(8, 90);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 352);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupVisioCompare_UltraFormManager_Dock_Area_Left
            // 
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.Name = "_PopupVisioCompare_UltraFormManager_Dock_Area_Left";
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupVisioCompare_UltraFormManager_Dock_Area_Right
            // 
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.Name = "_PopupVisioCompare_UltraFormManager_Dock_Area_Right";
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupVisioCompare_UltraFormManager_Dock_Area_Top
            // 
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top.Name = "_PopupVisioCompare_UltraFormManager_Dock_Area_Top";
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupVisioCompare_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.Name = "_PopupVisioCompare_UltraFormManager_Dock_Area_Bottom";
            this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // ubtnNotInTestplan
            // 
            this.ubtnNotInTestplan.Location = new System.Drawing.Point(182, 32);
            this.ubtnNotInTestplan.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ubtnNotInTestplan.Name = "ubtnNotInTestplan";
            this.ubtnNotInTestplan.Size = new System.Drawing.Size(75, 23);
            this.ubtnNotInTestplan.TabIndex = 3;
            this.ubtnNotInTestplan.Text = "View Diagram Assets Not In Testplan";
            this.ubtnNotInTestplan.Click += new System.EventHandler(this.ubtnNotInTestplan_Click);
            // 
            // PopupVisioCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this._PopupVisioCompare_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupVisioCompare_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupVisioCompare_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupVisioCompare_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupVisioCompare";
            this.ShowIcon = false;
            this.Text = "PopupVisioCompare";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
