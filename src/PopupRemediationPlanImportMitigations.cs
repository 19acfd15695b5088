/*
 * Builds a grid that compares eMASS POA&M mitigations with the loaded remediation plan and writes
 * the chosen mitigation text into a remediation plan file. On load the form hooks the plan table's
 * delete and clear events, styles itself, then calls loadMitigations, which feeds
 * poammitigationTable (POA&M rows mapped to IDs through the CKL table) into mitigationsTable (a
 * left join to the plan that marks each row ADD or UPDATE). Writes go per row through
 * editRemediationPlan.editRemediationItem, or, for Add/Update All, by editing the plan XML
 * directly, saving it and reloading it through RemediationPlanService. Each write path ends by
 * rebuilding the grid from scratch.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataEdits;
using ZentaTia.DataServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using static ZentaTia.DataTables.tablesRemediationPlan;
using static ZentaTia.DataTables.tablesPOAM;
using static ZentaTia.DataTables.tablesCKL;
using System.Threading.Tasks;
using ZentaTia.DataTables;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.Misc;

namespace ZentaTia
{
    public partial class PopupRemediationPlanImportMitigation : Form
    {
        /// <summary>
        /// The handlers are kept in fields so OnFormClosed can remove the same delegate instances;
        /// new lambdas with the same body would not match and would stay subscribed.
        /// </summary>
        private DataRowChangeEventHandler _rowDeletedHandler;
        private DataTableClearEventHandler _tableClearedHandler;

        public PopupRemediationPlanImportMitigation()
        {
            InitializeComponent();
            CenterToParent();
        }

        private async void PopupRemediationPlanImportMitigation_Load(object sender, EventArgs e)
        {

            // The plan table is a static member, so these async lambdas refresh this form's grid
            // prompt total whenever plan rows are deleted or the table is cleared elsewhere.
            _rowDeletedHandler = async (s, f) => await Style.setGridPromptTotal(ultraGrid1);
            _tableClearedHandler = async (s, f) => await Style.setGridPromptTotal(ultraGrid1);
            _dtremediationplan.RowDeleted += _rowDeletedHandler;
            _dtremediationplan.TableCleared += _tableClearedHandler;
            await setColors();
            await loadMitigations();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Unsubscribing stops the static table from keeping this closed form alive and calling
            // into its grid.
            _dtremediationplan.RowDeleted -= _rowDeletedHandler;
            _dtremediationplan.TableCleared -= _tableClearedHandler;
            base.OnFormClosed(e);
        }

        private async Task setColors()
        {
            // The ampersand is doubled so the label shows a single one instead of treating it as a
            // mnemonic marker.
            ulblMain.Text = "Update Remediation Plan with eMASS POA&&M Mitigations";
            ulblSub.Text = "Use the options below to add or update remediation plan mitigations with eMASS POA&&M entries";
            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnAddAll);
            await style.styleButton(ubtnAddSelected);
            BackColor = Properties.Settings.Default.ColorSubTab;

            Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;

            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            // Both labels are styled and made bold at the base size first; the main label is then
            // overridden, so with a base size of 9 the sub label ends at 9 and the main label at
            // 11.
            foreach (UltraLabel lbl in new[] { ulblMain, ulblSub })
            {
                await style.styleLabel(lbl);
                lbl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize, FontStyle.Bold);
            }

            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
        }

        private async Task loadMitigations()
        {
            // The grid is rebuilt and its DataSource replaced, so earlier checkbox ticks are not
            // kept across reloads.
            var dtmitigations = await poammitigationTable();
            var dtlist = await mitigationsTable(dtmitigations);
            ultraGrid1.DataSource = dtlist;
        }

        private async Task<DataTable> mitigationsTable(DataTable dtmitigations)
        {
            DataTable dt = new DataTable();
            // This column is added without a type, so it holds strings; adding false stores the
            // text "False", which is why the selection handlers read it back with bool.Parse.
            dt.Columns.Add("Select").DefaultValue = false;
            dt.Columns.Add("Update/Add", typeof(string));
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("POA&M Status", typeof(string));
            dt.Columns.Add("New Mitigation", typeof(string));
            dt.Columns.Add("Old Mitigation", typeof(string));

            // GroupJoin works as a left outer join, so each mitigation row yields one grid row: no
            // plan match gives ADD with a placeholder old mitigation, and several matches show
            // only the first one's text. The input column is named "id" but is looked up as "ID",
            // which DataTable resolves case-insensitively.
            foreach (var subsetlist in dtmitigations.AsEnumerable()
                .GroupJoin(_dtremediationplan.AsEnumerable()
                , mitigations => mitigations.Field<string>("ID")
                , remediationplan => remediationplan.Field<string>("ID")
                , (mitigations, remediationplan) => new { mitigations = mitigations, remediationplan = remediationplan })
                .Select(s => new
                {
                    updateadd = s.remediationplan.Any() ? "UPDATE" : "ADD",
                    id = s.mitigations.Field<string>("ID"),
                    POAMstatus = s.mitigations.Field<string>("poamstatus"),
                    newmitigation = s.mitigations.Field<string>("mitigation"),
                    oldmitigation = s.remediationplan.Any() ? s.remediationplan.FirstOrDefault().Field<string>("Mitigation") : "No remediation plan entry"
                }).ToList())
            {
                // Values are given in the same order as the columns above.
                dt.Rows.Add(false, subsetlist.updateadd, subsetlist.id, subsetlist.POAMstatus, subsetlist.newmitigation, subsetlist.oldmitigation);
            }

            return dt;
        }

        public async Task<DataTable> poammitigationTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(string));
            dt.Columns.Add("poamstatus", typeof(string));
            dt.Columns.Add("mitigation", typeof(string));

            // The Navy template names its mitigations column differently from the Air Force and Army ones.
            string mitigationsColumn = _dtpoam.Columns.Contains("Mitigations") ? "Mitigations" : "Mitigations (in-house and in conjunction with the Navy CSSP)";

            // CKL rows are grouped by the RuleID text before the first 'r' (for example
            // "SV-12345r6_rule" gives "SV-12345"), and only the first row per key is kept, so the
            // same rule in several checklists joins only once.
            var ckllist = _dtCKL.AsEnumerable().GroupBy(ckl => ckl.Field<string>("RuleID").Split('r')[0]).Select(g => g.First()).ToList();

            // Only POA&M rows whose Security Checks start with "SV-" are joined on that same
            // prefix, taking the CKL VulnID as the ID; such rows with no CKL match are dropped. A
            // null Security Checks value gives false here and is excluded.
            foreach (var poammitigationlist in _dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks")?.StartsWith("SV-") ?? false).Join(ckllist, poam => poam.Field<string>("Security Checks").Split('r')[0], ckl => ckl.Field<string>("RuleID").Split('r')[0], (poam, ckl) => new { POAM = poam, CKL = ckl }).ToList())
            {
                dt.Rows.Add(poammitigationlist.CKL.Field<string>("VulnID"), poammitigationlist.POAM.Field<string>("POA&M Status"), poammitigationlist.POAM.Field<string>(mitigationsColumn));
            }

            // A null Security Checks value yields null, which is not equal to false, so such rows
            // are left out of this loop too; the rest use the Security Checks text itself as the
            // ID.
            foreach (var poammitigationlist in _dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks")?.StartsWith("SV-") == false).ToList())
            {
                dt.Rows.Add(poammitigationlist.Field<string>("Security Checks"), poammitigationlist.Field<string>("POA&M Status"), poammitigationlist.Field<string>(mitigationsColumn));
            }

            return dt;
        }

        /// <summary>
        /// Makes Select a checkbox column and shows the Update/Add text as an always-visible
        /// centered button that ultraGrid1_ClickCellButton responds to.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid g = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(g, Name);

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;
            g.DisplayLayout.Bands[0].Columns["Update/Add"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            g.DisplayLayout.Bands[0].Columns["Update/Add"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            g.DisplayLayout.Bands[0].Columns["Update/Add"].Header.Appearance.TextHAlign = HAlign.Center;
            g.DisplayLayout.Bands[0].Columns["Update/Add"].CellAppearance.TextHAlign = HAlign.Center;
        }

        /// <summary>
        /// Writes only the clicked row's New Mitigation into the plan file's mitigation field, then
        /// rebuilds the grid so the row shows UPDATE and the saved text as its old mitigation.
        /// </summary>
        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Update/Add")
            {
                Cursor.Current = Cursors.WaitCursor;
                string id = e.Cell.Row.Cells["ID"].Value.ToString();
                string value = e.Cell.Row.Cells["New Mitigation"].Value.ToString();
                await editRemediationPlan.editRemediationItem(await GetCurrentRemediationPlanFilename(), id, "mitigation", value);
                await loadMitigations();
                Cursor.Current = Cursors.Default;
            }
        }

        private async void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            // Refreshes the prompt total after the user changes the sort.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Picks the first plan file row flagged to save new remediation items; the result is
        /// already complete when returned. When no row is flagged or the filename is empty, it
        /// shows a message and returns null.
        /// </summary>
        private Task<string> GetCurrentRemediationPlanFilename()
        {
            // finds the remediation plan file that is saving new entries to
            var planFile = _dtRemediationPlanFiles.AsEnumerable()
                .FirstOrDefault(r => r.Field<bool>("Save New Remediation Items"));

            if (planFile == null)
            {
                MessageBox.Show("No Remediation Plan selected. Please select a plan in the Remediation Plan Files list.");
                return Task.FromResult<string>(null);
            }

            string rp = planFile.Field<string>("Filename");
            if (string.IsNullOrEmpty(rp))
            {
                MessageBox.Show("Selected Remediation Plan does not have a valid filename.");
                return Task.FromResult<string>(null);
            }

            return Task.FromResult(rp);
        }

        private async void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            var rp = await GetCurrentRemediationPlanFilename();

            Cursor.Current = Cursors.WaitCursor;
            // Group-by rows are enumerated along with data rows so that data rows inside groups
            // are reached when the grid is grouped; the group rows themselves are skipped below.
            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable rowsenumerator = ultraGrid1.Rows.GetRowEnumerator(rowTypes, null, null);
            foreach (UltraGridRow row in rowsenumerator)
            {
                if (row.IsGroupByRow == false)
                {
                    try
                    {
                        // Each row has its own try block, so a failing row shows a message and the
                        // loop goes on with the remaining rows.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            var id = row.Cells["ID"].Value.ToString();
                            var value = row.Cells["New Mitigation"].Value.ToString();
                            await editRemediationPlan.editRemediationItem(rp, id, "mitigation", value);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error writing this item");
                    }
                }
            }
            // The grid is rebuilt once, after all selected rows have been written.
            await loadMitigations();
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnAddAll_Click(object sender, EventArgs e)
        {
            try
            {
                var rp = await GetCurrentRemediationPlanFilename();
                // The plan XML is loaded once, every data row is edited in memory whatever its
                // Select value, and the file is saved once at the end. Any failure outside the
                // per-row try, such as loading a null or missing path, lands in the outer catch.
                var rx = XDocument.Load(rp);

                Cursor.Current = Cursors.WaitCursor;
                GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
                IEnumerable rowsenumerator = ultraGrid1.Rows.GetRowEnumerator(rowTypes, null, null);
                foreach (UltraGridRow row in rowsenumerator)
                {
                    if (row.IsGroupByRow == false)
                    {
                        try
                        {
                            var id = row.Cells["ID"].Value.ToString();
                            var value = row.Cells["New Mitigation"].Value.ToString();

                            // An item counts as existing when any remediationitem element carries
                            // an id attribute equal to the row's ID; elements without the
                            // attribute are passed over.
                            if (rx.Descendants("remediationitem").AsEnumerable().FirstOrDefault(w => w.Attribute("id")?.Value == id) == null)
                            {
                                // doesn't exist, add to remediation plan
                                var staticxml = new XElement("remediationitem");
                                staticxml.Add(new XAttribute("id", id));
                                staticxml.Add(new XElement("planinfo"));
                                staticxml.Element("planinfo")?.Add(new XElement("action"));
                                staticxml.Element("planinfo")?.Add(new XElement("category"));
                                staticxml.Element("planinfo")?.Add(new XElement("ecd"));
                                staticxml.Element("planinfo")?.Add(new XElement("poc"));
                                staticxml.Element("planinfo")?.Add(new XElement("details"));
                                staticxml.Element("planinfo")?.Add(new XElement("mitigation", value));

                                // XDocument.Element returns the root only if it is named
                                // remediationplan; otherwise the null-conditional call adds
                                // nothing and no error is raised.
                                rx.Element("remediationplan")?.Add(staticxml);

                            }
                            else
                            {
                                // does exist, update it
                                rx.Descendants("remediationitem")
                                        .Elements("planinfo")
                                        .Elements("mitigation")
                                        .AsEnumerable().FirstOrDefault(w => w.Parent.Parent.Attribute("id").Value == id).Value = value;
                            }

                        }
                        catch
                        {
                            MessageBox.Show("Error writing this item");
                        }
                    }
                }

                rx.Save(rp);
                // The saved file is reloaded into the shared plan tables so that the rebuild below
                // joins against the new mitigation values.
                await DataServices.RemediationPlanService.loadRemediationPlanXML(new List<string> { rp });
                await loadMitigations();
                Cursor.Current = Cursors.Default;
            }
            catch
            {
                MessageBox.Show("Error getting file path");
            }
        }

        /// <summary>
        /// Sets Select on every selected row to the opposite of the active row's current value: if
        /// the active row reads "False", reversal stays false and all selected rows become checked.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool reversal = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow == false && row.IsActiveRow)
                {
                    reversal = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            // The selected rows are copied into an array before any cell is written, and the loop
            // then runs over that copy.
            UltraGridRow[] listtoreverse = new UltraGridRow[ultraGrid1.Selected.Rows.Count];
            ultraGrid1.Selected.Rows.CopyTo(listtoreverse, 0);

            for (int i = 0; i < listtoreverse.Length; i++)
            {
                if (listtoreverse[i].IsGroupByRow == false)
                {

                    listtoreverse[i].Cells["Select"].Value = !reversal;
                }
            }
        }

        /// <summary>
        /// Opens the double-clicked cell's full text in a modal PopupForm with an empty title,
        /// which helps with long mitigations that the grid trims with an ellipsis.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            var text = e.Cell.Text;
            var title = "";
            PopupForm pop = new PopupForm(text, title);
            pop.ShowDialog();
        }
    }
}
