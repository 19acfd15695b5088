namespace ZentaTia.LicensingClient.Models
{
    /// <summary>
    /// Request payload used to re-check a previously activated license.
    /// </summary>
    public class ValidateLicenseRequest
    {
        /// <summary>
        /// All four values come from the cached state, so they hold whatever activation or the last
        /// successful validation stored.
        /// </summary>
        public ValidateLicenseRequest(string productId, string activationId, string machineId, string token)
        {
            ProductId = productId;
            ActivationId = activationId;
            MachineId = machineId;
            Token = token;
        }

        public string ProductId { get; }
        public string ActivationId { get; }
        public string MachineId { get; }
        /// <summary>The token previously returned by the API, cached locally on this machine.</summary>
        public string Token { get; }
    }
}
