namespace ZentaTia.LicensingClient.Models
{
    using System;

    /// <summary>
    /// License state cached on this machine so the app can run previously validated licenses,
    /// tolerate short network outages, and enforce time-based offline grace periods.
    /// </summary>
    public class LocalLicenseState
    {
        /// <summary>Identifier of the product this license is for.</summary>
        public string ProductId { get; set; } = string.Empty;
        /// <summary>Machine fingerprint supplied by the client (see <c>MachineIdProvider</c>).</summary>
        public string MachineId { get; set; } = string.Empty;
        /// <summary>Server-issued activation id required for validate/deactivate calls.</summary>
        public string ActivationId { get; set; } = string.Empty;
        /// <summary>Token issued by the licensing API, refreshed on each successful validation.</summary>
        public string Token { get; set; } = string.Empty;
        /// <summary>When the license expires per the server.</summary>
        public DateTimeOffset? ExpirationDateUtc { get; set; }
        /// <summary>When this client last confirmed the license with the licensing API (used for grace period logic).</summary>
        public DateTimeOffset LastValidatedUtc { get; set; }
        /// <summary>Snapshot of days remaining as of the last server response.</summary>
        public int DaysRemaining { get; set; }
    }
}
