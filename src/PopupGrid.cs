/*
 * A popup that shows a DataTable in a grid that fills the form, with a message label above it and
 * the title in the caption.
 */
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia
{
    /// <summary>
    /// Shows a table of results or errors under a title and a message.
    /// </summary>
    public class PopupGrid : Popup
    {
        private readonly UltraLabel ulblMessage;
        protected readonly UltraGrid ultraGrid1;

        public PopupGrid(DataTable data, string title, string message)
        {
            Text = title;
            BackColor = Properties.Settings.Default.ColorSubTab;

            // Binding the table as DataSource makes the grid's columns follow the table's columns.
            ultraGrid1 = new UltraGrid { Name = "ultraGrid1", Dock = DockStyle.Fill, DataSource = data };
            ulblMessage = new UltraLabel { Name = "ulblMessage", Text = message, Dock = DockStyle.Top, AutoSize = true, Padding = new System.Drawing.Size(0, 10) };

            var panel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            panel.Controls.Add(ultraGrid1);
            // The label is added after the grid, so WinForms docks it first along the top and the
            // Fill grid takes what is left.
            panel.Controls.Add(ulblMessage);
            Controls.Add(panel);
            panel.BringToFront();

            // The result of styleLabel is not awaited here, so the constructor does not wait for
            // it.
            new Style().styleLabel(ulblMessage);
        }
    }
}
