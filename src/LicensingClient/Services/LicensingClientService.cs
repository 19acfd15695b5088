namespace ZentaTia.LicensingClient.Services
{
    using System;
    using System.Net.Http;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using ZentaTia.LicensingClient.Models;

    /// <summary>
    /// Thin HTTP client around the hosted licensing API (activate / validate / deactivate).
    /// Network failures are translated into a <see cref="LicenseApiResponse"/> with
    /// <c>Code = "NETWORK_ERROR"</c> rather than thrown, so callers can handle offline
    /// scenarios uniformly.
    /// </summary>
    public class LicensingClientService
    {
        /// <summary>
        /// Supplied by the caller. This class never disposes it.
        /// </summary>
        private readonly HttpClient _httpClient;

        /// <param name="httpClient">Pre-configured client whose <see cref="HttpClient.BaseAddress"/> points at the licensing API.</param>
        public LicensingClientService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        private async Task<HttpResponseMessage> PostJsonAsync(string requestUri, object payload, CancellationToken cancellationToken)
        {
            string json = JsonConvert.SerializeObject(payload);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            // Status codes are not checked here. The outcome comes from the parsed body.
            return await _httpClient.PostAsync(requestUri, content, cancellationToken);
        }

        /// <summary>Calls the API's <c>/activate</c> endpoint. Network errors become a <c>NETWORK_ERROR</c> response.</summary>
        public async Task<LicenseApiResponse> ActivateAsync(ActivateLicenseRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                // Only HttpRequestException becomes NETWORK_ERROR. Cancellation and HttpClient
                // timeouts raise TaskCanceledException, which propagates to the caller.
                HttpResponseMessage response = await PostJsonAsync("/activate", request, cancellationToken);
                return await ReadResponseAsync(response);
            }
            catch (HttpRequestException)
            {
                return new LicenseApiResponse
                {
                    Success = false,
                    Code = "NETWORK_ERROR",
                    Message = "Unable to reach the licensing server. Please check your internet connection and try again. If you require offline licensing, please contact us at support@vendor.example."
                };
            }
        }

        /// <summary>Calls the API's <c>/validate</c> endpoint to confirm a stored activation is still good and refresh its expiry.</summary>
        public async Task<LicenseApiResponse> ValidateAsync(ValidateLicenseRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                HttpResponseMessage response = await PostJsonAsync("/validate", request, cancellationToken);
                return await ReadResponseAsync(response);
            }
            catch (HttpRequestException)
            {
                // ValidateStoredLicenseAsync looks for this exact code to keep the cache instead
                // of deleting it.
                return new LicenseApiResponse
                {
                    Success = false,
                    Code = "NETWORK_ERROR",
                    Message = "Unable to reach the licensing server. Please check your internet connection and try again.If you require offline licensing, please contact us at support@vendor.example." 
                };
            }
        }

        /// <summary>Calls the API's <c>/deactivate</c> endpoint to release the seat for this machine/activation.</summary>
        public async Task<LicenseApiResponse> DeactivateAsync(DeactivateLicenseRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                HttpResponseMessage response = await PostJsonAsync("/deactivate", request, cancellationToken);
                return await ReadResponseAsync(response);
            }
            catch (HttpRequestException)
            {
                return new LicenseApiResponse
                {
                    Success = false,
                    Code = "NETWORK_ERROR",
                    Message = "Unable to reach the licensing server. Please check your internet connection and try again.If you continue to have issues deactivating this license, please contact us at support@vendor.example."
                };
            }
        }

        /// <summary>
        /// Reads the response body and deserializes it into a <see cref="LicenseApiResponse"/>.
        /// Returns an <c>UNEXPECTED_CONTENT_TYPE</c> response for non-JSON bodies and an
        /// <c>INVALID_RESPONSE</c> response when the body yields no object.
        /// </summary>
        private static async Task<LicenseApiResponse> ReadResponseAsync(HttpResponseMessage response)
        {
            // The body is read first so it can be quoted in the non-JSON message.
            string json = await response.Content.ReadAsStringAsync();
            // A missing Content-Type header gives an empty string, which fails the JSON test
            // below.
            string mediaType = response.Content.Headers.ContentType?.MediaType ?? string.Empty;

            // Anything that isn't JSON is never a structured licensing answer -- it's
            // a network device (proxy block page, captive portal, firewall notice) talking.
            // Surface that to the user instead of the raw JsonReaderException.
            if (mediaType.IndexOf("json", StringComparison.OrdinalIgnoreCase) < 0)
            {
                // The quoted body is cut to 200 characters plus "..."; a 350-character page shows
                // only its first 200.
                return new LicenseApiResponse
                {
                    Success = false,
                    Code = "UNEXPECTED_CONTENT_TYPE",
                    Message = string.Format(
                        "The licensing server rejected the request (HTTP {0}). " +
                        "This is usually caused by a network security policy, firewall, or VPN blocking the connection. " +
                        "\r\n\r\nIf this issue persists, contact support at support@vendor.example " +
                        "and provide this detail: Content-Type='{1}' Body='{2}'",
                        (int)response.StatusCode,
                        string.IsNullOrEmpty(mediaType) ? "(none)" : mediaType,
                        string.IsNullOrEmpty(json)
                            ? "(empty)"
                            : (json.Length > 200 ? json.Substring(0, 200) + "..." : json))
                };
            }

            // Any media type containing "json", such as application/problem+json, reaches this
            // parse. An empty body or the text "null" gives null and falls through to
            // INVALID_RESPONSE.
            LicenseApiResponse parsed = JsonConvert.DeserializeObject<LicenseApiResponse>(json);
            return parsed ?? new LicenseApiResponse
            {
                Success = false,
                Code = "INVALID_RESPONSE",
                Message = string.Format("The licensing server returned status code {0}, but no usable response body.", (int)response.StatusCode)
            };
        }
    }
}
