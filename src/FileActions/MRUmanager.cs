/*
 * Keeps named string lists in the application settings and caches each one in a dictionary the
 * first time it is used. Every public method first calls LoadMRUList, so the cache entry exists
 * before it is used; if the setting held no collection, an empty one is created and saved. Each
 * method then changes the cached collection and writes it back through SaveMRUList.
 * BuildMRUListFromDataTable merges paths from a table column into the list through a
 * ConcurrentBag, which does not keep insertion order.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ZentaTia.Properties;

namespace ZentaTia.FileActions;

public class MRUmanager
{
    /// <summary>
    /// Keyed by settings property name; it stays null until the first LoadMRUList call.
    /// </summary>
    private Dictionary<string, StringCollection> mruLists;

    public void LoadMRUList(string mruListName)
    {
        if (mruLists == null)
            mruLists = new Dictionary<string, StringCollection>();

        if (!mruLists.ContainsKey(mruListName))
        {
            // The as cast yields null when the stored value is missing or is not a
            // StringCollection, and that case falls into the branch below.
            var mruList = Settings.Default[mruListName] as StringCollection;
            if (mruList == null)
            {
                mruList = new StringCollection();
                Settings.Default[mruListName] = mruList;
                Settings.Default.Save();
            }

            mruLists.Add(mruListName, mruList);
        }
    }

    public void BuildMRUListFromDataTable(string mruListName, DataTable dataTable, string filePathColumnName)
    {
        LoadMRUList(mruListName);
        var mruBag = new ConcurrentBag<string>();

        // Seeding the bag with the existing entries means table rows whose paths are already
        // listed are skipped.
        foreach (var item in mruLists[mruListName]) mruBag.Add(item);

        Parallel.ForEach(dataTable.AsEnumerable(), row =>
        {
            var filePath = row[filePathColumnName].ToString();
            if (!mruBag.Contains(filePath)) mruBag.Add(filePath);
        });

        var mruList = new List<string>(mruBag);
        var newMRUList = new StringCollection();
        newMRUList.AddRange(mruList.ToArray());
        // This replaces the cache entry, so any caller holding the old collection no longer sees
        // the current list.
        mruLists[mruListName] = newMRUList;
        SaveMRUList(newMRUList, mruListName);
    }

    public void RemoveFile(string mruListName, string fileName)
    {
        LoadMRUList(mruListName);

        if (mruLists.ContainsKey(mruListName))
        {
            var mruList = mruLists[mruListName];

            if (mruList.Contains(fileName))
            {
                mruList.Remove(fileName);
                SaveMRUList(mruList, mruListName);
            }
        }
    }

    public void RemoveFiles(string mruListName, IEnumerable<string> fileNames)
    {
        LoadMRUList(mruListName);

        if (mruLists.ContainsKey(mruListName))
        {
            var mruList = mruLists[mruListName];

            var fileNamesList = fileNames.ToList();
            // Walking backwards keeps the unvisited indexes valid after RemoveAt. For example,
            // removing a and b from [a, b, c] keeps c at i=2, then removes b at i=1 and a at i=0.
            for (var i = mruList.Count - 1; i >= 0; i--)
                if (fileNamesList.Contains(mruList[i]))
                    mruList.RemoveAt(i);

            SaveMRUList(mruList, mruListName);
        }
    }

    public void ClearList(string mruListName)
    {
        LoadMRUList(mruListName);

        if (mruLists.ContainsKey(mruListName))
        {
            var mruList = mruLists[mruListName];
            mruList.Clear();
            SaveMRUList(mruList, mruListName);
        }
    }

    /// <summary>
    /// Storing the collection and calling Save persists every settings value, not just this list.
    /// </summary>
    private void SaveMRUList(StringCollection mruList, string mruListName)
    {
        Settings.Default[mruListName] = mruList;
        Settings.Default.Save();
    }
}
