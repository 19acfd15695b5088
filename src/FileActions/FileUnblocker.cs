using System.Runtime.InteropServices;

namespace ZentaTia.FileActions
{
    /// <summary>
    /// Removes the internet-zone mark (the Zone.Identifier stream) from a downloaded file.
    /// </summary>
    internal class FileUnblocker
    {
        [DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool DeleteFile(string name);

        public bool Unblock(string fileName)
        {
            return DeleteFile(fileName + ":Zone.Identifier");
        }
    }
}
