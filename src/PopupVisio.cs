/*
 * Loads a Visio diagram, lists each shape-data label with a sample value, and lets the user map
 * labels to a fixed set of host fields before opening a comparison dialog. Loading hands the path
 * to VisioDocumentReaderXML, then GetDTshapeInfo summarizes its static _dtShapes table, and that
 * summary is bound to the grid. The grid's InitializeLayout attaches a drop-down of host fields to
 * the mapping column. On Compare, the filled-in mappings become a two-column table, and one of
 * them must target "Hostname" before PopupVisioCompare opens. Styling is reapplied whenever the
 * options control raises its style change.
 */
using ZentaTia.Properties;
using ZentaTia.FileActions;

using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Specialized;
using ZentaTia.Testplan;
using Infragistics.Win.FormattedLinkLabel;

namespace ZentaTia
{
    public partial class PopupVisio : Form
    {
        public PopupVisio()
        {
            this.InitializeComponent();
            // Subscribing here makes a style change in the options control restyle this open form
            // right away.
            ucOptions.stylechange += async (s, f) =>
            {
                await this.setColors();
            };
            // This call is not awaited, so the constructor returns at the first await that has not
            // yet completed, and the rest of the styling continues later on the UI thread.
            this.setColors();
        }

        private async Task setColors()
        {
            PopupVisio_Fill_Panel.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            Style s = new Style();
            await s.applyPreset(ultraGrid1);
            await s.styleButton(ubtnCompare);
            await s.styleUltraFormattedTextEditor(ufteLoadVisio);

            float fntsize = Settings.Default.FontAllOther.Size;


            await s.styleLabel(ulblMain);
            // Assigned after styleLabel so this bold font, two points above the general font size,
            // is the one that stays on the main label.
            this.ulblMain.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, fntsize+2, FontStyle.Bold);

            this.BackColor = Settings.Default.ColorSubTab;
            this.Font = Settings.Default.FontChecklist;

            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }

        private async void ufteLoadVisio_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                // Emptying the shared static table means a later summary or compare starts with no
                // shapes left over from the cleared file.
                VisioDocumentReaderXML._dtShapes.Clear();
                ufteLoadVisio.Text = "Currently loaded Visio file ...";
                ultraGrid1.DataSource =  null;
            }
            if (e.Button.Key == "Browse")
            {
                OpenFileDialog ofd = new OpenFileDialog
                {
                    Title = "Browse for Visio files",
                    CheckFileExists = true,
                    CheckPathExists = true,
                    DefaultExt = "vsdx",
                    Filter = "Visio files (*.vsdx; *.vsd)|*.vsdx; *.vsd",
                    FilterIndex = 1,
                    RestoreDirectory = true,
                    ReadOnlyChecked = true,
                    ShowReadOnly = true,
                    Multiselect = true
                };
                DialogResult userClickedOK = ofd.ShowDialog();

                if (userClickedOK != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // With Multiselect on, FileName returns only the first selected file, so a single
                // diagram is imported.
                string folder = ofd.FileName;
                await importVisio(folder);
            }
            
            if (e.Button.Key == "ViewPrevious")
            {
                StringCollection sc = Settings.Default.VisioPreviousFiles;
                if (sc != null && sc.Count > 0)
                {
                    // A file picked from the recent-files menu goes through the same import path
                    // as Browse.
                    ContextMenuPreviousItem contextMenuPreviousItems = new ContextMenuPreviousItem(sc, async visioFile =>
                    {
                        await importVisio(visioFile);
                    });
                    await contextMenuPreviousItems.ShowMenu(ufteLoadVisio);
                }
            }
        }

        private async Task importVisio(string filepath)
        {
            Cursor.Current = Cursors.WaitCursor;

            VisioDocumentReaderXML VC = new VisioDocumentReaderXML();


            await VC.getVisioShapeDataTable(filepath);
            // The summary is built from the static table the reader works on, so it must follow
            // the read.
            DataTable dtshapesummary = await GetDTshapeInfo();

            ultraGrid1.DataSource = dtshapesummary;

            ufteLoadVisio.Text = filepath;

            // Records the path in the "VisioPreviousFiles" setting, the same list the ViewPrevious
            // button reads.
            PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("VisioPreviousFiles");
            previousItemsHandler.SavePreviousFile(filepath);
            Cursor.Current = Cursors.Default;
        }

        private async Task<DataTable> GetDTshapeInfo()
        {
            // The third column starts empty and is filled by the user through the drop-down bound
            // in InitializeLayout.
            DataTable dtResults = new DataTable();
            dtResults.Columns.Add("Label", typeof(string));
            dtResults.Columns.Add("Sample Value", typeof(string));
            dtResults.Columns.Add("Host Field to Compare", typeof(string));

            // Group by Label and get list of values for that label.  Take the first value for the sample. 
            var shapeprops = VisioDocumentReaderXML._dtShapes.AsEnumerable()
            .GroupBy(g => g.Field<string>("Label"))
            .Select(s => (label: s.Key, value: s.Select(v => v.Field<string>("Value"))
            .FirstOrDefault()));

            // For example, rows (Name, A), (Name, B), (IP, C) yield two summary rows: Name with
            // sample A and IP with sample C.
            foreach (var row in shapeprops)
            {
                dtResults.Rows.Add(row.label, row.value);
            }
            return dtResults;
        }

        private async Task<DataTable> dtUpdateFields()
        {
            DataTable dtMerge = new DataTable();
            dtMerge.Columns.Add("visiofield", typeof(string));
            dtMerge.Columns.Add("testplanfield", typeof(string));

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
            {
                // Rows the user left unmapped have empty text and are skipped, so only chosen
                // mappings reach the compare dialog.
                if (row.Cells["Host Field to Compare"].Text != string.Empty)
                {
                    // Each output row pairs a diagram label (visiofield) with the chosen host
                    // field (testplanfield); checkHostname looks for "Hostname" in the second
                    // column.
                    dtMerge.Rows.Add(row.Cells["Label"].Text, row.Cells["Host Field to Compare"].Text);
                }
            }
            return dtMerge;
        }

        private void BindUltraDropDown()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Field", typeof(string));
            string[] fields = { "Hostname", "ip", "mac", "os", "targetcomment"};

            foreach(string field in fields)
            {
                dt.Rows.Add(field);
            }
           
            // Marks the five rows as unchanged so the bound list holds no pending edits.
            dt.AcceptChanges();

            ultraDropDown1.SetDataBinding(dt, null);
            ultraDropDown1.DisplayMember = "Field";
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.LightSlateGray;
        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
           BindUltraDropDown();
           // The mapping column's cells then offer only the five fields, matching by the displayed
           // "Field" text.
           e.Layout.Bands[0].Columns["Host Field to Compare"].ValueList = ultraDropDown1;
        }

        private async void ubtnCompare_Click(object sender, EventArgs e)
        {
            DataTable hostdt = await dtUpdateFields();
            // Without a Hostname mapping there is no key to match diagram assets to testplan
            // entries, so the dialog is not opened.
            if(!await checkHostname(hostdt))
            {
                MessageBox.Show("You have not created a mapping to a Hostname field. A Hostname mapping is required to match assets from the diagram to the testplan.", "Hostname Mapping Not Specified");
                return;
            }

            PopupVisioCompare pvc = new PopupVisioCompare(hostdt);
            // Shown modally, so this form waits until the comparison is closed.
            pvc.ShowDialog();
        }

        private async Task<bool> checkHostname(DataTable hostdt)
        {
            // The match is exact and case-sensitive; several labels mapped to "Hostname" still
            // pass, since only a count of zero fails.
            var row = hostdt.AsEnumerable().Where(w => w.Field<string>("testplanfield") == "Hostname").ToList();
            if (row.Count == 0)
            {
                return false;
            }
            return true;
        }
    }
}
