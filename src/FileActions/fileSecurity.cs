/*
 * Checks whether a file path maps to a security zone other than the local computer and, after
 * asking the user, unblocks it through FileUnblocker. The Excel loader calls both, in that order,
 * before opening a workbook.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Security.Policy;

namespace ZentaTia.FileActions
{
    internal class fileSecurity
    {
        public static bool isFileBlocked(string file)
        {
            // A relative path cannot form a Uri and throws here. Every zone except MyComputer,
            // including intranet and internet, counts as blocked.
            var uri = new Uri(file);
            return Zone.CreateFromUrl(uri.AbsoluteUri).SecurityZone != System.Security.SecurityZone.MyComputer;
        }



        public static async Task unblockFile(string blockedfile)
        {
            DialogResult ans = MessageBox.Show("This file has been downloaded from the internet and has been blocked.\r\n\r\nWould you like to unblock this file and continue loading?", "Unblock file", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Declining returns without changing the file, and the Excel loader goes on loading it
            // anyway.
            if (ans == DialogResult.No) { return; }
            FileUnblocker unblocker = new FileUnblocker();
            unblocker.Unblock(blockedfile);
        }
    }
}
