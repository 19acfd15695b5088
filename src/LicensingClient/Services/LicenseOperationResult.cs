namespace ZentaTia.LicensingClient.Services
{
    using System;
    using ZentaTia.LicensingClient.Models;

    /// <summary>
    /// App-facing result of a license operation. Unlike <see cref="LicenseApiResponse"/>, this is
    /// decoupled from the wire format so the host application can evolve independently of the
    /// server contract.
    /// </summary>
    public class LicenseOperationResult
    {
        /// <summary>True if the operation (or the offline grace check) succeeded.</summary>
        public bool Success { get; set; }
        /// <summary>Stable machine-readable code (e.g. "OK_LOCAL", "EXPIRED", "NETWORK_ERROR").</summary>
        public string Code { get; set; }
        /// <summary>Human-readable message suitable for logging or a status field in the UI.</summary>
        public string Message { get; set; }
        /// <summary>
        /// For OK_LOCAL this is recomputed from the expiry. Other results carry the server's or the
        /// cached value; locally built failures leave it at 0.
        /// </summary>
        public int DaysRemaining { get; set; }
        /// <summary>
        /// Null means no expiry date is known, which the manager treats as non-expiring.
        /// </summary>
        public DateTimeOffset? ExpirationDateUtc { get; set; }
        public string ActivationId { get; set; }
        public string Token { get; set; }

        /// <summary>Projects a wire-format <see cref="LicenseApiResponse"/> into the app-facing result shape.</summary>
        public static LicenseOperationResult FromApiResponse(LicenseApiResponse response)
        {
            // response must not be null. Every field is copied as is, including a NETWORK_ERROR
            // code.
            return new LicenseOperationResult
            {
                Success = response.Success,
                Code = response.Code,
                Message = response.Message,
                DaysRemaining = response.DaysRemaining,
                ExpirationDateUtc = response.ExpirationDateUtc,
                ActivationId = response.ActivationId,
                Token = response.Token
            };
        }
    }
}
