/*
 * Lists SCAP content that could be added to hosts on the current testplan, and adds the chosen
 * entries to that testplan. The constructor loads the testplan XML once into xdoc. loadCKLdata
 * then fills the grid table dt by joining three sources: the SCAP library (newest version per ID),
 * the STIG library and the testplan rows. It skips host and SCAP pairs the testplan already holds.
 * All three add paths (the per-row Add button, Add Selected and Add All) go through addSCAP, which
 * passes the row's cell text and xdoc to ucTestPlanCreate.testplanADD.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Documents.Excel;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZentaTia
{
    public partial class PopupTestPlanAddSCAP : Form
    {    
        /// <summary>
        /// Bound to the grid and cleared and refilled on each load. Rows are added by position, so
        /// the column order set in addDataTableColumns must match the values in loadCKLdata.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Loaded once in the constructor and handed to every addSCAP call, so all additions from
        /// this popup go into the same document.
        /// </summary>
        private XDocument xdoc;
        /// <summary>
        /// Kept so Add Selected can reload the testplan after its additions.
        /// </summary>
        private string testplan = "";

        public PopupTestPlanAddSCAP(string currtestplan)
        {
            InitializeComponent();
            this.CenterToParent();
            this.ShowIcon = false;
            setColors();
            // The columns must exist before loadCKLdata adds rows by position.
            addDataTableColumns();
            xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            loadCKLdata();
            testplan = currtestplan;
            Style.setGridPromptTotal(ultraGrid1);
            // Refreshes the grid prompt total whenever the user changes a row filter.
            ultraGrid1.AfterRowFilterChanged += async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };

        }

        /// <summary>
        /// Called unawaited from the constructor because it is async void, so styling after the
        /// first incomplete await may finish after the constructor returns.
        /// </summary>
        private async void setColors()
        {
            BackColor = Settings.Default.ColorSubTab;
            Font = Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;

            Style style = new Style();
            //UI Stuff
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnAddAll);
            await style.styleButton(ubtnAddSelected);
            await style.styleLabel(ulblMain);
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            await style.styleLabel(ulblSub);

            Text = "Add SCAP to Testplan";
            ulblMain.Text = "Use the options below to add SCAP to hosts based on currently loaded CKLs";
            ulblSub.Text = "Only SCAP not already on the testplan will be listed";
        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The column keys used here must match the names created in addDataTableColumns.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Add"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Add"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Add"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;
        }

        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool isChecked = false;
            // The active row's Select value decides the new state for the whole selection. If
            // three rows are selected and the active one is checked, all three become unchecked.
            // With no active data row in the selection, isChecked stays false and all selected
            // rows become checked.
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    isChecked = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !isChecked;
                }
            }
        }

        private async void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            // Group-by rows are included so rows nested under groups are reached; the IsGroupByRow
            // test then skips the group headers themselves.
            var rowfilterdata = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(rowfilterdata, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    // A failure on one row shows a message and the loop carries on with the next
                    // row.
                    try
                    {
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            addSCAP(row);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            // Reloads the testplan before rebuilding the list, so added pairs are checked against
            // the reloaded data.
            await loadTestplan.loadTestPlanDT(testplan);
            loadCKLdata();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ubtnAddAll_Click(object sender, EventArgs e)
        {
            var rowfilterdata = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(rowfilterdata, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {
                        addSCAP(row);
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            // Unlike Add Selected, this does no reload; the grid is just emptied because every
            // listed row was submitted.
            ultraGrid1.DataSource = null;
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Other columns' buttons add nothing, but the prompt total is still refreshed.
            if (e.Cell.Column.Key == "Add")
            {
                UltraGridRow row = e.Cell.Row;
                addSCAP(row);
                // ShowDeleteRowsPrompt is off in InitializeLayout, so the row goes without a
                // confirmation dialog.
                row.Delete();
            }
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private void addDataTableColumns()
        {
            // Declared without a type, so it is a string column, and every reader parses it with
            // bool.Parse.
            dt.Columns.Add("Select").DefaultValue = false;
            dt.Columns.Add("Add", typeof(String)).DefaultValue = "ADD";
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("Title", typeof(string));
            dt.Columns.Add("Version", typeof(float));
            dt.Columns.Add("Release", typeof(float));
            dt.Columns.Add("SCAPID", typeof(string));
            dt.Columns.Add("Filename/Path", typeof(string));
        }

        private void loadCKLdata()
        {
            dt.Clear();

            // Sorting by Version then Release, both descending, before grouping by ID puts each
            // group's newest entry first, so FirstOrDefault picks it. For example, ID 7 with rows
            // 1.0/2 and 2.0/1 yields 2.0/1.
            var latestSCAP = tablesSCAP.dtSCAPlib.AsEnumerable().OrderByDescending(o => o.Field<float>("Version")).ThenByDescending(o => o.Field<float>("Release")).GroupBy(g => g.Field<int>("ID")).Select(s => new { id = s.Key, scapid = s.Select(x => x.Field<string>("SCAPID")).FirstOrDefault(), title = s.Select(x => x.Field<string>("Title")).FirstOrDefault(), version = s.Select(x => x.Field<float>("Version")).FirstOrDefault(), release = s.Select(x => x.Field<float>("Release")).FirstOrDefault(), filename = s.Select(x => x.Field<string>("Filename")).FirstOrDefault() });
            // Links each newest SCAP to the STIG library row sharing its ID, then links each
            // testplan row to it through STIGID.
            var joinSTIG = from stig in tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                           join scap in latestSCAP.AsEnumerable() on stig["ID"] equals scap.id 
                           select new {STIG = stig, SCAP = scap};
            var final = from tp in tablesTestPlan._dtTestPlan.AsEnumerable()
                        join scap in joinSTIG on tp["STIGID"] equals scap.STIG["STIGID"]
                        select new {TP = tp, SCAP = scap };
            foreach(var x in final)
            {
                string host = x.TP.Field<string>("Hostname");
                string scapid = x.SCAP.SCAP.scapid;
                // A host already has this SCAP when the testplan holds a row for that host whose
                // STIGID equals the SCAP's SCAPID.
                bool exists = tablesTestPlan._dtTestPlan.AsEnumerable().Any(a => a.Field<string>("Hostname") == host && a.Field<string>("STIGID") == scapid);
                if (!exists)
                {
                    // Values follow the column order of addDataTableColumns, and the title gets a
                    // " (SCAP)" suffix.
                    dt.Rows.Add(dt.Columns["Select"].DefaultValue, dt.Columns["Add"].DefaultValue, x.TP.Field<string>("Hostname"), x.SCAP.SCAP.title + " (SCAP)", x.SCAP.SCAP.version, x.SCAP.SCAP.release, x.SCAP.SCAP.scapid, x.SCAP.SCAP.filename);
                }

            }
            ultraGrid1.DataSource = dt;
        }

        private void addSCAP(UltraGridRow row)
        {
            string host = row.Cells["Hostname"].Text;
            string title = row.Cells["Title"].Text;
            string scapid = row.Cells["SCAPID"].Text;
            string version = row.Cells["Version"].Text;
            string release = row.Cells["Release"].Text;
            // Passes the cells' displayed text, so Version and Release go as the grid's formatted
            // float text rather than as numbers.
            ucTestPlanCreate.testplanADD(xdoc, host, title, scapid, version, release, "false", "", "");
        }
    }
}
