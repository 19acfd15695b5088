namespace ZentaTia.LicensingClient.Models
{
    /// <summary>
    /// Request payload used to release a previously activated machine seat on the licensing API.
    /// </summary>
    public class DeactivateLicenseRequest
    {
        /// <summary>
        /// Carries no token, unlike ValidateLicenseRequest. ActivationId is empty when the server
        /// returned none at activation.
        /// </summary>
        public DeactivateLicenseRequest(string productId, string activationId, string machineId)
        {
            ProductId = productId;
            ActivationId = activationId;
            MachineId = machineId;
        }

        public string ProductId { get; }
        /// <summary>The server-issued activation id returned by the API on successful activation.</summary>
        public string ActivationId { get; }
        public string MachineId { get; }
    }
}
