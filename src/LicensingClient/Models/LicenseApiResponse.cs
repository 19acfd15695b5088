namespace ZentaTia.LicensingClient.Models
{
    /// <summary>
    /// Generic response body returned by the licensing API for activate/validate/deactivate calls.
    /// </summary>
    public class LicenseApiResponse
    {
        /// <summary>Whether the API call succeeded.</summary>
        public bool Success { get; set; }
        /// <summary>Machine-readable status code, e.g. "NETWORK_ERROR", "INVALID_RESPONSE".</summary>
        public string Code { get; set; } = string.Empty;
        /// <summary>Human-readable explanation of the result.</summary>
        public string Message { get; set; } = string.Empty;
        /// <summary>Days of validity remaining on the server-side license.</summary>
        public int DaysRemaining { get; set; }
        /// <summary>
        /// Null when the body omits it or sends null. ValidateStoredLicenseAsync copies it as is,
        /// so a null clears the cached expiry and hard expiry then never applies.
        /// </summary>
        public System.DateTimeOffset? ExpirationDateUtc { get; set; }
        /// <summary>Server-assigned id that must accompany validate/deactivate calls.</summary>
        public string ActivationId { get; set; } = string.Empty;
        /// <summary>Token the client caches locally and presents on later requests.</summary>
        public string Token { get; set; } = string.Empty;
    }
}
