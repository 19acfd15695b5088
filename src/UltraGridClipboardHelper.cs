/*
 * Adds a right-click context menu to a grid, with a Copy item plus any items the caller supplies.
 * The constructor builds the menu before subscribing to the grid's MouseUp. The menu is shown only
 * when the right-click lands on a cell.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public class UltraGridClipboardHelper
{
    private UltraGrid ultraGrid;
    private ContextMenuStrip gridContextMenu;
    private EventHandler pasteEventHandler;

    public UltraGridClipboardHelper(UltraGrid grid, List<ToolStripMenuItem> additionalMenuItems = null)
    {
        ultraGrid = grid;
        InitializeContextMenu(additionalMenuItems);
        AttachEvents();
    }

    private void InitializeContextMenu(List<ToolStripMenuItem> additionalMenuItems)
    {
        gridContextMenu = new ContextMenuStrip();

        // Copy menu item
        ToolStripMenuItem copyItem = new ToolStripMenuItem("Copy");
        copyItem.Click += new EventHandler(CopyItem_Click);
        gridContextMenu.Items.Add(copyItem);

        // Add additional menu items if provided
        if (additionalMenuItems != null)
        {
            foreach (var menuItem in additionalMenuItems)
            {
                // A ToolStripItem has a single owner, so adding it here detaches it from any strip
                // that held it before.
                gridContextMenu.Items.Add(menuItem);
            }
        }
    }

    private void AttachEvents()
    {
        ultraGrid.MouseUp += new MouseEventHandler(UltraGrid_MouseUp);
    }

    private void UltraGrid_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // ElementFromPoint takes client coordinates, which MouseEventArgs supplies. A cell
            // context is found only over a cell, so clicks on headers or empty space show no menu.
            var element = this.ultraGrid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
            if (element != null && element.GetContext(typeof(UltraGridCell)) != null)
            {
                gridContextMenu.Show(ultraGrid, e.Location);
            }
        }
    }

    private void CopyItem_Click(object sender, EventArgs e)
    {
        // The clicked cell is not selected first, so the copy acts on whatever the grid currently
        // has selected.
        ultraGrid.PerformAction(UltraGridAction.Copy);
    }
}
