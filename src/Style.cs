using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ZentaTia
{
    /// <summary>
    /// Applies look settings from the user's Properties.Settings to grids and controls, and saves,
    /// restores and resets each grid's layout file.
    /// </summary>
    class Style
    {
        /// <summary>
        /// The preset comes from an embedded resource named by the GridPreset setting; an unknown
        /// name gives a null stream to PresetSerializer.FromXml. The font, copy-only multi-cell
        /// operations and filter settings are set after Apply so the preset cannot overwrite them.
        /// </summary>
        public async Task applyPreset(UltraGrid grid)
        {
            // Load the preset from the preset name NOT from a file ...
            var myAssembly = typeof(Form1).Assembly;
            string presetname = Properties.Settings.Default.GridPreset;
          
            Infragistics.Win.PresetSerializer set = Infragistics.Win.PresetSerializer.FromXml(myAssembly.GetManifestResourceStream("ZentaTia.Resources.GridPresets."+presetname));
            set.Apply(grid);
            grid.Font = Properties.Settings.Default.FontGrid;
            grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            ApplyGridFilters(grid);
            // A new filter UI provider is assigned on every call, replacing any one set earlier.
            UltraGridFilterUIProvider filterProvider = new UltraGridFilterUIProvider();
            grid.DisplayLayout.Override.FilterUIProvider = filterProvider;
        }


        public void ApplyGridFilters(UltraGrid grid)
        {
            grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            grid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            grid.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
        }
        /// <summary>
        /// The async style methods contain no await, so they run synchronously and complete before
        /// returning.
        /// </summary>
        public async Task styleButton(UltraButton ubtn)
        {
            ubtn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ubtn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtn.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            ubtn.HotTrackAppearance.AlphaLevel = 220;
            ubtn.HotTrackAppearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ubtn.BackColor = Properties.Settings.Default.ColorBackButton;
            ubtn.ForeColor = Properties.Settings.Default.ColorTextButton;
            // A new bold font is built from the name and size of FontAllOther each call.
            ubtn.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Bold);
            ubtn.AutoSize = true;
        }

        public async Task styleLabel(UltraLabel ulbl)
        {
            ulbl.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            ulbl.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Bold);
        }
        public async Task styleCheckbox(CheckBox chkbox)
        {
            chkbox.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Bold);
            chkbox.ForeColor = Properties.Settings.Default.ColorTextSubTab;
        }

        public async Task styleButtonGrid(UltraButton ubtn)
        {
            ubtn.AutoSize = true;
            ubtn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ubtn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtn.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            ubtn.HotTrackAppearance.AlphaLevel = 200;
            ubtn.HotTrackAppearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ubtn.BackColor = Properties.Settings.Default.ColorBackButton;
            ubtn.ForeColor = Properties.Settings.Default.ColorTextButton;
        }
        public async Task styleButtonDash(UltraButton ubtn)
        {
            ubtn.AutoSize = true;
            ubtn.BackColor = Properties.Settings.Default.ColorStatusNone;
            ubtn.ForeColor = Color.White;
            // One point smaller than FontAllOther; a size of 1 or less gives a non-positive size,
            // which Font rejects.
            ubtn.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size - 1, System.Drawing.FontStyle.Bold);
            ubtn.Appearance.BorderColor = Color.White;
            ubtn.Appearance.BorderAlpha = Alpha.Opaque;
            ubtn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ubtn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtn.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            ubtn.HotTrackAppearance.AlphaLevel = 220;
            ubtn.HotTrackAppearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ubtn.DrawFilter = new NoFocusRect();
        }
        /// <summary>
        /// Suppresses the focus rectangle: it filters only the BeforeDrawFocus phase and returns
        /// true, which tells the control the drawing is handled.
        /// </summary>
        public class NoFocusRect : IUIElementDrawFilter
        {

            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                return true;
            }

            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                return DrawPhase.BeforeDrawFocus;
            }
        }
        public async Task styleUltraExpGrpBox(UltraExpandableGroupBox uegb)
        {
            uegb.HeaderAppearance.BackGradientStyle = GradientStyle.None;
            uegb.HeaderAppearance.BackColor = Properties.Settings.Default.ColorBackButton;
            uegb.HeaderAppearance.ForeColor = Properties.Settings.Default.ColorTextButton;
            uegb.ContentAreaAppearance.BorderColor = Properties.Settings.Default.ColorBackButton;
            uegb.Appearance.BorderColor = Properties.Settings.Default.ColorBackButton;
            // Two points larger than FontAllOther, e.g. 9 becomes 11.
            uegb.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);          
            uegb.ExpansionIndicatorCollapsed = Properties.Resources.collapsed;
            uegb.ExpansionIndicatorExpanded = Properties.Resources.expand;
            uegb.ViewStyle = GroupBoxViewStyle.Office2003;
        }

        public async Task styleTextBox(System.Windows.Forms.TextBox txtbox)
        {
            txtbox.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            txtbox.ForeColor = Properties.Settings.Default.ColorChecklistText;
            txtbox.Font = Properties.Settings.Default.FontAllOther;
        }
        public async Task styleUltraTextEditor(UltraTextEditor txtbox)
        {
            txtbox.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            txtbox.ForeColor = Properties.Settings.Default.ColorChecklistText;
            txtbox.Font = Properties.Settings.Default.FontAllOther;
        }

        public async Task styleUltraFormattedTextEditor(UltraFormattedTextEditor ufte)
        {
            ufte.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ufte.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            ufte.Font = Properties.Settings.Default.FontAllOther;
            ufte.AutoSize = false;
        }

        public async Task styleUltraComboEditor(UltraComboEditor ucmbo)
        {
            ucmbo.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmbo.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            ucmbo.Font = Properties.Settings.Default.FontAllOther;
            ucmbo.AutoSize = true;
        }
        public async Task styleUltraCombo(UltraCombo ucmbo)
        {
            ucmbo.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmbo.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            ucmbo.Font = Properties.Settings.Default.FontAllOther;
            ucmbo.AutoSize = true;
        }
        public async Task styleContextMenuStrip(ContextMenuStrip contextmenustrip)
        {
            contextmenustrip.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            contextmenustrip.ForeColor = Properties.Settings.Default.ColorChecklistText;
            contextmenustrip.Font = Properties.Settings.Default.FontAllOther;
        }

        /// <summary>
        /// True as soon as any column in band 0 has at least one filter condition; child bands are
        /// not checked, and a grid with no columns gives false.
        /// </summary>
        public static bool filterState(UltraGrid grid)
        {
            foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                {
                    if (grid.DisplayLayout.Bands[0].ColumnFilters[col].FilterConditions.Count > 0)
                {
                    return true;
                }
                
                }
            return false;
        }
        
        // Save grid layout to an XML file
        public static bool savegridwarning = true;
        /// <summary>
        /// sender must be an UltraGrid or the cast throws. Only DirectoryNotFoundException and
        /// IOException are caught; other exceptions propagate to the caller.
        /// </summary>
        public void SaveGridAsXML(object sender, string cname)
        {
            System.IO.Directory.CreateDirectory(filePathFunctions.gridLayoutFilePath());
            // Convert the sender object to an UltraGrid object
            UltraGrid grid = (UltraGrid)sender;
            // gridlatoutXMLpath will return a string path (while checking for problem characters in the grid name) to save
            string gridlayoutpath = filePathFunctions.gridlayoutXMLpath(grid, cname);
            // Saving the grid layout as an XML file at the specified path
            try
            {
                grid.DisplayLayout.SaveAsXml(gridlayoutpath, PropertyCategories.All);
            }
            catch (System.IO.DirectoryNotFoundException m)
            {
                if (savegridwarning)
                {
                MessageBox.Show("Save directory was not found. STIGrevolution was unable to store the grid's layout to file. On the next open, the grid layout will be reset to default. This will not impact the application otherwise." + Environment.NewLine + Environment.NewLine + "Cannot save grid " + grid.Name + Environment.NewLine + "Error details: " + m.Message, "Unable to save grid layout - Directory Not Found");
                    savegridwarning = false; // Turn off this warning for subsequent warnings.
                }
            }
            catch (System.IO.IOException m)
            {
                if (savegridwarning)
                {
                    string messageBoxText = "STIGrevolution was unable to store the grid's layout to file. On the next open, the grid layout will be reset to default. This will not impact the application otherwise." + Environment.NewLine + Environment.NewLine + "Cannot save grid " + grid.Name + Environment.NewLine + Environment.NewLine + "Error details: " + m.Message;
                    // A sharing violation is detected by matching the exception message text,
                    // which depends on the message language.
                    if (m.Message.Contains("The process cannot access the file"))
                    {
                        // This is when another user is trying to save the xml file at the same time.
                        messageBoxText = messageBoxText + Environment.NewLine + Environment.NewLine + "The file is currently in use by another process. STIGrevolution was unable to store the grid's layout to file.";
                        // This code loops until the file is no longer being used then save the file.
                        var fullPath = gridlayoutpath;

                        const int maxRetries = 5; // Maximum number of retries
                        const int retryDelayMilliseconds = 500; // Delay between retries

                        int retryCount = 0;

                        // Up to 5 attempts 500 ms apart, so the UI thread can block for about 2.5
                        // seconds. The exclusive open fails while another process holds the file,
                        // and SetLength(0) clears the old content before writing.
                        while (retryCount < maxRetries)
                        {
                            try
                            {
                                using (var fileStream = File.Open(fullPath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                                {
                                    fileStream.SetLength(0);
                                    grid.DisplayLayout.SaveAsXml(fileStream, PropertyCategories.All);
                                    break; // Exit the loop once the file is available
                                }
                            }
                            catch (IOException)
                            {
                                retryCount++;
                                System.Threading.Thread.Sleep(retryDelayMilliseconds); // Introduce a delay before the next retry
                            }
                        }

                        // retryCount reaches maxRetries only when every attempt failed; a
                        // successful write breaks out with a lower count.
                        if (retryCount == maxRetries)
                        {
                            messageBoxText = messageBoxText + Environment.NewLine + Environment.NewLine + "Timeout occurred while waiting for the file to be available.";
                        }
                    }
                    // The composed messageBoxText is never shown; only the flag is cleared here.
                    savegridwarning = false;
                }
                
            }
        }

        // Used in GridDropDownFilters - this version of aRCF takes a UltraButton to notify filtered state.
        public void afterRowFilterChanged(UltraGrid grid, string cname, UltraButton button)
        {
            //save filter state to grid - this needs to happen first as the saveGridAsXML has no logic for filtered
            SaveGridAsXML(grid, cname);
            // Only need to set Prompt for body grids - may need to revisit if adding a grid to a different tab
            columnsFiltered(grid, button);
            // Runs after columnsFiltered so both the button colour and the prompt reflect the same
            // filter state.
            grid.DisplayLayout.GroupByBox.Prompt = setGridGroupPrompt(grid); //GridDropDownFilters uses a different method for setting the gridprompt
        }

        // Initialize grid - load from saved location or use a default and apply grid preset, changes to columns, and gridevents
        // Typically this is called on cwControl Load
        // enableDefaultContextMenu flag is set to false for the few startScan grids that already have an existing context menu.
        public void gridIntializeLayout(UltraGrid grid, string cname, UltraButton colchoose = null, UltraButton clearfilter = null, bool enableDefaultContextMenu=true, List<ToolStripMenuItem>additionalMenuItems = null)
        {
            if (grid == null) return;
            // Turn off events so they don't fire during the initialization process. Turn back on after completing the grid initialization.
            Infragistics.Win.UltraWinGrid.GridEventManager gridevents = grid.EventManager;
            // Events stay off until the end so loading the layout and applying the preset do not
            // fire grid handlers; an exception before the last line leaves them disabled.
            gridevents.AllEventsEnabled = false;
            // Load grid layout
            string gridlayoutpath = filePathFunctions.gridlayoutXMLpath(grid, cname);
            if (System.IO.File.Exists(gridlayoutpath))
            {
                try
                {
                    // A load failure falls back to the grid's current layout after the message;
                    // the file is not removed, so the message repeats on every initialization.
                    grid.DisplayLayout.LoadFromXml(gridlayoutpath);
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("STIGrevolution attempted to load the previous grid layout but encountered an issue. The default layout will be used.\r\n\r\n"
                        + e.Message, "Cannot Load Saved Grid Layout");
                }
            }

            UltraGridFilterUIProvider filterProvider = new UltraGridFilterUIProvider();
            grid.DisplayLayout.Override.FilterUIProvider = filterProvider;

            // Load Presets
            grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            // Not awaited. The method has no await, so it completes synchronously, and it runs
            // after the saved layout has loaded, so preset appearance and font override the saved
            // file.
            applyPreset(grid);
            columnsHidden(grid, colchoose); // Set color of ColumnChooser Button
            columnsFiltered(grid, clearfilter); // Set color of ClearFilter button

            if (grid.DisplayLayout.Bands[0].Columns.Exists("Hostname"))
            {
                grid.DisplayLayout.Bands[0].Columns["Hostname"].SortComparisonType = SortComparisonType.CaseInsensitive;
            }
            // Add a context menu to the grid to allow copying cell/range of cells
            if (enableDefaultContextMenu)
            {
                // Only the helper for the last grid initialized on this Style instance is kept in
                // the field.
                gridClipboardHelper = new UltraGridClipboardHelper(grid, additionalMenuItems);
            };
            // Comparers are set after the layout load, so the saved XML does not replace them;
            // each applies only if a column with that key exists in band 0.
            ApplySortComparers(grid);
            gridevents.AllEventsEnabled = true;
        }
        private void ApplySortComparers(UltraGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];
            if (band.Columns.Exists("HostIP"))
            {
                band.Columns["HostIP"].SortComparer = new Grid_Functions.GridSorting.IPColumnSortComparer("HostIP");
            }
            if (band.Columns.Exists("AP"))
            {
                band.Columns["AP"].SortComparer = new Grid_Functions.GridSorting.APSortComparer();
            }
            if (band.Columns.Exists("Severity"))
            {
                band.Columns["Severity"].SortComparer = new Grid_Functions.GridSorting.SeverityColumnSortComparer();
            }
            if (band.Columns.Exists("Control Acronym"))
            {
                band.Columns["Control Acronym"].SortComparer = new Grid_Functions.GridSorting.APSortComparer();
            }
            if (band.Columns.Exists("AP Acronym"))
            {
                band.Columns["AP Acronym"].SortComparer = new Grid_Functions.GridSorting.APSortComparer();
            }
        }
        private UltraGridClipboardHelper gridClipboardHelper;

        //Reset Grid to original layout.
        public async Task resetGrid(UltraGrid grid, string cname)
        {
            // Deleting the file makes the next initialization fall back to the default layout; the
            // grid's current layout stays as it is.
            string cpath = filePathFunctions.gridlayoutXMLpath(grid,cname);
            if (System.IO.File.Exists(cpath))
            {
                try
                {
                    System.IO.File.Delete(cpath);
                }
                catch
                {
                    MessageBox.Show("STIGrevolution was unable to reset the grid layout to default. Is the AppData folder for the user accessible?", "Unable to Reset Grid");

                }

            };
            // Clears the bound data even when the delete failed.
            grid.DataSource = null; // set to null to clear all data
        }
        /// <summary>
        /// Resets the button to the settings colours, then turns it yellow if any hidden column is
        /// still offered in the column chooser; grid is used even when the button is null.
        /// </summary>
        public void columnsHidden(UltraGrid grid, UltraButton colchoosebutton)
        {
            
            if (colchoosebutton is not null)
            {
                colchoosebutton.BackColor = Properties.Settings.Default.ColorBackButton;
                colchoosebutton.ForeColor = Properties.Settings.Default.ColorTextButton;
            }
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in grid.Rows.Band.Columns)
            {
                if (col.Hidden == true && col.ExcludeFromColumnChooser != Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True)
                {
                    if (colchoosebutton is not null)
                    { 
                        colchoosebutton.BackColor = Color.Yellow;
                    }
                    return;
                }
            }
        }
        // Sets the color of the columnfilter button if any filters are applied
        public void columnsFiltered(UltraGrid grid, UltraButton filterbutton)
        {
            // With no button there is nothing to colour; orange marks an active filter, otherwise
            // the settings colours are restored.
            if (filterbutton is null) return;
            filterbutton.BackColor = Properties.Settings.Default.ColorBackButton;
            filterbutton.ForeColor = Properties.Settings.Default.ColorTextButton;
            if (filterState(grid))
            {
                filterbutton.BackColor = Color.Orange;
            }
        }
        // Set Prompt (that's the text at the top of the grid) for main checklist and stig findings
        // This method is for when the filters are being determined by a preset (AKA the checklist body).
        // There's another place that does this for the filters boxes that exist elsewhere under configuration options. 
        public static string setGridGroupPrompt(UltraGrid grid)
                    {
            //set the prompt for the main checklist grid - the others should be default setting
            if (grid.Rows.FilteredInRowCount == 0)
                    {
                        return "Drag and drop a column here to group by that column.";
                    }
            int count = grid.Rows.FilteredInRowCount;
            string filtered="";
            if (filterState(grid))
            {
                filtered = "(filtered)";
            }
            return "Total Records = " + count + filtered + ";   Drag and drop a column here to group by that column.";
        }
        //Counts rows and sets the prompt
        public static async Task setGridPromptTotal(UltraGrid grid)
        {
            if (grid.Rows == null) return;
            if (grid.Rows.FilteredInNonGroupByRowCount == 0)
            {
                grid.DisplayLayout.GroupByBox.Prompt = "Drag and drop a column here to group by that column.";
                return;
            }
            int count = grid.Rows.FilteredInNonGroupByRowCount;
            string filtered = "";
            if (filterState(grid) )
            {
                filtered = "(filtered)";
            }
            string prompt2 = "Drag and drop a column here to group by that column.";
            string prompt1;
            prompt1 = "Total Records = " + count + filtered + ";   ";
            grid.DisplayLayout.GroupByBox.Prompt = prompt1 + prompt2;
        }
        // Shows in the group-by box that files are being loaded into the grid.
        public static async Task setGridPromptLoadingFile(UltraGrid grid)
        {
            grid.DisplayLayout.GroupByBox.Prompt = "Loading files ....";
        }
        // Sets the text of a label or status bar.
        public static async Task SetLabelControlText(Control control, string text)
        {
            control.Text = text;
        }
        // Applies a standard design to the Choose Columns popup window.
        public static ColumnChooserDialog colChooserDialog(UltraGrid grid)
        {
            ColumnChooserDialog dialog = new ColumnChooserDialog((float)1);
            UltraGridColumnChooser colChooser = dialog.ColumnChooserControl;
            colChooser.SourceGrid = grid;
            colChooser.Style = ColumnChooserStyle.AllColumnsAndChildBandsWithCheckBoxes;
            colChooser.MultipleBandSupport = MultipleBandSupport.DisplayColumnsFromAllBands;
            colChooser.Font = Properties.Settings.Default.FontChecklist;
            dialog.Size = new System.Drawing.Size(200, 540); // This is the size of the Column chooser dialog window.
            // Places the dialog 200 px right of and 100 px below the active form, or the grid's own
            // form when no form is active.
            Form form = Form.ActiveForm ?? grid.FindForm();
            var loc = new System.Drawing.Point(form.Location.X+200, form.Location.Y + 100);
            dialog.StartPosition = FormStartPosition.Manual;
            dialog.Location = loc;
            dialog.Font = Properties.Settings.Default.FontAllOther;
            dialog.Text = "Choose Columns";
            return dialog;

        }

    }
    /// <summary>
    /// For text elements it filters the BeforeDrawForeground phase, otherwise BeforeDrawFocus.
    /// DrawElement returns true, so that drawing is skipped; the GetContext result is discarded.
    /// </summary>
    class TabControlDrawFilter : IUIElementDrawFilter
    {
        internal TabControlDrawFilter()
        {
        }

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        { drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinTabControl.UltraTab));
            return true;
        }

        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element is Infragistics.Win.TextUIElementBase)
            {
                return DrawPhase.BeforeDrawForeground;
            }
            else
            {
                return DrawPhase.BeforeDrawFocus;
            }
        }

       
    }

}
