/*
 * A user control that shows a shared STIG revisions table in a grid and lets the user fill it from
 * a JSON file, by Browse, a recent-files menu or drag and drop, or empty it again. On Load it
 * binds the grid to the static table in tablesSTIGrevisions, building its columns first if it has
 * none, hooks drag and drop to ImportRevision, and registers guided-tour hooks. Sorting, column
 * moves, filters and column-chooser changes are saved as XML under the control's Name. The quarter
 * and year boxes mirror static fields of tablesSTIGrevisions and are rewritten after loads, clears
 * and tour steps. During a tour the live table is copied aside, replaced by a bundled sample, and
 * put back by a cleanup callback.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Helpers;
using ZentaTia.Properties;
using ZentaTia.Tours;
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace ZentaTia.Pages.Files
{
    public class ucSTIGrevisions : UserControl
    {
        public ucSTIGrevisions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Alias of ultraGrid1, assigned in loadEvents; InitializeDragDropLabel and
        /// ClearSTIGrevisionsData read it, so it must be set before either runs.
        /// </summary>
        private UltraGrid myUltraGrid;
        /// <summary>
        /// Holds the reference to the shared static table rather than a copy, so rows loaded
        /// elsewhere show up in the grid without rebinding.
        /// </summary>
        private DataTable myDataTable;
        private Label dragDropLabel;
        private DragDropHandler dragDropHandler;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadSTIGrevisions;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.Misc.UltraButton ubtnColChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblQuarter;
        private System.Windows.Forms.TextBox txtboxQuarter;
        private Infragistics.Win.Misc.UltraLabel ulblYear;
        private System.Windows.Forms.TextBox txtboxYear;

        // Held during a guided tour: the revision table is loaded from the bundled
        // sample, then restored from the snapshot when the tour ends.
        private const string TourSampleFile = "TOUR-STIG-Revisions.json";
        /// <summary>
        /// Non-null only between the first tour sample load and the tour cleanup;
        /// RestoreAfterTourAsync uses null to mean there is nothing to put back.
        /// </summary>
        private DataTable tourSnapshot;
        private int tourSnapshotQuarter;
        private int tourSnapshotYear;
        /// <summary>
        /// While true, ShowRevisionsSource labels the path box with the sample name instead of the
        /// saved settings path.
        /// </summary>
        private bool tourSampleShown;

        #region Form, Button, Grid Events
        /// <summary>
        /// Both tasks start on the UI thread and interleave at their awaits under the WinForms
        /// synchronization context rather than running on separate threads.
        /// </summary>
        private async void ucSTIGrevisions_Load(object sender, EventArgs e)
        {
            // Run both async methods concurrently and wait for them to finish
            Task loadEventsTask = loadEvents();
            Task setColorsTask = SetColors();
            await Task.WhenAll(loadEventsTask, setColorsTask);
        }


        /// <summary>
        /// The order matters: myUltraGrid must be assigned before InitializeDragDropLabel adds the
        /// label to it, and dragDropHandler must exist before its methods are bound to the grid's
        /// drag events below.
        /// </summary>
        private async Task loadEvents()
        {
            // sets up the padding of tour controls to display right
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            myUltraGrid = ultraGrid1;
            myDataTable = tablesSTIGrevisions._dtSTIGrevisions;

            // see if there's "DataSTIG" Table, and if not, make one
            if (myDataTable.Columns.Count == 0)
            {
                await tablesSTIGrevisions.createDTstigrevisions();
            }

            myUltraGrid.DataSource = myDataTable;

            InitializeDragDropLabel();
            
            myUltraGrid.AllowDrop = true;
            myUltraGrid.DragEnter += new DragEventHandler(dragDropHandler.UltraGrid_DragEnter);
            myUltraGrid.DragLeave += new EventHandler(dragDropHandler.UltraGrid_DragLeave);

            // This grid is for stig revision row content
            myUltraGrid.DragDrop += new DragEventHandler(dragDropHandler.HandleSingleFileDragDrop);

            // this is an event that gathers changes from color section and updates labels, buttons, etc on form change
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            // this loads the currently saved path to a box on the side
            ufteLoadSTIGrevisions.Text = "Click Browse to load a STIG Revisions JSON from velrilio.com ...";
            if (Settings.Default.ucSTIGrevisionsPath != null)
            {
                ufteLoadSTIGrevisions.Text = Settings.Default.ucSTIGrevisionsPath;
            }

            // The filter icon follows whatever filter state the grid already has when the control
            // loads.
            pbFilter.Visible = Style.filterState(ultraGrid1);
            Style filters = new Style();
            filters.columnsFiltered(ultraGrid1, ubtnClrFilters);

            // Registration happens here, so the tour action and cleanup exist only after this
            // control has loaded.
            RegisterTourActions();
        }

        /// <summary>
        /// Reapplies the current color and font settings; it runs at Load and again on every style
        /// change event.
        /// </summary>
        private async Task SetColors()
        {
            Style mystyle = new Style();

            await mystyle.applyPreset(ultraGrid1);

            await mystyle.styleLabel(ultraLabel1);
            // The title is bold and two points larger than the general font, so a 9 pt setting
            // gives an 11 pt bold title.
            ultraLabel1.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);

            await mystyle.styleLabel(ulblQuarter);
            await mystyle.styleLabel(ulblYear);

            await mystyle.styleTextBox(txtboxQuarter);
            await mystyle.styleTextBox(txtboxYear);
            
            // The designer size is 800x34, so this cap clamps the path editor's height to 30
            // pixels.
            ufteLoadSTIGrevisions.MaximumSize = new System.Drawing.Size(1200, 30);
            await mystyle.styleUltraFormattedTextEditor(ufteLoadSTIGrevisions);

            // The four grid toolbar buttons share one button style, while the help button takes
            // the sub-tab colors directly.
            foreach (var control in new[] { ubtnClrFilters, ubtnColChoose, ubtnExportExcel, ubtnReset })
            {
                await mystyle.styleButtonGrid(control);
            }

            ubtnHelp.ForeColor = Settings.Default.ColorTextSubTab;
            ubtnHelp.BackColor = Settings.Default.ColorSubTab;
        }
        
        /// <summary>
        /// Runs on every show and hide; only the showing case refreshes the path text, row prompt
        /// and quarter/year boxes from shared state.
        /// </summary>
        private void ucSTIGrevisions_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == true)
            {
                ufteLoadSTIGrevisions.Text = "Click Browse to load a STIG Revisions JSON from velrilio.com ...";
                if (!String.IsNullOrEmpty(Settings.Default.ucSTIGrevisionsPath))
                {
                    ufteLoadSTIGrevisions.Text = Settings.Default.ucSTIGrevisionsPath;
                    dragDropLabel.Visible = false;
                }

                // A tour-made snapshot must not be reported as the saved path.
                if (tourSampleShown) { ShowRevisionsSource(); dragDropLabel.Visible = false; }

                Style.setGridPromptTotal(ultraGrid1);

                // These show 0 after a clear or before any load, since both fields are zeroed in
                // those cases.
                txtboxQuarter.Text = tablesSTIGrevisions.stigrevisionquarter.ToString();
                txtboxYear.Text = tablesSTIGrevisions.stigrevisionyear.ToString();
            }
        }
        
        #endregion
        /// <summary>
        /// The label is a child of the grid so it sits over the grid area; the handler accepts only
        /// .json files and passes each dropped path to ImportRevision.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            // Create and add the label to the form
            dragDropLabel = new DragDropLabel();
            myUltraGrid.Controls.Add(dragDropLabel);

            // Instantiation of DragDropHandler
            dragDropHandler = new DragDropHandler(
                label: dragDropLabel,
                fileExtensions: new string[] { ".json" },
                loadFileMethod: async (jsonFile) => await ImportRevision(jsonFile)
            );

            // initializes dragDrop label as visible and then only visible if there is no data found
            dragDropLabel.Visible = true;
            // Visibility reflects the row count at creation time; later loads change it through
            // the refresh methods.
            if (tablesSTIGrevisions._dtSTIGrevisions.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// A failed load is reported in a message box and swallowed; the boxes and grid prompt are
        /// updated only when the load returns normally.
        /// </summary>
        private async Task ImportRevision(string jsonFile)
        {
            try
            {
                STIGrevisionLoadService load = new STIGrevisionLoadService();
                await load.LoadSTIGrevisionFile(jsonFile);
                txtboxQuarter.Text = tablesSTIGrevisions.stigrevisionquarter.ToString();
                txtboxYear.Text = tablesSTIGrevisions.stigrevisionyear.ToString();

                if (Settings.Default.ucSTIGrevisionsPath != null)
                {
                    ufteLoadSTIGrevisions.Text = Settings.Default.ucSTIGrevisionsPath;
                }

                await Style.setGridPromptTotal(ultraGrid1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred while importing the STIG Revisions file: " + ex.Message, "Error Loading STIG Revisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The editor carries three keyed buttons: Browse on the left, and the ViewPrevious
        /// drop-down and the Clear button marked X on the right.
        /// </summary>
        private async void ufteLoadSTIGrevisions_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "ViewPrevious")
            {
                StringCollection previousFiles = Settings.Default.ucSTIGrevisionsPreviousFiles;

                // With no saved history the menu is not shown at all.
                if (previousFiles == null || previousFiles.Count == 0) { return; }

                // The callback sets and restores its own wait cursor, because this branch returns
                // before the shared cursor handling below.
                ContextMenuPreviousItem contextMenu = new ContextMenuPreviousItem(previousFiles, async (jsonFile) =>
                {
                    // start the timing of loading the previous file
                    Cursor.Current = Cursors.WaitCursor; UseWaitCursor = true;

                    // The display is refreshed and the cursor restored even if the load throws.
                    try
                    {
                        STIGrevisionLoadService load = new STIGrevisionLoadService();
                        await load.LoadSTIGrevisionFile(jsonFile);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("An error occurred while importing the STIG Revisions file: " + ex.Message, "Error Loading STIG Revisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Refreshing in finally keeps the boxes and path text in step with
                        // whatever the load left behind, even after an error.
                        await RefreshRevisionDisplay();

                        // close the timing of loading the previous file
                        Cursor.Current = Cursors.Default; UseWaitCursor = false;
                    }
                });

                await contextMenu.ShowMenu(ufteLoadSTIGrevisions);
                // Returning here keeps the wait cursor and refresh below from running while the
                // menu is merely open.
                return;
            }

            // start the timing of loading the excel file
            Cursor.Current = Cursors.WaitCursor; UseWaitCursor = true; Application.DoEvents();

            try
            {
                // Keys are compared one after another; a key matching neither, such as a click
                // that reaches here without Clear or Browse, still gets the refresh in finally.
                if (e.Button.Key == "Clear") { await ClearSTIGrevisionsData(); }

                if (e.Button.Key == "Browse")
                {
                    STIGrevisionLoadService load = new STIGrevisionLoadService();
                    // Failures inside the dialog load are not caught here; the finally block still
                    // refreshes and restores the cursor before any exception leaves this async
                    // void handler.
                    await load.LoadSTIGrevisionDialog();
                }
            }
            finally
            {
                await RefreshRevisionDisplay();
                Cursor.Current = Cursors.Default; UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Unlike ShowLoadedRevisionsAsync, this always hides the drop label regardless of row
        /// count.
        /// </summary>
        private async Task RefreshRevisionDisplay()
        {
            txtboxQuarter.Text = tablesSTIGrevisions.stigrevisionquarter.ToString();
            txtboxYear.Text = tablesSTIGrevisions.stigrevisionyear.ToString();

            if (Settings.Default.ucSTIGrevisionsPath != null)
            {
                ufteLoadSTIGrevisions.Text = Settings.Default.ucSTIGrevisionsPath;
            }
            await Style.setGridPromptTotal(ultraGrid1);
            dragDropLabel.Visible = false;
        }

        /// <summary>
        /// Only rows are removed, so the columns and the grid binding stay in place for the next
        /// load.
        /// </summary>
        private async Task ClearSTIGrevisionsData()
        {
            if (tablesSTIGrevisions._dtSTIGrevisions.Rows.Count > 0)
            {
                tablesSTIGrevisions._dtSTIGrevisions.Clear();
            }

            tablesSTIGrevisions.stigrevisionquarter = 0;
            tablesSTIGrevisions.stigrevisionyear = 0;

            ufteLoadSTIGrevisions.Text = "Click Browse to load a STIG Revisions JSON from velrilio.com ...";
            // The empty path is saved at once, so the cleared state survives a restart.
            Settings.Default.ucSTIGrevisionsPath = string.Empty;
            Settings.Default.Save();

            // Rebinding to the same table instance makes the grid redraw its now-empty rows.
            myUltraGrid.DataSource = myDataTable;
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // none needed for revision grid
        }

        /// <summary>
        /// The layout is saved under the control's Name, the same key used by the sort, filter,
        /// chooser and clear handlers.
        /// </summary>
        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style save = new Style();
            save.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// After saving, the filter icon, the clear-filter button state and the row prompt are all
        /// brought up to date from the new filters.
        /// </summary>
        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            // we need to save the filters if we want to keep track during navigation
            Style save = new Style();
            save.SaveGridAsXML(sender, this.Name);

            pbFilter.Visible = Style.filterState(grid);

            Style filters = new Style();
            filters.columnsFiltered(ultraGrid1, ubtnClrFilters);
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            Style saveSort = new Style();
            saveSort.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// The popup shows the clicked cell's full text; its title joins the row's STIGID and
        /// STIGName, so values A1 and Sample give the title A1 - Sample.
        /// </summary>
        private async void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string cellContent = e.Cell.Text;
            // The grid must contain STIGID and STIGName columns, since the cell indexer is given
            // those keys.
            string stigid = e.Cell.Row.Cells["STIGID"].Text;
            string stigName = e.Cell.Row.Cells["STIGName"].Text;
            string title = stigid + " - " + stigName;

            PopupFormManager popupFormManager = new PopupFormManager();
            await popupFormManager.ShowPopupFormAsync(cellContent, title, "Popup");
        }

        /// <summary>
        /// The export runs synchronously on the UI thread, so the wait cursor shows for its whole
        /// duration.
        /// </summary>
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            excelFunctions.saveGridToExcel(ultraGrid1);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The chooser opens modeless; the layout is saved only when it closes, through
        /// ColumnChoose_FormClosing.
        /// </summary>
        private void ubtnColChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog colChooser = Style.colChooserDialog(ultraGrid1);

            colChooser.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            colChooser.Show();
        }

        /// <summary>
        /// Saves the column visibility chosen in the dialog and lets columnsHidden update the
        /// chooser button state.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var myUltraGrid = ultraGrid1;

            Style columns = new Style();

            columns.SaveGridAsXML(myUltraGrid, this.Name);
            columns.columnsHidden(ultraGrid1, ubtnColChoose);
        }

        /// <summary>
        /// Filters are removed from every band and all grouping is cleared before the layout is
        /// saved, so the saved XML holds neither.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            // Clear grouping
            ultraGrid1.DisplayLayout.ClearGroupByColumns();

            var myUltraGrid = ultraGrid1;

            Style save = new Style();
            save.SaveGridAsXML(myUltraGrid, this.Name);
            pbFilter.Hide();
            // The clear-filter button goes back to the normal button colors because no filters
            // remain.
            ubtnClrFilters.BackColor = Settings.Default.ColorBackButton;
            ubtnClrFilters.ForeColor = Settings.Default.ColorTextButton;
            await Style.setGridPromptTotal(ultraGrid1);
        }


        /// <summary>
        /// After the layout reset, the filter icon and the clear-filter button return to their
        /// unfiltered look.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style reset = new Style();
            await reset.resetGrid(ultraGrid1, this.Name);
            pbFilter.Hide();
            ubtnClrFilters.BackColor = Settings.Default.ColorBackButton;
            ubtnClrFilters.ForeColor = Settings.Default.ColorTextButton;
            await Style.setGridPromptTotal(ultraGrid1);
        }
        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance37 = new Appearance();
            Appearance appearance69 = new Appearance();
            Appearance appearance70 = new Appearance();
            Appearance appearance71 = new Appearance();
            Appearance appearance72 = new Appearance();
            Appearance appearance73 = new Appearance();
            Appearance appearance74 = new Appearance();
            Appearance appearance75 = new Appearance();
            Appearance appearance76 = new Appearance();
            Appearance appearance77 = new Appearance();
            Appearance appearance52 = new Appearance();
            Appearance appearance50 = new Appearance();
            Appearance appearance78 = new Appearance();
            Appearance appearance51 = new Appearance();
            Appearance appearance79 = new Appearance();
            Appearance appearance80 = new Appearance();
            Appearance appearance81 = new Appearance();
            Appearance appearance82 = new Appearance();
            EditorButton editorButton1 = new EditorButton("Browse");
            Appearance appearance68 = new Appearance();
            DropDownEditorButton dropDownEditorButton1 = new DropDownEditorButton("ViewPrevious");
            Appearance appearance66 = new Appearance();
            EditorButton editorButton2 = new EditorButton("Clear");
            Appearance appearance67 = new Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteLoadSTIGrevisions = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ulblQuarter = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxQuarter = new System.Windows.Forms.TextBox();
            this.ulblYear = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxYear = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(760, 584);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance52;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance50.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance50;
            appearance78.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance78;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance51.BackColor2 = System.Drawing.SystemColors.Control;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance51;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance79;
            appearance80.BackColor = System.Drawing.SystemColors.Highlight;
            appearance80.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance80;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance81;
            appearance82.BorderColor = System.Drawing.Color.Silver;
            appearance82.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance82;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance69.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance69;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance70;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance71.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance71;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 156);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(760, 428);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid1_AfterSortChange);
            this.ultraGrid1.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid1_AfterColPosChanged);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.29186F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.70813F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 110);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(760, 46);
            this.tableLayoutPanel1.TabIndex = 48;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel3.Controls.Add(this.ubtnColChoose);
            this.flowLayoutPanel3.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel3.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel3.Controls.Add(this.pbFilter);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(557, 10);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(199, 36);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance76.Image = global::ZentaTia.Properties.Resources.excel;
            appearance76.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance76.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance76;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(160, 0);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 32;
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ubtnColChoose
            // 
            this.ubtnColChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance77.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance77.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance77.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColChoose.Appearance = appearance77;
            this.ubtnColChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColChoose.Location = new System.Drawing.Point(120, 0);
            this.ubtnColChoose.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnColChoose.Name = "ubtnColChoose";
            this.ubtnColChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColChoose.TabIndex = 30;
            this.ubtnColChoose.Click += new System.EventHandler(this.ubtnColChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance68.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance68.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance68.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance68;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(80, 0);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 31;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance66.Image = global::ZentaTia.Properties.Resources.reset;
            appearance66.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance66.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance66;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(40, 0);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 33;
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(0, 0);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Padding = new System.Windows.Forms.Padding(3);
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 27;
            this.pbFilter.TabStop = false;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 46);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(10, 0);
            this.flowLayoutPanel4.TabIndex = 4;
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance73.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance73.FontData.Name = "Webdings";
            appearance73.TextHAlignAsString = "Center";
            appearance73.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance73;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.ubtnHelp.Location = new System.Drawing.Point(725, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 15, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 44;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ufteLoadSTIGrevisions);
            this.flowLayoutPanel1.Controls.Add(this.ulblQuarter);
            this.flowLayoutPanel1.Controls.Add(this.txtboxQuarter);
            this.flowLayoutPanel1.Controls.Add(this.ulblYear);
            this.flowLayoutPanel1.Controls.Add(this.txtboxYear);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(760, 87);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ufteLoadSTIGrevisions
            // 
            appearance75.TextVAlignAsString = "Middle";
            this.ufteLoadSTIGrevisions.Appearance = appearance75;
            appearance72.TextHAlignAsString = "Center";
            appearance72.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance72;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteLoadSTIGrevisions.ButtonsLeft.Add(editorButton1);
            this.ufteLoadSTIGrevisions.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadSTIGrevisions_EditorButtonClick);
            appearance74.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance74.BorderColor = System.Drawing.Color.Red;
            appearance74.TextHAlignAsString = "Center";
            appearance74.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance74;
            dropDownEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            appearance67.FontData.BoldAsString = "True";
            appearance67.TextHAlignAsString = "Center";
            appearance67.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance67;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton2.Key = "Clear";
            editorButton2.Text = "X";
            editorButton2.Width = 30;
            this.ufteLoadSTIGrevisions.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteLoadSTIGrevisions.ButtonsRight.Add(editorButton2);
            this.flowLayoutPanel1.SetFlowBreak(this.ufteLoadSTIGrevisions, true);
            this.ufteLoadSTIGrevisions.Location = new System.Drawing.Point(4, 10);
            this.ufteLoadSTIGrevisions.Margin = new System.Windows.Forms.Padding(4, 10, 4, 10);
            this.ufteLoadSTIGrevisions.Name = "ufteLoadSTIGrevisions";
            this.ufteLoadSTIGrevisions.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadSTIGrevisions.Size = new System.Drawing.Size(800, 34);
            this.ufteLoadSTIGrevisions.TabIndex = 55;
            this.ufteLoadSTIGrevisions.Value = "Currently loaded STIG Revisions ...";
            // 
            // ulblQuarter
            // 
            this.ulblQuarter.AutoSize = true;
            this.ulblQuarter.Location = new System.Drawing.Point(10, 64);
            this.ulblQuarter.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.ulblQuarter.Name = "ulblQuarter";
            this.ulblQuarter.Size = new System.Drawing.Size(46, 14);
            this.ulblQuarter.TabIndex = 56;
            this.ulblQuarter.Text = "Quarter:";
            // 
            // txtboxQuarter
            // 
            this.txtboxQuarter.Location = new System.Drawing.Point(62, 64);
            this.txtboxQuarter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtboxQuarter.Name = "txtboxQuarter";
            this.txtboxQuarter.Size = new System.Drawing.Size(28, 20);
            this.txtboxQuarter.TabIndex = 58;
            // 
            // ulblYear
            // 
            this.ulblYear.AutoSize = true;
            this.ulblYear.Location = new System.Drawing.Point(103, 64);
            this.ulblYear.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.ulblYear.Name = "ulblYear";
            this.ulblYear.Size = new System.Drawing.Size(31, 14);
            this.ulblYear.TabIndex = 57;
            this.ulblYear.Text = "Year:";
            // 
            // txtboxYear
            // 
            this.txtboxYear.Location = new System.Drawing.Point(140, 64);
            this.txtboxYear.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtboxYear.Name = "txtboxYear";
            this.txtboxYear.Size = new System.Drawing.Size(50, 20);
            this.txtboxYear.TabIndex = 59;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(760, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Load a STIG Revisions JSON file from VelriLio to view STIG revision information" +
    "";
            // 
            // ucSTIGrevisions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucSTIGrevisions";
            this.Size = new System.Drawing.Size(760, 584);
            this.Load += new System.EventHandler(this.ucSTIGrevisions_Load);
            this.VisibleChanged += new System.EventHandler(this.ucSTIGrevisions_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        /// <summary>
        /// The action ignores its argument; the cleanup is registered with priority 10 so the tour
        /// service can put the user's data back when the tour ends.
        /// </summary>
        private void RegisterTourActions()
        {
            TourService svc = TourService.Instance;

            svc.RegisterAction("revisions.loadSample", async (_) => { await LoadTourSampleAsync(); });
            svc.RegisterCleanup(RestoreAfterTourAsync, priority: 10);
        }

        /// <summary>
        /// Returns without touching anything when the catalog has no sample file with that name.
        /// </summary>
        private async Task LoadTourSampleAsync()
        {
            string sample = TourCatalog.Samples(TourSampleFile).FirstOrDefault();
            if (sample == null) { return; }

            DataTable live = tablesSTIGrevisions._dtSTIGrevisions;
            // The table may not exist yet if the tour starts before any load, so it is built here
            // before being copied.
            if (live.Columns.Count == 0) { await tablesSTIGrevisions.createDTstigrevisions(); }

            // Only the first call takes a snapshot, so running the action twice still restores the
            // user's own rows, not the first sample.
            if (tourSnapshot == null)
            {
                tourSnapshot = live.Copy();
                tourSnapshotQuarter = tablesSTIGrevisions.stigrevisionquarter;
                tourSnapshotYear = tablesSTIGrevisions.stigrevisionyear;
            }

            // Rows and quarter/year are reset before parsing so the sample does not mix with the
            // user's data.
            live.Clear();
            tablesSTIGrevisions.stigrevisionquarter = 0;
            tablesSTIGrevisions.stigrevisionyear = 0;

            loadSTIGrevisions.LoadStigRevisionsFromJson(File.ReadAllText(sample));
            // The flag is set before the display refresh so the path box names the sample.
            tourSampleShown = true;
            await ShowLoadedRevisionsAsync();
        }

        /// <summary>
        /// Does nothing when no sample was shown, leaving the user's data untouched.
        /// </summary>
        private async Task RestoreAfterTourAsync()
        {
            if (tourSnapshot == null) { return; }   // sample never shown: nothing changed

            DataTable live = tablesSTIGrevisions._dtSTIGrevisions;
            DataTable snapshot = tourSnapshot;
            // The snapshot field and flag are cleared before any work, so a second cleanup call
            // finds nothing and returns.
            tourSnapshot = null;
            tourSampleShown = false;

            live.Clear();
            // Rows are copied into the existing table instead of swapping the reference, so the
            // grid binding and myDataTable stay valid.
            foreach (DataRow row in snapshot.Rows) { live.ImportRow(row); }

            tablesSTIGrevisions.stigrevisionquarter = tourSnapshotQuarter;
            tablesSTIGrevisions.stigrevisionyear = tourSnapshotYear;

            await ShowLoadedRevisionsAsync();
        }

        /// <summary>
        /// Unlike RefreshRevisionDisplay, the drop label here shows exactly when the table has no
        /// rows.
        /// </summary>
        private async Task ShowLoadedRevisionsAsync()
        {
            ShowRevisionsSource();
            txtboxQuarter.Text = tablesSTIGrevisions.stigrevisionquarter.ToString();
            txtboxYear.Text = tablesSTIGrevisions.stigrevisionyear.ToString();
            // The label exists only after InitializeDragDropLabel has run; the check covers tour
            // calls made before that.
            if (dragDropLabel != null)
            {
                dragDropLabel.Visible = tablesSTIGrevisions._dtSTIGrevisions.Rows.Count == 0;
            }
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// An empty or missing saved path shows the Browse prompt instead of a blank box.
        /// </summary>
        private void ShowRevisionsSource()
        {
            if (tourSampleShown)
            {
                ufteLoadSTIGrevisions.Text = "Guided tour sample: " + TourSampleFile;
            }
            else
            {
                string saved = Settings.Default.ucSTIGrevisionsPath;
                ufteLoadSTIGrevisions.Text = string.IsNullOrEmpty(saved)
                    ? "Click Browse to load a STIG Revisions JSON from velrilio.com ..."
                    : saved;
            }
        }
    }
}
