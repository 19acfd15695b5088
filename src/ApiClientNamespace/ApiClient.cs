/*
 * Wraps an HttpClient that authenticates with a client certificate the user picks from the current
 * user's personal store, and sends requests against a fixed base address. The constructor forces
 * TLS 1.2, runs the certificate selection, and creates the client only when a certificate with a
 * private key was chosen. CreateRequest adds key and user headers read from application settings.
 * Each public async method sends one request and returns either the response body or a text
 * beginning "Exception:", so callers must inspect the returned string rather than catch errors.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Runtime.Versioning;

namespace ApiClientNamespace
{
    public class ApiClient
    {
        /// <summary>
        /// This is assigned only at the end of the constructor and stays null when certificate
        /// selection fails.
        /// </summary>
        private readonly HttpClient _client;

        public ApiClient()
        {
            // Configure the ServicePointManager to use TLS 1.2, which might be required
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // This call may open a modal selection dialog and blocks until the user picks a
            // certificate or cancels.
            var clientCertificate = LoadClientCertificateFromSmartcard();
            if (clientCertificate == null)
            {
                MessageBox.Show("Client certificate not found.");
                // Returning here leaves _client null. CreateRequest then throws a
                // NullReferenceException, which each public method catches and returns as its
                // exception text.
                return;
            }

            // The handler needs the private key to prove ownership of the certificate during the
            // TLS handshake.
            if (!clientCertificate.HasPrivateKey)
            {
                MessageBox.Show("Selected certificate does not have an accessible private key.");
                return;
            }

            var handler = new HttpClientHandler();
            handler.ClientCertificates.Add(clientCertificate);

            handler.AllowAutoRedirect = true; // Ensure this is true unless you have a specific reason to disable it
            _client = new HttpClient(handler)
            {
                BaseAddress = new Uri("https://connect.emass.apps.mil/")
            };
        }

        private System.Security.Cryptography.X509Certificates.X509Certificate2 LoadClientCertificateFromSmartcard()
        {
            System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);
            // FindByTimeValid with DateTime.Now keeps certificates whose validity period covers
            // the present moment; passing false means the chain is not validated.
            var certificates = store.Certificates.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindByTimeValid, DateTime.Now, false);

            // Filter for certificates with a private key accessible (usually smart card or hardware tokens)
            var authCerts = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection();
            // Filtering here is by enhanced key usage only; a certificate without that extension
            // is never added. The private key is checked later, in the constructor.
            foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 cert in certificates)
            {
                foreach (System.Security.Cryptography.X509Certificates.X509Extension ext in cert.Extensions)
                {
                    if (ext is System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension eku)
                    {
                        foreach (System.Security.Cryptography.Oid oid in eku.EnhancedKeyUsages)
                        {
                            if (oid.Value == "1.3.6.1.5.5.7.3.2") // OID for client authentication
                            {
                                authCerts.Add(cert);
                                break;
                            }
                        }
                    }
                }
            }

            if (authCerts.Count > 0)
            {
                // If the user cancels the dialog, the selection is empty and null is returned.
                var selection = System.Security.Cryptography.X509Certificates.X509Certificate2UI.SelectFromCollection(authCerts, "Select Certificate", "Select a certificate to use for authentication", System.Security.Cryptography.X509Certificates.X509SelectionFlag.SingleSelection);
                store.Close();
                return selection.Count > 0 ? selection[0] : null;
            }

            // When no certificate qualifies, no dialog is shown and null is returned.
            store.Close();
            return null;
        }

        public HttpRequestMessage CreateRequest(string method, string uri)
        {
            // Settings are read on every call, so a changed key applies to the next request.
            string apiUserId = ZentaTia.Properties.Settings.Default.APIuserid;
            string apiKey = ZentaTia.Properties.Settings.Default.APIkey;

            // The URI is built by concatenating the base address, which ends in a slash, with the
            // relative path. For example, "api" becomes the base address plus "api". Callers'
            // segments such as systemId are inserted as given, without escaping.
            var request = new HttpRequestMessage
            {
                Method = new HttpMethod(method),
                RequestUri = new Uri(_client.BaseAddress?.ToString() + uri),
                Headers =
                {
                    { "Accept", "application/json" },
                    { "api-key", apiKey },
                    { "user-uid", apiUserId }
                }
            };

            return request;
        }

        public async Task<string> TestApiConnectionAsync()
        {
            try
            {
                // Set Http Request Message parameters
                var request = CreateRequest("GET", "api");

                // Send request and handle response
                using (HttpResponseMessage response = await _client.SendAsync(request))
                {
                    // A non-success status throws HttpRequestException, which the catch turns into
                    // text, so the error response body is never returned.
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                // The null-conditional operators keep this line from throwing when _client is
                // null; the address part is then empty.
                return "Exception: Connection on " + _client?.BaseAddress?.ToString() + " failed" + Environment.NewLine + ex.Message;
            }
        }


        /// <summary>
        /// This POST carries no body; only the headers from CreateRequest are sent.
        /// </summary>
        public async Task<string> RetrieveAPIKeyAsync()
        {
            try
            {
                // Set HTTP Request Message
                var request = CreateRequest("POST", "api/api-key");


                // Send request and handle response
                using (HttpResponseMessage response = await _client.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                return "Exception: " + ex.Message;
            }
        }


        /// <summary>
        /// A null or empty systemId yields the path "api/systems/" with nothing after it.
        /// </summary>
        public async Task<string> RetrieveSystemsInformationAsync(string systemId)
        {
            try
            {
                // Set HTTP Request Message
                var request = CreateRequest("GET", "api/systems/" + systemId);

                // Send query to /system endpoint
                using (HttpResponseMessage response = await _client.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                return "Exception: " + ex.Message;
            }
        }

        /// <summary>
        /// The same send-and-read pattern is used here, with the system's controls sub-path.
        /// </summary>
        public async Task<string> RetrieveControlsAsync(string systemId)
        {
            try
            {
                // Set HTTP Request Message
                var request = CreateRequest("GET", $"api/systems/{systemId}/controls");

                // Send query to /system/systemId/controls endpoint
                using (HttpResponseMessage response = await _client.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                return "Exception: " + ex.Message;
            }
        }

        public async Task<string> RetrievePOAMAsync(string systemId)
        {
            try
            {
                // Set HTTP Request Message
                var request = CreateRequest("GET", $"api/systems/{systemId}/poams");

                // Send query to /system/systemId/poams endpoint
                using (HttpResponseMessage response = await _client.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                return "Exception: " + ex.Message;
            }
        }

        /// <summary>
        /// This follows the same pattern; failures come back as "Exception:" followed by the
        /// message.
        /// </summary>
        public async Task<string> RetrieveTestResultsAsync(string systemId)
        {
            try
            {
                // Set HTTP Request Message
                var request = CreateRequest("GET", $"api/systems/{systemId}/test-results");

                // Send query to /system/systemId/test-results endpoint
                using (HttpResponseMessage response = await _client.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                return "Exception: " + ex.Message;
            }
        }

    }
}
