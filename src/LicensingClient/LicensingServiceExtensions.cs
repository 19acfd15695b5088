namespace ZentaTia.LicensingClient
{
    using System;
    using System.IO;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using ZentaTia.LicensingClient.Services;

    /// <summary>
    /// Convenience entry-points for the licensing client, so the host application only
    /// needs a single static call (e.g. <c>await LicensingServiceExtensions.EnsureValidAsync(...)</c>)
    /// instead of wiring up the <see cref="LicensingClientService"/>, <see cref="LicenseManager"/>
    /// and <see cref="LicenseStorageService"/> by hand.
    /// </summary>
    public static class LicensingServiceExtensions
    {
        /// <summary>
        /// Builds a <see cref="LicenseManager"/> pointing at the hosted licensing API, storing
        /// the local license cache under <c>%LOCALAPPDATA%\&lt;productId&gt;\license.dat</c>.
        /// </summary>
        public static LicenseManager CreateManager(string baseAddress, string productId)
        {
            // With productId "Demo" the cache lands at %LOCALAPPDATA%\Demo\license.dat, so
            // productId must be usable as a folder name.
            string licensePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                productId,
                "license.dat");

            // new Uri throws unless baseAddress is an absolute URI. Every call through these
            // helpers builds its own client and manager.
            var httpClient = new HttpClient { BaseAddress = new Uri(baseAddress) };
            var service = new LicensingClientService(httpClient);
            var storage = new LicenseStorageService(licensePath);
            return new LicenseManager(service, storage);
        }

        /// <summary>
        /// Evaluates the locally-cached license and returns a result that tells the caller whether
        /// the application is allowed to run. See <see cref="LicenseManager.EnsureValidLicenseAsync"/>
        /// for the refresh/grace-period semantics.
        /// </summary>
        public static Task<LicenseOperationResult> EnsureValidAsync(
            string baseAddress,
            string productId,
            int offlineGraceDays = 14,
            int refreshDays = 7,
            CancellationToken cancellationToken = default)
        {
            // The defaults 14 and 7 satisfy the refreshDays < offlineGraceDays rule. Any override
            // must keep that, or EnsureValidLicenseAsync throws ArgumentException.
            LicenseManager manager = CreateManager(baseAddress, productId);
            return manager.EnsureValidLicenseAsync(productId, offlineGraceDays, refreshDays, cancellationToken);
        }

        /// <summary>Activates and caches a newly issued license key on this machine.</summary>
        public static Task<LicenseOperationResult> ActivateAsync(
            string baseAddress,
            string productId,
            string licenseKey,
            string machineId,
            string appVersion,
            CancellationToken cancellationToken = default)
        {
            LicenseManager manager = CreateManager(baseAddress, productId);
            return manager.ActivateAndStoreAsync(productId, licenseKey, machineId, appVersion, cancellationToken);
        }

        /// <summary>Deactivates the locally-cached license on the server and deletes the local cache.</summary>
        public static Task<LicenseOperationResult> DeactivateAsync(
            string baseAddress,
            string productId,
            CancellationToken cancellationToken = default)
        {
            // The cached activation decides which seat is released. The local file is deleted only
            // when the server reports success.
            LicenseManager manager = CreateManager(baseAddress, productId);
            return manager.DeactivateStoredLicenseAsync(cancellationToken);
        }
    }
}
