/*
 * Shows a drop-down list of recently used paths and lets the user pick or delete one. The
 * constructor builds the menu once from the given StringCollection. ShowMenu opens it under a
 * control and returns a task that finishes only when the menu closes, because the Closed handler
 * completes the TaskCompletionSource that ShowMenu creates on each call. Deleting an entry removes
 * it from the collection and from the menu and saves the application settings. addPreviousFile
 * maintains such a collection as a most-recent-first list.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Properties;

namespace ZentaTia.FileActions
{
    public class ContextMenuPreviousItem
    {
        private readonly StringCollection _previousItemsCollection;
        private readonly Func<string, Task> _onItemSelected;
        /// <summary>
        /// _menuCompletionSource is replaced on every ShowMenu call. The Closed handler uses
        /// TrySetResult, so a second close of the same showing changes nothing.
        /// </summary>
        private ContextMenuStrip _contextMenu; private TaskCompletionSource<bool> _menuCompletionSource;

        public ContextMenuPreviousItem(StringCollection previousItemsCollection, Func<string, Task> onItemSelected)
        {
            _previousItemsCollection = previousItemsCollection;
            _onItemSelected = onItemSelected;
            InitializeContextMenu();
        }

        private void InitializeContextMenu()
        {
            _contextMenu = new ContextMenuStrip();
            Style contextMenustyle = new Style();
            contextMenustyle.styleContextMenuStrip(_contextMenu);
            ToolStripItem hoveredItem = null;
            _contextMenu.Closed += (sender, e) =>
            {
                _menuCompletionSource?.TrySetResult(true);
            };

            _contextMenu.KeyDown += (sender, e) =>
            {
                // Check if Delete key was pressed
                if (e.KeyCode == Keys.Delete && hoveredItem != null)
                {
                    _previousItemsCollection.Remove(hoveredItem.Text);
                    Settings.Default.Save();
                    _contextMenu.Items.Remove(hoveredItem);
                    hoveredItem = null;
                }
            };

            // Menu items are created only here, so paths added to the collection later do not
            // appear until a new instance is built.
            foreach (string file in _previousItemsCollection.Cast<string>())
            {
                var menuItem = new ToolStripMenuItem(file);
                _contextMenu.Items.Add(menuItem);
                // The callback is awaited before the menu is closed, so the ShowMenu task ends
                // only after the selected file has been handled.
                menuItem.Click += async (sender, args) =>
                {
                    if (_onItemSelected != null)
                        await _onItemSelected(file);

                    // Close the context menu once the item is selected
                    _contextMenu.Close();
                };

                // Add "Delete" option to each item's dropdown
                menuItem.DropDownItems.Add("Delete").Click += (sender, args) =>
                {
                    // Each entry has its own "Delete" sub-item. It captures that entry's path and
                    // menu item, so deleting one entry never touches the others.
                    _previousItemsCollection.Remove(file);
                    Settings.Default.Save();
                    _contextMenu.Items.Remove(menuItem);
                };
                // Add right-click event to display "Delete" context menu
                menuItem.MouseDown += (sender, e) =>
                {
                    // A right click opens the entry's drop-down, which holds the Delete sub-item,
                    // instead of selecting the file.
                    if (e.Button == MouseButtons.Right)
                    {
                        // Show custom context menu for deleting the item
                        menuItem.ShowDropDown();
                    }
                };
            }
        }

        private void Item_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var clickedItem = sender as ToolStripItem;
                ShowDeleteContextMenu(clickedItem, e.Location);
            }
        }

        private void ShowDeleteContextMenu(ToolStripItem clickedItem, System.Drawing.Point location)
        {
            var deleteMenu = new ContextMenuStrip();

            // Add the "Delete" item
            deleteMenu.Items.Add("Delete").Click += (sender, args) =>
            {
                _previousItemsCollection.Remove(clickedItem.Text);
                Settings.Default.Save();
                _contextMenu.Items.Remove(clickedItem);
            };

            // Show the delete context menu
            deleteMenu.Show((Control)clickedItem.GetCurrentParent(), location);
        }
        public async Task ShowMenu(Control control)
        {
            _menuCompletionSource = new TaskCompletionSource<bool>();
            // The menu's right edge lines up with the control's right edge, and its top with the
            // control's bottom.
            _contextMenu.Show(control, control.Width - _contextMenu.Width, control.Height);
            await _menuCompletionSource.Task;
        }
        public static StringCollection addPreviousFile(StringCollection previousfilepaths, string newFilePath)
        {
            // With the cap of 8, re-adding the path at position 5 removes it there and reinserts
            // it at the front, so the count is unchanged. Adding a new path to a full list of 8
            // makes 9, and the loop then drops the last, oldest entry. Matching is exact and
            // case-sensitive, and the collection passed in is itself changed and returned.
            if (previousfilepaths.Contains(newFilePath))
            {
                previousfilepaths.Remove(newFilePath);
            }
            previousfilepaths.Insert(0, newFilePath);
            while (previousfilepaths.Count > 8)
            {
                previousfilepaths.RemoveAt(previousfilepaths.Count - 1);
            }
            return previousfilepaths;
        }
    }
}
