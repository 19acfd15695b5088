/*
 * Looks up STIG benchmark files in the shared STIG library table, builds checklist-style names for
 * them, and derives repeatable name-based GUIDs. Each filename lookup filters rows of
 * tablesSTIGLibrary._dtSTIGS and keeps the row with the highest Version, then the highest Release.
 * getNewestSTIGFiles feeds the newest-file lookup into the name builder. GenerateNameBasedGuid
 * hashes a namespace and a name with SHA-1 and stamps version 5 and variant bits into the result,
 * so the same input always gives the same Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZentaTia.DataTables;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ZentaTia.ChecklistActions
{
    class STIGfunctions
    {

        /// <summary>
        /// Returns a single entry that maps the checklist-style name to the stored filename, or
        /// null when no row has this STIGID.
        /// </summary>
        public Dictionary<string, string> getNewestSTIGFiles(string stigid)
        {
            //First get's the newest active STIG
            var stigfilename = getNewestSTIGFilename(stigid);

            if (stigfilename is null)
                return null;

            var ckl_stigfilename = getCKLSTIGFilename(stigfilename);


            return new Dictionary<string, string>() { { ckl_stigfilename, stigfilename } };

        }

        public string getNewestSTIGFilename(string stigid)
        {

            var stigfilename = tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                .Where(s => s.Field<string>("STIGID") == stigid)
                .OrderByDescending(o => o.Field<float>("Version")).ThenByDescending(o => o.Field<float>("Release"))
                .Select(i => new
                {
                    filename = i.Field<string>("Filename")
                }).FirstOrDefault();

            if (stigfilename is null)
                return null;

            return stigfilename.filename;
        }

        /// <summary>
        /// Both the numeric ID and the release date must match exactly. DateTime equality compares
        /// ticks, so any time part must also match.
        /// </summary>
        public string getSpecificSTIGFilename(int stigidnumber, DateTime releasedate)
        {

            var stigfilename = tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                .Where(s => s.Field<int>("ID") == stigidnumber && s.Field<DateTime>("STIG Release Date") == releasedate)
                .OrderByDescending(o => o.Field<float>("Version")).ThenByDescending(o => o.Field<float>("Release"))
                .Select(i => new
                {
                    filename = i.Field<string>("Filename")
                }).FirstOrDefault();

            if (stigfilename is null)
                return null;

            return stigfilename.filename;
        }

        public string getCKLSTIGFilename(string stigfilenamepath)
        {
            // Strips any directory, so a full path still matches the bare names held in the
            // Filename column.
            string stigfilename = Path.GetFileName(stigfilenamepath);
            var stigfilenamecolumn = tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                .Where(n => n.Field<string>("Filename") == stigfilename)
                .OrderByDescending(o => o.Field<float>("Version")).ThenByDescending(o => o.Field<float>("Release"))
                .Select(n => new
                {
                    stigid = n.Field<string>("STIGID"),
                    ver = n.Field<float>("Version"),
                    rel = n.Field<float>("Release")
                }).FirstOrDefault();
            if (stigfilenamecolumn is null)
                return null;

            // For example, STIGID X with Version 2 and Release 3 gives X_V2R3, because whole float
            // values format without a decimal point.
            var ckl_stigfilename = stigfilenamecolumn.stigid + "_V" + stigfilenamecolumn.ver + "R" + stigfilenamecolumn.rel;
            return ckl_stigfilename;

        }

        public static Guid GetSTIGUUID(string xmlString)
        {
            // Every checklist UUID is derived in this one fixed namespace, so changing it changes
            // every generated Guid.
            Guid namespaceId = Guid.Parse("6ba7b810-9dad-11d1-80b4-00c04fd430c8");
            return GenerateNameBasedGuid(namespaceId, xmlString);
        }

        public static Guid GenerateNameBasedGuid(Guid namespaceId, string name)
        {
            byte[] namespaceBytes = namespaceId.ToByteArray();
            // Guid.ToByteArray stores the first three fields little-endian. Swapping them puts the
            // namespace in big-endian order before it is hashed with the name.
            SwapByteOrder(namespaceBytes);

            byte[] nameBytes = Encoding.UTF8.GetBytes(name);

            byte[] hashBytes;
            using (var sha1 = new SHA1CryptoServiceProvider())
            {
                byte[] combinedBytes = new byte[namespaceBytes.Length + nameBytes.Length];
                Array.Copy(namespaceBytes, 0, combinedBytes, 0, namespaceBytes.Length);
                Array.Copy(nameBytes, 0, combinedBytes, namespaceBytes.Length, nameBytes.Length);
                hashBytes = sha1.ComputeHash(combinedBytes);
            }

            byte[] newGuid = new byte[16];
            // Only the first 16 of SHA-1's 20 hash bytes are kept.
            Array.Copy(hashBytes, newGuid, 16);

            // The top nibble of byte 6 becomes 5 (version 5). Byte 8 keeps its low six bits and
            // gets binary 10 in its top two bits (the variant).
            newGuid[6] = (byte)((newGuid[6] & 0x0F) | (5 << 4));
            newGuid[8] = (byte)((newGuid[8] & 0x3F) | 0x80);

            // Swaps back to the little-endian field layout that the Guid(byte[]) constructor
            // reads.
            SwapByteOrder(newGuid);
            return new Guid(newGuid);
        }

        /// <summary>
        /// Reverses bytes 0-3, 4-5 and 6-7 in place and leaves bytes 8-15 untouched. Calling it
        /// twice restores the original array.
        /// </summary>
        private static void SwapByteOrder(byte[] guid)
        {
            SwapBytes(guid, 0, 3);
            SwapBytes(guid, 1, 2);
            SwapBytes(guid, 4, 5);
            SwapBytes(guid, 6, 7);
        }

        private static void SwapBytes(byte[] guid, int left, int right)
        {
            byte temp = guid[left];
            guid[left] = guid[right];
            guid[right] = temp;
        }

    }
}
