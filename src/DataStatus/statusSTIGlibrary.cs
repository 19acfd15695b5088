using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using static ZentaTia.DataTables.tablesSTIGLibrary;

namespace ZentaTia.DataStatus
{
    internal class statusSTIGlibrary
    {
        /// <summary>
        /// Returns the filenames of every library STIG older than the newest one with the same
        /// STIGID. Versions are compared first and releases only within the top version. For
        /// example, with 1.5, 2.1 and 2.3 present, 1.5 and 2.1 are returned.
        /// </summary>
        public async Task<List<string>> outdatedSTIGs()
        {
            List<string> stigrows = _dtSTIGS.AsEnumerable()
            .GroupBy(row => row.Field<string>("STIGID"))
            .SelectMany(group =>
            {
                // Find the max version and its max release
                float maxVersion = group.Max(row => row.Field<float>("Version"));
                // The comparisons use exact float equality. Duplicate rows at the maximum version
                // and release are all treated as newest and none of them is returned.
                var maxVersionRows = group.Where(row => row.Field<float>("Version") == maxVersion);
                float maxRelease = maxVersionRows.Max(row => row.Field<float>("Release"));

                // Return only rows that are not the latest version AND release
                return group.Where(row => row.Field<float>("Version") < maxVersion
                                        || (row.Field<float>("Version") == maxVersion
                                        && row.Field<float>("Release") < maxRelease));
            })
            .Select(row => row.Field<string>("Filename"))  // Get only the Filename column
            .ToList();  // Convert to List<string>

            return stigrows;
        }
    }
}
