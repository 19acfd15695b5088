/*
 * Keeps a most-recent-first list of at most eight strings in a settings property, named in the
 * constructor, and reads and writes it by reflection. SavePreviousFile moves or inserts an item at
 * the front, trims the list and saves. RemovePreviousItem deletes one entry and saves.
 */
using System;
using System.Collections.Specialized;
using ZentaTia.Properties;

namespace ZentaTia.FileActions
{
    public class PreviousItemsHandler
    {
        private readonly string _propertyName;

        public PreviousItemsHandler(string propertyName)
        {
            _propertyName = propertyName;
        }

        public void SavePreviousFile(string newItem)
        {
            // With no stored collection, a new empty one is used; if the property does not exist
            // at all, SetProperty below does nothing.
            var items = GetProperty(_propertyName) ?? new StringCollection();

            items = AddPreviousItem(items, newItem);

            SetProperty(_propertyName, items);

            // Save the updated property values
            Settings.Default.Save();
        }

        /// <summary>
        /// For example, adding b to [a, b, c] gives [b, a, c]; adding a new item to a full list of
        /// eight drops the last entry.
        /// </summary>
        private StringCollection AddPreviousItem(StringCollection items, string newItem)
        {
            if (items.Contains(newItem))
            {
                items.Remove(newItem);
            }

            items.Insert(0, newItem);

            while (items.Count > 8)
            {
                items.RemoveAt(items.Count - 1);
            }

            return items;
        }

        public void RemovePreviousItem(string itemToRemove)
        {
            var items = GetProperty(_propertyName);
            if (items != null && items.Contains(itemToRemove))
            {
                items.Remove(itemToRemove);

                // Save the updated property values
                SetProperty(_propertyName, items);
                Settings.Default.Save();
            }
        }

        private StringCollection GetProperty(string propertyName)
        {
            // This returns null when there is no property with this name or its value is not a
            // StringCollection.
            return Settings.Default.GetType().GetProperty(propertyName)?.GetValue(Settings.Default, null) as StringCollection;
        }

        private void SetProperty(string propertyName, StringCollection value)
        {
            Settings.Default.GetType().GetProperty(propertyName)?.SetValue(Settings.Default, value, null);
        }
    }
}
