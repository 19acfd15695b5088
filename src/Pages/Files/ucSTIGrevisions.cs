/*
 * Shows the app-wide STIG revisions table in a grid and lets the user fill it from a JSON file by
 * Browse, by drag and drop, or from a menu of previously loaded files, or clear it. On Load, both
 * loadEvents and SetColors are started and then awaited together. loadEvents binds the grid to
 * tablesSTIGrevisions._dtSTIGrevisions and wires the drop handler and the tour actions. After each
 * load path, the quarter and year boxes and the source editor are refreshed from the shared static
 * state. Sort, column-move, filter and column-chooser changes save the grid layout as XML under
 * this control's Name. A guided tour can swap in a sample file, snapshotting the shared table
 * first and putting it back in tour cleanup.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Grid_Functions;
using ZentaTia.Helpers;
using ZentaTia.FileActions;
using ZentaTia.Tours;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.Pages.Files
{
    /// <summary>
    /// The rows, quarter and year live in static members of tablesSTIGrevisions, so loading or
    /// clearing here changes what every other reader of that table sees.
    /// </summary>
    public class ucSTIGrevisions : UserControl
    {
        /// <summary>
        /// Alias for ultraGrid1, set in loadEvents; the drag-drop wiring and ClearSTIGrevisionsData
        /// use it, so both depend on loadEvents having run first.
        /// </summary>
        private UltraGrid myUltraGrid;
        /// <summary>
        /// Reference to the shared table, captured in loadEvents; ClearSTIGrevisionsData rebinds
        /// the grid to this same reference.
        /// </summary>
        private DataTable myDataTable;
        /// <summary>
        /// Overlay placed on the grid that prompts for a drop; it is null until
        /// InitializeDragDropLabel runs.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Accepts only .json drops and hands the dropped path to ImportRevision.
        /// </summary>
        private DragDropHandler dragDropHandler;
        private IContainer components;
        private UltraPanel ultraPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraLabel ultraLabel1;
        private UltraGrid ultraGrid1;
        private UltraFormattedTextEditor ufteLoadSTIGrevisions;
        private UltraButton ubtnHelp;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel3;
        private UltraButton ubtnExportExcel;
        private UltraButton ubtnColChoose;
        private UltraButton ubtnClrFilters;
        private UltraButton ubtnReset;
        private PictureBox pbFilter;
        private FlowLayoutPanel flowLayoutPanel4;
        private UltraLabel ulblQuarter;
        private TextBox txtboxQuarter;
        private UltraLabel ulblYear;
        private TextBox txtboxYear;
        /// <summary>
        /// Name looked up through TourCatalog.Samples; its text is also what ShowRevisionsSource
        /// displays during the tour.
        /// </summary>
        private const string TourSampleFile = "TOUR-STIG-Revisions.json";
        /// <summary>
        /// Copy of the shared table taken before the first sample load; non-null means a restore is
        /// pending, and RestoreAfterTourAsync uses it as its guard.
        /// </summary>
        private DataTable tourSnapshot;
        /// <summary>
        /// Quarter and year as they were when the snapshot was taken, written back on restore.
        /// </summary>
        private int tourSnapshotQuarter;
        private int tourSnapshotYear;
        /// <summary>
        /// While true, the source editor shows the tour-sample label instead of the saved file
        /// path.
        /// </summary>
        private bool tourSampleShown;

        public ucSTIGrevisions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler, which runs once the control is first shown.
        /// </summary>
        private async void ucSTIGrevisions_Load(object sender, EventArgs e)
        {
            // All of this waits for the page to load before going any further
            Task myLoadEvents = loadEvents();
            Task mySetColors = SetColors();
            // Waiting on both lets their awaited steps interleave on the UI thread.
            await Task.WhenAll(myLoadEvents, mySetColors);
        }

        // loads events
        private async Task loadEvents()
        {
            // set the UltraPanel controls padding
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            // set the ultra grid on this user control
            myUltraGrid = ultraGrid1;
            // set the datatable
            myDataTable = tablesSTIGrevisions._dtSTIGrevisions;
            // check for columns, if less than, set dt
            if (myDataTable.Columns.Count == 0)
            {
                // An empty schema means the table was never built, so it is created before the
                // grid binds to it.
                await tablesSTIGrevisions.createDTstigrevisions(); // <-- SET HERE
            }
            // set the data source
            myUltraGrid.DataSource = myDataTable;
            // initialize drag and drop
            InitializeDragDropLabel();
            // Drops are enabled only after the handler exists, because the three events below need
            // it.
            myUltraGrid.AllowDrop = true;
            myUltraGrid.DragEnter += new DragEventHandler(dragDropHandler.UltraGrid_DragEnter);
            myUltraGrid.DragLeave += new EventHandler(dragDropHandler.UltraGrid_DragLeave);
            myUltraGrid.DragDrop += new DragEventHandler(dragDropHandler.HandleSingleFileDragDrop);
            // create theme / style events here
            ucOptions.stylechange += async (s, f) =>
            {
                // Each style change restyles the page; the handler is added every time loadEvents
                // runs.
                await SetColors();
            };
            // load textbox text
            ufteLoadSTIGrevisions.Text = $@"Click Browse to load a STIG Revisions JSON from velrilio.example ...";
            if (Properties.Settings.Default.ucSTIGrevisionsPath != null)
            {
                ufteLoadSTIGrevisions.Text = $@"{Properties.Settings.Default.ucSTIGrevisionsPath}";
            }
            // set filter image to hidden
            pbFilter.Visible = Style.filterState(ultraGrid1);

            // load settings too for buttons here
            Style showButton = new Style();
            // Colors the clear-filters button to match whether any column is filtered.
            showButton.columnsFiltered(ultraGrid1, ubtnClrFilters);

            // Registered here, so the tour action and cleanup point at this control instance.
            RegisterTourActions();

        }

        // set colors for this page / user control
        private async Task SetColors()
        {
            // A new Style helper is made per call; the calls below are awaited one at a time.
            Style style = new Style();
            // start apply style preset
            await style.applyPreset(ultraGrid1);
            // labels
            await style.styleLabel(ultraLabel1);
            // Set after styleLabel so this bold font, two points above the saved size, is the one
            // left on the title; for example, a 9-point setting gives 11-point bold.
            ultraLabel1.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            await style.styleLabel(ulblQuarter);
            await style.styleLabel(ulblYear);

            await style.styleTextBox(txtboxQuarter);
            await style.styleTextBox(txtboxYear);

            // set max size for ufte
            ufteLoadSTIGrevisions.MaximumSize = new Size(1200, 30);
            // buttons
            await style.styleUltraFormattedTextEditor(ufteLoadSTIGrevisions);
            //generic buttons
            UltraButton[] buttons = { ubtnClrFilters, ubtnColChoose, ubtnExportExcel, ubtnReset };
            // Every grid-toolbar button gets the same styling in turn.
            foreach (UltraButton button in buttons)
            {
                await style.styleButtonGrid(button);
            }        
            // help button
            ubtnHelp.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            ubtnHelp.BackColor = Properties.Settings.Default.ColorSubTab;
        }

        // visible change event
        private void ucSTIGrevisions_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to visible refreshes the page; hiding does nothing.
            if (!Visible){return;}
            // label text
            ufteLoadSTIGrevisions.Text = $@"Click Browse to load a STIG Revisions JSON from velrilio.example ...";
            // The prompt stays unless a non-empty path was saved; a saved path means data is
            // loaded, so the drop label is hidden.
            if (!String.IsNullOrEmpty(Properties.Settings.Default.ucSTIGrevisionsPath))
            {
                ufteLoadSTIGrevisions.Text = $@"{Properties.Settings.Default.ucSTIGrevisionsPath}";
                // hide the drag drop label
                dragDropLabel.Visible = false;
            }
            // The tour sample outranks the saved path, and ShowRevisionsSource writes the sample
            // label over it.
            if (tourSampleShown)
            {
                ShowRevisionsSource();
                dragDropLabel.Visible = false;
            }
            // set record count label
            Style.setGridPromptTotal(ultraGrid1);
            // stigrevisions custom titles
            txtboxQuarter.Text = tablesSTIGrevisions.stigrevisionquarter.ToString();
            // The boxes mirror the shared statics, so they read "0" after a clear.
            txtboxYear.Text = tablesSTIGrevisions.stigrevisionyear.ToString();
        }


        #region ====================== Drag and Drop Logic ======================
        /// <summary>
        /// Places the Drag Drop Label over the UltraGrid
        /// </summary>
        private void InitializeDragDropLabel()
        {
            // Create an instance of DragDropLabel and add it to this UserControl
            dragDropLabel = new ZentaTia.Grid_Functions.DragDropLabel();
            // Added to the grid's own Controls so the label sits over the grid area.
            myUltraGrid.Controls.Add(dragDropLabel);

            // Initialize the DragDropHandler with the ImportRevision method
            dragDropHandler = new DragDropHandler(dragDropLabel, new[] { ".json" }, ImportRevision);
            // Shown by default and hidden as soon as the shared table already has rows.
            dragDropLabel.Visible = true;
            if (tablesSTIGrevisions._dtSTIGrevisions.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// Handles the import of a STIG revision file
        /// </summary>
        /// <param name="jsonFile">The path of the imported file</param>
        private async Task ImportRevision(string jsonFile)
        {
            // Any failure in loading is shown in a message box, and the fields below are then left
            // unchanged.
            try
            {
                STIGrevisionLoadService loadService = new STIGrevisionLoadService();
                // Fills the shared table and sets the quarter, year and saved path that the next
                // lines read.
                await loadService.LoadSTIGrevisionFile(jsonFile); // <--- CALLS THE STIG Revision IMPORT HERE
                txtboxQuarter.Text = tablesSTIGrevisions.stigrevisionquarter.ToString();
                txtboxYear.Text = tablesSTIGrevisions.stigrevisionyear.ToString();
                if (Properties.Settings.Default.ucSTIGrevisionsPath != null)
                {
                    ufteLoadSTIGrevisions.Text = $@"{Properties.Settings.Default.ucSTIGrevisionsPath}";
                }
                // Updates the record-count prompt to the new row count.
                await Style.setGridPromptTotal(ultraGrid1);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"An error occurred while importing the STIG Revisions file: {ex.Message}", "Error Loading STIG Revisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion ====================== Drag and Drop Logic ======================

        // button click for loading jsonfile containing stig information
        private async void ufteLoadSTIGrevisions_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // This branch builds a menu of earlier files; the chosen file loads under a wait
            // cursor, and the method returns so Browse and Clear are not checked.
            if (e.Button.Key == "ViewPrevious")
            {
                var previousFiles = Properties.Settings.Default.ucSTIGrevisionsPreviousFiles;
                // With no saved history, the menu is not shown at all.
                if (previousFiles == null || previousFiles.Count == 0) { return; }
                ContextMenuPreviousItem stgPreviousMenu = new ContextMenuPreviousItem(previousFiles, async jsonFile =>
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.UseWaitCursor = true;
                    try
                    {
                        var loadService = new STIGrevisionLoadService();
                        await loadService.LoadSTIGrevisionFile(jsonFile);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"An error occurred while importing the STIG Revisions file: {ex.Message}", "Error Loading STIG Revisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Runs in finally so the fields and cursor reset even when the chosen file
                        // fails to load.
                        await RefreshRevisionDisplay();
                        Cursor.Current = Cursors.Default;
                        this.UseWaitCursor = false;
                    }
                });
                await stgPreviousMenu.ShowMenu(ufteLoadSTIGrevisions);
                return;
            }

            // DoEvents lets the wait cursor paint before the possibly long load begins.
            Cursor.Current = Cursors.WaitCursor;
            this.UseWaitCursor = true;
            Application.DoEvents();
            // There is no catch here, so errors from Clear or Browse are not shown as a message
            // box; the finally still refreshes and restores the cursor.
            try
            {
                // check for clear
                if (e.Button.Key == "Clear")
                {
                    await ClearSTIGrevisionsData();
                }
                // check the button clicked on load stig data
                if (e.Button.Key == "Browse")
                {
                    STIGrevisionLoadService loadService = new STIGrevisionLoadService();
                    await loadService.LoadSTIGrevisionDialog();
                }
            }
            finally
            {
                // Refreshes after any button, so Clear also leaves the boxes at "0".
                await RefreshRevisionDisplay();
                Cursor.Current = Cursors.Default;
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Copies the shared quarter, year and path into the controls, and always hides the drop
        /// label, whatever the row count.
        /// </summary>
        private async Task RefreshRevisionDisplay()
        {
            txtboxQuarter.Text = tablesSTIGrevisions.stigrevisionquarter.ToString();
            txtboxYear.Text = tablesSTIGrevisions.stigrevisionyear.ToString();
            // An empty path keeps the current editor text.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.ucSTIGrevisionsPath))
            {
                ufteLoadSTIGrevisions.Text = $"{Properties.Settings.Default.ucSTIGrevisionsPath}";
            }
            await Style.setGridPromptTotal(ultraGrid1);
            dragDropLabel.Visible = false;
        }

        // clear STIGs from table  *
        private async Task ClearSTIGrevisionsData()
        {
            // Rows are cleared in place, so the grid binding to this table stays valid.
            if ((tablesSTIGrevisions._dtSTIGrevisions.Rows.Count > 0))
            {
                tablesSTIGrevisions._dtSTIGrevisions.Clear();
            }
            // Zero marks no loaded revision; the text boxes then show "0".
            tablesSTIGrevisions.stigrevisionquarter = 0;
            tablesSTIGrevisions.stigrevisionyear = 0;
            // return back to below text
            ufteLoadSTIGrevisions.Text = $@"Click Browse to load a STIG Revisions JSON from velrilio.example ...";
            // clear settings json is the settings object is not null *
            Properties.Settings.Default.ucSTIGrevisionsPath = string.Empty;
            // Saved so later visits and VisibleChanged show the prompt instead of an old path.
            Properties.Settings.Default.Save();
            // Rebinds the grid to the captured table so it redraws empty.
            myUltraGrid.DataSource = myDataTable;
        }

        // start ultragrid events
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Column order is persisted under this control's Name so it comes back next time.
        /// </summary>
        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Save Grid as xml
            Style stgStyle = new Style();
            stgStyle.SaveGridAsXML(sender, this.Name);
        }

        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // The sender is the grid whose filter changed.
            UltraGrid myGrid = (UltraGrid)sender;
            // Save Grid as xml
            Style stgStyle = new Style();
            stgStyle.SaveGridAsXML(sender, this.Name);
            // filter graphic
            pbFilter.Visible = Style.filterState(myGrid);
            // column filter load
            Style showButton = new Style();
            showButton.columnsFiltered(ultraGrid1, ubtnClrFilters);
            // The record prompt updates to the filtered row count.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            // Save Grid as xml
            Style stgStyle = new Style();
            stgStyle.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Shows the double-clicked cell's full text in a popup, titled from the row's STIGID and
        /// STIGName cells; for example, "A1" and "Name" give "A1 - Name".
        /// </summary>
        private async void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string cellValue = e.Cell.Text;
            string stigId = e.Cell.Row.Cells["STIGID"].Text;
            string stigName = e.Cell.Row.Cells["STIGName"].Text;
            string cellHeader = stigId + " - " + stigName;
            // set style
            PopupFormManager popupFormManager = new PopupFormManager();
            // open popup form
            await popupFormManager.ShowPopupFormAsync(cellValue, cellHeader, "Popup");
        }

        // button to save datagridview as excel and open
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            // Wait cursor only for the length of the Excel export call.
            Cursor.Current = Cursors.WaitCursor;
            excelFunctions.saveGridToExcel(ultraGrid1);
            Cursor.Current = Cursors.Default;
        }

        // open column chooser in dialog - can't open any other way *
        private void ubtnColChoose_Click(object sender, EventArgs e)
        {
            // The chooser is shown non-modal, so the layout is saved by the FormClosing handler
            // instead of after Show.
            ColumnChooserDialog pop = Style.colChooserDialog(ultraGrid1);
            pop.FormClosing += ColumnChoose_FormClosing;
            pop.Show();
        }

        // event of column chooser closing to save grid
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            // apply the grid settings *
            var myGrid = (object)ultraGrid1;
            // Assuming you have an instance of Style named "stgStyle"
            Style stgStyle = new Style();
            // Call the SaveGridAsXML method on the instance
            stgStyle.SaveGridAsXML(myGrid, this.Name);

            // add column chooser button coloring *
            stgStyle.columnsHidden(ultraGrid1, ubtnColChoose);
        }

        // clear all filters *
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // you have to clear all filters in all bands
            foreach (UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
            {
                // Filters are held per band, so each band is cleared on its own.
                band.ColumnFilters.ClearAllFilters();
            }
            // Group-by columns are removed too, so the grid returns to a flat list.
            ultraGrid1.DisplayLayout.ClearGroupByColumns();
            var myGrid = (object)ultraGrid1;
            // Assuming you have an instance of Style named "stgStyle"
            Style stgStyle = new Style();
            // Call the SaveGridAsXML method on the instance
            stgStyle.SaveGridAsXML(myGrid, this.Name);
            // hide filter state label
            pbFilter.Hide();
            // reset coloring
            ubtnClrFilters.BackColor = Properties.Settings.Default.ColorBackButton;
            // Puts the button back to the normal button colors now that nothing is filtered.
            ubtnClrFilters.ForeColor = Properties.Settings.Default.ColorTextButton;
            // The count prompt is recomputed after the filters are gone.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        // reset button to reset the column widths, order, filters, etc.  colors
        private async void ubtnReset_Click(object sender, EventArgs e)
        {

            // Assuming you have an instance of Style named "myStyle"
            Style myStyle = new Style();

            // Call the existing method without passing `this` as an argument
            await myStyle.resetGrid(ultraGrid1, this.Name);
            // hide filter state label
            pbFilter.Hide();
            // reset coloring
            ubtnClrFilters.BackColor = Properties.Settings.Default.ColorBackButton;
            // Same coloring as after a clear, since the reset removes filters from view.
            ubtnClrFilters.ForeColor = Properties.Settings.Default.ColorTextButton;
            // The count prompt is recomputed after the reset.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Releases the designer container's components before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // large function to design screen layout
        private void InitializeComponent()
        {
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            EditorButton editorButton1 = new EditorButton("Browse");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            DropDownEditorButton dropDownEditorButton1 = new DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            EditorButton editorButton2 = new EditorButton("Clear");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            ultraPanel1 = new UltraPanel();
            ultraGrid1 = new UltraGrid();
            tableLayoutPanel1 = new TableLayoutPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            ubtnExportExcel = new UltraButton();
            ubtnColChoose = new UltraButton();
            ubtnClrFilters = new UltraButton();
            ubtnReset = new UltraButton();
            pbFilter = new PictureBox();
            flowLayoutPanel4 = new FlowLayoutPanel();
            ubtnHelp = new UltraButton();
            flowLayoutPanel1 = new FlowLayoutPanel();
            ufteLoadSTIGrevisions = new UltraFormattedTextEditor();
            ulblQuarter = new UltraLabel();
            txtboxQuarter = new TextBox();
            ulblYear = new UltraLabel();
            txtboxYear = new TextBox();
            ultraLabel1 = new UltraLabel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((ISupportInitialize)ultraGrid1).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)pbFilter).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ultraPanel1
            // 

            ultraPanel1.ClientArea.Controls.Add(ultraGrid1);
            ultraPanel1.ClientArea.Controls.Add(tableLayoutPanel1);
            ultraPanel1.ClientArea.Controls.Add(ubtnHelp);
            ultraPanel1.ClientArea.Controls.Add(flowLayoutPanel1);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel1);
            ultraPanel1.Dock = DockStyle.Fill;
            ultraPanel1.Location = new Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new Size(760, 584);
            ultraPanel1.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ultraGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ultraGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ultraGrid1.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultraGrid1.Dock = DockStyle.Fill;
            ultraGrid1.Location = new Point(0, 156);
            ultraGrid1.Name = "ultraGrid1";
            ultraGrid1.Size = new Size(760, 428);
            ultraGrid1.TabIndex = 3;
            ultraGrid1.Text = "ultraGrid1";
            ultraGrid1.InitializeLayout += ultraGrid1_InitializeLayout;
            ultraGrid1.DoubleClickCell += ultraGrid1_DoubleClickCell;
            ultraGrid1.AfterSortChange += ultraGrid1_AfterSortChange;
            ultraGrid1.AfterColPosChanged += ultraGrid1_AfterColPosChanged;
            ultraGrid1.AfterRowFilterChanged += ultraGrid1_AfterRowFilterChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(ufteLoadSTIGrevisions);
            flowLayoutPanel1.Controls.Add(ulblQuarter);
            flowLayoutPanel1.Controls.Add(txtboxQuarter);
            flowLayoutPanel1.Controls.Add(ulblYear);
            flowLayoutPanel1.Controls.Add(txtboxYear);
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.Location = new Point(0, 23);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(760, 87);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // ufteLoadSTIGrevisions
            // 
            appearance18.TextVAlignAsString = "Middle";
            ufteLoadSTIGrevisions.Appearance = appearance18;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance19;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            ufteLoadSTIGrevisions.ButtonsLeft.Add(editorButton1);
            appearance20.BorderAlpha = Alpha.Opaque;
            appearance20.BorderColor = Color.Red;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance20;
            dropDownEditorButton1.ButtonStyle = UIElementButtonStyle.Flat;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            appearance21.FontData.BoldAsString = "True";
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance21;
            editorButton2.ButtonStyle = UIElementButtonStyle.Flat;
            editorButton2.Key = "Clear";
            editorButton2.Text = "X";
            editorButton2.Width = 30;
            ufteLoadSTIGrevisions.ButtonsRight.Add(dropDownEditorButton1);
            ufteLoadSTIGrevisions.ButtonsRight.Add(editorButton2);
            flowLayoutPanel1.SetFlowBreak(ufteLoadSTIGrevisions, true);
            ufteLoadSTIGrevisions.Location = new Point(4, 10);
            ufteLoadSTIGrevisions.Margin = new Padding(4, 10, 4, 10);
            ufteLoadSTIGrevisions.Name = "ufteLoadSTIGrevisions";
            ufteLoadSTIGrevisions.Padding = new Size(1, 2);
            ufteLoadSTIGrevisions.Size = new Size(800, 34);
            ufteLoadSTIGrevisions.TabIndex = 55;
            ufteLoadSTIGrevisions.Value = "Currently loaded STIG Revisions ...";
            ufteLoadSTIGrevisions.EditorButtonClick += ufteLoadSTIGrevisions_EditorButtonClick;
            // 
            // ulblQuarter
            // 
            ulblQuarter.AutoSize = true;
            ulblQuarter.Location = new Point(10, 64);
            ulblQuarter.Margin = new Padding(10, 10, 3, 3);
            ulblQuarter.Name = "ulblQuarter";
            ulblQuarter.Size = new Size(46, 14);
            ulblQuarter.TabIndex = 56;
            ulblQuarter.Text = "Quarter:";
            // 
            // txtboxQuarter
            // 
            txtboxQuarter.Location = new Point(62, 64);
            txtboxQuarter.Margin = new Padding(3, 10, 3, 3);
            txtboxQuarter.Name = "txtboxQuarter";
            txtboxQuarter.Size = new Size(28, 20);
            txtboxQuarter.TabIndex = 58;
            // 
            // ulblYear
            // 
            ulblYear.AutoSize = true;
            ulblYear.Location = new Point(103, 64);
            ulblYear.Margin = new Padding(10, 10, 3, 3);
            ulblYear.Name = "ulblYear";
            ulblYear.Size = new Size(31, 14);
            ulblYear.TabIndex = 57;
            ulblYear.Text = "Year:";
            // 
            // txtboxYear
            // 
            txtboxYear.Location = new Point(140, 64);
            txtboxYear.Margin = new Padding(3, 10, 3, 3);
            txtboxYear.Name = "txtboxYear";
            txtboxYear.Size = new Size(50, 20);
            txtboxYear.TabIndex = 59;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Dock = DockStyle.Top;
            ultraLabel1.Location = new Point(0, 0);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(760, 23);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "Load a STIG Revisions JSON file from VelriLio to view STIG revision information";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 71.29186F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 28.70813F));
            tableLayoutPanel1.Controls.Add(flowLayoutPanel3, 1, 0);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel4, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(0, 110);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(0, 10, 0, 0);
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(760, 46);
            tableLayoutPanel1.TabIndex = 48;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            flowLayoutPanel3.AutoSize = true;
            flowLayoutPanel3.Controls.Add(ubtnExportExcel);
            flowLayoutPanel3.Controls.Add(ubtnColChoose);
            flowLayoutPanel3.Controls.Add(ubtnClrFilters);
            flowLayoutPanel3.Controls.Add(ubtnReset);
            flowLayoutPanel3.Controls.Add(pbFilter);
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(557, 10);
            flowLayoutPanel3.Margin = new Padding(4, 0, 4, 0);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(199, 36);
            flowLayoutPanel3.TabIndex = 5;
            // 
            // ubtnExportExcel
            // 
            ubtnExportExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance13.Image = Properties.Resources.excel;
            appearance13.ImageHAlign = HAlign.Center;
            appearance13.ImageVAlign = VAlign.Middle;
            ubtnExportExcel.Appearance = appearance13;
            ubtnExportExcel.ImageSize = new Size(28, 28);
            ubtnExportExcel.Location = new Point(160, 0);
            ubtnExportExcel.Margin = new Padding(0, 0, 3, 0);
            ubtnExportExcel.Name = "ubtnExportExcel";
            ubtnExportExcel.Size = new Size(36, 36);
            ubtnExportExcel.TabIndex = 32;
            ubtnExportExcel.Click += ubtnExportExcel_Click;
            // 
            // ubtnColChoose
            // 
            ubtnColChoose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance14.Image = Properties.Resources.columnchooserblack;
            appearance14.ImageHAlign = HAlign.Center;
            appearance14.ImageVAlign = VAlign.Middle;
            ubtnColChoose.Appearance = appearance14;
            ubtnColChoose.ButtonStyle = UIElementButtonStyle.Flat;
            ubtnColChoose.ImageSize = new Size(28, 28);
            ubtnColChoose.Location = new Point(120, 0);
            ubtnColChoose.Margin = new Padding(0, 0, 4, 0);
            ubtnColChoose.Name = "ubtnColChoose";
            ubtnColChoose.Size = new Size(36, 36);
            ubtnColChoose.TabIndex = 30;
            ubtnColChoose.Click += ubtnColChoose_Click;
            // 
            // ubtnClrFilters
            // 
            ubtnClrFilters.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance15.Image = Properties.Resources.clearfilterblack;
            appearance15.ImageHAlign = HAlign.Center;
            appearance15.ImageVAlign = VAlign.Middle;
            ubtnClrFilters.Appearance = appearance15;
            ubtnClrFilters.ImageSize = new Size(28, 28);
            ubtnClrFilters.Location = new Point(80, 0);
            ubtnClrFilters.Margin = new Padding(0, 0, 4, 0);
            ubtnClrFilters.Name = "ubtnClrFilters";
            ubtnClrFilters.Size = new Size(36, 36);
            ubtnClrFilters.TabIndex = 31;
            ubtnClrFilters.Click += ubtnClrFilters_Click;
            // 
            // ubtnReset
            // 
            ubtnReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance16.Image = Properties.Resources.reset;
            appearance16.ImageHAlign = HAlign.Center;
            appearance16.ImageVAlign = VAlign.Middle;
            ubtnReset.Appearance = appearance16;
            ubtnReset.ButtonStyle = UIElementButtonStyle.Flat;
            ubtnReset.ImageSize = new Size(28, 28);
            ubtnReset.Location = new Point(40, 0);
            ubtnReset.Margin = new Padding(0, 0, 4, 0);
            ubtnReset.Name = "ubtnReset";
            ubtnReset.Size = new Size(36, 36);
            ubtnReset.TabIndex = 33;
            ubtnReset.UseAppStyling = false;
            ubtnReset.Click += ubtnReset_Click;
            // 
            // pbFilter
            // 
            pbFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pbFilter.BackgroundImage = Properties.Resources.filtered;
            pbFilter.BackgroundImageLayout = ImageLayout.Stretch;
            pbFilter.Location = new Point(0, 0);
            pbFilter.Margin = new Padding(0, 0, 4, 0);
            pbFilter.Name = "pbFilter";
            pbFilter.Padding = new Padding(3);
            pbFilter.Size = new Size(36, 36);
            pbFilter.SizeMode = PictureBoxSizeMode.AutoSize;
            pbFilter.TabIndex = 27;
            pbFilter.TabStop = false;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            flowLayoutPanel4.AutoSize = true;
            flowLayoutPanel4.Location = new Point(0, 46);
            flowLayoutPanel4.Margin = new Padding(0, 0, 4, 0);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Padding = new Padding(10, 0, 0, 0);
            flowLayoutPanel4.Size = new Size(10, 0);
            flowLayoutPanel4.TabIndex = 4;
            // 
            // ubtnHelp
            // 
            ubtnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance17.BackGradientStyle = GradientStyle.None;
            appearance17.BorderAlpha = Alpha.Transparent;
            appearance17.FontData.Name = "Webdings";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            ubtnHelp.Appearance = appearance17;
            ubtnHelp.AutoSize = true;
            ubtnHelp.ButtonStyle = UIElementButtonStyle.Flat;
            ubtnHelp.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ubtnHelp.Location = new Point(725, 0);
            ubtnHelp.Margin = new Padding(0, 15, 4, 5);
            ubtnHelp.Name = "ubtnHelp";
            ubtnHelp.ShowFocusRect = false;
            ubtnHelp.ShowOutline = false;
            ubtnHelp.Size = new Size(35, 29);
            ubtnHelp.TabIndex = 44;
            ubtnHelp.Text = "i";
            ubtnHelp.UseAppStyling = false;
            ubtnHelp.UseFlatMode = DefaultableBoolean.True;
            ubtnHelp.UseOsThemes = DefaultableBoolean.False;
            // 
            // ucSTIGrevisions
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ultraPanel1);
            Name = "ucSTIGrevisions";
            Size = new Size(760, 584);
            Load += ucSTIGrevisions_Load;
            VisibleChanged += ucSTIGrevisions_VisibleChanged;
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ClientArea.PerformLayout();
            ultraPanel1.ResumeLayout(false);
            ((ISupportInitialize)ultraGrid1).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ((ISupportInitialize)pbFilter).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);

        }
        #region ====================== Guided tour wiring ======================

        /// <summary>
        /// Connects this page to the shared TourService so the tour can load sample data and undo
        /// it afterwards.
        /// </summary>
        private void RegisterTourActions()
        {
            var tours = TourService.Instance;
            // The tour triggers the sample load by this action key; the argument passed in is
            // ignored.
            tours.RegisterAction("revisions.loadSample", async _ => await LoadTourSampleAsync());
            // The cleanup restores the user's data when the tour ends.
            tours.RegisterCleanup(RestoreAfterTourAsync, 10);
        }

        // Loads the curated sample STIG Revisions JSON into the shared,
        // app-wide table. The pre-tour table is snapshotted first (once per
        // visit) and put back when the tour ends, so the tour adds no data.
        private async Task LoadTourSampleAsync()
        {
            // When no sample file is found, the call returns and nothing changes.
            string sample = TourCatalog.Samples(TourSampleFile).FirstOrDefault();
            if (sample == null) { return; }

            var live = tablesSTIGrevisions._dtSTIGrevisions;
            // The schema is built first so the snapshot and the loader work on a table with
            // columns.
            if (live.Columns.Count == 0)
            {
                await tablesSTIGrevisions.createDTstigrevisions();
            }

            // If the sample is loaded twice, the second call sees a snapshot and skips copying, so
            // restore still brings back the user's original rows rather than the sample.
            if (tourSnapshot == null)
            {
                tourSnapshot = live.Copy();
                tourSnapshotQuarter = tablesSTIGrevisions.stigrevisionquarter;
                tourSnapshotYear = tablesSTIGrevisions.stigrevisionyear;
            }

            // Clearing first makes the sample replace the data instead of being added to it.
            live.Clear();
            tablesSTIGrevisions.stigrevisionquarter = 0;
            tablesSTIGrevisions.stigrevisionyear = 0;

            // The file is read synchronously; nothing here catches a read or parse error.
            DataLoading.loadSTIGrevisions.LoadStigRevisionsFromJson(
                System.IO.File.ReadAllText(sample));
            // Set before refreshing so ShowRevisionsSource shows the sample label.
            tourSampleShown = true;
            await ShowLoadedRevisionsAsync();
        }

        private async Task RestoreAfterTourAsync()
        {
            // With no snapshot, for example a tour that never loaded the sample, there is nothing
            // to restore.
            if (tourSnapshot == null) { return; }

            var live = tablesSTIGrevisions._dtSTIGrevisions;
            var snapshot = tourSnapshot;
            // The field is cleared before restoring, so a second cleanup call returns early.
            tourSnapshot = null;
            tourSampleShown = false;

            live.Clear();
            // ImportRow copies each saved row into the live table, which keeps the grid's binding
            // to that table object.
            foreach (DataRow row in snapshot.Rows) { live.ImportRow(row); }

            // Puts back the quarter and year that were saved when the snapshot was taken.
            tablesSTIGrevisions.stigrevisionquarter = tourSnapshotQuarter;
            tablesSTIGrevisions.stigrevisionyear = tourSnapshotYear;
            await ShowLoadedRevisionsAsync();
        }

        /// <summary>
        /// Unlike RefreshRevisionDisplay, this shows the drop label exactly when the shared table
        /// has no rows.
        /// </summary>
        private async Task ShowLoadedRevisionsAsync()
        {
            ShowRevisionsSource();
            txtboxQuarter.Text = tablesSTIGrevisions.stigrevisionquarter.ToString();
            txtboxYear.Text = tablesSTIGrevisions.stigrevisionyear.ToString();
            // The guard allows for the label not yet being created by loadEvents.
            if (dragDropLabel != null)
            {
                dragDropLabel.Visible =
                    tablesSTIGrevisions._dtSTIGrevisions.Rows.Count == 0;
            }
            // Recomputes the record-count prompt for the rows now loaded.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private void ShowRevisionsSource()
        {
            // During the tour the sample label wins over any saved path.
            if (tourSampleShown)
            {
                ufteLoadSTIGrevisions.Text = "Guided tour sample: TOUR-STIG-Revisions.json";
                return;
            }
            // Falls back to the browse prompt when no path is saved.
            string path = Properties.Settings.Default.ucSTIGrevisionsPath;
            ufteLoadSTIGrevisions.Text = string.IsNullOrEmpty(path)
                ? $@"Click Browse to load a STIG Revisions JSON from velrilio.example ..."
                : path;
        }

        #endregion
    }
}
