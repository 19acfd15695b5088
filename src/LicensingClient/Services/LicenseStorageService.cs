namespace ZentaTia.LicensingClient.Services
{
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using ZentaTia.LicensingClient.Models;

    /// <summary>
    /// Persists the <see cref="LocalLicenseState"/> to disk, encrypted with DPAPI scoped to the
    /// current Windows user (so the file is useless if copied to another user/machine).
    /// </summary>
    public class LicenseStorageService
    {
        /// <summary>
        /// Set once. Every save, load and delete works on this single file.
        /// </summary>
        private readonly string _filePath;

        /// <param name="filePath">Absolute path the encrypted license blob should live at.</param>
        public LicenseStorageService(string filePath)
        {
            _filePath = filePath;
        }

        /// <summary>Serializes the state to JSON, encrypts it with DPAPI (CurrentUser scope), and writes it to disk.</summary>
        public Task SaveAsync(LocalLicenseState state, CancellationToken cancellationToken = default)
        {
            string directory = Path.GetDirectoryName(_filePath);
            // Creating the folder first lets the first save succeed under a new per-product
            // folder.
            if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            string json = JsonConvert.SerializeObject(state, Formatting.Indented);
            // No extra entropy is passed, so any process running as the same Windows user can
            // decrypt the file.
            byte[] encrypted = ProtectedData.Protect(
                Encoding.UTF8.GetBytes(json),
                null,
                DataProtectionScope.CurrentUser);

            // Replaces any previous state in a single write.
            File.WriteAllBytes(_filePath, encrypted);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Loads and decrypts the stored license. Returns <c>null</c> if no file exists, the file is
        /// empty, or decryption fails (e.g. file was tampered with or moved between users/machines).
        /// </summary>
        public Task<LocalLicenseState> LoadAsync(CancellationToken cancellationToken = default)
        {
            if (!File.Exists(_filePath))
            {
                return Task.FromResult<LocalLicenseState>(null);
            }

            byte[] encrypted = File.ReadAllBytes(_filePath);
            // An empty file is treated the same as a missing one.
            if (encrypted.Length == 0)
            {
                return Task.FromResult<LocalLicenseState>(null);
            }

            try
            {
                byte[] decrypted = ProtectedData.Unprotect(
                    encrypted,
                    null,
                    DataProtectionScope.CurrentUser);

                string json = Encoding.UTF8.GetString(decrypted);
                // Only CryptographicException is mapped to null. The JSON text "null" also yields
                // null.
                return Task.FromResult(JsonConvert.DeserializeObject<LocalLicenseState>(json));
            }
            catch (CryptographicException)
            {
                return Task.FromResult<LocalLicenseState>(null);
            }
        }

        /// <summary>Removes the local license cache (used on deactivate or when the server rejects the license).</summary>
        public Task DeleteAsync(CancellationToken cancellationToken = default)
        {
            if (File.Exists(_filePath))
            {
                File.Delete(_filePath);
            }

            return Task.CompletedTask;
        }
    }
}
