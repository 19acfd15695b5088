namespace ZentaTia.LicensingClient.Services
{
    using System;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Text;
    using Microsoft.Win32;

    /// <summary>
    /// Produces a stable, anonymous identifier for the current Windows user on this machine.
    /// Two different Windows users on the same PC get different IDs, so they each consume
    /// their own license seat. The underlying ID (SID / fallback username) is never exposed
    /// to outside callers — only the SHA-256 hash is returned, and it's safe to send over the
    /// licensing API.
    ///
    /// <para>Identity is resolved in this order:</para>
    /// <list type="number">
    /// <item><b>User SID (preferred)</b> — <see cref="WindowsIdentity.GetCurrent"/> returns the
    /// logged-in user's SID, which is stable for the user's entire lifetime and doesn't change
    /// when the machine is renamed.</item>
    /// <item><b>Per-user GUID fallback</b> — if the SID can't be resolved, a GUID is generated once and stored under
    /// <c>HKEY_CURRENT_USER\SOFTWARE\VelriLio\STIGRevolution</c>. Since it lives in HKCU, it's
    /// inherently per-user and survives reboots and machine renames for that user.</item>
    /// <item><b>DOMAIN\User string (last resort)</b> — if both of the above fail, the combined
    /// <c>USERDOMAIN\USERNAME</c> string is hashed instead, so at minimum the ID is still
    /// unique per user on the machine rather than per machine.</item>
    /// </list>
    ///
    /// The machine-scoped ID remains available via <see cref="GetMachineScopedId"/>.
    /// </summary>
    public static class MachineIdProvider
    {
        /// <summary>
        /// Per-user machine ID. This is the value the app should send to the licensing
        /// backend on activate/validate/deactivate.
        /// </summary>
        public static string GetMachineId()
        {
            // Changing the resolution order or the hash input changes the ID sent to the server,
            // which then sees a different machine.
            string rawIdentity = GetUserScopedId();
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(rawIdentity));
                // SHA-256 gives 32 bytes. BitConverter prints them as "AB-CD-...", and removing
                // the dashes leaves 64 lowercase hex characters.
                return BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        /// <summary>
        /// Resolves a raw, pre-hash identifier that is unique per (machine, user) pair.
        /// See the class-level docs for the resolution order.
        /// </summary>
        private static string GetUserScopedId()
        {
            // 1) Preferred: the user's security identifier - unique per user per machine.
            string sid = GetCurrentUserSid();
            // Empty and null both move on to the next source.
            if (!string.IsNullOrEmpty(sid))
            {
                return sid;
            }

            // 2) Fallback: a per-user GUID stored in this user's own registry hive.
            string userGuid = GetOrCreateUserRegistryGuid();
            // A null here, from any registry error, drops to the name-based last resort. That name
            // is lowercased so letter case does not change the hash.
            if (!string.IsNullOrEmpty(userGuid))
            {
                return userGuid;
            }

            // 3) Last resort: combined domain + user name string.
            return (Environment.UserDomainName + "\\" + Environment.UserName).ToLowerInvariant();
        }

        /// <summary>
        /// Returns the logged-in user's SID as a string (e.g. "S-1-5-21-...-1001"),
        /// or null if it can't be resolved.
        /// </summary>
        private static string GetCurrentUserSid()
        {
            try
            {
                // The null-conditional access and the catch both turn any failure into null.
                return WindowsIdentity.GetCurrent()?.User?.Value;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a GUID that is unique to the current Windows user on this machine,
        /// creating and persisting it (under HKEY_CURRENT_USER) on first run. HKCU is
        /// inherently per-user, so - unlike HKLM\MachineGuid - this value differs between
        /// different Windows users on the same PC.
        /// </summary>
        private static string GetOrCreateUserRegistryGuid()
        {
            try
            {
                const string subKey = @"SOFTWARE\VelriLio\STIGRevolution";

                using (RegistryKey existingKey = Registry.CurrentUser.OpenSubKey(subKey, writable: false))
                {
                    // A missing key or value reads as null, so a new GUID is created below.
                    string existing = existingKey?.GetValue("InstallId")?.ToString();
                    if (!string.IsNullOrEmpty(existing))
                    {
                        return existing;
                    }
                }

                // The "D" format is 36 characters with hyphens. The stored text is reused verbatim
                // on later runs.
                string newGuid = Guid.NewGuid().ToString("D");
                // CreateSubKey also opens an existing key, so this fills in a missing value under
                // a key that already exists.
                using (RegistryKey writableKey = Registry.CurrentUser.CreateSubKey(subKey))
                {
                    writableKey?.SetValue("InstallId", newGuid);
                }

                return newGuid;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Machine-scoped ID: hostname + a machine-level identifier from the Windows
        /// registry. Two users logged into the same PC get the SAME value, so this is NOT
        /// suitable for user-scoped seat counting.
        /// </summary>
        public static string GetMachineScopedId()
        {
            // The two parts are joined without a separator. Without either registry value, the
            // device part is the constant "fallback", leaving the machine name as the only varying
            // input.
            string raw = Environment.MachineName + GetStableDeviceId();
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(raw));
                return BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        private static string GetStableDeviceId()
        {
            // MachineGuid is preferred. ProductId is read only when MachineGuid is absent or
            // empty.
            string machineGuid = ReadRegistryValue(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Cryptography", "MachineGuid");
            if (!string.IsNullOrEmpty(machineGuid))
            {
                return machineGuid;
            }

            string productId = ReadRegistryValue(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductId");
            if (!string.IsNullOrEmpty(productId))
            {
                return productId;
            }

            return "fallback";
        }

        private static string ReadRegistryValue(RegistryHive hive, string subKey, string valueName)
        {
            try
            {
                // Forcing the 64-bit view makes a 32-bit process read the same values as a 64-bit
                // one, not the redirected WOW6432Node copy.
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
                using (RegistryKey key = baseKey.OpenSubKey(subKey, writable: false))
                {
                    // A missing key, a missing value or any error yields null.
                    return key?.GetValue(valueName)?.ToString();
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
