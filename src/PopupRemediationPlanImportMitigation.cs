/*
 * Lets the user copy mitigation text from loaded POA&M rows into a remediation plan. On Load the
 * form styles its controls, then builds an id/status/mitigation table from the POA&M data, mapping
 * "SV-" rule entries to checklist vulnerability ids. That table is left-joined to the shared
 * remediation plan table to mark each entry ADD or UPDATE beside its old mitigation. Writes go to
 * the file chosen through GetCurrentRemediationPlanFilename: the row button and "selected" button
 * go through editRemediationPlan.editRemediationItem, while "all" edits the XML directly, saves it
 * and reloads it. After every write the grid is rebuilt from the shared tables.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using ZentaTia.DataEdits;
using ZentaTia.Properties;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.Misc;



namespace ZentaTia
{
    /// <summary>
    /// Subscribes on Load to events of the shared remediation plan table, so an instance must be
    /// disposed to detach those handlers.
    /// </summary>
    public class PopupRemediationPlanImportMitigation : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnAddSelected;
        private Infragistics.Win.Misc.UltraButton ubtnAddAll;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        /// <summary>
        /// The four dock areas frame the client area; ultraFormManager1 draws its styled caption
        /// and resize borders through them.
        /// </summary>
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right;


        /// <summary>
        /// Only builds and positions the controls; data is loaded later by the Load handler.
        /// </summary>
        public PopupRemediationPlanImportMitigation()
        {
            InitializeComponent();
            CenterToParent();
        }

        /// <summary>
        /// Handlers are attached before the grid is filled, so deletions or clears of remediation
        /// plan rows while the dialog is open refresh the grid total. Styling runs before binding,
        /// so the preset is already on the grid when setting DataSource raises InitializeLayout.
        /// </summary>
        private async void PopupRemediationPlanImportMitigation_Load(object sender, EventArgs e)
        {


            DataTables.tablesRemediationPlan._dtremediationplan.RowDeleted += remediationPlanRowsChanged;
            DataTables.tablesRemediationPlan._dtremediationplan.TableCleared += remediationPlanRowsChanged;

            await setColors();
            await loadMitigations();


        }

        /// <summary>
        /// Runs only for row deletions and table clears; additions and edits to the shared table do
        /// not reach this handler.
        /// </summary>
        private async void remediationPlanRowsChanged(object s, EventArgs f)
        {
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// The doubled ampersands in the captions make the labels show a single literal "&amp;".
        /// </summary>
        private async Task setColors()
        {
            ulblMain.Text = "Update Remediation Plan with eMASS POA&&M Mitigations";
            ulblSub.Text = "Use the options below to add or update remediation plan mitigations with eMASS POA&&M entries";

            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnAddAll);
            await style.styleButton(ubtnAddSelected);

            BackColor = Settings.Default.ColorSubTab;
            this.Font = Settings.Default.FontChecklist;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            var fntsize = Settings.Default.FontAllOther.Size;

            // Both labels get the bold base font first; the main label is then enlarged by two
            // points, so a 9 point setting gives 9 for the sub label and 11 for the main label.
            var lbls = new[] { ulblMain, ulblSub };
            foreach (var lbl in lbls)
            {
                await style.styleLabel(lbl);
                lbl.Font = new Font(Settings.Default.FontAllOther.Name, fntsize, FontStyle.Bold);

            }
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

        }

        /// <summary>
        /// Rebuilds the whole grid from the current POA&amp;M, checklist and remediation plan
        /// tables on every call, so all Select checkboxes return to false.
        /// </summary>
        private async Task loadMitigations()
        {




            var poammitigations = await poammitigationTable();
            var mitigations = await mitigationsTable(poammitigations);
            ultraGrid1.DataSource = mitigations;
        }

        /// <summary>
        /// Group join works as a left outer join on ID. The "ID" lookup finds the input's "id"
        /// column because DataTable column names match case-insensitively when there is no exact
        /// match. An entry with any plan row becomes "UPDATE" and shows the first plan row's
        /// mitigation; one with none becomes "ADD" with placeholder text. Example: POA&amp;M id
        /// "V-100" with a plan mitigation "Patched" gives UPDATE / "Patched"; without one it gives
        /// ADD / "No remediation plan entry". "Select" is added without a type, so it is a string
        /// column that later code reads back with bool.Parse.
        /// </summary>
        private async Task<DataTable> mitigationsTable(DataTable dtmitigations)
        {
            DataTable mergedTables = new DataTable();
            mergedTables.Columns.Add("Select").DefaultValue = false;
            mergedTables.Columns.Add("Update/Add", typeof(string));
            mergedTables.Columns.Add("ID", typeof(string));
            mergedTables.Columns.Add("POA&M Status", typeof(string));
            mergedTables.Columns.Add("New Mitigation", typeof(string));
            mergedTables.Columns.Add("Old Mitigation", typeof(string));

            foreach (var s in (from mitigations in dtmitigations.AsEnumerable()
                               join remediationplan in DataTables.tablesRemediationPlan._dtremediationplan.AsEnumerable()
                                   on mitigations.Field<string>("ID") equals remediationplan.Field<string>("ID") into remediationplanGroup
                               select new { MITIGATIONS = mitigations, REMEDIATIONPLAN = remediationplanGroup }).ToList()
                       .Select(s => new
                       {
                           updateadd = s.REMEDIATIONPLAN.Any() ? "UPDATE" : "ADD",
                           id = s.MITIGATIONS.Field<string>("ID"),
                           POAMstatus = s.MITIGATIONS.Field<string>("poamstatus"),
                           newmitigation = s.MITIGATIONS.Field<string>("mitigation"),
                           oldmitigation = s.REMEDIATIONPLAN.Any() ? s.REMEDIATIONPLAN.FirstOrDefault().Field<string>("Mitigation") : "No remediation plan entry"

                       }).ToList())
            {
                mergedTables.Rows.Add(new object[] { false, s.updateadd, s.id, s.POAMstatus, s.newmitigation, s.oldmitigation });
            }



            return mergedTables;





        }




        /// <summary>
        /// Rows without a "Security Checks" value are excluded: the null-conditional comparison
        /// yields false against both true and false, so neither loop picks them up.
        /// </summary>
        public async Task<DataTable> poammitigationTable() //if v-version present in POAM sheet then use STIG value to get groupvalue - else use the group id
        {

            DataTable mergedTables = new DataTable();
            mergedTables.Columns.Add("id", typeof(string));
            mergedTables.Columns.Add("poamstatus", typeof(string));
            mergedTables.Columns.Add("mitigation", typeof(string));

            // Keys each checklist row by its RuleID up to the first 'r', so "SV-1234r5_rule"
            // becomes "SV-1234", and keeps one row per key; revisions of one rule then map to a
            // single VulnID.
            var checklistSR = DataTables.tablesCKL._dtCKL.AsEnumerable()
                                .GroupBy(ckl => ckl.Field<string>("RuleID").Split('r')[0])
                                .Select(g => g.First())
                                .ToList();


            // POA&M rows starting with "SV-" are inner-joined on the same prefix and output under
            // the checklist VulnID. An SV- row with no checklist match produces no output row.
            foreach (var s in (from poam in DataTables.tablesPOAM._dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks")?.StartsWith("SV-") == true)
                               join ckl in checklistSR on poam.Field<string>("Security Checks").Split('r')[0] equals ckl.Field<string>("RuleID").Split('r')[0]
                               select new { POAM = poam, CKL = ckl }).ToList())
            {
                mergedTables.Rows.Add(new object[] {
                    s.CKL.Field<string>("VulnID"),
                    s.POAM.Field<string>("POA&M Status"),
                    s.POAM.Field<string>("Mitigations (in-house and in conjunction with the Navy CSSP)")
                });
            }

            // Remaining POA&M rows keep their "Security Checks" text unchanged as the id.
            foreach (var s in DataTables.tablesPOAM._dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks")?.StartsWith("SV-") == false).ToList())
            {
                mergedTables.Rows.Add(new object[] {
                    s.Field<string>("Security Checks"),
                    s.Field<string>("POA&M Status"),
                    s.Field<string>("Mitigations (in-house and in conjunction with the Navy CSSP)")
                });
            }

            return mergedTables;
        }


        /// <summary>
        /// Raised each time loadMitigations sets DataSource. The column keys used here must match
        /// the names created in mitigationsTable, or the lookups fail.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            var ultraGrid = (UltraGrid)sender;

            Style style = new Style();
            style.gridIntializeLayout(ultraGrid, Name, null, null, true, null);

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;


            // Turning Update/Add into an always-shown button is what routes clicks on it to
            // ultraGrid1_ClickCellButton.
            ultraGrid.DisplayLayout.Bands[0].Columns["Update/Add"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGrid.DisplayLayout.Bands[0].Columns["Update/Add"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGrid.DisplayLayout.Bands[0].Columns["Update/Add"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGrid.DisplayLayout.Bands[0].Columns["Update/Add"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;



        }




        /// <summary>
        /// Writes only the clicked row's new mitigation, then rebuilds the grid from the shared
        /// tables. A missing plan file returns before the wait cursor is set.
        /// </summary>
        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Update/Add")
            {
                var filename = await GetCurrentRemediationPlanFilename();
                if (filename == null)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // A DBNull cell value becomes an empty string here.
                var id = e.Cell.Row.Cells["ID"].Value.ToString();
                var mitigation = e.Cell.Row.Cells["New Mitigation"].Value.ToString();
                await editRemediationPlan.editRemediationItem(filename, id, "mitigation", mitigation);

                await loadMitigations();
                Cursor.Current = Cursors.Default;
            }
        }

        private async void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
        }



        /// <summary>
        /// Picks the first plan file row flagged "Save New Remediation Items". It returns null
        /// after telling the user when there is no such row or its filename is empty. The result is
        /// wrapped in an already-completed Task; nothing here runs asynchronously.
        /// </summary>
        private Task<string> GetCurrentRemediationPlanFilename()
        {
            var activeRow = DataTables.tablesRemediationPlan._dtRemediationPlanFiles
                .AsEnumerable()
                .FirstOrDefault(r => r.Field<bool>("Save New Remediation Items"));

            if (activeRow == null)
            {
                MessageBox.Show("No Remediation Plan selected. Please select a plan in the Remediation Plan Files list.");
                return Task.FromResult<string>(null);
            }

            var filename = activeRow.Field<string>("Filename");
            if (string.IsNullOrEmpty(filename))
            {
                MessageBox.Show("Selected Remediation Plan does not have a valid filename.");
                return Task.FromResult<string>(null);
            }

            return Task.FromResult(filename);
        }



        /// <summary>
        /// Group-by rows are included in the enumeration so data rows under group headers are
        /// reached; the group rows themselves are skipped. Each checked row is written separately,
        /// and a failure on one row is reported without stopping the rest.
        /// </summary>
        private async void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            var filename = await GetCurrentRemediationPlanFilename();

            Cursor.Current = Cursors.WaitCursor;
            var rows = ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow);
            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {
                        // The cell text must read "True" or "False" (case-insensitive); any other
                        // text throws and is reported by the catch.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {

                            var id = row.Cells["ID"].Value.ToString();
                            var mitigation = row.Cells["New Mitigation"].Value.ToString();
                            await editRemediationPlan.editRemediationItem(filename, id, "mitigation", mitigation);


                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error writing this item");
                    }
                }
            }

            await loadMitigations();
            Cursor.Current = Cursors.Default;

        }




        /// <summary>
        /// Unlike the selected-rows path, this ignores Select and edits every data row in one
        /// in-memory XML document. It saves once, then reloads that file into the application's
        /// tables before rebuilding the grid. Saving must come first because the reload reads from
        /// disk.
        /// </summary>
        private async void ubtnAddAll_Click(object sender, EventArgs e)
        {
            var filename = await GetCurrentRemediationPlanFilename();
            if (filename == null)
            {
                return;
            }

            var rdoc = XDocument.Load(filename);


            Cursor.Current = Cursors.WaitCursor;
            var rows = ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow);
            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {
                        var id = row.Cells["ID"].Value.ToString();
                        var mitigation = row.Cells["New Mitigation"].Value.ToString();
                        // An id with no remediationitem gets a new item carrying that id and a
                        // planinfo holding empty action, category, ecd, poc and details elements
                        // plus the mitigation. It is appended under the root only when the root is
                        // named "remediationplan".
                        if ((from w in rdoc.Descendants("remediationitem") where w.Attribute("id")?.Value == id select w).FirstOrDefault() == null)
                        {
                            var newremediationnitem = new XElement("remediationitem");
                            newremediationnitem.Add(new XAttribute("id", id));
                            
                            newremediationnitem.Add(new XElement("planinfo"));
                            newremediationnitem.Element("planinfo")?.Add(new XElement("action"));
                            newremediationnitem.Element("planinfo")?.Add(new XElement("category"));
                            newremediationnitem.Element("planinfo")?.Add(new XElement("ecd"));
                            newremediationnitem.Element("planinfo")?.Add(new XElement("poc"));
                            newremediationnitem.Element("planinfo")?.Add(new XElement("details"));
                            newremediationnitem.Element("planinfo")?.Add(new XElement("mitigation", mitigation));
                            rdoc.Element("remediationplan")?.Add(newremediationnitem);


                            // Otherwise the first planinfo/mitigation under the item with this id
                            // receives the new text. If that element is absent, the lookup throws
                            // and the catch reports the row.
                            continue;
                        }

                        (from w in rdoc.Descendants("remediationitem").Elements("planinfo").Elements("mitigation") where w.Parent.Parent.Attribute("id").Value == id select w).FirstOrDefault().Value = mitigation;
                    }
                    catch
                    {
                        MessageBox.Show("Error writing this item");
                    }
                }
            }

            // Rows that failed were left unchanged in the document, so the save still writes all
            // other edits.
            rdoc.Save(filename);
            await ZentaTia.DataServices.RemediationPlanService.loadRemediationPlanXML(new List<string> { filename });

            await loadMitigations();
            Cursor.Current = Cursors.Default;
        }




        /// <summary>
        /// Toggles Select across the selection using the active row as reference. If the active row
        /// reads False, every selected data row becomes True, and the reverse. When the active row
        /// is not among the selected rows, b stays false and all of them become True.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {


            var b = false;

            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                { b = bool.Parse(row.Cells["Select"].Value.ToString()); }
            }


            foreach (UltraGridRow r in ultraGrid1.Selected.Rows)
            {
                if (!r.IsGroupByRow)
                { r.Cells["Select"].Value = !b; }
            }

        }






        /// <summary>
        /// Shows the full cell text in a modal PopupForm, with an empty second argument, for values
        /// too long to read in the grid.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            var t = e.Cell.Text;
            var a = "";
            var f = new PopupForm(t, a);
            f.ShowDialog();
        }

        /// <summary>
        /// The remediation plan table outlives this form. Detaching here stops a closed form from
        /// being kept alive and from having its handlers invoked against a disposed grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DataTables.tablesRemediationPlan._dtremediationplan.RowDeleted -= remediationPlanRowsChanged;
                DataTables.tablesRemediationPlan._dtremediationplan.TableCleared -= remediationPlanRowsChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the two labels and the button strip dock to the top and the grid fills
        /// the rest. The grid events and Load are hooked up here, which is how every handler above
        /// gets called.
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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnAddSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddAll = new Infragistics.Win.Misc.UltraButton();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(8, 32);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(784, 410);
            this.ultraPanel1.TabIndex = 10;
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
            this.ultraGrid1.Location = new System.Drawing.Point(0, 103);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(784, 307);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid1_AfterSortChange);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 57);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ubtnAddSelected
            // 
            this.ubtnAddSelected.Location = new System.Drawing.Point(3, 3);
            this.ubtnAddSelected.Name = "ubtnAddSelected";
            this.ubtnAddSelected.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddSelected.TabIndex = 1;
            this.ubtnAddSelected.Text = "Add/Update Selected";
            this.ubtnAddSelected.Click += new System.EventHandler(this.ubtnAddSelected_Click);
            // 
            // ubtnAddAll
            // 
            this.ubtnAddAll.Location = new System.Drawing.Point(84, 3);
            this.ubtnAddAll.Name = "ubtnAddAll";
            this.ubtnAddAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddAll.TabIndex = 0;
            this.ubtnAddAll.Text = "Add/Update All";
            this.ubtnAddAll.Click += new System.EventHandler(this.ubtnAddAll_Click);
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
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(784, 23);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "ultraLabel1";
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top
            // 
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top.Name = "_PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top";
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 442);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.Name = "_PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom";
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // _PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left
            // 
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.Name = "_PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left";
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 410);
            // 
            // _PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right
            // 
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.Name = "_PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right";
            this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 410);
            // 
            // PopupRemediationPlanImportMitigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupTestplanSyncfromCKL_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupRemediationPlanImportMitigation";
            this.ShowIcon = false;
            this.Text = "Import eMASS POA&M Mitigations";
            this.Load += new System.EventHandler(this.PopupRemediationPlanImportMitigation_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
