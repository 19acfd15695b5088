namespace ZentaTia.LicensingClient.Models
{
    /// <summary>
    /// Request payload sent to the licensing API when activating a new license key on a given machine.
    /// </summary>
    public class ActivateLicenseRequest
    {
        /// <summary>
        /// Plain payload. Values are serialized under their property names, and nulls are sent as
        /// JSON null.
        /// </summary>
        public ActivateLicenseRequest(string productId, string licenseKey, string machineId, string appVersion)
        {
            ProductId = productId;
            LicenseKey = licenseKey;
            MachineId = machineId;
            AppVersion = appVersion;
        }

        public string ProductId { get; }
        public string LicenseKey { get; }
        public string MachineId { get; }
        /// <summary>Client app version sent to the server.</summary>
        public string AppVersion { get; }
    }
}
