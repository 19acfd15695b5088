/*
 * Lists loaded CKL host entries that are not yet on the current testplan and lets the user add
 * them one row at a time, by checked rows, or all at once. The constructor builds the columns of
 * dt, loads the testplan into xdoc, and fills dt by matching tablesCKL._dtHostInfo against
 * tablesTestPlan._dtTestPlan. Every add path goes through addSTIG, which reads one grid row and
 * hands its values with xdoc to ucTestPlanCreate.testplanADD. Added rows are then removed from the
 * grid, and Style.setGridPromptTotal is called again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia
{
    public partial class PopupTestplanSyncfromCKL : Form
    {
        /// <summary>
        /// Loaded once in the constructor and passed on by every addSTIG call.
        /// </summary>
        private System.Xml.Linq.XDocument xdoc;
        /// <summary>
        /// Backs the grid; its column order must match the object arrays added in loadCKLdata.
        /// </summary>
        private readonly DataTable dt = new DataTable();

        public PopupTestplanSyncfromCKL(string currtestplan)
        {
            InitializeComponent();
            CenterToParent();
            setColors();
            // Columns must exist before loadCKLdata adds rows to dt.
            addDataTableColumns();
            xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            loadCKLdata();
            Style.setGridPromptTotal(ultraGrid1);
            // Re-runs the total prompt whenever the user changes a row filter.
            ultraGrid1.AfterRowFilterChanged += async (s, f) =>
            {
                await Style.setGridPromptTotal(ultraGrid1);
            };
        }

        /// <summary>
        /// Being async void, the constructor does not wait for it; its awaits only keep the style
        /// calls in sequence.
        /// </summary>
        private async void setColors()
        {
            //all
            this.BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontChecklist;

            //form
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            //controls
            Style style = new Style();
            await style.applyPreset(this.ultraGrid1);
            await style.styleButton(this.ubtnAddAll);
            await style.styleButton(this.ubtnAddSelected);
            await style.styleLabel(this.ulblMain);
            // Set after styleLabel, so this bold font, two points larger than the base font, is
            // the one that remains.
            this.ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);
            await style.styleLabel(this.ulblSub);

            //text
            this.Text = "Add CKLs to Testplan";
            this.ulblMain.Text = "Use the options below to add currently loaded CKLs to the testplan";
            this.ulblSub.Text = "Only CKLs not already on the testplan will be listed";
        }

        private void addDataTableColumns()
        {
            // Added without a type, so it is a string column and stores false as text; the
            // handlers read it back with bool.Parse.
            dt.Columns.Add("Select").DefaultValue = false;
            dt.Columns.Add("ADD", typeof(string));
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("Web or DB", typeof(string));
            dt.Columns.Add("Website", typeof(string));
            dt.Columns.Add("Instance", typeof(string));
            dt.Columns.Add("Title", typeof(string));
            // Version and Release are read with Field<float> in loadCKLdata, so these types must
            // match the host table.
            dt.Columns.Add("Version", typeof(float));
            dt.Columns.Add("Release", typeof(float));
            dt.Columns.Add("STIGID", typeof(string));
            dt.Columns.Add("Filename/Path", typeof(string));
        }

        /// <summary>
        /// Keeps only CKL host rows with no matching testplan entry, binds the result to the grid,
        /// and leaves dt empty if every CKL is already planned.
        /// </summary>
        private void loadCKLdata()
        {
            var ckldata = tablesCKL._dtHostInfo.AsEnumerable();
            // A null testplan table becomes an empty sequence below, so every CKL host row is
            // listed.
            var testplan = tablesTestPlan._dtTestPlan?.AsEnumerable();

            // Group join on a composite key: hostname, site and instance compare lowercased,
            // STIGID compares as the stored value, so "WEB01" on the CKL matches "web01" on the
            // testplan.
            var query = from hostinfo in ckldata
                        join testplan_entry in testplan ?? Enumerable.Empty<DataRow>()
                            on new
                            {
                                Hostname = hostinfo["Hostname"].ToString().ToLower(),
                                Stig = hostinfo["STIGID"],
                                Site = hostinfo["Site"].ToString().ToLower(),
                                Instance = hostinfo["Instance"].ToString().ToLower()
                            }
                            equals new
                            {
                                Hostname = testplan_entry["Hostname"].ToString().ToLower(),
                                Stig = testplan_entry["STIGID"],
                                Site = testplan_entry["Site"].ToString().ToLower(),
                                Instance = testplan_entry["Instance"].ToString().ToLower()
                            }
                            into outer
                        where outer.Select(s => s.Field<string>("Hostname")).FirstOrDefault() == null
                        select new
                        {
                            HOSTINFO = hostinfo,
                            TESTPLAN = outer,
                        };

            foreach (var v in query)
            {
                // Values follow addDataTableColumns order; the host's "Web or DB CKL" fills "Web
                // or DB" and "Site" fills "Website".
                dt.Rows.Add(new object[]
                {
                        false,
                        "ADD",
                        (v.HOSTINFO).Field<string>("Hostname"),
                        (v.HOSTINFO).Field<string>("Web or DB CKL"),
                        (v.HOSTINFO).Field<string>("Site"),
                        (v.HOSTINFO).Field<string>("Instance"),
                        (v.HOSTINFO).Field<string>("Title"),
                        (v.HOSTINFO).Field<float>("Version"),
                        (v.HOSTINFO).Field<float>("Release"),
                        (v.HOSTINFO).Field<string>("STIGID"),
                        (v.HOSTINFO).Field<string>("Filename/Path")
                });
            }

            ultraGrid1.DataSource = dt;
        }

        /// <summary>
        /// Called by all three add paths; on a blank hostname it shows a message and returns
        /// without telling the caller.
        /// </summary>
        private void addSTIG(UltraGridRow row)
        {
            // A DBNull hostname turns into an empty string here, so it is caught by the blank
            // check too.
            string hostname = row.Cells["Hostname"].Value.ToString();
            if (hostname == "")
            {
                System.Windows.Forms.MessageBox.Show("Hostname field is blank. Update the CKL to include a valid hostname and try again.", "Hostname Blank");
                return;
            }

            string webordb = row.Cells["Web or DB"].Value.ToString();
            string site = row.Cells["Website"].Value.ToString();
            string instance = row.Cells["Instance"].Value.ToString();
            string stigtitle = row.Cells["Title"].Value.ToString();
            // The float values are passed as text, so a Version of 1.5 is sent as "1.5".
            string stigver = row.Cells["Version"].Value.ToString();
            string stigrel = row.Cells["Release"].Value.ToString();
            string stigid = row.Cells["STIGID"].Value.ToString();

            ucTestPlanCreate.testplanADD(xdoc, hostname, stigtitle, stigid, stigver, stigrel, webordb, site, instance);
        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Shows the ADD column as an always-visible button; a click raises ClickCellButton.
            ultraGrid1.DisplayLayout.Bands[0].Columns["ADD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["ADD"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["ADD"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            // Puts a check box in the Select header, letting the user toggle that column for all
            // rows.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            // Lets the row.Delete call in the cell-button handler remove a row without a
            // confirmation prompt.
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;


        }

        private async void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "ADD")
            {
                Cursor.Current = Cursors.WaitCursor;
                UltraGridRow row = e.Cell.Row;
                addSTIG(row);
                // Removes the row from the grid and from dt, so the same entry is not offered
                // again.
                row.Delete();
                Cursor.Current = Cursors.Default;
            }
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Group-by rows are included so rows under groups are reached; the group rows
            // themselves are skipped below.
            GridRowType visibleRows = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ultraGrid1.Rows.GetRowEnumerator(visibleRows, null, null);

            List<string> removeItems = new List<string>();

            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {
                        // Text that is not a boolean throws FormatException, which is caught
                        // below, shows a message, and lets the loop continue.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            addSTIG(row);
                            // Rows are removed by path, so every dt row sharing this Filename/Path
                            // is deleted, checked or not.
                            string id = row.Cells["Filename/Path"].Value.ToString();
                            removeItems.Add(id);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }

            // Deletion waits until the grid walk is done, so the row collection does not change
            // during enumeration.
            foreach (string item in removeItems)
            {
                var query = from r in dt.AsEnumerable()
                            where r.Field<string>("Filename/Path") == item
                            select r;

                //this is ToList because var Query still holds a DataTables reference so Delete isn't possible on var Query
                foreach (var r in query.ToList())
                {
                    // Deleting a row that was added to dt and never accepted removes it from the
                    // table outright.
                    r.Delete();
                }
            }
            ultraGrid1.DataSource = dt;

            await Style.setGridPromptTotal(ultraGrid1);
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnAddAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridRowType visibleRows = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ultraGrid1.Rows.GetRowEnumerator(visibleRows, null, null);

            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {
                        addSTIG(row);
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }

            // Clears the whole grid, including any row whose add showed an error.
            ultraGrid1.DataSource = null;
            await Style.setGridPromptTotal(ultraGrid1);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Toggles Select across the selection: the active selected row decides the new value and
        /// all selected data rows get its opposite.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool setall = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    // If the active row is not selected, setall stays false and every selected row
                    // becomes true; an active row holding "True" makes them all false.
                    setall = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    // Writing a bool into the string column stores "True" or "False", which
                    // bool.Parse reads back later.
                    row.Cells["Select"].Value = !setall;
                }
            }
        }
    }
}
