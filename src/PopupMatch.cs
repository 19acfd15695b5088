/*
 * Shows a DataTable of matches in a grid on a pop-up form that takes its colours and fonts from
 * application settings, can export the grid to Excel and closes itself when it loses focus. The
 * constructor builds the designer controls, styles the caption and label, binds the table, turns
 * on filtering and the column chooser, then applies a grid preset loaded from an embedded
 * resource.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;
using ZentaTia.Properties;

namespace ZentaTia
{
    public partial class PopupMatch : Form
    {
        public PopupMatch(DataTable matches)
        {
            // This must run first, because every control used below is created inside it.
            InitializeComponent();
            CenterToParent();

            BackColor = Settings.Default.ColorSubTab;

            // Form settings
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            Font = Settings.Default.FontChecklist;

            // Header settings
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;

            // Set up label styles
            Style labelstyle = new Style();

            // Style labels
            labelstyle.styleLabel(ulblTitle);

            // Data source
            ultraGrid1.DataSource = matches;

            // Some general display settings
            ultraGrid1.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;
            ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            // Row selectors must be visible for the column chooser button in their header to
            // appear.
            ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;

            // Apply custom preset
            var assembly = this.GetType().Assembly;

            string preset = Properties.Settings.Default.GridPreset;
            // The resource name is the fixed prefix plus the GridPreset setting, and the preset is
            // applied last, so any settings it holds replace those made above.
            Infragistics.Win.PresetSerializer presetLayout = Infragistics.Win.PresetSerializer.FromXml(assembly.GetManifestResourceStream("ZentaTia.Resources.GridPresets." + preset));
            presetLayout.Apply(ultraGrid1);
        }

        /// <summary>
        /// Sealing this means the assignment in the constructor cannot reach a subclass override.
        /// </summary>
        public sealed override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = @"Excel|*.xlsx",
                Title = @"Save output to Excel"
            };

            saveFileDialog.ShowDialog();

            // A cancelled dialog leaves FileName empty, so nothing is exported.
            if (saveFileDialog.FileName == "")
                return;

            Cursor.Current = Cursors.WaitCursor;
            ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog.FileName);
            Cursor.Current = Cursors.Default;
        }

        private void PopupMatch_Deactivate(object sender, EventArgs e)
        {
            // Clicking outside the form deactivates it and so dismisses it.
            Close();
        }
    }
}
